using System.ComponentModel;
using System.Drawing;
using NUnit.Framework;

namespace Y13R.Tests
{
    /// <summary>
    /// The window as Program opens it, with no reader on its port.
    /// </summary>
    [TestFixture]
    public class WindowTests
    {
        [Test]
        public void TheMainWindowOpensWithItsDefaults()
        {
            using (Window window = new Window())
            {
                Assert.AreEqual("9600", window.Text("comboBoxBaud"));
                Assert.AreEqual("19200", window.Text("comboBoxNewBaud"));
                Assert.AreEqual("1", window.Text("comboBoxBlock"));
                Assert.AreEqual("默认模式", window.Text("comboBoxPassMode"));
                Assert.AreEqual("读卡号", window.Text("comboBoxMode"));
                Icon icon = (Icon)new ComponentResourceManager(typeof(FormMain)).GetObject("$this.Icon");
                Assert.AreEqual(icon.Size, window.Form.Icon.Size);
            }
        }
    }
}
