namespace Y13R
{
    partial class FormMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.groupBoxSerial = new System.Windows.Forms.GroupBox();
            this.labelSerialNumber = new System.Windows.Forms.Label();
            this.labelSerialStatus = new System.Windows.Forms.Label();
            this.comboBoxSerialNumber = new System.Windows.Forms.ComboBox();
            this.comboBoxBaud = new System.Windows.Forms.ComboBox();
            this.labelBaud = new System.Windows.Forms.Label();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBoxSetting = new System.Windows.Forms.GroupBox();
            this.labelModeValue = new System.Windows.Forms.Label();
            this.textBoxModeValue = new System.Windows.Forms.TextBox();
            this.comboBoxModeBlock = new System.Windows.Forms.ComboBox();
            this.labelModeBlock = new System.Windows.Forms.Label();
            this.buttonLoadPass = new System.Windows.Forms.Button();
            this.comboBoxPassMode = new System.Windows.Forms.ComboBox();
            this.labelPassMode = new System.Windows.Forms.Label();
            this.labelKeyB = new System.Windows.Forms.Label();
            this.labelKeyA = new System.Windows.Forms.Label();
            this.textBoxKeyB = new System.Windows.Forms.TextBox();
            this.textBoxKeyA = new System.Windows.Forms.TextBox();
            this.buttonSetMode = new System.Windows.Forms.Button();
            this.comboBoxMode = new System.Windows.Forms.ComboBox();
            this.labelMode = new System.Windows.Forms.Label();
            this.labelNewAddress = new System.Windows.Forms.Label();
            this.textBoxNewAddress = new System.Windows.Forms.TextBox();
            this.buttonSetAddress = new System.Windows.Forms.Button();
            this.buttonSetBaud = new System.Windows.Forms.Button();
            this.comboBoxNewBaud = new System.Windows.Forms.ComboBox();
            this.labelNewBaud = new System.Windows.Forms.Label();
            this.groupBoxReadCard = new System.Windows.Forms.GroupBox();
            this.buttonReadCard = new System.Windows.Forms.Button();
            this.textBoxCardType = new System.Windows.Forms.TextBox();
            this.labelCardType = new System.Windows.Forms.Label();
            this.textBoxCardNumber = new System.Windows.Forms.TextBox();
            this.labelCardNumber = new System.Windows.Forms.Label();
            this.groupBoxSave = new System.Windows.Forms.GroupBox();
            this.textBoxChinese = new System.Windows.Forms.TextBox();
            this.labelChinese = new System.Windows.Forms.Label();
            this.buttonReadBlock = new System.Windows.Forms.Button();
            this.buttonWriteBlock = new System.Windows.Forms.Button();
            this.comboBoxBlock = new System.Windows.Forms.ComboBox();
            this.textBoxData = new System.Windows.Forms.TextBox();
            this.labelData = new System.Windows.Forms.Label();
            this.labelBlock = new System.Windows.Forms.Label();
            this.groupBoxWallet = new System.Windows.Forms.GroupBox();
            this.buttonSetDefault = new System.Windows.Forms.Button();
            this.buttonInc = new System.Windows.Forms.Button();
            this.textBoxRemain = new System.Windows.Forms.TextBox();
            this.labelRemain = new System.Windows.Forms.Label();
            this.buttonCardInit = new System.Windows.Forms.Button();
            this.buttonDec = new System.Windows.Forms.Button();
            this.comboBoxWalletBlock = new System.Windows.Forms.ComboBox();
            this.textBoxValue = new System.Windows.Forms.TextBox();
            this.labelValue = new System.Windows.Forms.Label();
            this.labelWalletBlock = new System.Windows.Forms.Label();
            this.listBoxData = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.timerTimeout = new System.Windows.Forms.Timer(this.components);
            this.groupBoxSerial.SuspendLayout();
            this.groupBoxSetting.SuspendLayout();
            this.groupBoxReadCard.SuspendLayout();
            this.groupBoxSave.SuspendLayout();
            this.groupBoxWallet.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSerial
            // 
            this.groupBoxSerial.Controls.Add(this.labelSerialNumber);
            this.groupBoxSerial.Controls.Add(this.labelSerialStatus);
            this.groupBoxSerial.Controls.Add(this.comboBoxSerialNumber);
            this.groupBoxSerial.Controls.Add(this.comboBoxBaud);
            this.groupBoxSerial.Controls.Add(this.labelBaud);
            this.groupBoxSerial.Controls.Add(this.labelAddress);
            this.groupBoxSerial.Controls.Add(this.textBoxAddress);
            this.groupBoxSerial.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxSerial.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBoxSerial.Location = new System.Drawing.Point(12, 9);
            this.groupBoxSerial.Name = "groupBoxSerial";
            this.groupBoxSerial.Size = new System.Drawing.Size(891, 68);
            this.groupBoxSerial.TabIndex = 33;
            this.groupBoxSerial.TabStop = false;
            this.groupBoxSerial.Text = "串口";
            // 
            // labelSerialNumber
            // 
            this.labelSerialNumber.AutoSize = true;
            this.labelSerialNumber.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSerialNumber.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelSerialNumber.Location = new System.Drawing.Point(20, 26);
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.Size = new System.Drawing.Size(115, 20);
            this.labelSerialNumber.TabIndex = 0;
            this.labelSerialNumber.Text = "串 口 号：";
            // 
            // labelSerialStatus
            // 
            this.labelSerialStatus.AutoSize = true;
            this.labelSerialStatus.BackColor = System.Drawing.Color.OrangeRed;
            this.labelSerialStatus.Font = new System.Drawing.Font("幼圆", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSerialStatus.ForeColor = System.Drawing.Color.White;
            this.labelSerialStatus.Location = new System.Drawing.Point(537, 27);
            this.labelSerialStatus.Name = "labelSerialStatus";
            this.labelSerialStatus.Size = new System.Drawing.Size(93, 20);
            this.labelSerialStatus.TabIndex = 2;
            this.labelSerialStatus.Text = "串口关闭";
            // 
            // comboBoxSerialNumber
            // 
            this.comboBoxSerialNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSerialNumber.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxSerialNumber.ForeColor = System.Drawing.Color.DodgerBlue;
            this.comboBoxSerialNumber.FormattingEnabled = true;
            this.comboBoxSerialNumber.Location = new System.Drawing.Point(141, 23);
            this.comboBoxSerialNumber.Name = "comboBoxSerialNumber";
            this.comboBoxSerialNumber.Size = new System.Drawing.Size(131, 28);
            this.comboBoxSerialNumber.TabIndex = 1;
            this.comboBoxSerialNumber.SelectedIndexChanged += new System.EventHandler(this.comboBoxSerialNumber_SelectedIndexChanged);
            // 
            // comboBoxBaud
            // 
            this.comboBoxBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaud.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxBaud.ForeColor = System.Drawing.Color.DodgerBlue;
            this.comboBoxBaud.FormattingEnabled = true;
            this.comboBoxBaud.Items.AddRange(new object[] {
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "28800",
            "38400",
            "57600",
            "115200"});
            this.comboBoxBaud.Location = new System.Drawing.Point(400, 24);
            this.comboBoxBaud.Name = "comboBoxBaud";
            this.comboBoxBaud.Size = new System.Drawing.Size(131, 28);
            this.comboBoxBaud.TabIndex = 9;
            this.comboBoxBaud.SelectedIndexChanged += new System.EventHandler(this.comboBoxBaud_SelectedIndexChanged);
            // 
            // labelBaud
            // 
            this.labelBaud.AutoSize = true;
            this.labelBaud.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBaud.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelBaud.Location = new System.Drawing.Point(279, 26);
            this.labelBaud.Name = "labelBaud";
            this.labelBaud.Size = new System.Drawing.Size(115, 20);
            this.labelBaud.TabIndex = 10;
            this.labelBaud.Text = "波 特 率：";
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelAddress.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelAddress.Location = new System.Drawing.Point(649, 27);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(114, 20);
            this.labelAddress.TabIndex = 6;
            this.labelAddress.Text = "通信地址：";
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxAddress.ForeColor = System.Drawing.Color.Black;
            this.textBoxAddress.Location = new System.Drawing.Point(766, 22);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(107, 30);
            this.textBoxAddress.TabIndex = 7;
            this.textBoxAddress.Text = "0";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBoxSetting
            // 
            this.groupBoxSetting.Controls.Add(this.labelModeValue);
            this.groupBoxSetting.Controls.Add(this.textBoxModeValue);
            this.groupBoxSetting.Controls.Add(this.comboBoxModeBlock);
            this.groupBoxSetting.Controls.Add(this.labelModeBlock);
            this.groupBoxSetting.Controls.Add(this.buttonLoadPass);
            this.groupBoxSetting.Controls.Add(this.comboBoxPassMode);
            this.groupBoxSetting.Controls.Add(this.labelPassMode);
            this.groupBoxSetting.Controls.Add(this.labelKeyB);
            this.groupBoxSetting.Controls.Add(this.labelKeyA);
            this.groupBoxSetting.Controls.Add(this.textBoxKeyB);
            this.groupBoxSetting.Controls.Add(this.textBoxKeyA);
            this.groupBoxSetting.Controls.Add(this.buttonSetMode);
            this.groupBoxSetting.Controls.Add(this.comboBoxMode);
            this.groupBoxSetting.Controls.Add(this.labelMode);
            this.groupBoxSetting.Controls.Add(this.labelNewAddress);
            this.groupBoxSetting.Controls.Add(this.textBoxNewAddress);
            this.groupBoxSetting.Controls.Add(this.buttonSetAddress);
            this.groupBoxSetting.Controls.Add(this.buttonSetBaud);
            this.groupBoxSetting.Controls.Add(this.comboBoxNewBaud);
            this.groupBoxSetting.Controls.Add(this.labelNewBaud);
            this.groupBoxSetting.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxSetting.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBoxSetting.Location = new System.Drawing.Point(12, 83);
            this.groupBoxSetting.Name = "groupBoxSetting";
            this.groupBoxSetting.Size = new System.Drawing.Size(891, 129);
            this.groupBoxSetting.TabIndex = 34;
            this.groupBoxSetting.TabStop = false;
            this.groupBoxSetting.Text = "基本设置";
            // 
            // labelModeValue
            // 
            this.labelModeValue.AutoSize = true;
            this.labelModeValue.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelModeValue.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelModeValue.Location = new System.Drawing.Point(279, 64);
            this.labelModeValue.Name = "labelModeValue";
            this.labelModeValue.Size = new System.Drawing.Size(115, 20);
            this.labelModeValue.TabIndex = 29;
            this.labelModeValue.Text = "操 作 值：";
            // 
            // textBoxModeValue
            // 
            this.textBoxModeValue.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxModeValue.ForeColor = System.Drawing.Color.Black;
            this.textBoxModeValue.Location = new System.Drawing.Point(400, 60);
            this.textBoxModeValue.Name = "textBoxModeValue";
            this.textBoxModeValue.Size = new System.Drawing.Size(131, 30);
            this.textBoxModeValue.TabIndex = 28;
            this.textBoxModeValue.Text = "1";
            // 
            // comboBoxModeBlock
            // 
            this.comboBoxModeBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModeBlock.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxModeBlock.ForeColor = System.Drawing.Color.DodgerBlue;
            this.comboBoxModeBlock.FormattingEnabled = true;
            this.comboBoxModeBlock.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63"});
            this.comboBoxModeBlock.Location = new System.Drawing.Point(652, 58);
            this.comboBoxModeBlock.Name = "comboBoxModeBlock";
            this.comboBoxModeBlock.Size = new System.Drawing.Size(108, 28);
            this.comboBoxModeBlock.TabIndex = 26;
            // 
            // labelModeBlock
            // 
            this.labelModeBlock.AutoSize = true;
            this.labelModeBlock.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelModeBlock.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelModeBlock.Location = new System.Drawing.Point(537, 61);
            this.labelModeBlock.Name = "labelModeBlock";
            this.labelModeBlock.Size = new System.Drawing.Size(116, 20);
            this.labelModeBlock.TabIndex = 26;
            this.labelModeBlock.Text = "块    号：";
            // 
            // buttonLoadPass
            // 
            this.buttonLoadPass.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonLoadPass.ForeColor = System.Drawing.Color.DodgerBlue;
            this.buttonLoadPass.Location = new System.Drawing.Point(766, 91);
            this.buttonLoadPass.Name = "buttonLoadPass";
            this.buttonLoadPass.Size = new System.Drawing.Size(107, 30);
            this.buttonLoadPass.TabIndex = 25;
            this.buttonLoadPass.Text = "装载密码";
            this.buttonLoadPass.UseVisualStyleBackColor = true;
            this.buttonLoadPass.Click += new System.EventHandler(this.buttonLoadPass_Click);
            // 
            // comboBoxPassMode
            // 
            this.comboBoxPassMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPassMode.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxPassMode.ForeColor = System.Drawing.Color.DodgerBlue;
            this.comboBoxPassMode.FormattingEnabled = true;
            this.comboBoxPassMode.Items.AddRange(new object[] {
            "默认模式",
            "优灵模式"});
            this.comboBoxPassMode.Location = new System.Drawing.Point(652, 93);
            this.comboBoxPassMode.Name = "comboBoxPassMode";
            this.comboBoxPassMode.Size = new System.Drawing.Size(108, 28);
            this.comboBoxPassMode.TabIndex = 24;
            // 
            // labelPassMode
            // 
            this.labelPassMode.AutoSize = true;
            this.labelPassMode.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPassMode.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelPassMode.Location = new System.Drawing.Point(537, 96);
            this.labelPassMode.Name = "labelPassMode";
            this.labelPassMode.Size = new System.Drawing.Size(116, 20);
            this.labelPassMode.TabIndex = 23;
            this.labelPassMode.Text = "模    式：";
            // 
            // labelKeyB
            // 
            this.labelKeyB.AutoSize = true;
            this.labelKeyB.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelKeyB.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelKeyB.Location = new System.Drawing.Point(278, 96);
            this.labelKeyB.Name = "labelKeyB";
            this.labelKeyB.Size = new System.Drawing.Size(116, 20);
            this.labelKeyB.TabIndex = 22;
            this.labelKeyB.Text = "密 钥  B：";
            // 
            // labelKeyA
            // 
            this.labelKeyA.AutoSize = true;
            this.labelKeyA.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelKeyA.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelKeyA.Location = new System.Drawing.Point(15, 96);
            this.labelKeyA.Name = "labelKeyA";
            this.labelKeyA.Size = new System.Drawing.Size(116, 20);
            this.labelKeyA.TabIndex = 21;
            this.labelKeyA.Text = "密 钥  A：";
            // 
            // textBoxKeyB
            // 
            this.textBoxKeyB.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxKeyB.ForeColor = System.Drawing.Color.Black;
            this.textBoxKeyB.Location = new System.Drawing.Point(400, 93);
            this.textBoxKeyB.Name = "textBoxKeyB";
            this.textBoxKeyB.Size = new System.Drawing.Size(131, 30);
            this.textBoxKeyB.TabIndex = 20;
            this.textBoxKeyB.Text = "FFFFFFFFFFFF";
            // 
            // textBoxKeyA
            // 
            this.textBoxKeyA.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxKeyA.ForeColor = System.Drawing.Color.Black;
            this.textBoxKeyA.Location = new System.Drawing.Point(141, 93);
            this.textBoxKeyA.Name = "textBoxKeyA";
            this.textBoxKeyA.Size = new System.Drawing.Size(131, 30);
            this.textBoxKeyA.TabIndex = 19;
            this.textBoxKeyA.Text = "FFFFFFFFFFFF";
            // 
            // buttonSetMode
            // 
            this.buttonSetMode.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonSetMode.ForeColor = System.Drawing.Color.DodgerBlue;
            this.buttonSetMode.Location = new System.Drawing.Point(766, 55);
            this.buttonSetMode.Name = "buttonSetMode";
            this.buttonSetMode.Size = new System.Drawing.Size(107, 30);
            this.buttonSetMode.TabIndex = 15;
            this.buttonSetMode.Text = "设置模式";
            this.buttonSetMode.UseVisualStyleBackColor = true;
            this.buttonSetMode.Click += new System.EventHandler(this.buttonSetMode_Click);
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMode.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxMode.ForeColor = System.Drawing.Color.DodgerBlue;
            this.comboBoxMode.FormattingEnabled = true;
            this.comboBoxMode.Items.AddRange(new object[] {
            "读卡号",
            "空闲模式",
            "读块数据",
            "扣款返回余额",
            "充值返回余额",
            "写块数据"});
            this.comboBoxMode.Location = new System.Drawing.Point(141, 61);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new System.Drawing.Size(131, 28);
            this.comboBoxMode.TabIndex = 14;
            // 
            // labelMode
            // 
            this.labelMode.AutoSize = true;
            this.labelMode.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelMode.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelMode.Location = new System.Drawing.Point(15, 64);
            this.labelMode.Name = "labelMode";
            this.labelMode.Size = new System.Drawing.Size(116, 20);
            this.labelMode.TabIndex = 13;
            this.labelMode.Text = "模    式：";
            // 
            // labelNewAddress
            // 
            this.labelNewAddress.AutoSize = true;
            this.labelNewAddress.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelNewAddress.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelNewAddress.Location = new System.Drawing.Point(16, 27);
            this.labelNewAddress.Name = "labelNewAddress";
            this.labelNewAddress.Size = new System.Drawing.Size(115, 20);
            this.labelNewAddress.TabIndex = 5;
            this.labelNewAddress.Text = "新 地 址：";
            // 
            // textBoxNewAddress
            // 
            this.textBoxNewAddress.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxNewAddress.ForeColor = System.Drawing.Color.Black;
            this.textBoxNewAddress.Location = new System.Drawing.Point(141, 24);
            this.textBoxNewAddress.Name = "textBoxNewAddress";
            this.textBoxNewAddress.Size = new System.Drawing.Size(131, 30);
            this.textBoxNewAddress.TabIndex = 3;
            this.textBoxNewAddress.Text = "1";
            // 
            // buttonSetAddress
            // 
            this.buttonSetAddress.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonSetAddress.ForeColor = System.Drawing.Color.DodgerBlue;
            this.buttonSetAddress.Location = new System.Drawing.Point(283, 24);
            this.buttonSetAddress.Name = "buttonSetAddress";
            this.buttonSetAddress.Size = new System.Drawing.Size(111, 30);
            this.buttonSetAddress.TabIndex = 4;
            this.buttonSetAddress.Text = "设置地址";
            this.buttonSetAddress.UseVisualStyleBackColor = true;
            this.buttonSetAddress.Click += new System.EventHandler(this.buttonSetAddress_Click);
            // 
            // buttonSetBaud
            // 
            this.buttonSetBaud.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonSetBaud.ForeColor = System.Drawing.Color.DodgerBlue;
            this.buttonSetBaud.Location = new System.Drawing.Point(766, 19);
            this.buttonSetBaud.Name = "buttonSetBaud";
            this.buttonSetBaud.Size = new System.Drawing.Size(107, 30);
            this.buttonSetBaud.TabIndex = 12;
            this.buttonSetBaud.Text = "设波特率";
            this.buttonSetBaud.UseVisualStyleBackColor = true;
            this.buttonSetBaud.Click += new System.EventHandler(this.buttonSetBaud_Click);
            // 
            // comboBoxNewBaud
            // 
            this.comboBoxNewBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNewBaud.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxNewBaud.ForeColor = System.Drawing.Color.DodgerBlue;
            this.comboBoxNewBaud.FormattingEnabled = true;
            this.comboBoxNewBaud.Items.AddRange(new object[] {
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "28800",
            "38400",
            "57600",
            "115200"});
            this.comboBoxNewBaud.Location = new System.Drawing.Point(652, 21);
            this.comboBoxNewBaud.Name = "comboBoxNewBaud";
            this.comboBoxNewBaud.Size = new System.Drawing.Size(108, 28);
            this.comboBoxNewBaud.TabIndex = 8;
            // 
            // labelNewBaud
            // 
            this.labelNewBaud.AutoSize = true;
            this.labelNewBaud.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelNewBaud.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelNewBaud.Location = new System.Drawing.Point(538, 27);
            this.labelNewBaud.Name = "labelNewBaud";
            this.labelNewBaud.Size = new System.Drawing.Size(114, 20);
            this.labelNewBaud.TabIndex = 11;
            this.labelNewBaud.Text = "新波特率：";
            // 
            // groupBoxReadCard
            // 
            this.groupBoxReadCard.Controls.Add(this.buttonReadCard);
            this.groupBoxReadCard.Controls.Add(this.textBoxCardType);
            this.groupBoxReadCard.Controls.Add(this.labelCardType);
            this.groupBoxReadCard.Controls.Add(this.textBoxCardNumber);
            this.groupBoxReadCard.Controls.Add(this.labelCardNumber);
            this.groupBoxReadCard.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxReadCard.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBoxReadCard.Location = new System.Drawing.Point(13, 218);
            this.groupBoxReadCard.Name = "groupBoxReadCard";
            this.groupBoxReadCard.Size = new System.Drawing.Size(890, 66);
            this.groupBoxReadCard.TabIndex = 35;
            this.groupBoxReadCard.TabStop = false;
            this.groupBoxReadCard.Text = "读卡机";
            // 
            // buttonReadCard
            // 
            this.buttonReadCard.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonReadCard.ForeColor = System.Drawing.Color.DodgerBlue;
            this.buttonReadCard.Location = new System.Drawing.Point(765, 24);
            this.buttonReadCard.Name = "buttonReadCard";
            this.buttonReadCard.Size = new System.Drawing.Size(107, 30);
            this.buttonReadCard.TabIndex = 19;
            this.buttonReadCard.Text = "读 卡 号";
            this.buttonReadCard.UseVisualStyleBackColor = true;
            this.buttonReadCard.Click += new System.EventHandler(this.buttonReadCard_Click);
            // 
            // textBoxCardType
            // 
            this.textBoxCardType.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxCardType.ForeColor = System.Drawing.Color.Black;
            this.textBoxCardType.Location = new System.Drawing.Point(651, 26);
            this.textBoxCardType.Name = "textBoxCardType";
            this.textBoxCardType.ReadOnly = true;
            this.textBoxCardType.Size = new System.Drawing.Size(108, 30);
            this.textBoxCardType.TabIndex = 18;
            // 
            // labelCardType
            // 
            this.labelCardType.AutoSize = true;
            this.labelCardType.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCardType.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelCardType.Location = new System.Drawing.Point(537, 29);
            this.labelCardType.Name = "labelCardType";
            this.labelCardType.Size = new System.Drawing.Size(115, 20);
            this.labelCardType.TabIndex = 17;
            this.labelCardType.Text = "卡 类 型：";
            // 
            // textBoxCardNumber
            // 
            this.textBoxCardNumber.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxCardNumber.ForeColor = System.Drawing.Color.Black;
            this.textBoxCardNumber.Location = new System.Drawing.Point(140, 24);
            this.textBoxCardNumber.Name = "textBoxCardNumber";
            this.textBoxCardNumber.ReadOnly = true;
            this.textBoxCardNumber.Size = new System.Drawing.Size(131, 30);
            this.textBoxCardNumber.TabIndex = 16;
            // 
            // labelCardNumber
            // 
            this.labelCardNumber.AutoSize = true;
            this.labelCardNumber.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCardNumber.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelCardNumber.Location = new System.Drawing.Point(15, 27);
            this.labelCardNumber.Name = "labelCardNumber";
            this.labelCardNumber.Size = new System.Drawing.Size(116, 20);
            this.labelCardNumber.TabIndex = 14;
            this.labelCardNumber.Text = "卡    号：";
            // 
            // groupBoxSave
            // 
            this.groupBoxSave.Controls.Add(this.textBoxChinese);
            this.groupBoxSave.Controls.Add(this.labelChinese);
            this.groupBoxSave.Controls.Add(this.buttonReadBlock);
            this.groupBoxSave.Controls.Add(this.buttonWriteBlock);
            this.groupBoxSave.Controls.Add(this.comboBoxBlock);
            this.groupBoxSave.Controls.Add(this.textBoxData);
            this.groupBoxSave.Controls.Add(this.labelData);
            this.groupBoxSave.Controls.Add(this.labelBlock);
            this.groupBoxSave.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxSave.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBoxSave.Location = new System.Drawing.Point(13, 290);
            this.groupBoxSave.Name = "groupBoxSave";
            this.groupBoxSave.Size = new System.Drawing.Size(890, 103);
            this.groupBoxSave.TabIndex = 36;
            this.groupBoxSave.TabStop = false;
            this.groupBoxSave.Text = "读写器";
            // 
            // textBoxChinese
            // 
            this.textBoxChinese.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxChinese.ForeColor = System.Drawing.Color.Black;
            this.textBoxChinese.Location = new System.Drawing.Point(298, 62);
            this.textBoxChinese.Name = "textBoxChinese";
            this.textBoxChinese.Size = new System.Drawing.Size(331, 30);
            this.textBoxChinese.TabIndex = 23;
            this.textBoxChinese.Text = "优灵科技";
            this.textBoxChinese.TextChanged += new System.EventHandler(this.textBoxChinese_TextChanged);
            this.textBoxChinese.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxChinese_KeyDown);
            // 
            // labelChinese
            // 
            this.labelChinese.AutoSize = true;
            this.labelChinese.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelChinese.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelChinese.Location = new System.Drawing.Point(220, 65);
            this.labelChinese.Name = "labelChinese";
            this.labelChinese.Size = new System.Drawing.Size(72, 20);
            this.labelChinese.TabIndex = 22;
            this.labelChinese.Text = "中文：";
            // 
            // buttonReadBlock
            // 
            this.buttonReadBlock.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonReadBlock.ForeColor = System.Drawing.Color.DodgerBlue;
            this.buttonReadBlock.Location = new System.Drawing.Point(651, 44);
            this.buttonReadBlock.Name = "buttonReadBlock";
            this.buttonReadBlock.Size = new System.Drawing.Size(107, 30);
            this.buttonReadBlock.TabIndex = 21;
            this.buttonReadBlock.Text = "读 数 据";
            this.buttonReadBlock.UseVisualStyleBackColor = true;
            this.buttonReadBlock.Click += new System.EventHandler(this.buttonReadBlock_Click);
            // 
            // buttonWriteBlock
            // 
            this.buttonWriteBlock.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonWriteBlock.ForeColor = System.Drawing.Color.DodgerBlue;
            this.buttonWriteBlock.Location = new System.Drawing.Point(764, 44);
            this.buttonWriteBlock.Name = "buttonWriteBlock";
            this.buttonWriteBlock.Size = new System.Drawing.Size(107, 30);
            this.buttonWriteBlock.TabIndex = 20;
            this.buttonWriteBlock.Text = "写 数 据";
            this.buttonWriteBlock.UseVisualStyleBackColor = true;
            this.buttonWriteBlock.Click += new System.EventHandler(this.buttonWriteBlock_Click);
            // 
            // comboBoxBlock
            // 
            this.comboBoxBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBlock.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxBlock.ForeColor = System.Drawing.Color.DodgerBlue;
            this.comboBoxBlock.FormattingEnabled = true;
            this.comboBoxBlock.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63"});
            this.comboBoxBlock.Location = new System.Drawing.Point(140, 46);
            this.comboBoxBlock.Name = "comboBoxBlock";
            this.comboBoxBlock.Size = new System.Drawing.Size(65, 28);
            this.comboBoxBlock.TabIndex = 20;
            // 
            // textBoxData
            // 
            this.textBoxData.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxData.ForeColor = System.Drawing.Color.Black;
            this.textBoxData.Location = new System.Drawing.Point(298, 24);
            this.textBoxData.Name = "textBoxData";
            this.textBoxData.Size = new System.Drawing.Size(331, 30);
            this.textBoxData.TabIndex = 18;
            this.textBoxData.Text = "D3C5C1E9BFC6BCBC0000000000000000";
            this.textBoxData.TextChanged += new System.EventHandler(this.textBoxData_TextChanged);
            this.textBoxData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxData_KeyDown);
            // 
            // labelData
            // 
            this.labelData.AutoSize = true;
            this.labelData.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelData.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelData.Location = new System.Drawing.Point(220, 29);
            this.labelData.Name = "labelData";
            this.labelData.Size = new System.Drawing.Size(72, 20);
            this.labelData.TabIndex = 17;
            this.labelData.Text = "数据：";
            // 
            // labelBlock
            // 
            this.labelBlock.AutoSize = true;
            this.labelBlock.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBlock.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelBlock.Location = new System.Drawing.Point(14, 49);
            this.labelBlock.Name = "labelBlock";
            this.labelBlock.Size = new System.Drawing.Size(116, 20);
            this.labelBlock.TabIndex = 14;
            this.labelBlock.Text = "块    号：";
            // 
            // groupBoxWallet
            // 
            this.groupBoxWallet.Controls.Add(this.buttonSetDefault);
            this.groupBoxWallet.Controls.Add(this.buttonInc);
            this.groupBoxWallet.Controls.Add(this.textBoxRemain);
            this.groupBoxWallet.Controls.Add(this.labelRemain);
            this.groupBoxWallet.Controls.Add(this.buttonCardInit);
            this.groupBoxWallet.Controls.Add(this.buttonDec);
            this.groupBoxWallet.Controls.Add(this.comboBoxWalletBlock);
            this.groupBoxWallet.Controls.Add(this.textBoxValue);
            this.groupBoxWallet.Controls.Add(this.labelValue);
            this.groupBoxWallet.Controls.Add(this.labelWalletBlock);
            this.groupBoxWallet.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxWallet.ForeColor = System.Drawing.Color.OrangeRed;
            this.groupBoxWallet.Location = new System.Drawing.Point(13, 399);
            this.groupBoxWallet.Name = "groupBoxWallet";
            this.groupBoxWallet.Size = new System.Drawing.Size(890, 105);
            this.groupBoxWallet.TabIndex = 37;
            this.groupBoxWallet.TabStop = false;
            this.groupBoxWallet.Text = "钱包";
            // 
            // buttonSetDefault
            // 
            this.buttonSetDefault.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonSetDefault.ForeColor = System.Drawing.Color.DodgerBlue;
            this.buttonSetDefault.Location = new System.Drawing.Point(765, 24);
            this.buttonSetDefault.Name = "buttonSetDefault";
            this.buttonSetDefault.Size = new System.Drawing.Size(107, 30);
            this.buttonSetDefault.TabIndex = 25;
            this.buttonSetDefault.Text = "恢 复 卡";
            this.buttonSetDefault.UseVisualStyleBackColor = true;
            this.buttonSetDefault.Click += new System.EventHandler(this.buttonSetDefault_Click);
            // 
            // buttonInc
            // 
            this.buttonInc.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonInc.ForeColor = System.Drawing.Color.DodgerBlue;
            this.buttonInc.Location = new System.Drawing.Point(652, 62);
            this.buttonInc.Name = "buttonInc";
            this.buttonInc.Size = new System.Drawing.Size(107, 30);
            this.buttonInc.TabIndex = 24;
            this.buttonInc.Text = "充    值";
            this.buttonInc.UseVisualStyleBackColor = true;
            this.buttonInc.Click += new System.EventHandler(this.buttonInc_Click);
            // 
            // textBoxRemain
            // 
            this.textBoxRemain.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxRemain.ForeColor = System.Drawing.Color.Black;
            this.textBoxRemain.Location = new System.Drawing.Point(547, 44);
            this.textBoxRemain.Name = "textBoxRemain";
            this.textBoxRemain.ReadOnly = true;
            this.textBoxRemain.Size = new System.Drawing.Size(82, 30);
            this.textBoxRemain.TabIndex = 23;
            // 
            // labelRemain
            // 
            this.labelRemain.AutoSize = true;
            this.labelRemain.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRemain.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelRemain.Location = new System.Drawing.Point(458, 49);
            this.labelRemain.Name = "labelRemain";
            this.labelRemain.Size = new System.Drawing.Size(72, 20);
            this.labelRemain.TabIndex = 22;
            this.labelRemain.Text = "余额：";
            // 
            // buttonCardInit
            // 
            this.buttonCardInit.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonCardInit.ForeColor = System.Drawing.Color.DodgerBlue;
            this.buttonCardInit.Location = new System.Drawing.Point(652, 24);
            this.buttonCardInit.Name = "buttonCardInit";
            this.buttonCardInit.Size = new System.Drawing.Size(107, 30);
            this.buttonCardInit.TabIndex = 21;
            this.buttonCardInit.Text = "办    卡";
            this.buttonCardInit.UseVisualStyleBackColor = true;
            this.buttonCardInit.Click += new System.EventHandler(this.buttonCardInit_Click);
            // 
            // buttonDec
            // 
            this.buttonDec.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonDec.ForeColor = System.Drawing.Color.DodgerBlue;
            this.buttonDec.Location = new System.Drawing.Point(765, 62);
            this.buttonDec.Name = "buttonDec";
            this.buttonDec.Size = new System.Drawing.Size(107, 30);
            this.buttonDec.TabIndex = 20;
            this.buttonDec.Text = "扣    款";
            this.buttonDec.UseVisualStyleBackColor = true;
            this.buttonDec.Click += new System.EventHandler(this.buttonDec_Click);
            // 
            // comboBoxWalletBlock
            // 
            this.comboBoxWalletBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWalletBlock.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxWalletBlock.ForeColor = System.Drawing.Color.DodgerBlue;
            this.comboBoxWalletBlock.FormattingEnabled = true;
            this.comboBoxWalletBlock.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63"});
            this.comboBoxWalletBlock.Location = new System.Drawing.Point(140, 46);
            this.comboBoxWalletBlock.Name = "comboBoxWalletBlock";
            this.comboBoxWalletBlock.Size = new System.Drawing.Size(65, 28);
            this.comboBoxWalletBlock.TabIndex = 20;
            // 
            // textBoxValue
            // 
            this.textBoxValue.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxValue.ForeColor = System.Drawing.Color.Black;
            this.textBoxValue.Location = new System.Drawing.Point(298, 44);
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.Size = new System.Drawing.Size(103, 30);
            this.textBoxValue.TabIndex = 18;
            this.textBoxValue.Text = "0";
            // 
            // labelValue
            // 
            this.labelValue.AutoSize = true;
            this.labelValue.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelValue.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelValue.Location = new System.Drawing.Point(220, 49);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(72, 20);
            this.labelValue.TabIndex = 17;
            this.labelValue.Text = "数值：";
            // 
            // labelWalletBlock
            // 
            this.labelWalletBlock.AutoSize = true;
            this.labelWalletBlock.Font = new System.Drawing.Font("楷体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelWalletBlock.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelWalletBlock.Location = new System.Drawing.Point(14, 49);
            this.labelWalletBlock.Name = "labelWalletBlock";
            this.labelWalletBlock.Size = new System.Drawing.Size(116, 20);
            this.labelWalletBlock.TabIndex = 14;
            this.labelWalletBlock.Text = "块    号：";
            // 
            // listBoxData
            // 
            this.listBoxData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxData.FormattingEnabled = true;
            this.listBoxData.ItemHeight = 12;
            this.listBoxData.Location = new System.Drawing.Point(0, 0);
            this.listBoxData.Name = "listBoxData";
            this.listBoxData.Size = new System.Drawing.Size(917, 131);
            this.listBoxData.TabIndex = 38;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBoxSerial);
            this.panel1.Controls.Add(this.groupBoxSetting);
            this.panel1.Controls.Add(this.groupBoxWallet);
            this.panel1.Controls.Add(this.groupBoxReadCard);
            this.panel1.Controls.Add(this.groupBoxSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(917, 514);
            this.panel1.TabIndex = 20;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.listBoxData);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 514);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(917, 131);
            this.panel2.TabIndex = 21;
            // 
            // timerTimeout
            // 
            this.timerTimeout.Interval = 1000;
            this.timerTimeout.Tick += new System.EventHandler(this.timerTimeout_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 645);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.Text = "Y13R测试软件";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.groupBoxSerial.ResumeLayout(false);
            this.groupBoxSerial.PerformLayout();
            this.groupBoxSetting.ResumeLayout(false);
            this.groupBoxSetting.PerformLayout();
            this.groupBoxReadCard.ResumeLayout(false);
            this.groupBoxReadCard.PerformLayout();
            this.groupBoxSave.ResumeLayout(false);
            this.groupBoxSave.PerformLayout();
            this.groupBoxWallet.ResumeLayout(false);
            this.groupBoxWallet.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxSerial;
        private System.Windows.Forms.Label labelSerialNumber;
        private System.Windows.Forms.Label labelSerialStatus;
        private System.Windows.Forms.ComboBox comboBoxSerialNumber;
        private System.Windows.Forms.ComboBox comboBoxBaud;
        private System.Windows.Forms.Label labelBaud;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBoxSetting;
        private System.Windows.Forms.Label labelNewAddress;
        private System.Windows.Forms.TextBox textBoxNewAddress;
        private System.Windows.Forms.Button buttonSetAddress;
        private System.Windows.Forms.Button buttonSetBaud;
        private System.Windows.Forms.ComboBox comboBoxNewBaud;
        private System.Windows.Forms.Label labelNewBaud;
        private System.Windows.Forms.Button buttonSetMode;
        private System.Windows.Forms.ComboBox comboBoxMode;
        private System.Windows.Forms.Label labelMode;
        private System.Windows.Forms.GroupBox groupBoxReadCard;
        private System.Windows.Forms.Label labelCardNumber;
        private System.Windows.Forms.TextBox textBoxCardNumber;
        private System.Windows.Forms.Label labelCardType;
        private System.Windows.Forms.TextBox textBoxCardType;
        private System.Windows.Forms.Button buttonReadCard;
        private System.Windows.Forms.GroupBox groupBoxSave;
        private System.Windows.Forms.TextBox textBoxData;
        private System.Windows.Forms.Label labelData;
        private System.Windows.Forms.Label labelBlock;
        private System.Windows.Forms.ComboBox comboBoxBlock;
        private System.Windows.Forms.Button buttonReadBlock;
        private System.Windows.Forms.Button buttonWriteBlock;
        private System.Windows.Forms.TextBox textBoxChinese;
        private System.Windows.Forms.Label labelChinese;
        private System.Windows.Forms.TextBox textBoxKeyB;
        private System.Windows.Forms.TextBox textBoxKeyA;
        private System.Windows.Forms.Label labelKeyB;
        private System.Windows.Forms.Label labelKeyA;
        private System.Windows.Forms.GroupBox groupBoxWallet;
        private System.Windows.Forms.Button buttonSetDefault;
        private System.Windows.Forms.Button buttonInc;
        private System.Windows.Forms.TextBox textBoxRemain;
        private System.Windows.Forms.Label labelRemain;
        private System.Windows.Forms.Button buttonCardInit;
        private System.Windows.Forms.Button buttonDec;
        private System.Windows.Forms.ComboBox comboBoxWalletBlock;
        private System.Windows.Forms.TextBox textBoxValue;
        private System.Windows.Forms.Label labelValue;
        private System.Windows.Forms.Label labelWalletBlock;
        private System.Windows.Forms.Button buttonLoadPass;
        private System.Windows.Forms.ComboBox comboBoxPassMode;
        private System.Windows.Forms.Label labelPassMode;
        private System.Windows.Forms.ListBox listBoxData;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Timer timerTimeout;
        private System.Windows.Forms.Label labelModeBlock;
        private System.Windows.Forms.ComboBox comboBoxModeBlock;
        private System.Windows.Forms.Label labelModeValue;
        private System.Windows.Forms.TextBox textBoxModeValue;
    }
}
