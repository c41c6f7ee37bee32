namespace NET20InstallUtility
{
    /// <summary>
    /// The toolbox setup of one Visual Studio version. The form creates one for VS2005 and one for
    /// VS2008, and registers neither as a step.
    /// </summary>
    internal class ToolBoxInstallation
    {
        #region Variables

        VisualStudio _visualStudio;

        #endregion

        #region Methods

        public ToolBoxInstallation(VisualStudio visualStudio)
        {
            _visualStudio = visualStudio;
        }

        #endregion
    }
}
