namespace NET20InstallUtility
{
    /// <summary>
    /// The work that NET20InstallForm runs when it is shown.
    /// </summary>
    public enum InstallerAction
    {
        Install,
        Uninstall
    }
}
