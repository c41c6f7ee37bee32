using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The WinForms tests share the display and each runs its own modal loop on its thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Shared
{
    public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));

    public static string TempFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    // Kills the processes whose command line, its arguments joined by NUL, holds the text.
    public static void Kill(string commandLine)
    {
        foreach (string process in Directory.GetDirectories("/proc"))
        {
            try
            {
                if (File.ReadAllText(Path.Combine(process, "cmdline")).Contains(commandLine))
                {
                    System.Diagnostics.Process.GetProcessById(int.Parse(Path.GetFileName(process))).Kill();
                }
            }
            catch (Exception)
            {
            }
        }
    }

    // Runs the entry point of a program built beside the tests.
    public static void RunProgram(string file, params string[] args)
    {
        try
        {
            Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file)).EntryPoint.Invoke(null, new object[] { args });
        }
        catch (TargetInvocationException ex)
        {
            throw ex.InnerException;
        }
    }

    // The text of a message box: Mono's message box form keeps it in a string field.
    public static string MessageOf(Form box)
    {
        return box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
            .Where(field => field.FieldType == typeof(string))
            .Select(field => (string)field.GetValue(box))
            .FirstOrDefault(text => !string.IsNullOrEmpty(text) && text != box.Text);
    }

    // While a program runs its modal loops on this thread, closes each form that is not
    // NET20InstallForm after noting its caption and text, and hands each NET20InstallForm to
    // onForm. Two timers, since a timer does not tick again while its handler runs.
    public static List<string> WhileShown(Action run, Action<Form> onForm)
    {
        List<string> dialogs = new List<string>();
        using (Timer dialogTimer = new Timer { Interval = 10 }, formTimer = new Timer { Interval = 10 })
        {
            dialogTimer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name != "NET20InstallForm").ToList())
                {
                    dialogs.Add(open.Text + ": " + MessageOf(open));
                    open.Close();
                }
            };
            formTimer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "NET20InstallForm").ToList())
                {
                    onForm(open);
                }
            };
            dialogTimer.Start();
            formTimer.Start();
            run();
        }
        return dialogs;
    }
}
