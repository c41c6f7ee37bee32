#pragma warning disable 1591

namespace Sirius2.WebCoverFlow {
    
    public partial class VideoPlayer {
        internal System.Windows.Controls.Grid LayoutRoot;
        private bool _contentLoaded;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/WelreDex;component/Samples/WebCoverFlow/VideoPlayer.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
        }
    }
}
