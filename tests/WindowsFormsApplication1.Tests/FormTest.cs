using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
    // Each test runs in a folder of its own, since the program keeps originsubmit.xml in its
    // working directory.
    public abstract class FormTest : IDisposable
    {
        private readonly string home = Environment.CurrentDirectory;

        protected FormTest()
        {
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = home;
        }

        protected static Form1 ShowMain()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        // Hands the next modal form (a dialog or a message box) to act, from inside the modal
        // loop of the click that shows it. act must close it.
        protected static void WhenShown(Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    Form form = Application.OpenForms[i];
                    if (form.Modal && form.Visible)
                    {
                        timer.Dispose();
                        act(form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        // Starts the stand-in API on a free loopback port and returns its address.
        protected static string StartApi()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string prefix = "http://127.0.0.1:" + port + "/";
            new Thread(() => SubmitApi.Program.Main(new[] { prefix, "10" })) { IsBackground = true }.Start();
            for (int tries = 0; ; tries++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    return prefix + "urls?site=www.example.com&type=original";
                }
                catch (SocketException) when (tries < 50)
                {
                    Thread.Sleep(100);
                }
            }
        }
    }
}
