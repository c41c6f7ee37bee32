#pragma warning disable 1591

namespace Sirius2.WebCoverFlow {
    
    public partial class VisualEffectReflection_Options {
        internal System.Windows.Controls.Grid LayoutRoot;
        internal System.Windows.Controls.Slider sldReflectionGap;
        internal System.Windows.Controls.RadioButton rdoSampleDefault;
        internal System.Windows.Controls.RadioButton rdoSample1;
        internal System.Windows.Controls.RadioButton rdoSample2;
        private bool _contentLoaded;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/WelreDex;component/Samples/WebCoverFlow/VisualEffectReflec" +
                        "tion_Options.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.sldReflectionGap = ((System.Windows.Controls.Slider)(this.FindName("sldReflectionGap")));
            this.rdoSampleDefault = ((System.Windows.Controls.RadioButton)(this.FindName("rdoSampleDefault")));
            this.rdoSample1 = ((System.Windows.Controls.RadioButton)(this.FindName("rdoSample1")));
            this.rdoSample2 = ((System.Windows.Controls.RadioButton)(this.FindName("rdoSample2")));
        }
    }
}
