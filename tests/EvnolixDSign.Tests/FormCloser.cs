using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// The program keeps its settings in statics, its trial count in the registry and has one display: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Closes every open form but the kept ones while a test waits in a modal loop (message boxes, dialogs),
/// noting each one's text (a message box's message).</summary>
public sealed class FormCloser : IDisposable
{
    private readonly Timer timer = new Timer { Interval = 200 };
    public readonly List<string> Texts = new List<string>();
    public bool ContinueTrial;

    public FormCloser(params Form[] keep)
    {
        timer.Tick += (sender, args) =>
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Except(keep).ToList())
            {
                Texts.Add(form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as string ?? form.Text);
                if (ContinueTrial && form is ActivationDialog)
                {
                    form.Controls.OfType<Button>().Single(button => button.Text == "Continue").PerformClick();
                }
                else
                {
                    form.Close();
                }
            }
        };
        timer.Start();
    }

    public int Closed
    {
        get { return Texts.Count; }
    }

    public void Dispose()
    {
        timer.Dispose();
    }

    [System.Runtime.InteropServices.DllImport("__Internal")]
    private static extern int mono_runtime_set_main_args(int argc, string[] argv);

    /// <summary>Runs the action with the process's command line set to these arguments (Mono's runtime call).</summary>
    public static void WithArguments(string[] arguments, Action action)
    {
        string[] own = Environment.GetCommandLineArgs();
        string[] commandLine = new[] { own[0] }.Concat(arguments).ToArray();
        mono_runtime_set_main_args(commandLine.Length, commandLine);
        try
        {
            action();
        }
        finally
        {
            mono_runtime_set_main_args(own.Length, own);
            Application.DoEvents();
        }
    }

    /// <summary>Runs Program.Main with this command line, closing every form it opens (the trial dialog with Continue
    /// or with its close box); returns how many were closed.</summary>
    public static int RunProgram(bool continueTrial, params string[] arguments)
    {
        using (FormCloser closer = new FormCloser { ContinueTrial = continueTrial })
        {
            WithArguments(arguments, () => typeof(MainForm).Assembly.GetType("Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
            return closer.Closed;
        }
    }
}
