using NUnit.Framework;

namespace Y13R.Tests
{
    /// <summary>
    /// What the send buttons refuse before a frame goes out, and what the reader refuses.
    /// </summary>
    [TestFixture]
    public class ErrorTests : ReaderTest
    {
        [Test]
        public void WriteBlockRefusesBadDataBlockZeroAndTrailersAgainstTheRule()
        {
            // Eight hex digits are four bytes, not the sixteen a block holds, so the length check
            // fires.
            window.Set("textBoxData", "D3C5C1E9");
            Assert.AreEqual("数据长度必须32位", Refused("buttonWriteBlock"));
            window.Set("textBoxData", "D3C5C1E9BFC6BCBC00000000000000XY");
            // This is the right length but has non-hex digits, and only a refusal is required, not
            // its wording.
            Assert.IsNotNull(Refused("buttonWriteBlock"));
            window.Set("comboBoxBlock", "0");
            window.Set("textBoxData", "D3C5C1E9BFC6BCBC0000000000000000");
            // Block 0 is refused even with well-formed data.
            StringAssert.StartsWith("块0最特殊", Refused("buttonWriteBlock"));
            window.Set("comboBoxBlock", "7");
            window.Set("textBoxData", "FFFFFFFFFFFFFF078169FFFFFFFFFFFF");
            // Block 7 is a sector trailer. These two trailers differ only in the four bytes
            // between the keys, and only the second passes.
            StringAssert.StartsWith("现在是在写扇区的块3", Refused("buttonWriteBlock"));
            window.Set("textBoxData", "FFFFFFFFFFFF08778F69FFFFFFFFFFFF");
            StringAssert.StartsWith("写块数据\t\t成功", Reply("buttonWriteBlock", "写块数据"));
        }

        [Test]
        public void LoadKeysRefusesKeysNotTwelveDigits()
        {
            window.Set("textBoxKeyA", "FFFFFF");
            Assert.AreEqual("输入错误", Refused("buttonLoadPass"));
            window.Set("textBoxKeyA", "FFFFFFFFFFFF");
            window.Set("textBoxKeyB", "FFFFFFFFFFFFF");
            Assert.AreEqual("输入错误", Refused("buttonLoadPass"));
        }

        [Test]
        public void SetAddressRefusesANewAddressThatIsNotAByte()
        {
            window.Set("textBoxNewAddress", "300");
            Assert.IsNotNull(Refused("buttonSetAddress"));
        }

        [Test]
        public void SetModeRefusesAValueThatIsNotANumber()
        {
            window.Set("textBoxModeValue", "abc");
            Assert.IsNotNull(Refused("buttonSetMode"));
        }

        [Test]
        public void WithNoCardOnTheReaderTheLogSaysSo()
        {
            TurnCard();
            try
            {
                StringAssert.StartsWith("读卡号\t\t无卡", Reply("buttonReadCard", "读卡号"));
            }
            finally
            {
                TurnCard();
            }
        }
    }
}
