using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace Y13R.Tests
{
    /// <summary>
    /// Starts the card reader's stand-in (stubs/reader.py) for the test class, and for each test a
    /// window that has picked the stand-in's port in 串口号 and opened it.
    /// </summary>
    public abstract class ReaderTest
    {
        protected const string Port = "/dev/ttyUSB9";
        protected Window window;
        protected string cardNumber;
        Process reader;
        readonly List<string> readerOutput = new List<string>();

        [TestFixtureSetUp]
        public void StartReader()
        {
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/reader.py");
            ProcessStartInfo start = new ProcessStartInfo("python3", script + " " + Port);
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            reader = Process.Start(start);
            reader.OutputDataReceived += (sender, e) => { lock (readerOutput) readerOutput.Add(e.Data); };
            reader.BeginOutputReadLine();
            Window.Pump(() => { lock (readerOutput) { return readerOutput.Count > 0; } });
            cardNumber = readerOutput[0].Split(' ')[1];
        }

        [TestFixtureTearDown]
        public void StopReader()
        {
            Process.Start("kill", reader.Id.ToString()).WaitForExit();
            reader.WaitForExit();
        }

        [SetUp]
        public void OpenPort()
        {
            window = new Window();
            ComboBox ports = window.Find<ComboBox>("comboBoxSerialNumber");
            Window.Pump(() => ports.Items.Contains(Port));
            ports.Text = Port;
            Window.Pump(() => window.Text("labelSerialStatus") == "串口已打开");
        }

        [TearDown]
        public void ClosePort()
        {
            window.Dispose();
        }

        /// <summary>
        /// How many frames the stand-in has got.
        /// </summary>
        protected int FramesToReader
        {
            get
            {
                lock (readerOutput)
                {
                    return readerOutput.Count(line => line != null && line.StartsWith("got"));
                }
            }
        }

        /// <summary>
        /// A line on the stand-in's input takes the card off the reader or puts it back; waits
        /// until it says so.
        /// </summary>
        protected void TurnCard()
        {
            int lines = readerOutput.Count;
            reader.StandardInput.WriteLine();
            reader.StandardInput.Flush();
            Window.Pump(() => { lock (readerOutput) { return readerOutput.Skip(lines).Any(line => line.StartsWith("card")); } });
        }

        /// <summary>
        /// Clicks the button and waits for the reply's line in the log, which starts with what.
        /// </summary>
        protected string Reply(string button, string what)
        {
            window.Click(button);
            Window.Pump(() => window.Log.StartsWith(what + "\t\t") && window.Log.Contains("收到"));
            return window.Log;
        }

        /// <summary>
        /// Clicks the button, which must refuse with a message and send no frame; returns the
        /// message.
        /// </summary>
        protected string Refused(string button)
        {
            int lines = window.Find<ListBox>("listBoxData").Items.Count;
            int frames = FramesToReader;
            window.Click(button);
            Window.Pump(() => window.Message != null);
            Window.Pump(() => false, 0.3);
            Assert.AreEqual(lines, window.Find<ListBox>("listBoxData").Items.Count, "the log");
            Assert.AreEqual(frames, FramesToReader, "the stand-in");
            return window.Message;
        }
    }
}
