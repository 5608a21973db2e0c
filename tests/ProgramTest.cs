using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MultiWebSearch.Tests
{
    /// <summary>
    /// Each test works in its own temporary folder with copies of the data files, and runs the
    /// program from Program.Main; message boxes are closed and their captions kept.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        private readonly string oldDirectory = Environment.CurrentDirectory;
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        protected readonly List<string> messageBoxes = new List<string>();

        protected ProgramTest()
        {
            Directory.CreateDirectory(folder);
            foreach (string file in new[] { "config.xml", "WebPages.xml", "Sessions.xml" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(folder, file));
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = oldDirectory;
            Directory.Delete(folder, true);
        }

        // Starts the program, runs the test in its window once the window is up, then closes it
        internal void RunProgram(Action<MainForm> test)
        {
            Exception error = null;
            Timer messageBoxCloser = new Timer { Interval = 50 };
            messageBoxCloser.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                    if (!(open is MainForm))
                    {
                        messageBoxes.Add(open.Text);
                        open.Close();
                        return;
                    }
            };
            EventHandler idle = null;
            idle = delegate
            {
                Application.Idle -= idle;
                MainForm form = (MainForm)Application.OpenForms[0];
                try { test(form); }
                catch (Exception e) { error = e; }
                form.Close();
            };
            Application.Idle += idle;
            messageBoxCloser.Start();
            typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
            messageBoxCloser.Dispose();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }
    }
}
