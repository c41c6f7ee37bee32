#pragma warning disable 1591

namespace Sirius2.WebFishEye {
    
    public partial class VisualEffectCustom {
        internal System.Windows.Media.Animation.Storyboard CustomEffect1;
        internal System.Windows.Media.Animation.Storyboard CustomEffect2;
        internal System.Windows.Media.Animation.Storyboard CustomEffect3;
        internal System.Windows.Controls.Grid LayoutRoot;
        private bool _contentLoaded;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/WelreDex;component/Samples/WebFishEye/VisualEffectCustom.x" +
                        "aml", System.UriKind.Relative));
            this.CustomEffect1 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("CustomEffect1")));
            this.CustomEffect2 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("CustomEffect2")));
            this.CustomEffect3 = ((System.Windows.Media.Animation.Storyboard)(this.FindName("CustomEffect3")));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
        }
    }
}
