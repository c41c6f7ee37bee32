// Stand-in for the setup host's InstallUtil part (Mono's installutil.exe neither passes
// /Key=Value parameters nor sets Installer.Context):
//   InstallUtil.exe [/u] /Key=Value ... <assembly>
// creates each [RunInstaller(true)] installer in the assembly, gives it an InstallContext that
// holds the parameters, and calls Install or, with /u, Uninstall.
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;

class InstallUtil
{
    [STAThread]
    static void Main(string[] args)
    {
        bool uninstall = false;
        // Mono's InstallContext keeps a leading '/' in each key and lowers the case of each
        // value when it parses a command line, so the parameters are set one by one.
        InstallContext context = new InstallContext();
        for (int index = 0; index < args.Length - 1; index++)
        {
            string[] parameter = args[index].TrimStart('/').Split(new char[] { '=' }, 2);
            if (parameter.Length == 1 && parameter[0].ToLower() == "u")
            {
                uninstall = true;
            }
            else
            {
                context.Parameters[parameter[0]] = parameter.Length == 2 ? parameter[1] : "";
            }
        }

        foreach (Type type in Assembly.LoadFrom(args[args.Length - 1]).GetTypes())
        {
            RunInstallerAttribute runInstaller = (RunInstallerAttribute)Attribute.GetCustomAttribute(type, typeof(RunInstallerAttribute));
            if (runInstaller != null && runInstaller.RunInstaller && typeof(Installer).IsAssignableFrom(type))
            {
                Installer installer = (Installer)Activator.CreateInstance(type);
                installer.Context = context;
                if (uninstall)
                {
                    installer.Uninstall(new Hashtable());
                }
                else
                {
                    installer.Install(new Hashtable());
                }
            }
        }
    }
}
