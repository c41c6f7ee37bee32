/*
 * Pairs two cover-flow controls taken from the layout grid: a navigator strip filled with the
 * large video list, and a player whose single item is reused. Clicking the grid toggles the
 * navigator between collapsed and expanded, using two animations and the height of grid row 1.
 * Double-clicking the navigator's active item finds the video with the same title, copies it into
 * the player and starts playback. The _navigatorCollapsed flag is shared by the click handler and
 * the collapse animation's completion handler.
 */
using Sirius.UI;
using NorroRa.Silverlight.WebAqua;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace Sirius2.WebCoverFlow
{
    public partial class AdvancedVideoPlayer : UserControl
    {
        NorroRa.Silverlight.WebAqua.WebCoverFlow _coverFlowNavigator;
        NorroRa.Silverlight.WebAqua.WebCoverFlow _coverFlowPlayer;

        bool _navigatorCollapsed;

        public AdvancedVideoPlayer()
        {
            InitializeComponent();
            _coverFlowNavigator = LayoutRoot.Children[2] as NorroRa.Silverlight.WebAqua.WebCoverFlow;
            _coverFlowPlayer = LayoutRoot.Children[0] as NorroRa.Silverlight.WebAqua.WebCoverFlow;

            _coverFlowNavigator.ItemsSource = BindingManager.GetLargeVideoList();
            // The row is zeroed only once the collapse animation has finished, so the strip is not
            // cut off while it is still animating, and not at all if it was expanded meanwhile.
            CollapseAnimation.Completed += (sender, e) =>
            {
                if (_navigatorCollapsed)
                {
                    LayoutRoot.RowDefinitions[1].SetValue(RowDefinition.HeightProperty, new GridLength(0));
                }
            };
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void Grid_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!_navigatorCollapsed)
            {
                _coverFlowNavigator.Collapse();
                CollapseAnimation.Begin();

                CollapseButton.Text = "5";
                
                _navigatorCollapsed = true;
            }
            else
            {
                ExpandAnimation.Begin();
                // The row height goes back to 208 straight away, so the expand animation has room
                // to show.
                LayoutRoot.RowDefinitions[1].SetValue(RowDefinition.HeightProperty, new GridLength(208));

                CollapseButton.Text = "6";
                
                _navigatorCollapsed = false;
            }
        }

        private void webCoverFlow_ActiveItemDoubleClick(object sender, WebCoverFlowItemEventArgs e)
        {
            List<CoverFlowVideo> list = BindingManager.GetLargeVideoList();
            // Single throws if no video, or more than one, has the selected title.
            CoverFlowVideo selectedVideo = list.Where(video => video.Name == _coverFlowNavigator.GetSelectedItem().Title).Single();

            // The player's first item is overwritten on each selection, so it must already exist.
            WebCoverFlowItem coverFlowItem = _coverFlowPlayer.Items[0];
            coverFlowItem.VideoSource = selectedVideo.VideoSource;
            coverFlowItem.Title = selectedVideo.Name;
            coverFlowItem.SubTitle = selectedVideo.SubTitle;
            coverFlowItem.MediaType = WebCoverFlowMediaType.Video;
            _coverFlowPlayer.RefreshUIElement();

            // PlayVideo is run from a timeout callback after Flow rather than inline.
            _coverFlowPlayer.Flow(true); Utility.SetTimeout((sender2, e2) => 
            {
                _coverFlowPlayer.PlayVideo();
            }, 1);
        }
    }
}
