#pragma warning disable 1591

namespace Sirius2.WebFishEye {
    
    public partial class DockMode_Options {
        internal System.Windows.Controls.Grid LayoutRoot;
        internal System.Windows.Controls.RadioButton rdoDockBottom;
        internal System.Windows.Controls.RadioButton rdoDockTop;
        internal System.Windows.Controls.RadioButton rdoDockRight;
        private bool _contentLoaded;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/WelreDex;component/Samples/WebFishEye/DockMode_Options.x" +
                        "aml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.rdoDockBottom = ((System.Windows.Controls.RadioButton)(this.FindName("rdoDockBottom")));
            this.rdoDockTop = ((System.Windows.Controls.RadioButton)(this.FindName("rdoDockTop")));
            this.rdoDockRight = ((System.Windows.Controls.RadioButton)(this.FindName("rdoDockRight")));
        }
    }
}
