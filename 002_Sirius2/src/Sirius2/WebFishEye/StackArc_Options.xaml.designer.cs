#pragma warning disable 1591

namespace Sirius2.WebFishEye {
    
    public partial class StackArc_Options {
        internal System.Windows.Controls.Grid LayoutRoot;
        internal System.Windows.Controls.Slider sldArcDegree;
        internal System.Windows.Controls.RadioButton rdoLeft;
        internal System.Windows.Controls.RadioButton rdoRight;
        internal System.Windows.Controls.Slider sldStackButtonSize;
        internal System.Windows.Controls.Slider sldSpeedRatio;
        private bool _contentLoaded;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/WelreDex;component/Samples/WebFishEye/StackArc_Options.xam" +
                        "l", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.sldArcDegree = ((System.Windows.Controls.Slider)(this.FindName("sldArcDegree")));
            this.rdoLeft = ((System.Windows.Controls.RadioButton)(this.FindName("rdoLeft")));
            this.rdoRight = ((System.Windows.Controls.RadioButton)(this.FindName("rdoRight")));
            this.sldStackButtonSize = ((System.Windows.Controls.Slider)(this.FindName("sldStackButtonSize")));
            this.sldSpeedRatio = ((System.Windows.Controls.Slider)(this.FindName("sldSpeedRatio")));
        }
    }
}
