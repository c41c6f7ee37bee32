using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;

namespace NET20InstallUtility
{
    /// <summary>
    /// The custom action that the setup host runs: it shows NET20InstallForm, which runs the
    /// setup steps, with the host's state dictionary and context.
    /// </summary>
    [RunInstaller(true)]
    public class NET20Installer : Installer
    {
        #region Methods

        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);
            new NET20InstallForm(stateSaver, this.Context, InstallerAction.Install).ShowDialog();
        }

        public override void Uninstall(IDictionary savedState)
        {
            base.Uninstall(savedState);
            new NET20InstallForm(savedState, this.Context, InstallerAction.Uninstall).ShowDialog();
        }

        #endregion
    }
}
