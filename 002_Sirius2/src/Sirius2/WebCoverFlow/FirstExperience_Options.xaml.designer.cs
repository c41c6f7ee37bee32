#pragma warning disable 1591

namespace Sirius2.WebCoverFlow {
    
    public partial class FirstExperience_Options {
        internal System.Windows.Controls.Grid LayoutRoot;
        internal System.Windows.Controls.CheckBox chkLoadOnDemand;
        internal System.Windows.Controls.RadioButton rdoPerspective;
        internal System.Windows.Controls.RadioButton rdoScale;
        internal System.Windows.Controls.Slider sldPerspectiveDistance;
        internal System.Windows.Controls.Slider sldPerspectivePoint;
        internal System.Windows.Controls.Slider sldFocusItems;
        internal System.Windows.Controls.CheckBox chkShowSlideshowButtons;
        internal System.Windows.Controls.CheckBox chkShowScrollbar;
        internal System.Windows.Controls.CheckBox chkShowFullscreenButton;
        private bool _contentLoaded;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/WelreDex;component/Samples/WebCoverFlow/FirstExperience_Op" +
                        "tions.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.chkLoadOnDemand = ((System.Windows.Controls.CheckBox)(this.FindName("chkLoadOnDemand")));
            this.rdoPerspective = ((System.Windows.Controls.RadioButton)(this.FindName("rdoPerspective")));
            this.rdoScale = ((System.Windows.Controls.RadioButton)(this.FindName("rdoScale")));
            this.sldPerspectiveDistance = ((System.Windows.Controls.Slider)(this.FindName("sldPerspectiveDistance")));
            this.sldPerspectivePoint = ((System.Windows.Controls.Slider)(this.FindName("sldPerspectivePoint")));
            this.sldFocusItems = ((System.Windows.Controls.Slider)(this.FindName("sldFocusItems")));
            this.chkShowSlideshowButtons = ((System.Windows.Controls.CheckBox)(this.FindName("chkShowSlideshowButtons")));
            this.chkShowScrollbar = ((System.Windows.Controls.CheckBox)(this.FindName("chkShowScrollbar")));
            this.chkShowFullscreenButton = ((System.Windows.Controls.CheckBox)(this.FindName("chkShowFullscreenButton")));
        }
    }
}
