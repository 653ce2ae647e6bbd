namespace JBSerialMonitor
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.buttonConnect = new System.Windows.Forms.Button();
            this.comboBoxComPort = new System.Windows.Forms.ComboBox();
            this.comboBoxSpeed = new System.Windows.Forms.ComboBox();
            this.comboBoxDataBits = new System.Windows.Forms.ComboBox();
            this.comboBoxStopBits = new System.Windows.Forms.ComboBox();
            this.comboBoxParity = new System.Windows.Forms.ComboBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageData = new System.Windows.Forms.TabPage();
            this.checkBoxTimeStamp = new System.Windows.Forms.CheckBox();
            this.labelInputExample = new System.Windows.Forms.Label();
            this.textBoxReceiveData = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxWordwrap = new System.Windows.Forms.CheckBox();
            this.comboBoxSendFormat = new System.Windows.Forms.ComboBox();
            this.buttonDirectSendMessage = new System.Windows.Forms.Button();
            this.panelStoreIndicator = new System.Windows.Forms.Panel();
            this.textBoxDirectSend = new System.Windows.Forms.TextBox();
            this.checkBoxAutoScroll = new System.Windows.Forms.CheckBox();
            this.labelScreenMemoryUsed = new System.Windows.Forms.Label();
            this.checkBoxDirectLogStart = new System.Windows.Forms.CheckBox();
            this.buttonStartLog = new System.Windows.Forms.Button();
            this.labelOutputText = new System.Windows.Forms.Label();
            this.comboBoxOutputFormat = new System.Windows.Forms.ComboBox();
            this.buttonClear = new System.Windows.Forms.Button();
            this.tabPageSend = new System.Windows.Forms.TabPage();
            this.groupBoxDataBehavior = new System.Windows.Forms.GroupBox();
            this.buttonActivateNLCRAfterChars = new System.Windows.Forms.Button();
            this.labelInsertNewlineAfterCharacters2 = new System.Windows.Forms.Label();
            this.textBoxNumberOfCharsForNLCR = new System.Windows.Forms.TextBox();
            this.labelInsertNewlineAfterCharacters1 = new System.Windows.Forms.Label();
            this.buttonActivateInsertCR = new System.Windows.Forms.Button();
            this.labelInsertReturn2 = new System.Windows.Forms.Label();
            this.textBoxMilliSecondsInactivity = new System.Windows.Forms.TextBox();
            this.labelInsertReturn1 = new System.Windows.Forms.Label();
            this.groupBoxSendExtra = new System.Windows.Forms.GroupBox();
            this.buttonActivateTimeSend = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxSendMilliseconds = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPageSetup = new System.Windows.Forms.TabPage();
            this.groupBoxProgramSettings = new System.Windows.Forms.GroupBox();
            this.buttonAbout = new System.Windows.Forms.Button();
            this.checkBoxCheckForUpdates = new System.Windows.Forms.CheckBox();
            this.labelCheckForUpdates = new System.Windows.Forms.Label();
            this.labelFileDirectory = new System.Windows.Forms.Label();
            this.textBoxFileDirectory = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxFontSize = new System.Windows.Forms.ComboBox();
            this.groupBoxPortSettings = new System.Windows.Forms.GroupBox();
            this.checkBoxDataTerminalReady = new System.Windows.Forms.CheckBox();
            this.labelUseDTR = new System.Windows.Forms.Label();
            this.labelPort = new System.Windows.Forms.Label();
            this.labelParity = new System.Windows.Forms.Label();
            this.labelStopBits = new System.Windows.Forms.Label();
            this.labelDataBits = new System.Windows.Forms.Label();
            this.labelSpeed = new System.Windows.Forms.Label();
            this.pictureBoxInfoUpdate = new System.Windows.Forms.PictureBox();
            this.labelUpdateAvailableText = new System.Windows.Forms.Label();
            this.labelConnection = new System.Windows.Forms.Label();
            this.timerSaveDataToLogFile = new System.Windows.Forms.Timer(this.components);
            this.timerScreenMomoryUpdate = new System.Windows.Forms.Timer(this.components);
            this.timerWriteTextToTextBox = new System.Windows.Forms.Timer(this.components);
            this.timerShowIndicators = new System.Windows.Forms.Timer(this.components);
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.saveFileDialogLogFile = new System.Windows.Forms.SaveFileDialog();
            this.timerSend = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerCheckForUpdates = new System.ComponentModel.BackgroundWorker();
            this.tabControl1.SuspendLayout();
            this.tabPageData.SuspendLayout();
            this.tabPageSend.SuspendLayout();
            this.groupBoxDataBehavior.SuspendLayout();
            this.groupBoxSendExtra.SuspendLayout();
            this.tabPageSetup.SuspendLayout();
            this.groupBoxProgramSettings.SuspendLayout();
            this.groupBoxPortSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfoUpdate)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(12, 12);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(90, 23);
            this.buttonConnect.TabIndex = 0;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.ButtonConnect_Click);
            // 
            // comboBoxComPort
            // 
            this.comboBoxComPort.FormattingEnabled = true;
            this.comboBoxComPort.Location = new System.Drawing.Point(118, 22);
            this.comboBoxComPort.Name = "comboBoxComPort";
            this.comboBoxComPort.Size = new System.Drawing.Size(90, 21);
            this.comboBoxComPort.TabIndex = 1;
            this.comboBoxComPort.Click += new System.EventHandler(this.comboBoxComPort_Click);
            // 
            // comboBoxSpeed
            // 
            this.comboBoxSpeed.FormattingEnabled = true;
            this.comboBoxSpeed.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "74880",
            "115200",
            "230400",
            "460800",
            "921600",
            "250000"});
            this.comboBoxSpeed.Location = new System.Drawing.Point(118, 55);
            this.comboBoxSpeed.Name = "comboBoxSpeed";
            this.comboBoxSpeed.Size = new System.Drawing.Size(90, 21);
            this.comboBoxSpeed.TabIndex = 2;
            // 
            // comboBoxDataBits
            // 
            this.comboBoxDataBits.FormattingEnabled = true;
            this.comboBoxDataBits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBoxDataBits.Location = new System.Drawing.Point(118, 88);
            this.comboBoxDataBits.Name = "comboBoxDataBits";
            this.comboBoxDataBits.Size = new System.Drawing.Size(90, 21);
            this.comboBoxDataBits.TabIndex = 3;
            // 
            // comboBoxStopBits
            // 
            this.comboBoxStopBits.FormattingEnabled = true;
            this.comboBoxStopBits.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.comboBoxStopBits.Location = new System.Drawing.Point(118, 121);
            this.comboBoxStopBits.Name = "comboBoxStopBits";
            this.comboBoxStopBits.Size = new System.Drawing.Size(90, 21);
            this.comboBoxStopBits.TabIndex = 4;
            // 
            // comboBoxParity
            // 
            this.comboBoxParity.FormattingEnabled = true;
            this.comboBoxParity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.comboBoxParity.Location = new System.Drawing.Point(118, 154);
            this.comboBoxParity.Name = "comboBoxParity";
            this.comboBoxParity.Size = new System.Drawing.Size(90, 21);
            this.comboBoxParity.TabIndex = 5;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageData);
            this.tabControl1.Controls.Add(this.tabPageSend);
            this.tabControl1.Controls.Add(this.tabPageSetup);
            this.tabControl1.Location = new System.Drawing.Point(12, 54);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(589, 421);
            this.tabControl1.TabIndex = 6;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageData
            // 
            this.tabPageData.Controls.Add(this.checkBoxTimeStamp);
            this.tabPageData.Controls.Add(this.labelInputExample);
            this.tabPageData.Controls.Add(this.textBoxReceiveData);
            this.tabPageData.Controls.Add(this.label2);
            this.tabPageData.Controls.Add(this.checkBoxWordwrap);
            this.tabPageData.Controls.Add(this.comboBoxSendFormat);
            this.tabPageData.Controls.Add(this.buttonDirectSendMessage);
            this.tabPageData.Controls.Add(this.panelStoreIndicator);
            this.tabPageData.Controls.Add(this.textBoxDirectSend);
            this.tabPageData.Controls.Add(this.checkBoxAutoScroll);
            this.tabPageData.Controls.Add(this.labelScreenMemoryUsed);
            this.tabPageData.Controls.Add(this.checkBoxDirectLogStart);
            this.tabPageData.Controls.Add(this.buttonStartLog);
            this.tabPageData.Controls.Add(this.labelOutputText);
            this.tabPageData.Controls.Add(this.comboBoxOutputFormat);
            this.tabPageData.Controls.Add(this.buttonClear);
            this.tabPageData.Location = new System.Drawing.Point(4, 22);
            this.tabPageData.Name = "tabPageData";
            this.tabPageData.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageData.Size = new System.Drawing.Size(581, 395);
            this.tabPageData.TabIndex = 0;
            this.tabPageData.Text = "Data monitor";
            this.tabPageData.UseVisualStyleBackColor = true;
            // 
            // checkBoxTimeStamp
            // 
            this.checkBoxTimeStamp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxTimeStamp.AutoSize = true;
            this.checkBoxTimeStamp.Location = new System.Drawing.Point(206, 372);
            this.checkBoxTimeStamp.Name = "checkBoxTimeStamp";
            this.checkBoxTimeStamp.Size = new System.Drawing.Size(84, 17);
            this.checkBoxTimeStamp.TabIndex = 13;
            this.checkBoxTimeStamp.Text = "Time marker";
            this.checkBoxTimeStamp.UseVisualStyleBackColor = true;
            this.checkBoxTimeStamp.CheckedChanged += new System.EventHandler(this.checkBoxTimeStamp_CheckedChanged);
            // 
            // labelInputExample
            // 
            this.labelInputExample.AutoSize = true;
            this.labelInputExample.Location = new System.Drawing.Point(159, 12);
            this.labelInputExample.Name = "labelInputExample";
            this.labelInputExample.Size = new System.Drawing.Size(10, 13);
            this.labelInputExample.TabIndex = 4;
            this.labelInputExample.Text = "-";
            // 
            // textBoxReceiveData
            // 
            this.textBoxReceiveData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxReceiveData.HideSelection = false;
            this.textBoxReceiveData.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBoxReceiveData.Location = new System.Drawing.Point(7, 175);
            this.textBoxReceiveData.MaxLength = 200000000;
            this.textBoxReceiveData.Name = "textBoxReceiveData";
            this.textBoxReceiveData.ReadOnly = true;
            this.textBoxReceiveData.ShortcutsEnabled = false;
            this.textBoxReceiveData.Size = new System.Drawing.Size(568, 191);
            this.textBoxReceiveData.TabIndex = 12;
            this.textBoxReceiveData.TabStop = false;
            this.textBoxReceiveData.Text = "";
            this.textBoxReceiveData.WordWrap = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Input as";
            // 
            // checkBoxWordwrap
            // 
            this.checkBoxWordwrap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxWordwrap.AutoSize = true;
            this.checkBoxWordwrap.Location = new System.Drawing.Point(105, 372);
            this.checkBoxWordwrap.Name = "checkBoxWordwrap";
            this.checkBoxWordwrap.Size = new System.Drawing.Size(78, 17);
            this.checkBoxWordwrap.TabIndex = 11;
            this.checkBoxWordwrap.Text = "Word wrap";
            this.checkBoxWordwrap.UseVisualStyleBackColor = true;
            this.checkBoxWordwrap.CheckedChanged += new System.EventHandler(this.checkBoxWordwrap_CheckedChanged);
            // 
            // comboBoxSendFormat
            // 
            this.comboBoxSendFormat.FormattingEnabled = true;
            this.comboBoxSendFormat.Items.AddRange(new object[] {
            "Normal",
            "HEX",
            "BIN",
            "DEC"});
            this.comboBoxSendFormat.Location = new System.Drawing.Point(58, 9);
            this.comboBoxSendFormat.Name = "comboBoxSendFormat";
            this.comboBoxSendFormat.Size = new System.Drawing.Size(95, 21);
            this.comboBoxSendFormat.TabIndex = 2;
            this.comboBoxSendFormat.SelectedValueChanged += new System.EventHandler(this.comboBoxSendFormat_SelectedValueChanged);
            // 
            // buttonDirectSendMessage
            // 
            this.buttonDirectSendMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDirectSendMessage.Enabled = false;
            this.buttonDirectSendMessage.Location = new System.Drawing.Point(489, 7);
            this.buttonDirectSendMessage.Name = "buttonDirectSendMessage";
            this.buttonDirectSendMessage.Size = new System.Drawing.Size(86, 23);
            this.buttonDirectSendMessage.TabIndex = 1;
            this.buttonDirectSendMessage.Text = "Send";
            this.buttonDirectSendMessage.UseVisualStyleBackColor = true;
            this.buttonDirectSendMessage.Click += new System.EventHandler(this.buttonDirectSendMessage_Click);
            // 
            // panelStoreIndicator
            // 
            this.panelStoreIndicator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelStoreIndicator.Location = new System.Drawing.Point(397, 151);
            this.panelStoreIndicator.Name = "panelStoreIndicator";
            this.panelStoreIndicator.Size = new System.Drawing.Size(12, 12);
            this.panelStoreIndicator.TabIndex = 8;
            // 
            // textBoxDirectSend
            // 
            this.textBoxDirectSend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDirectSend.Location = new System.Drawing.Point(7, 39);
            this.textBoxDirectSend.MaxLength = 2000;
            this.textBoxDirectSend.Multiline = true;
            this.textBoxDirectSend.Name = "textBoxDirectSend";
            this.textBoxDirectSend.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDirectSend.Size = new System.Drawing.Size(568, 74);
            this.textBoxDirectSend.TabIndex = 0;
            // 
            // checkBoxAutoScroll
            // 
            this.checkBoxAutoScroll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxAutoScroll.AutoSize = true;
            this.checkBoxAutoScroll.Location = new System.Drawing.Point(7, 372);
            this.checkBoxAutoScroll.Name = "checkBoxAutoScroll";
            this.checkBoxAutoScroll.Size = new System.Drawing.Size(75, 17);
            this.checkBoxAutoScroll.TabIndex = 7;
            this.checkBoxAutoScroll.Text = "Auto scroll";
            this.checkBoxAutoScroll.UseVisualStyleBackColor = true;
            this.checkBoxAutoScroll.CheckedChanged += new System.EventHandler(this.checkBoxAutoScroll_CheckedChanged);
            // 
            // labelScreenMemoryUsed
            // 
            this.labelScreenMemoryUsed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelScreenMemoryUsed.AutoSize = true;
            this.labelScreenMemoryUsed.Location = new System.Drawing.Point(479, 373);
            this.labelScreenMemoryUsed.MinimumSize = new System.Drawing.Size(96, 13);
            this.labelScreenMemoryUsed.Name = "labelScreenMemoryUsed";
            this.labelScreenMemoryUsed.Size = new System.Drawing.Size(96, 13);
            this.labelScreenMemoryUsed.TabIndex = 6;
            this.labelScreenMemoryUsed.Text = "Free memory 100%";
            this.labelScreenMemoryUsed.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // checkBoxDirectLogStart
            // 
            this.checkBoxDirectLogStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDirectLogStart.AutoSize = true;
            this.checkBoxDirectLogStart.Location = new System.Drawing.Point(496, 150);
            this.checkBoxDirectLogStart.Name = "checkBoxDirectLogStart";
            this.checkBoxDirectLogStart.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDirectLogStart.TabIndex = 5;
            this.checkBoxDirectLogStart.Text = "Direct save";
            this.checkBoxDirectLogStart.UseVisualStyleBackColor = true;
            this.checkBoxDirectLogStart.CheckedChanged += new System.EventHandler(this.checkBoxDirectLogStart_CheckedChanged);
            // 
            // buttonStartLog
            // 
            this.buttonStartLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStartLog.Location = new System.Drawing.Point(415, 146);
            this.buttonStartLog.Name = "buttonStartLog";
            this.buttonStartLog.Size = new System.Drawing.Size(75, 23);
            this.buttonStartLog.TabIndex = 4;
            this.buttonStartLog.Text = "Start log";
            this.buttonStartLog.UseVisualStyleBackColor = true;
            this.buttonStartLog.Click += new System.EventHandler(this.buttonStartLog_Click);
            // 
            // labelOutputText
            // 
            this.labelOutputText.AutoSize = true;
            this.labelOutputText.Location = new System.Drawing.Point(88, 151);
            this.labelOutputText.Name = "labelOutputText";
            this.labelOutputText.Size = new System.Drawing.Size(41, 13);
            this.labelOutputText.TabIndex = 3;
            this.labelOutputText.Text = "View in";
            // 
            // comboBoxOutputFormat
            // 
            this.comboBoxOutputFormat.FormattingEnabled = true;
            this.comboBoxOutputFormat.Items.AddRange(new object[] {
            "Normal",
            "HEX",
            "BIN",
            "DEC"});
            this.comboBoxOutputFormat.Location = new System.Drawing.Point(135, 148);
            this.comboBoxOutputFormat.Name = "comboBoxOutputFormat";
            this.comboBoxOutputFormat.Size = new System.Drawing.Size(121, 21);
            this.comboBoxOutputFormat.TabIndex = 2;
            this.comboBoxOutputFormat.SelectedValueChanged += new System.EventHandler(this.comboBoxOutputFormat_SelectedValueChanged);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(7, 146);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 1;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // tabPageSend
            // 
            this.tabPageSend.Controls.Add(this.groupBoxDataBehavior);
            this.tabPageSend.Controls.Add(this.groupBoxSendExtra);
            this.tabPageSend.Location = new System.Drawing.Point(4, 22);
            this.tabPageSend.Name = "tabPageSend";
            this.tabPageSend.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSend.Size = new System.Drawing.Size(581, 395);
            this.tabPageSend.TabIndex = 2;
            this.tabPageSend.Text = "Data handling";
            this.tabPageSend.UseVisualStyleBackColor = true;
            // 
            // groupBoxDataBehavior
            // 
            this.groupBoxDataBehavior.Controls.Add(this.buttonActivateNLCRAfterChars);
            this.groupBoxDataBehavior.Controls.Add(this.labelInsertNewlineAfterCharacters2);
            this.groupBoxDataBehavior.Controls.Add(this.textBoxNumberOfCharsForNLCR);
            this.groupBoxDataBehavior.Controls.Add(this.labelInsertNewlineAfterCharacters1);
            this.groupBoxDataBehavior.Controls.Add(this.buttonActivateInsertCR);
            this.groupBoxDataBehavior.Controls.Add(this.labelInsertReturn2);
            this.groupBoxDataBehavior.Controls.Add(this.textBoxMilliSecondsInactivity);
            this.groupBoxDataBehavior.Controls.Add(this.labelInsertReturn1);
            this.groupBoxDataBehavior.Location = new System.Drawing.Point(6, 115);
            this.groupBoxDataBehavior.Name = "groupBoxDataBehavior";
            this.groupBoxDataBehavior.Size = new System.Drawing.Size(569, 274);
            this.groupBoxDataBehavior.TabIndex = 14;
            this.groupBoxDataBehavior.TabStop = false;
            this.groupBoxDataBehavior.Text = "Data behavior";
            // 
            // buttonActivateNLCRAfterChars
            // 
            this.buttonActivateNLCRAfterChars.Location = new System.Drawing.Point(319, 53);
            this.buttonActivateNLCRAfterChars.Name = "buttonActivateNLCRAfterChars";
            this.buttonActivateNLCRAfterChars.Size = new System.Drawing.Size(75, 23);
            this.buttonActivateNLCRAfterChars.TabIndex = 7;
            this.buttonActivateNLCRAfterChars.Text = "Activate";
            this.buttonActivateNLCRAfterChars.UseVisualStyleBackColor = true;
            this.buttonActivateNLCRAfterChars.Click += new System.EventHandler(this.buttonActivateNLCRAfterChars_Click);
            // 
            // labelInsertNewlineAfterCharacters2
            // 
            this.labelInsertNewlineAfterCharacters2.AutoSize = true;
            this.labelInsertNewlineAfterCharacters2.Location = new System.Drawing.Point(183, 58);
            this.labelInsertNewlineAfterCharacters2.Name = "labelInsertNewlineAfterCharacters2";
            this.labelInsertNewlineAfterCharacters2.Size = new System.Drawing.Size(104, 13);
            this.labelInsertNewlineAfterCharacters2.TabIndex = 6;
            this.labelInsertNewlineAfterCharacters2.Text = "received characters.";
            // 
            // textBoxNumberOfCharsForNLCR
            // 
            this.textBoxNumberOfCharsForNLCR.Location = new System.Drawing.Point(125, 55);
            this.textBoxNumberOfCharsForNLCR.MaxLength = 5;
            this.textBoxNumberOfCharsForNLCR.Name = "textBoxNumberOfCharsForNLCR";
            this.textBoxNumberOfCharsForNLCR.Size = new System.Drawing.Size(52, 20);
            this.textBoxNumberOfCharsForNLCR.TabIndex = 5;
            this.textBoxNumberOfCharsForNLCR.Text = "0";
            // 
            // labelInsertNewlineAfterCharacters1
            // 
            this.labelInsertNewlineAfterCharacters1.AutoSize = true;
            this.labelInsertNewlineAfterCharacters1.Location = new System.Drawing.Point(6, 58);
            this.labelInsertNewlineAfterCharacters1.Name = "labelInsertNewlineAfterCharacters1";
            this.labelInsertNewlineAfterCharacters1.Size = new System.Drawing.Size(113, 13);
            this.labelInsertNewlineAfterCharacters1.TabIndex = 4;
            this.labelInsertNewlineAfterCharacters1.Text = "Insert NL and CR after";
            // 
            // buttonActivateInsertCR
            // 
            this.buttonActivateInsertCR.Location = new System.Drawing.Point(319, 24);
            this.buttonActivateInsertCR.Name = "buttonActivateInsertCR";
            this.buttonActivateInsertCR.Size = new System.Drawing.Size(75, 23);
            this.buttonActivateInsertCR.TabIndex = 3;
            this.buttonActivateInsertCR.Text = "Activate";
            this.buttonActivateInsertCR.UseVisualStyleBackColor = true;
            this.buttonActivateInsertCR.Click += new System.EventHandler(this.buttonActivateInsertCR_Click);
            // 
            // labelInsertReturn2
            // 
            this.labelInsertReturn2.AutoSize = true;
            this.labelInsertReturn2.Location = new System.Drawing.Point(183, 29);
            this.labelInsertReturn2.Name = "labelInsertReturn2";
            this.labelInsertReturn2.Size = new System.Drawing.Size(122, 13);
            this.labelInsertReturn2.TabIndex = 2;
            this.labelInsertReturn2.Text = "milliseconds of inactivity.";
            // 
            // textBoxMilliSecondsInactivity
            // 
            this.textBoxMilliSecondsInactivity.Location = new System.Drawing.Point(125, 26);
            this.textBoxMilliSecondsInactivity.MaxLength = 5;
            this.textBoxMilliSecondsInactivity.Name = "textBoxMilliSecondsInactivity";
            this.textBoxMilliSecondsInactivity.Size = new System.Drawing.Size(52, 20);
            this.textBoxMilliSecondsInactivity.TabIndex = 1;
            this.textBoxMilliSecondsInactivity.Text = "0";
            // 
            // labelInsertReturn1
            // 
            this.labelInsertReturn1.AutoSize = true;
            this.labelInsertReturn1.Location = new System.Drawing.Point(6, 29);
            this.labelInsertReturn1.Name = "labelInsertReturn1";
            this.labelInsertReturn1.Size = new System.Drawing.Size(113, 13);
            this.labelInsertReturn1.TabIndex = 0;
            this.labelInsertReturn1.Text = "Insert NL and CR after";
            // 
            // groupBoxSendExtra
            // 
            this.groupBoxSendExtra.Controls.Add(this.buttonActivateTimeSend);
            this.groupBoxSendExtra.Controls.Add(this.label4);
            this.groupBoxSendExtra.Controls.Add(this.textBoxSendMilliseconds);
            this.groupBoxSendExtra.Controls.Add(this.label3);
            this.groupBoxSendExtra.Location = new System.Drawing.Point(6, 6);
            this.groupBoxSendExtra.Name = "groupBoxSendExtra";
            this.groupBoxSendExtra.Size = new System.Drawing.Size(569, 103);
            this.groupBoxSendExtra.TabIndex = 2;
            this.groupBoxSendExtra.TabStop = false;
            this.groupBoxSendExtra.Text = "Send settings";
            // 
            // buttonActivateTimeSend
            // 
            this.buttonActivateTimeSend.Enabled = false;
            this.buttonActivateTimeSend.Location = new System.Drawing.Point(319, 25);
            this.buttonActivateTimeSend.Name = "buttonActivateTimeSend";
            this.buttonActivateTimeSend.Size = new System.Drawing.Size(75, 23);
            this.buttonActivateTimeSend.TabIndex = 3;
            this.buttonActivateTimeSend.Text = "Activate";
            this.buttonActivateTimeSend.UseVisualStyleBackColor = true;
            this.buttonActivateTimeSend.Click += new System.EventHandler(this.buttonActivateTimeSend_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(183, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "milliseconds";
            // 
            // textBoxSendMilliseconds
            // 
            this.textBoxSendMilliseconds.Location = new System.Drawing.Point(125, 27);
            this.textBoxSendMilliseconds.MaxLength = 6;
            this.textBoxSendMilliseconds.Name = "textBoxSendMilliseconds";
            this.textBoxSendMilliseconds.Size = new System.Drawing.Size(52, 20);
            this.textBoxSendMilliseconds.TabIndex = 1;
            this.textBoxSendMilliseconds.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Send every";
            // 
            // tabPageSetup
            // 
            this.tabPageSetup.Controls.Add(this.groupBoxProgramSettings);
            this.tabPageSetup.Controls.Add(this.groupBoxPortSettings);
            this.tabPageSetup.Location = new System.Drawing.Point(4, 22);
            this.tabPageSetup.Name = "tabPageSetup";
            this.tabPageSetup.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSetup.Size = new System.Drawing.Size(581, 395);
            this.tabPageSetup.TabIndex = 1;
            this.tabPageSetup.Text = "Setup";
            this.tabPageSetup.UseVisualStyleBackColor = true;
            // 
            // groupBoxProgramSettings
            // 
            this.groupBoxProgramSettings.Controls.Add(this.buttonAbout);
            this.groupBoxProgramSettings.Controls.Add(this.checkBoxCheckForUpdates);
            this.groupBoxProgramSettings.Controls.Add(this.labelCheckForUpdates);
            this.groupBoxProgramSettings.Controls.Add(this.labelFileDirectory);
            this.groupBoxProgramSettings.Controls.Add(this.textBoxFileDirectory);
            this.groupBoxProgramSettings.Controls.Add(this.label1);
            this.groupBoxProgramSettings.Controls.Add(this.comboBoxFontSize);
            this.groupBoxProgramSettings.Location = new System.Drawing.Point(270, 15);
            this.groupBoxProgramSettings.Name = "groupBoxProgramSettings";
            this.groupBoxProgramSettings.Size = new System.Drawing.Size(293, 235);
            this.groupBoxProgramSettings.TabIndex = 12;
            this.groupBoxProgramSettings.TabStop = false;
            this.groupBoxProgramSettings.Text = "Program settings";
            // 
            // buttonAbout
            // 
            this.buttonAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAbout.Location = new System.Drawing.Point(9, 20);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size(131, 23);
            this.buttonAbout.TabIndex = 7;
            this.buttonAbout.Text = "About TORVIRIA-Serial Monitor";
            this.buttonAbout.UseVisualStyleBackColor = true;
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // checkBoxCheckForUpdates
            // 
            this.checkBoxCheckForUpdates.AutoSize = true;
            this.checkBoxCheckForUpdates.Checked = true;
            this.checkBoxCheckForUpdates.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCheckForUpdates.Location = new System.Drawing.Point(108, 123);
            this.checkBoxCheckForUpdates.Name = "checkBoxCheckForUpdates";
            this.checkBoxCheckForUpdates.Size = new System.Drawing.Size(15, 14);
            this.checkBoxCheckForUpdates.TabIndex = 5;
            this.checkBoxCheckForUpdates.UseVisualStyleBackColor = true;
            this.checkBoxCheckForUpdates.CheckedChanged += new System.EventHandler(this.checkBoxCheckForUpdates_CheckedChanged);
            // 
            // labelCheckForUpdates
            // 
            this.labelCheckForUpdates.AutoSize = true;
            this.labelCheckForUpdates.Location = new System.Drawing.Point(6, 124);
            this.labelCheckForUpdates.Name = "labelCheckForUpdates";
            this.labelCheckForUpdates.Size = new System.Drawing.Size(94, 13);
            this.labelCheckForUpdates.TabIndex = 4;
            this.labelCheckForUpdates.Text = "Check for updates";
            // 
            // labelFileDirectory
            // 
            this.labelFileDirectory.AutoSize = true;
            this.labelFileDirectory.Location = new System.Drawing.Point(6, 91);
            this.labelFileDirectory.Name = "labelFileDirectory";
            this.labelFileDirectory.Size = new System.Drawing.Size(84, 13);
            this.labelFileDirectory.TabIndex = 3;
            this.labelFileDirectory.Text = "Log file directory";
            // 
            // textBoxFileDirectory
            // 
            this.textBoxFileDirectory.Location = new System.Drawing.Point(108, 88);
            this.textBoxFileDirectory.MaxLength = 250;
            this.textBoxFileDirectory.Name = "textBoxFileDirectory";
            this.textBoxFileDirectory.Size = new System.Drawing.Size(170, 20);
            this.textBoxFileDirectory.TabIndex = 2;
            this.textBoxFileDirectory.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxFileDirectory_MouseClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Output font size";
            // 
            // comboBoxFontSize
            // 
            this.comboBoxFontSize.FormattingEnabled = true;
            this.comboBoxFontSize.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "16",
            "18",
            "20"});
            this.comboBoxFontSize.Location = new System.Drawing.Point(108, 55);
            this.comboBoxFontSize.Name = "comboBoxFontSize";
            this.comboBoxFontSize.Size = new System.Drawing.Size(77, 21);
            this.comboBoxFontSize.TabIndex = 0;
            this.comboBoxFontSize.SelectedValueChanged += new System.EventHandler(this.comboBoxFontSize_SelectedValueChanged);
            // 
            // groupBoxPortSettings
            // 
            this.groupBoxPortSettings.Controls.Add(this.checkBoxDataTerminalReady);
            this.groupBoxPortSettings.Controls.Add(this.labelUseDTR);
            this.groupBoxPortSettings.Controls.Add(this.labelPort);
            this.groupBoxPortSettings.Controls.Add(this.comboBoxStopBits);
            this.groupBoxPortSettings.Controls.Add(this.comboBoxComPort);
            this.groupBoxPortSettings.Controls.Add(this.comboBoxDataBits);
            this.groupBoxPortSettings.Controls.Add(this.labelParity);
            this.groupBoxPortSettings.Controls.Add(this.comboBoxSpeed);
            this.groupBoxPortSettings.Controls.Add(this.labelStopBits);
            this.groupBoxPortSettings.Controls.Add(this.comboBoxParity);
            this.groupBoxPortSettings.Controls.Add(this.labelDataBits);
            this.groupBoxPortSettings.Controls.Add(this.labelSpeed);
            this.groupBoxPortSettings.Location = new System.Drawing.Point(16, 15);
            this.groupBoxPortSettings.Name = "groupBoxPortSettings";
            this.groupBoxPortSettings.Size = new System.Drawing.Size(236, 235);
            this.groupBoxPortSettings.TabIndex = 11;
            this.groupBoxPortSettings.TabStop = false;
            this.groupBoxPortSettings.Text = "Port settings";
            // 
            // checkBoxDataTerminalReady
            // 
            this.checkBoxDataTerminalReady.AutoSize = true;
            this.checkBoxDataTerminalReady.Location = new System.Drawing.Point(118, 190);
            this.checkBoxDataTerminalReady.Name = "checkBoxDataTerminalReady";
            this.checkBoxDataTerminalReady.Size = new System.Drawing.Size(15, 14);
            this.checkBoxDataTerminalReady.TabIndex = 12;
            this.checkBoxDataTerminalReady.UseVisualStyleBackColor = true;
            this.checkBoxDataTerminalReady.CheckedChanged += new System.EventHandler(this.checkBoxDataTerminalReady_CheckedChanged);
            // 
            // labelUseDTR
            // 
            this.labelUseDTR.AutoSize = true;
            this.labelUseDTR.Location = new System.Drawing.Point(6, 190);
            this.labelUseDTR.Name = "labelUseDTR";
            this.labelUseDTR.Size = new System.Drawing.Size(66, 13);
            this.labelUseDTR.TabIndex = 11;
            this.labelUseDTR.Text = "Enable DTR";
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(6, 25);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(26, 13);
            this.labelPort.TabIndex = 10;
            this.labelPort.Text = "Port";
            // 
            // labelParity
            // 
            this.labelParity.AutoSize = true;
            this.labelParity.Location = new System.Drawing.Point(6, 157);
            this.labelParity.Name = "labelParity";
            this.labelParity.Size = new System.Drawing.Size(33, 13);
            this.labelParity.TabIndex = 9;
            this.labelParity.Text = "Parity";
            // 
            // labelStopBits
            // 
            this.labelStopBits.AutoSize = true;
            this.labelStopBits.Location = new System.Drawing.Point(6, 124);
            this.labelStopBits.Name = "labelStopBits";
            this.labelStopBits.Size = new System.Drawing.Size(48, 13);
            this.labelStopBits.TabIndex = 8;
            this.labelStopBits.Text = "Stop bits";
            // 
            // labelDataBits
            // 
            this.labelDataBits.AutoSize = true;
            this.labelDataBits.Location = new System.Drawing.Point(6, 91);
            this.labelDataBits.Name = "labelDataBits";
            this.labelDataBits.Size = new System.Drawing.Size(49, 13);
            this.labelDataBits.TabIndex = 7;
            this.labelDataBits.Text = "Data bits";
            // 
            // labelSpeed
            // 
            this.labelSpeed.AutoSize = true;
            this.labelSpeed.Location = new System.Drawing.Point(6, 58);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.Size = new System.Drawing.Size(71, 13);
            this.labelSpeed.TabIndex = 6;
            this.labelSpeed.Text = "Speed (baud)";
            // 
            // pictureBoxInfoUpdate
            // 
            this.pictureBoxInfoUpdate.Image = global::JBSerialMonitor.Properties.Resources.info_icon;
            this.pictureBoxInfoUpdate.Location = new System.Drawing.Point(488, 16);
            this.pictureBoxInfoUpdate.Name = "pictureBoxInfoUpdate";
            this.pictureBoxInfoUpdate.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxInfoUpdate.TabIndex = 9;
            this.pictureBoxInfoUpdate.TabStop = false;
            this.pictureBoxInfoUpdate.Visible = false;
            // 
            // labelUpdateAvailableText
            // 
            this.labelUpdateAvailableText.AutoSize = true;
            this.labelUpdateAvailableText.Location = new System.Drawing.Point(510, 17);
            this.labelUpdateAvailableText.Name = "labelUpdateAvailableText";
            this.labelUpdateAvailableText.Size = new System.Drawing.Size(87, 13);
            this.labelUpdateAvailableText.TabIndex = 6;
            this.labelUpdateAvailableText.Text = "Update available";
            this.labelUpdateAvailableText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelUpdateAvailableText.Visible = false;
            // 
            // labelConnection
            // 
            this.labelConnection.AutoSize = true;
            this.labelConnection.Location = new System.Drawing.Point(120, 17);
            this.labelConnection.Name = "labelConnection";
            this.labelConnection.Size = new System.Drawing.Size(0, 13);
            this.labelConnection.TabIndex = 7;
            // 
            // timerSaveDataToLogFile
            // 
            this.timerSaveDataToLogFile.Interval = 10;
            this.timerSaveDataToLogFile.Tick += new System.EventHandler(this.timerSaveDataToLogFile_Tick);
            // 
            // timerScreenMomoryUpdate
            // 
            this.timerScreenMomoryUpdate.Enabled = true;
            this.timerScreenMomoryUpdate.Interval = 5000;
            this.timerScreenMomoryUpdate.Tick += new System.EventHandler(this.timerScreenMomoryUpdate_Tick);
            // 
            // timerWriteTextToTextBox
            // 
            this.timerWriteTextToTextBox.Enabled = true;
            this.timerWriteTextToTextBox.Interval = 150;
            this.timerWriteTextToTextBox.Tick += new System.EventHandler(this.timerWriteTextToTextBox_Tick);
            // 
            // timerShowIndicators
            // 
            this.timerShowIndicators.Enabled = true;
            this.timerShowIndicators.Interval = 10;
            this.timerShowIndicators.Tick += new System.EventHandler(this.timerShowIndicators_Tick);
            // 
            // timerSend
            // 
            this.timerSend.Tick += new System.EventHandler(this.timerSend_Tick);
            // 
            // backgroundWorkerCheckForUpdates
            // 
            this.backgroundWorkerCheckForUpdates.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerCheckForUpdates_DoWork);
            this.backgroundWorkerCheckForUpdates.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerCheckForUpdates_RunWorkerCompleted);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 487);
            this.Controls.Add(this.labelConnection);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.labelUpdateAvailableText);
            this.Controls.Add(this.pictureBoxInfoUpdate);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(629, 526);
            this.Name = "Form1";
            this.Text = "TORVIRIA-Serial Monitor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.tabControl1.ResumeLayout(false);
            this.tabPageData.ResumeLayout(false);
            this.tabPageData.PerformLayout();
            this.tabPageSend.ResumeLayout(false);
            this.groupBoxDataBehavior.ResumeLayout(false);
            this.groupBoxDataBehavior.PerformLayout();
            this.groupBoxSendExtra.ResumeLayout(false);
            this.groupBoxSendExtra.PerformLayout();
            this.tabPageSetup.ResumeLayout(false);
            this.groupBoxProgramSettings.ResumeLayout(false);
            this.groupBoxProgramSettings.PerformLayout();
            this.groupBoxPortSettings.ResumeLayout(false);
            this.groupBoxPortSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfoUpdate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.ComboBox comboBoxComPort;
        private System.Windows.Forms.ComboBox comboBoxSpeed;
        private System.Windows.Forms.ComboBox comboBoxDataBits;
        private System.Windows.Forms.ComboBox comboBoxStopBits;
        private System.Windows.Forms.ComboBox comboBoxParity;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageData;
        private System.Windows.Forms.TabPage tabPageSetup;
        private System.Windows.Forms.Label labelParity;
        private System.Windows.Forms.Label labelStopBits;
        private System.Windows.Forms.Label labelDataBits;
        private System.Windows.Forms.Label labelSpeed;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.Label labelConnection;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Label labelOutputText;
        private System.Windows.Forms.ComboBox comboBoxOutputFormat;
        private System.Windows.Forms.CheckBox checkBoxDirectLogStart;
        private System.Windows.Forms.Button buttonStartLog;
        private System.Windows.Forms.Timer timerSaveDataToLogFile;
        private System.Windows.Forms.Label labelScreenMemoryUsed;
        private System.Windows.Forms.Timer timerScreenMomoryUpdate;
        private System.Windows.Forms.Timer timerWriteTextToTextBox;
        private System.Windows.Forms.CheckBox checkBoxAutoScroll;
        private System.Windows.Forms.Panel panelStoreIndicator;
        private System.Windows.Forms.Timer timerShowIndicators;
        private System.Windows.Forms.GroupBox groupBoxProgramSettings;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxFontSize;
        private System.Windows.Forms.GroupBox groupBoxPortSettings;
        private System.Windows.Forms.Label labelFileDirectory;
        private System.Windows.Forms.TextBox textBoxFileDirectory;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialogLogFile;
        private System.Windows.Forms.TabPage tabPageSend;
        private System.Windows.Forms.CheckBox checkBoxCheckForUpdates;
        private System.Windows.Forms.Label labelCheckForUpdates;
        private System.Windows.Forms.Label labelUpdateAvailableText;
        private System.Windows.Forms.Button buttonAbout;
        private System.Windows.Forms.PictureBox pictureBoxInfoUpdate;
        private System.Windows.Forms.CheckBox checkBoxWordwrap;
        private System.Windows.Forms.Button buttonDirectSendMessage;
        private System.Windows.Forms.TextBox textBoxDirectSend;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxSendFormat;
        private System.Windows.Forms.Label labelInputExample;
        private System.Windows.Forms.GroupBox groupBoxSendExtra;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxSendMilliseconds;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonActivateTimeSend;
        private System.Windows.Forms.Timer timerSend;
        private System.Windows.Forms.RichTextBox textBoxReceiveData;
        private System.ComponentModel.BackgroundWorker backgroundWorkerCheckForUpdates;
        private System.Windows.Forms.CheckBox checkBoxDataTerminalReady;
        private System.Windows.Forms.Label labelUseDTR;
        private System.Windows.Forms.GroupBox groupBoxDataBehavior;
        private System.Windows.Forms.Button buttonActivateInsertCR;
        private System.Windows.Forms.Label labelInsertReturn2;
        private System.Windows.Forms.TextBox textBoxMilliSecondsInactivity;
        private System.Windows.Forms.Label labelInsertReturn1;
        private System.Windows.Forms.Button buttonActivateNLCRAfterChars;
        private System.Windows.Forms.Label labelInsertNewlineAfterCharacters2;
        private System.Windows.Forms.TextBox textBoxNumberOfCharsForNLCR;
        private System.Windows.Forms.Label labelInsertNewlineAfterCharacters1;
        private System.Windows.Forms.CheckBox checkBoxTimeStamp;
    }
}
