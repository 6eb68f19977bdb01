using System;
using System.Linq;
using System.Windows.Forms;

// The program keeps its settings in statics, its trial count in the registry and has one display: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Closes every open form but the kept ones while a test waits in a modal loop (message boxes, dialogs).</summary>
public sealed class FormCloser : IDisposable
{
    private readonly Timer timer = new Timer { Interval = 300 };
    public int Closed;

    public FormCloser(params Form[] keep)
    {
        timer.Tick += (sender, args) =>
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Except(keep).ToList())
            {
                Closed++;
                form.Close();
            }
        };
        timer.Start();
    }

    public void Dispose()
    {
        timer.Dispose();
    }

    [System.Runtime.InteropServices.DllImport("__Internal")]
    private static extern int mono_runtime_set_main_args(int argc, string[] argv);

    /// <summary>Runs Program.Main with this command line (Mono's runtime call), closing every form it opens;
    /// returns how many were closed.</summary>
    public static int RunProgram(params string[] arguments)
    {
        string[] own = Environment.GetCommandLineArgs();
        string[] commandLine = new[] { own[0] }.Concat(arguments).ToArray();
        mono_runtime_set_main_args(commandLine.Length, commandLine);
        try
        {
            using (FormCloser closer = new FormCloser())
            {
                typeof(MainForm).Assembly.GetType("Program").GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, null);
                return closer.Closed;
            }
        }
        finally
        {
            mono_runtime_set_main_args(own.Length, own);
        }
    }
}
