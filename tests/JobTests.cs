using NUnit.Framework;

namespace Y13R.Tests
{
    /// <summary>
    /// Each job of the window, through the card reader's stand-in.
    /// </summary>
    [TestFixture]
    public class JobTests : ReaderTest
    {
        [Test]
        public void TheReadersPortIsListedAndOpensWhenPicked()
        {
            // OpenPort in the setup has already picked this port, and the label shows it opened.
            Assert.Contains(Port, window.Find<System.Windows.Forms.ComboBox>("comboBoxSerialNumber").Items);
            Assert.AreEqual("串口已打开", window.Text("labelSerialStatus"));
        }

        [Test]
        public void ReadCardShowsTheNumberAndTypeAndLogsEachFrameOnce()
        {
            StringAssert.StartsWith("读卡号\t\t成功", Reply("buttonReadCard", "读卡号"));
            Assert.AreEqual(cardNumber, window.Text("textBoxCardNumber"));
            Assert.AreEqual("S50", window.Text("textBoxCardType"));
            Reply("buttonReadCard", "读卡号");
            // Two reads leave exactly four log lines, two per exchange, so a duplicated log line
            // breaks the count.
            Assert.AreEqual(4, window.Find<System.Windows.Forms.ListBox>("listBoxData").Items.Count);
        }

        [Test]
        public void AWrittenBlockReadsBackAsHexAndChinese()
        {
            window.Set("textBoxData", "CBA2BFA8B3C9B9A60000000000000000");
            StringAssert.StartsWith("写块数据\t\t成功", Reply("buttonWriteBlock", "写块数据"));
            // Clearing the box first makes the check below see what the read filled in, not what
            // was typed.
            window.Set("textBoxData", "00000000000000000000000000000000");
            StringAssert.StartsWith("读块数据\t\t成功", Reply("buttonReadBlock", "读块数据"));
            Assert.AreEqual("CBA2BFA8B3C9B9A60000000000000000", window.Text("textBoxData"));
            StringAssert.StartsWith("刷卡成功", window.Text("textBoxChinese"));
        }

        [Test]
        public void TheWalletIsMadeRechargedDeductedAndRestored()
        {
            window.Set("textBoxValue", "1000");
            StringAssert.StartsWith("办卡\t\t成功", Reply("buttonCardInit", "办卡"));
            // 1000 + 500 = 1500, then 1500 - 300 = 1200. A 5000 deduction exceeds 1200, so the
            // remaining box shows the shortfall text instead of a number.
            window.Set("textBoxValue", "500");
            Reply("buttonInc", "充值");
            Assert.AreEqual("1500", window.Text("textBoxRemain"));
            window.Set("textBoxValue", "300");
            Reply("buttonDec", "扣款");
            Assert.AreEqual("1200", window.Text("textBoxRemain"));
            window.Set("textBoxValue", "5000");
            Reply("buttonDec", "扣款");
            Assert.AreEqual("余额不足", window.Text("textBoxRemain"));
            // Restoring undoes the wallet made above, so the recharge after it is logged as an
            // error.
            StringAssert.StartsWith("恢复卡\t\t成功", Reply("buttonSetDefault", "恢复卡"));
            StringAssert.StartsWith("充值\t\t错误", Reply("buttonInc", "充值"));
        }

        [Test]
        public void LoadKeys()
        {
            StringAssert.StartsWith("装载密码\t\t成功", Reply("buttonLoadPass", "装载密码"));
        }

        [Test]
        public void SetMode()
        {
            StringAssert.StartsWith("工作模式\t\t成功", Reply("buttonSetMode", "工作模式"));
        }

        [Test]
        public void AfterSetAddressTheReaderAnswersAtTheNewAddress()
        {
            window.Set("textBoxNewAddress", "7");
            StringAssert.StartsWith("设置地址\t\t成功", Reply("buttonSetAddress", "设置地址"));
            window.Set("textBoxAddress", "7");
            StringAssert.StartsWith("读卡号\t\t成功", Reply("buttonReadCard", "读卡号"));
        }

        [Test]
        public void AfterSetBaudTheReaderAnswersOnlyAtTheNewRate()
        {
            StringAssert.StartsWith("设波特率\t\t成功", Reply("buttonSetBaud", "设波特率"));
            window.Click("buttonReadCard");
            // At the old rate of 9600 nothing answers, so the click ends in a message box.
            Assert.IsTrue(Window.Pump(() => window.Message != null), "no reply at 9600");
            window.Set("comboBoxBaud", "19200");
            Window.Pump(() => window.Text("labelSerialStatus") == "串口已打开");
            StringAssert.StartsWith("读卡号\t\t成功", Reply("buttonReadCard", "读卡号"));
            window.Set("comboBoxNewBaud", "9600");
            StringAssert.StartsWith("设波特率\t\t成功", Reply("buttonSetBaud", "设波特率"));
        }

        [Test]
        public void WithNoReplyTheHintShows()
        {
            // No reader answers at address 9, so after the wait a hint asks for the card to be
            // swiped.
            window.Set("textBoxAddress", "9");
            window.Click("buttonReadCard");
            Assert.IsTrue(Window.Pump(() => window.Message != null));
            StringAssert.StartsWith("读卡号\n请直接刷一下卡", window.Message);
        }
    }
}
