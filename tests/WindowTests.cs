/*
 * Checks the window on its own, with no reader. It covers the starting values of its selectors and
 * icon. It also covers the two-way conversion between the Chinese box and the hex data box that a
 * key press in either one starts.
 */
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
                // Compares the window's icon with the one stored in FormMain's resources, by size
                // only.
                Icon icon = (Icon)new ComponentResourceManager(typeof(FormMain)).GetObject("$this.Icon");
                Assert.AreEqual(icon.Size, window.Form.Icon.Size);
            }
        }

        [Test]
        public void TypedChineseGivesItsGb2312HexAndTypedHexGivesTheChineseBack()
        {
            using (Window window = new Window())
            {
                window.Type("textBoxChinese", "刷卡成功");
                Assert.AreEqual("CBA2BFA8B3C9B9A60000000000000000", window.Text("textBoxData"));
                window.Type("textBoxData", "D3C5C1E9BFC6BCBC0000000000000000");
                StringAssert.StartsWith("优灵科技", window.Text("textBoxChinese"));
                // Nine characters are 18 GB2312 bytes, past the 16 a block holds, so a message
                // shows and the data box keeps its last hex.
                window.Type("textBoxChinese", "刷卡成功刷卡成功刷");
                Assert.IsNotNull(window.Message);
                Assert.AreEqual("D3C5C1E9BFC6BCBC0000000000000000", window.Text("textBoxData"));
            }
        }
    }
}
