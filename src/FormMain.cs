/*
 * Drives a card reader over a serial port from a Windows Forms window. Each button packs a request
 * frame into CommandBuffer, SendCommand escapes and writes it, and timerTimeout reports a request
 * that got no reply within its one-second interval. A reader thread in Receive unescapes incoming
 * bytes into ReceiveBuffer and checks the XOR sum, then CommandProcess decodes the reply by its
 * command byte and posts results to the controls through Invoke. timer1 polls the port list every
 * second and reopens serialPort1 whenever reOpen is set, which the port and baud selectors do. The
 * hex data box and the Chinese box are kept in step through GB2312, and IsData records which one
 * the user typed in last so the two change handlers don't feed each other.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace Y13R
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Set by the port and baud selectors. The next timer1 tick clears it, then closes and
        /// reopens serialPort1 with the selected name and rate. It starts true, so the first tick
        /// tries an open even before any selection event.
        /// </summary>
        bool reOpen = true;
        /// <summary>
        /// Unescaped bytes of the reply being collected by Receive. Index 0 holds the frame's
        /// length byte, and CommandProcess and CardShow read fields from it by fixed index.
        /// CommandProcess runs on the reader thread, so the buffer is not written while a reply is
        /// being decoded.
        /// </summary>
        byte[] ReceiveBuffer = new byte[1024];
        /// <summary>
        /// Next write index into ReceiveBuffer. It is reset to 0 by a frame head, after a handled
        /// frame, and on reaching 1024.
        /// </summary>
        int ReceivePoint = 0;
        /// <summary>
        /// True after a 7F byte. The next byte decides whether that 7F was an escaped data byte
        /// (another 7F) or a frame head.
        /// </summary>
        bool HeadFlag = false;
        /// <summary>
        /// Request frame built by the button handlers: [0] is the count of bytes before the
        /// checksum, [1] the reader address, [2] the command, then the parameters. SendCommand
        /// writes the XOR checksum at index CommandBuffer[0]. Bytes past the checksum are left over
        /// from earlier requests and are never sent.
        /// </summary>
        byte[] CommandBuffer = new byte[1024];
        /// <summary>
        /// Name of the last request sent. It is shown in the timeout box and starts that request's
        /// log line.
        /// </summary>
        string TimeoutCommand = "";
        /// <summary>
        /// True when the user last pressed a key in the hex data box, false for the Chinese box.
        /// KeyDown sets it, and only the matching TextChanged handler converts, so setting the
        /// other box's text does not convert back.
        /// </summary>
        bool IsData = true;

        public FormMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs every second on the UI thread. The port list is rebuilt only when GetPortNames
        /// differs from the combo's items by count or by any name at the same position, so an
        /// unchanged list keeps the user's selection. Every failure is swallowed. If the open
        /// fails, reOpen is already false, so no new attempt is made until a selection or the port
        /// list changes.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                String[] ports = System.IO.Ports.SerialPort.GetPortNames();
                //检查是否含有串口
                bool checkport = false;
                if (ports.Length != comboBoxSerialNumber.Items.Count)
                {
                    checkport = true;
                }
                // Names are compared position by position over the shorter length; a count
                // difference alone has already set checkport.
                for (int n = 0; n < ports.Length && n < comboBoxSerialNumber.Items.Count; n++)
                {
                    if (ports[n] != comboBoxSerialNumber.Items[n].ToString())
                    {
                        checkport = true;
                        break;
                    }
                }
                if (checkport)
                {
                    comboBoxSerialNumber.Items.Clear();
                    for (int n = 0; n < ports.Length; n++)
                    {
                        comboBoxSerialNumber.Items.Add(ports[n]);
                    }
                    // This fires comboBoxSerialNumber_SelectedIndexChanged, which sets reOpen so
                    // the port is opened on the first selected name. With no ports this line
                    // throws, and the outer catch ends the tick.
                    comboBoxSerialNumber.SelectedIndex = 0;
                }
                if (reOpen)
                {
                    reOpen = false;
                    try
                    {
                        // The close comes first because a SerialPort's PortName cannot be changed
                        // while the port is open.
                        serialPort1.Close();
                        labelSerialStatus.Text = "串口关闭";
                        serialPort1.PortName = comboBoxSerialNumber.Text;
                        serialPort1.BaudRate = int.Parse(comboBoxBaud.Text);
                        // The 100 ms timeout makes ReadByte in Receive return regularly with a
                        // TimeoutException, which the loop ignores.
                        serialPort1.ReadTimeout = 100;
                        serialPort1.Open();
                        // Each successful open starts a new reader thread. The thread for the port
                        // closed above ends at its next read, within ReadTimeout.
                        Thread T = new Thread(Receive);
                        T.Start();
                        labelSerialStatus.Text = "串口已打开";
                    }
                    catch (Exception)
                    {
                        ;
                    }
                }
            }
            catch (Exception)
            {
                ;
            }
        }
        /// <summary>
        /// Body of the reader thread. It turns the escaped byte stream into frames in ReceiveBuffer
        /// and hands each complete frame with a good checksum to CommandProcess, on this same
        /// thread.
        /// </summary>
        private void Receive()
        {
            // The stream of this open: under Mono, closing the port does not wake a blocked read,
            // and the reopened serialPort1 would keep this thread reading beside the new one.
            System.IO.Stream stream = serialPort1.BaseStream;
            while (true)
            {
                try
                {
                    // Runs on its own thread, which is foreground by default. The loop ends only
                    // when a read throws other than by timing out; the first read after the port
                    // is closed throws, so the thread for a closed port stops here.
                    byte data = (byte)stream.ReadByte();
                    //有头
                    if (HeadFlag)
                    {
                        HeadFlag = false;
                        // On the wire, 7F 7F is one data byte 7F, and 7F followed by any other
                        // byte marks a head whose next byte is the length. Example: 7F 04 7F 7F 10
                        // stores 04 7F 10 from index 0.
                        if (data == 0x7F)
                        {
                            ReceiveBuffer[ReceivePoint++] = data;
                        }
                        else
                        {
                            // At a head, whatever was collected is dropped, and this byte, the
                            // length, becomes index 0.
                            ReceivePoint = 0;
                            ReceiveBuffer[ReceivePoint++] = data;
                        }
                    }
                    else
                    {
                        //收到头
                        if (data == 0x7F)
                        {
                            HeadFlag = true;
                        }
                        else
                        {
                            // Bytes arriving before any head are stored as well; the next head
                            // discards them.
                            ReceiveBuffer[ReceivePoint++] = data;
                        }
                    }
                    // This wraps instead of overflowing. The length is one byte, so a frame is at
                    // most 256 bytes, and only a long run without a head or a handled frame
                    // reaches this point.
                    if (ReceivePoint >= 1024)
                    {
                        ReceivePoint = 0;
                    }
                    // A frame is ReceiveBuffer[0]+1 bytes: length, address, command, status,
                    // payload, then the XOR checksum at index [0]. The frame is handled as soon as
                    // that many bytes are in, and only if its checksum is right. ReceivePoint is
                    // reset then, so the check on the next frame's head does not handle it again.
                    if (ReceivePoint > 3)
                    {
                        if (ReceivePoint == ReceiveBuffer[0] + 1)
                        {
                            // A frame with a bad checksum is not handled. ReceivePoint then grows
                            // past its length, so that frame is skipped, and the next head starts
                            // over.
                            if (CheckSum(ReceiveBuffer, 0, ReceiveBuffer[0] + 1) == 0)
                            {
                                CommandProcess();
                                ReceivePoint = 0;
                            }
                        }
                    }
                }
                catch (TimeoutException)
                {
                }
                catch (Exception)
                {
                    // Any other error, such as reading from a closed port, ends the thread.
                    break;
                }
            }
        }
        /// <summary>
        /// Formats the first count bytes as space-led hex for the log. Each 7F is repeated, as
        /// SendCommand sends it, so the line matches the bytes on the wire. Example: {05, 7F} gives
        /// " 05 7F 7F".
        /// </summary>
        string ShowByte(byte[] data, int count)
        {
            string message = "";
            for (int n = 0; n < count; n++)
            {
                message = message + " " + data[n].ToString("X2");
                if (data[n] == 0x7F)
                {
                    message = message + " " + data[n].ToString("X2");
                }
            }
            return message;
        }
        /// <summary>
        /// Reads the card fields shared by the card replies. The type comes from [4] as the high
        /// byte and [5] as the low byte. The number comes from [6]..[9], with [9] as the most
        /// significant byte. Example: [6]..[9] = 01 02 03 04 gives 0x04030201 = 67305985, shown as
        /// 0067305985. A type code not in the switch leaves the type box empty. This runs on the
        /// reader thread, so the boxes are set through Invoke, which waits for the UI thread.
        /// </summary>
        void CardShow()
        {
            //卡类型
            UInt32 cardType = ReceiveBuffer[4];
            cardType <<= 8;
            cardType |= ReceiveBuffer[5];
            string type = "";
            switch (cardType)
            {
                case 0x4400: type = "UltraLight"; break;
                case 0x0400: type = "S50"; break;
                case 0x0200: type = "S70"; break;
                case 0x0800: type = "Pro(X)"; break;
                case 0x4403: type = "DESFire"; break;
            }
            //卡号
            UInt32 number = ReceiveBuffer[9];
            number <<= 8; number |= ReceiveBuffer[8];
            number <<= 8; number |= ReceiveBuffer[7];
            number <<= 8; number |= ReceiveBuffer[6];
            Show2 invoker = new Show2(showCardNumber);
            // CreateHandle gives Invoke a window handle to marshal to, since Invoke throws without
            // one; the same guard comes before each Invoke below.
            if (!IsHandleCreated)
                this.CreateHandle();
            this.Invoke(invoker, number.ToString().PadLeft(10, '0'), type);
        }
        /// <summary>
        /// Setting both boxes raises their TextChanged handlers. When IsData is false, the Chinese
        /// box's handler re-encodes its text and replaces the hex just written with that result.
        /// </summary>
        void showData(string data, string chinese)
        {
            textBoxData.Text = data;
            textBoxChinese.Text = chinese;
        }
        void showValue(string value)
        {
            textBoxRemain.Text = value;
        }
        /// <summary>
        /// Decodes a checked frame: [2] is the reply command and [3] the status. Status 0 means
        /// success and FF means no card; any other value is logged as 错误. The cases match the
        /// request codes the buttons send with bit 7 set; for example, 0x10 from 读卡号 is answered by
        /// 0x90. Success plays the alarm sound and, for card commands, refreshes the card number
        /// and type. A log line with the received bytes is posted for every frame, including codes
        /// not in the switch.
        /// </summary>
        void CommandProcess()
        {
            // Stops the timeout so its box does not appear for a request that was answered. Any
            // valid frame does this, whatever command it carries.
            timerTimeout.Enabled = false;
            string message = "";
            switch (ReceiveBuffer[2])
            {
                case 0x90:
                    message += "读卡号" + "\t\t";
                    if (ReceiveBuffer[3] == 0)
                    {
                        System.Media.SoundPlayer sound = new System.Media.SoundPlayer(Properties.Resources.报警);
                        sound.Play();
                        message += "成功" + "\t";
                        CardShow();
                    }
                    else if (ReceiveBuffer[3] == 0xFF)
                    {
                        message += "无卡" + "\t";
                    }
                    else
                    {
                        message += "错误" + "\t";
                    }
                    break;
                case 0x91:
                    message += "读块数据" + "\t\t";
                    if (ReceiveBuffer[3] == 0)
                    {
                        System.Media.SoundPlayer sound = new System.Media.SoundPlayer(Properties.Resources.报警);
                        sound.Play();
                        message += "成功" + "\t";
                        CardShow();
                        string data = "";
                        byte[] dataTemp = new byte[16];
                        for (int n = 0; n < 16; n++)
                        {
                            // The 16 block bytes are at [10]..[25], after the card fields. They
                            // are shown as 32 hex digits and also decoded as GB2312 text.
                            data += ReceiveBuffer[n + 10].ToString("X2");
                            dataTemp[n] = ReceiveBuffer[n + 10];
                        }
                        Encoding e = Encoding.GetEncoding("gb2312");
                        string chinese = e.GetString(dataTemp);
                        Show2 invoker = new Show2(showData);
                        if (!IsHandleCreated)
                            this.CreateHandle();
                        this.Invoke(invoker, data, chinese);

                    }
                    else if (ReceiveBuffer[3] == 0xFF)
                    {
                        message += "无卡" + "\t";
                    }
                    else
                    {
                        message += "错误" + "\t";
                    }
                    break;
                case 0x92:
                    message += "写块数据" + "\t\t";
                    if (ReceiveBuffer[3] == 0)
                    {
                        System.Media.SoundPlayer sound = new System.Media.SoundPlayer(Properties.Resources.报警);
                        sound.Play();
                        message += "成功" + "\t";
                        CardShow();
                    }
                    else if (ReceiveBuffer[3] == 0xFF)
                    {
                        message += "无卡" + "\t";
                    }
                    else
                    {
                        message += "错误" + "\t";
                    }
                    break;
                case 0x93:
                    message += "办卡" + "\t\t";
                    if (ReceiveBuffer[3] == 0)
                    {
                        System.Media.SoundPlayer sound = new System.Media.SoundPlayer(Properties.Resources.报警);
                        sound.Play();
                        message += "成功" + "\t";
                        CardShow();
                    }
                    else if (ReceiveBuffer[3] == 0xFF)
                    {
                        message += "无卡" + "\t";
                    }
                    else
                    {
                        message += "错误" + "\t";
                    }
                    break;
                case 0x94:
                    message += "恢复卡" + "\t\t";
                    if (ReceiveBuffer[3] == 0)
                    {
                        System.Media.SoundPlayer sound = new System.Media.SoundPlayer(Properties.Resources.报警);
                        sound.Play();
                        message += "成功" + "\t";
                        CardShow();
                    }
                    else if (ReceiveBuffer[3] == 0xFF)
                    {
                        message += "无卡" + "\t";
                    }
                    else
                    {
                        message += "错误" + "\t";
                    }
                    break;
                case 0x95:
                    message += "充值" + "\t\t";
                    if (ReceiveBuffer[3] == 0)
                    {
                        System.Media.SoundPlayer sound = new System.Media.SoundPlayer(Properties.Resources.报警);
                        sound.Play();
                        message += "成功" + "\t";
                        CardShow();

                        // The balance is big-endian at [10]..[13]; for example, bytes 00 00 03 E8
                        // give 1000.
                        uint value = ReceiveBuffer[10];
                        value <<= 8;
                        value |= ReceiveBuffer[11];
                        value <<= 8;
                        value |= ReceiveBuffer[12];
                        value <<= 8;
                        value |= ReceiveBuffer[13];
                        Show1 invoker = new Show1(showValue);
                        if (!IsHandleCreated)
                            this.CreateHandle();
                        this.Invoke(invoker, value.ToString());
                    }
                    else if (ReceiveBuffer[3] == 0xFF)
                    {
                        message += "无卡" + "\t";
                    }
                    else
                    {
                        message += "错误" + "\t";
                    }
                    break;
                case 0x96:
                    message += "扣款" + "\t\t";
                    if (ReceiveBuffer[3] == 0)
                    {
                        System.Media.SoundPlayer sound = new System.Media.SoundPlayer(Properties.Resources.报警);
                        sound.Play();
                        message += "成功" + "\t";
                        CardShow();

                        // Same big-endian balance layout as the top-up reply.
                        uint value = ReceiveBuffer[10];
                        value <<= 8;
                        value |= ReceiveBuffer[11];
                        value <<= 8;
                        value |= ReceiveBuffer[12];
                        value <<= 8;
                        value |= ReceiveBuffer[13];
                        Show1 invoker = new Show1(showValue);
                        if (!IsHandleCreated)
                            this.CreateHandle();
                        this.Invoke(invoker, value.ToString());
                    }
                    else if (ReceiveBuffer[3] == 0xFC)
                    {
                        Show1 invoker = new Show1(showValue);
                        if (!IsHandleCreated)
                            this.CreateHandle();
                        this.Invoke(invoker, "余额不足");
                    }
                    else if (ReceiveBuffer[3] == 0xFF)
                    {
                        message += "无卡" + "\t";
                    }
                    else
                    {
                        message += "错误" + "\t";
                    }
                    break;
                // 0xAA is logged under the same name as 0x94.
                case 0xAA:
                    message += "恢复卡" + "\t\t";
                    if (ReceiveBuffer[3] == 0)
                    {
                        System.Media.SoundPlayer sound = new System.Media.SoundPlayer(Properties.Resources.报警);
                        sound.Play();
                        message += "成功" + "\t";
                        CardShow();
                    }
                    else if (ReceiveBuffer[3] == 0xFF)
                    {
                        message += "无卡" + "\t";
                    }
                    else
                    {
                        message += "错误" + "\t";
                    }
                    break;
                case 0xAB:
                    // Replies to reader settings from here on carry no card fields, so CardShow is
                    // not called.
                    message += "装载密码" + "\t\t";
                    if (ReceiveBuffer[3] == 0)
                    {
                        System.Media.SoundPlayer sound = new System.Media.SoundPlayer(Properties.Resources.报警);
                        sound.Play();
                        message += "成功" + "\t";
                    }
                    else if (ReceiveBuffer[3] == 0xFF)
                    {
                        message += "无卡" + "\t";
                    }
                    else
                    {
                        message += "错误" + "\t";
                    }
                    break;
                case 0xAC:
                    message += "设波特率" + "\t\t";
                    if (ReceiveBuffer[3] == 0)
                    {
                        System.Media.SoundPlayer sound = new System.Media.SoundPlayer(Properties.Resources.报警);
                        sound.Play();
                        message += "成功" + "\t";
                    }
                    else if (ReceiveBuffer[3] == 0xFF)
                    {
                        message += "无卡" + "\t";
                    }
                    else
                    {
                        message += "错误" + "\t";
                    }
                    break;
                case 0xAD:
                    message += "设置地址" + "\t\t";
                    if (ReceiveBuffer[3] == 0)
                    {
                        System.Media.SoundPlayer sound = new System.Media.SoundPlayer(Properties.Resources.报警);
                        sound.Play();
                        message += "成功" + "\t";
                    }
                    else if (ReceiveBuffer[3] == 0xFF)
                    {
                        message += "无卡" + "\t";
                    }
                    else
                    {
                        message += "错误" + "\t";
                    }
                    break;
                case 0xAE:
                    message += "工作模式" + "\t\t";
                    if (ReceiveBuffer[3] == 0)
                    {
                        System.Media.SoundPlayer sound = new System.Media.SoundPlayer(Properties.Resources.报警);
                        sound.Play();
                        message += "成功" + "\t";
                    }
                    else if (ReceiveBuffer[3] == 0xFF)
                    {
                        message += "无卡" + "\t";
                    }
                    else
                    {
                        message += "错误" + "\t";
                    }
                    break;
            }
            // The leading 7F stands for the frame head that Receive consumed. The bytes after it
            // are ReceiveBuffer[0]+1 long, checksum included.
            message += "收到 <- 7F" + ShowByte(ReceiveBuffer, ReceiveBuffer[0] + 1);
            Show1 show1 = new Show1(showMessage);
            if (!IsHandleCreated)
                this.CreateHandle();
            this.Invoke(show1, message);
        }
        /// <summary>
        /// Two-string UI update passed to Invoke, used for the card number and type pair and for
        /// the block hex and Chinese pair.
        /// </summary>
        private delegate void Show2(string cardNumber, string cardType);
        void showCardNumber(string cardNumber, string cardType)
        {
            textBoxCardNumber.Text = cardNumber;
            textBoxCardType.Text = cardType;
        }
        /// <summary>
        /// Closes the port now and sets reOpen, so the next timer1 tick opens the newly selected
        /// port. The label shows closed until that open succeeds.
        /// </summary>
        private void comboBoxSerialNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                labelSerialStatus.Text = "串口关闭";
                reOpen = true;
                serialPort1.Close();
            }
            catch (Exception)
            {
                ;
            }
        }

        /// <summary>
        /// Kill ends the process outright, together with any reader thread still looping on the
        /// port.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.Exit();
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Works like the port selector: reopening is the only way a new rate reaches serialPort1.
        /// </summary>
        private void comboBoxBaud_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                labelSerialStatus.Text = "串口关闭";
                reOpen = true;
                serialPort1.Close();
            }
            catch (Exception)
            {
                ;
            }
        }

        /// <summary>
        /// Setting SelectedIndex raises SelectedIndexChanged; comboBoxBaud index 2 picks 9600, and
        /// its handler sets reOpen. The other defaults are block 1 in the three block lists, new
        /// baud 19200, mode 读卡号 and password mode 默认模式.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            comboBoxModeBlock.SelectedIndex = 1;
            comboBoxBaud.SelectedIndex = 2;
            comboBoxPassMode.SelectedIndex = 0;
            comboBoxBlock.SelectedIndex = 1;
            comboBoxWalletBlock.SelectedIndex = 1;
            comboBoxNewBaud.SelectedIndex = 4;
            comboBoxMode.SelectedIndex = 0;
        }
        /// <summary>
        /// One-string UI update passed to Invoke, used for the log list and the balance box.
        /// </summary>
        private delegate void Show1(string message);
        void showMessage(string message)
        {
            // Inserting at 0 puts the newest line first.
            listBoxData.Items.Insert(0, message);
        }
        /// <summary>
        /// The smallest request: length 3, the address and 0x10. With address 0, SendCommand adds
        /// checksum 03^00^10 = 13 and writes 00 7F 03 00 10 13.
        /// </summary>
        private void buttonReadCard_Click(object sender, EventArgs e)
        {
            CommandBuffer[0] = 3;
            try
            {
                // Byte.Parse accepts only 0 to 255; anything else shows the parser's message and
                // nothing is sent. Every handler reads the address this way.
                CommandBuffer[1] = Byte.Parse(textBoxAddress.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            CommandBuffer[2] = 0x10;
            TimeoutCommand = "读卡号";
            SendCommand(CommandBuffer, TimeoutCommand);
            // Started after every send, even when the write failed. CommandProcess stops it if a
            // valid reply arrives within the interval.
            timerTimeout.Enabled = true;
        }
        /// <summary>
        /// XOR of length bytes starting at offset. SendCommand stores the XOR of the bytes before
        /// the checksum, so the XOR over a whole received frame, checksum included, is 0, which
        /// Receive tests.
        /// </summary>
        byte CheckSum(byte[] data, int offset, int length)
        {
            byte temp = 0;
            for (int n = offset; n < length + offset; n++)
            {
                temp ^= data[n];
            }
            return temp;
        }
        /// <summary>
        /// Writes a leading 00, then the 7F head, then bytes 0 through data[0], after first
        /// computing the checksum into data[data[0]]. Each 7F inside the frame is sent twice, the
        /// same escaping that Receive undoes for replies. The log line is added only when every
        /// write succeeds; a failed write shows the error instead. It runs on the UI thread, so it
        /// touches listBoxData directly.
        /// </summary>
        void SendCommand(byte[] data, string message)
        {
            message += "\t\t\t发送 ->";
            try
            {
                byte[] head = new byte[1] { 0 };
                serialPort1.Write(head, 0, 1);
                message += " 00";
                head[0] = 0x7F;
                serialPort1.Write(head, 0, 1);
                message += " 7F";
                // The checksum goes into the caller's buffer, just past the bytes it covers, so
                // the frame is data[0]+1 bytes before escaping.
                data[data[0]] = CheckSum(data, 0, data[0]);
                for (int n = 0; n < data[0] + 1; n++)
                {
                    message = message + " " + data[n].ToString("X2");
                    serialPort1.Write(data, n, 1);
                    if (data[n] == 0X7F)
                    {
                        message += " 7F";
                        // head still holds 7F here, so writing it again doubles the byte.
                        serialPort1.Write(head, 0, 1);
                    }
                }
                listBoxData.Items.Insert(0, message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The timer is disabled first, so it does not raise another box while this modal one is
        /// open.
        /// </summary>
        private void timerTimeout_Tick(object sender, EventArgs e)
        {
            timerTimeout.Enabled = false;
            MessageBox.Show(TimeoutCommand + "\n请直接刷一下卡灯亮表示刷到\n如果有收到数据\n\t1.请设置地址为0\n如果没收到数据\n\t1.检查是否选择正确UART,RS232,RS485\n\t2.检查TXD和RXD是否接反");
        }

        /// <summary>
        /// Length 4: the address, 0x11 and the block number. comboBoxBlock lists only 0 to 63, so
        /// its Byte.Parse succeeds once an item is selected.
        /// </summary>
        private void buttonReadBlock_Click(object sender, EventArgs e)
        {
            CommandBuffer[0] = 4;
            try
            {
                CommandBuffer[1] = Byte.Parse(textBoxAddress.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            CommandBuffer[2] = 0x11;
            CommandBuffer[3] = Byte.Parse(comboBoxBlock.Text);
            TimeoutCommand = "读块数据";
            SendCommand(CommandBuffer, TimeoutCommand);
            timerTimeout.Enabled = true;
        }

        /// <summary>
        /// Length 20: the address, 0x12, the block, then the 16 bytes from the 32 hex digits of
        /// textBoxData at [4]..[19], with the checksum at [20]. Block 0 is refused. A block whose
        /// number leaves 3 when divided by 4 must hold consistent access bytes before anything is
        /// sent.
        /// </summary>
        private void buttonWriteBlock_Click(object sender, EventArgs e)
        {
            CommandBuffer[0] = 20;
            try
            {
                CommandBuffer[1] = Byte.Parse(textBoxAddress.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            CommandBuffer[2] = 0x12;
            CommandBuffer[3] = Byte.Parse(comboBoxBlock.Text);
            try
            {
                if (textBoxData.Text.Length != 32)
                {
                    MessageBox.Show("数据长度必须32位");
                    return;
                }
                for (int n = 0; n < 16; n++)
                {
                    // Convert.ToByte with base 16 throws on a pair that is not hex; the catch
                    // below shows the error and nothing is sent.
                    CommandBuffer[4 + n] = Convert.ToByte(textBoxData.Text.Substring(n * 2, 2), 16);
                }
                if ((CommandBuffer[3] == 0))
                {
                    MessageBox.Show("块0最特殊，它是不能写的，它用来存储卡号！");
                    return;
                }
                // Blocks 3, 7, 11 and so on are sector trailers. Their data bytes 6, 7 and 8
                // (buffer [10]..[12]) are checked so that each nibble equals the inverse of
                // another. For FF 07 80, temp1=temp6=0, temp2=temp3=0 and temp4=temp5=8, so the
                // check passes. For 08 77 8F, temp1=temp6=F, temp2=temp3=7 and temp4=temp5=8, so
                // it passes as well.
                if (CommandBuffer[3] % 4 == 3)
                {
                    // The inner cast keeps only the 8-bit inverse. ~ on a byte yields an int, so
                    // for FF, shifting without the cast would give F0 instead of 0.
                    byte temp1 = (byte)((byte)~CommandBuffer[10] >> 4);
                    byte temp2 = (byte)(~CommandBuffer[10] & 0x0F);
                    byte temp3 = (byte)(CommandBuffer[11] >> 4);
                    byte temp4 = (byte)(~CommandBuffer[11] & 0x0F);
                    byte temp5 = (byte)(CommandBuffer[12] >> 4);
                    byte temp6 = (byte)(CommandBuffer[12] & 0x0F);
                    if (temp1 != temp6 || temp2 != temp3 || temp4 != temp5)
                    {
                       string  error="现在是在写扇区的块3，这个块是加密码用的，中间4个字节需要按控制规则写\n" +
                            "所以默认模式时块3的数据是这样的【FFFFFFFFFFFF FF078069 FFFFFFFFFFFF】\n" +
                            "所以优灵模式时块3的数据是这样的【FFFFFFFFFFFF 08778F69 FFFFFFFFFFFF】\n" +
                            "上面数据中左右的全FF是这个扇区的密钥A和密钥B\n更多详细的请参考S50卡片资料";
                        MessageBox.Show(error);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            TimeoutCommand = "写块数据";
            SendCommand(CommandBuffer, TimeoutCommand);
            timerTimeout.Enabled = true;
        }

        private void buttonReadChinese_Click(object sender, EventArgs e)
        {

        }

        private void buttonWriteChinese_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Length 9: the address, 0x13, the wallet block, a 0 byte, then the starting balance
        /// big-endian at [5]..[8]; 1000 is sent as 00 00 03 E8. UInt32.Parse rejects empty,
        /// negative, fractional or too-large input.
        /// </summary>
        private void buttonCardInit_Click(object sender, EventArgs e)
        {
            CommandBuffer[0] = 9;
            try
            {
                CommandBuffer[1] = Byte.Parse(textBoxAddress.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            CommandBuffer[2] = 0x13;
            CommandBuffer[3] = Byte.Parse(comboBoxWalletBlock.Text);
            CommandBuffer[4] = 0;
            try
            {
                try
                {
                    UInt32 value = UInt32.Parse(textBoxValue.Text);
                    CommandBuffer[5] = (byte)(value >> 24);
                    CommandBuffer[6] = (byte)(value >> 16);
                    CommandBuffer[7] = (byte)(value >> 8);
                    CommandBuffer[8] = (byte)value;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            TimeoutCommand = "办卡";
            SendCommand(CommandBuffer, TimeoutCommand);
            timerTimeout.Enabled = true;
        }

        /// <summary>
        /// Length 8: the address, 0x15, the wallet block and the amount big-endian at [4]..[7]. The
        /// 0x95 reply carries the new balance.
        /// </summary>
        private void buttonInc_Click(object sender, EventArgs e)
        {
            CommandBuffer[0] = 8;
            try
            {
                CommandBuffer[1] = Byte.Parse(textBoxAddress.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            CommandBuffer[2] = 0x15;
            CommandBuffer[3] = Byte.Parse(comboBoxWalletBlock.Text);
            try
            {
                try
                {
                    UInt32 value = UInt32.Parse(textBoxValue.Text);
                    CommandBuffer[4] = (byte)(value >> 24);
                    CommandBuffer[5] = (byte)(value >> 16);
                    CommandBuffer[6] = (byte)(value >> 8);
                    CommandBuffer[7] = (byte)value;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            TimeoutCommand = "充值";
            SendCommand(CommandBuffer, TimeoutCommand);
            timerTimeout.Enabled = true;
        }

        /// <summary>
        /// Same layout as the top-up, with command 0x16. A 0xFC status in the 0x96 reply shows 余额不足
        /// in the balance box.
        /// </summary>
        private void buttonDec_Click(object sender, EventArgs e)
        {
            CommandBuffer[0] = 8;
            try
            {
                CommandBuffer[1] = Byte.Parse(textBoxAddress.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            CommandBuffer[2] = 0x16;
            CommandBuffer[3] = Byte.Parse(comboBoxWalletBlock.Text);
            try
            {
                try
                {
                    UInt32 value = UInt32.Parse(textBoxValue.Text);
                    CommandBuffer[4] = (byte)(value >> 24);
                    CommandBuffer[5] = (byte)(value >> 16);
                    CommandBuffer[6] = (byte)(value >> 8);
                    CommandBuffer[7] = (byte)value;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            TimeoutCommand = "扣款";
            SendCommand(CommandBuffer, TimeoutCommand);
            timerTimeout.Enabled = true;
        }

        /// <summary>
        /// Length 7: the address, 0x14, the wallet block and three fixed bytes sent as they stand.
        /// The reply is 0x94.
        /// </summary>
        private void buttonSetDefault_Click(object sender, EventArgs e)
        {
            CommandBuffer[0] = 7;
            try
            {
                CommandBuffer[1] = Byte.Parse(textBoxAddress.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            CommandBuffer[2] = 0x14;
            CommandBuffer[3] = Byte.Parse(comboBoxWalletBlock.Text);
            CommandBuffer[4] = 0x38;
            CommandBuffer[5] = 0x52;
            CommandBuffer[6] = 0x7A;
            TimeoutCommand = "恢复卡";
            SendCommand(CommandBuffer, TimeoutCommand);
            timerTimeout.Enabled = true;
        }

        /// <summary>
        /// Length 21: key A at [3]..[8] and key B at [9]..[14], each from exactly 12 hex digits. A
        /// mode byte goes at [15], 0x55 for 优灵模式 and 0 otherwise, followed by five fixed bytes at
        /// [16]..[20]. A wrong key length shows 输入错误 and nothing is sent.
        /// </summary>
        private void buttonLoadPass_Click(object sender, EventArgs e)
        {
            CommandBuffer[0] = 21;
            try
            {
                CommandBuffer[1] = Byte.Parse(textBoxAddress.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            CommandBuffer[2] = 0x2B;
            try
            {
                if (textBoxKeyA.Text.Length != 12)
                {
                    MessageBox.Show("输入错误");
                    return;
                }
                for (int n = 0; n < 6; n++)
                {
                    CommandBuffer[3 + n] = Convert.ToByte(textBoxKeyA.Text.Substring(n * 2, 2), 16);
                }
                if (textBoxKeyB.Text.Length != 12)
                {
                    MessageBox.Show("输入错误");
                    return;
                }
                for (int n = 0; n < 6; n++)
                {
                    CommandBuffer[9 + n] = Convert.ToByte(textBoxKeyB.Text.Substring(n * 2, 2), 16);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            // The choice compares the item text, so a renamed list item would fall into the
            // default branch.
            if (comboBoxPassMode.Text == "优灵模式")
            {
                CommandBuffer[15] = 0x55;
            }
            else
            {
                CommandBuffer[15] = 0x00;
            }
            CommandBuffer[16] = 0x03;
            CommandBuffer[17] = 0x08;
            CommandBuffer[18] = 0x05;
            CommandBuffer[19] = 0x02;
            CommandBuffer[20] = 0x07;
            TimeoutCommand = "装载密码";
            SendCommand(CommandBuffer, TimeoutCommand);
            timerTimeout.Enabled = true;
        }

        /// <summary>
        /// Length 10: the new rate big-endian at [3]..[6], such as 19200 = 00 00 4B 00, then three
        /// fixed bytes. Only the reader is told; serialPort1 keeps using the rate chosen in
        /// comboBoxBaud until that selection changes.
        /// </summary>
        private void buttonSetBaud_Click(object sender, EventArgs e)
        {
            CommandBuffer[0] = 10;
            try
            {
                CommandBuffer[1] = Byte.Parse(textBoxAddress.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            CommandBuffer[2] = 0x2C;
            // comboBoxNewBaud lists only the nine rates in the designer, so this parse succeeds
            // once an item is selected.
            UInt32 baudRate = UInt32.Parse(comboBoxNewBaud.Text);
            CommandBuffer[3] = (byte)(baudRate >> 24);
            CommandBuffer[4] = (byte)(baudRate >> 16);
            CommandBuffer[5] = (byte)(baudRate >> 8);
            CommandBuffer[6] = (byte)baudRate;
            CommandBuffer[7] = 0x98;
            CommandBuffer[8] = 0x24;
            CommandBuffer[9] = 0x31;
            TimeoutCommand = "设波特率";
            SendCommand(CommandBuffer, TimeoutCommand);
            timerTimeout.Enabled = true;
        }

        /// <summary>
        /// Length 7: [1] is the current address from textBoxAddress, [3] the new one, then three
        /// fixed bytes. textBoxAddress is not updated, so later requests keep going to the address
        /// it holds until it is edited.
        /// </summary>
        private void buttonSetAddress_Click(object sender, EventArgs e)
        {
            CommandBuffer[0] = 7;
            try
            {
                CommandBuffer[1] = Byte.Parse(textBoxAddress.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            CommandBuffer[2] = 0x2D;
            try
            {
                CommandBuffer[3] = Byte.Parse(textBoxNewAddress.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            CommandBuffer[4] = 0x37;
            CommandBuffer[5] = 0x21;
            CommandBuffer[6] = 0x56;
            TimeoutCommand = "设置地址";
            SendCommand(CommandBuffer, TimeoutCommand);
            timerTimeout.Enabled = true;
        }

        /// <summary>
        /// Length 13: the mode is the list index, from 0 for 读卡号 to 5 for 写块数据. It is sent at [3]
        /// and again plus 10 at [4], then the block, the value big-endian at [6]..[9] and three
        /// fixed bytes. Example: 扣款返回余额 is index 3, so it sends 03 0D.
        /// </summary>
        private void buttonSetMode_Click(object sender, EventArgs e)
        {
            CommandBuffer[0] = 13;
            try
            {
                CommandBuffer[1] = Byte.Parse(textBoxAddress.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            CommandBuffer[2] = 0x2E;
            CommandBuffer[3] = (byte)comboBoxMode.SelectedIndex;
            CommandBuffer[4] = (byte)(CommandBuffer[3] + 10);
            CommandBuffer[5] = Byte.Parse(comboBoxModeBlock.Text);
            try
            {
                UInt32 data = UInt32.Parse(textBoxModeValue.Text);
                CommandBuffer[6] = (byte)(data >> 24);
                CommandBuffer[7] = (byte)(data >> 16);
                CommandBuffer[8] = (byte)(data >> 8);
                CommandBuffer[9] = (byte)data;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            CommandBuffer[10] = 0x23;
            CommandBuffer[11] = 0x12;
            CommandBuffer[12] = 0x54;
            TimeoutCommand = "工作模式";
            SendCommand(CommandBuffer, TimeoutCommand);
            timerTimeout.Enabled = true;
        }

        /// <summary>
        /// Converts the hex box to text only while the hex box is the source. Pairs are parsed
        /// until the first one that is missing or not hex; earlier bytes are kept and the rest stay
        /// 0. Example: "4142" gives 41 42 followed by 14 zero bytes, which GB2312 decodes as AB
        /// followed by 14 NUL characters.
        /// </summary>
        private void textBoxData_TextChanged(object sender, EventArgs e)
        {
            if (IsData)
            {
                byte[] data = new byte[16];
                try
                {
                    for (int n = 0; n < 16; n++)
                    {
                        data[n] = Convert.ToByte(textBoxData.Text.Substring(n * 2, 2), 16);
                    }
                }
                catch (Exception)
                {
                }
                Encoding e1 = Encoding.GetEncoding("gb2312");
                string chinese = e1.GetString(data);
                // Setting the Chinese box raises its TextChanged, which does nothing while IsData
                // is true.
                textBoxChinese.Text = chinese;
            }
        }

        /// <summary>
        /// Bytes come from GB2312, as the hex box and the block reply read them back, and are
        /// padded with 0 to 16. More than 16 bytes overflows data and throws, so the message is
        /// shown and the hex box keeps its old text.
        /// </summary>
        private void textBoxChinese_TextChanged(object sender, EventArgs e)
        {
            if (!IsData)
            {
                byte[] data = new byte[16];
                try
                {
                    Encoding e1 = Encoding.GetEncoding("gb2312");
                    byte[] test = e1.GetBytes(textBoxChinese.Text);
                    // Example: "AB" encodes to 41 42, which after padding gives the hex string
                    // 4142 followed by 28 zero digits.
                    for (int n = 0; n < test.Length; n++)
                    {
                        data[n] = test[n];
                    }
                    for (int n = test.Length; n < 16; n++)
                    {
                        data[n] = 0;
                    }
                    string temp = "";
                    for (int n = 0; n < 16; n++)
                    {
                        temp += data[n].ToString("X2");
                    }
                    // Setting the hex box raises its TextChanged, which does nothing while IsData
                    // is false.
                    textBoxData.Text = temp;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Key presses mark which box is the source. A mouse paste raises no KeyDown, so the flag
        /// stays as the last key press left it.
        /// </summary>
        private void textBoxData_KeyDown(object sender, KeyEventArgs e)
        {
            IsData = true;
        }

        private void textBoxChinese_KeyDown(object sender, KeyEventArgs e)
        {
            IsData = false;
        }
    }
}
