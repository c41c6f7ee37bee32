namespace NET20InstallUtility
{
    /// <summary>
    /// The Visual Studio versions whose toolbox a ToolBoxInstallation is made for.
    /// </summary>
    internal enum VisualStudio
    {
        VS2005,
        VS2008
    }
}
