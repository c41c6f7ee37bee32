namespace NET20InstallUtility
{
    /// <summary>
    /// A setup step that NET20InstallForm lists and runs. A step reports a failure by throwing;
    /// the form reads the keys "errorMessage", "errorDetails" and "exception" of its Data.
    /// </summary>
    internal abstract class Installation
    {
        public abstract void Install(NET20InstallForm form);

        public abstract void Uninstall(NET20InstallForm form);
    }
}
