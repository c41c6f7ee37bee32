#pragma warning disable 1591

namespace Sirius2.WebCoverFlow {
    public partial class ColorTheme_Options : System.Windows.Controls.UserControl
    {
        internal System.Windows.Controls.Grid LayoutRoot;
        internal System.Windows.Controls.RadioButton rdoDefault;
        internal System.Windows.Controls.RadioButton rdoSample1;
        internal System.Windows.Controls.RadioButton rdoSample2;
        internal System.Windows.Controls.RadioButton rdoSample3;
        internal System.Windows.Controls.RadioButton rdoSample4;
        private bool _contentLoaded;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/WelreDex;component/Samples/WebCoverFlow/ColorTheme_Options.xaml", 
                    System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.rdoDefault = ((System.Windows.Controls.RadioButton)(this.FindName("rdoDefault")));
            this.rdoSample1 = ((System.Windows.Controls.RadioButton)(this.FindName("rdoSample1")));
            this.rdoSample2 = ((System.Windows.Controls.RadioButton)(this.FindName("rdoSample2")));
            this.rdoSample3 = ((System.Windows.Controls.RadioButton)(this.FindName("rdoSample3")));
            this.rdoSample4 = ((System.Windows.Controls.RadioButton)(this.FindName("rdoSample4")));
        }
    }
}

#pragma warning restore 1591
