/*
 * Opens a serial port from the Setup-tab choices, turns every received byte into display
 * characters, and appends them to the large byte buffer shaddowMemory. Two UI timers drain that
 * buffer, each keeping its own read index: one appends to the rich text box and one, while
 * logging, appends to a file. Outgoing text is parsed as plain text, HEX, BIN or DEC and written
 * byte by byte, either on a button click or on each timerSend tick. Settings live in
 * configFileBuffer, a fixed-layout image of the first 1024 bytes of config.dat. Handlers update
 * single bytes of it, and the whole image is written back when the form closes. A background
 * worker compares a downloaded version number with the built-in one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net;
using System.IO;

namespace JBSerialMonitor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static, so every Form1 shares one port, and each constructor call replaces it. The Mono
        /// receive thread stops once this field no longer holds the port it started with.
        /// </summary>
        private static SerialPort serialPort;

        /// <summary>
        /// Relative name, so the file is opened in the process working folder.
        /// </summary>
        public string NameConfigFile;
        /// <summary>
        /// Set when logging starts, either from the local time or from the save dialog, and read on
        /// each log timer tick.
        /// </summary>
        public string NameLogFile;
        /// <summary>
        /// Stays null until a valid directory is loaded from the config or picked by the user; the
        /// direct-save path turns null into an empty string.
        /// </summary>
        public string NameLogDirectory;
        public string TimeStampString;
        /// <summary>
        /// message and title are reused by every MessageBox in the form.
        /// </summary>
        public string message;
        public string title;
        /// <summary>
        /// Detail text for the connect error dialog. Each failing check overwrites it, so the
        /// dialog shows only the last problem found.
        /// </summary>
        public string errorMessage;

        /// <summary>
        /// The byte being processed by the receive handler, as a byte; the BIN and DEC formatting
        /// shift and divide this copy.
        /// </summary>
        private byte tempByte;
        /// <summary>
        /// The previous two raw received bytes. A CR (13) followed by LF (10) means a new line has
        /// just begun, which is where a time marker goes.
        /// </summary>
        private byte receivedByteMinOne;
        private byte receivedByteMinTwo;
        /// <summary>
        /// Time marker state: 0 off, 1 just switched on (the next Normal byte forces a fresh line),
        /// 2 active.
        /// </summary>
        private byte checkBoxTimeStampSet = 0;

        /// <summary>
        /// Replaced by the encoder on every time marker, so its initial 64-byte size plays no part.
        /// </summary>
        public byte[] TimeStampByteArray = new byte[64];
        /// <summary>
        /// Only bytes 0 to 1023 are read from or written to disk. Byte 99 holds the directory
        /// length and bytes 100 onward the directory characters; a length of at most 255 ends by
        /// byte 354.
        /// </summary>
        public byte[] configFileBuffer = new byte[2060];
        /// <summary>
        /// Allocated with the form. Written by the receive side and read by the text box and log
        /// timers.
        /// </summary>
        public byte[] shaddowMemory = new byte[200000000]; // max ram buffer 200Mb 
        /// <summary>
        /// Index of the next write, and the exclusive end for both readers.
        /// </summary>
        public int shaddowMemoryCounter = 0;

        /// <summary>
        /// A scratch pass/fail flag reused by several methods, including the update worker thread.
        /// Every method that tests it sets it first, so its value carries no meaning from one
        /// method to another.
        /// </summary>
        public byte errorFlag = 0;
        /// <summary>
        /// 0 Normal, 1 HEX, 2 BIN, 3 DEC, the same codes as config byte 9. The receive handler
        /// reads it for each byte.
        /// </summary>
        public byte outputFormat = 0;

        /// <summary>
        /// Next buffer index to append to the log file. It is reset on Start log and on Clear.
        /// </summary>
        public int saveDataToLogFileCounter = 0;
        /// <summary>
        /// Next buffer index to append to the text box.
        /// </summary>
        public int writeDataToTextBoxCounter = 0;
        /// <summary>
        /// The last drawn indicator colour (1 red, 0 green), so the log timer only redraws when the
        /// state changes.
        /// </summary>
        public byte indicatorOn = 0;

        // Version check values
        public int versionNumberNow;
        /// <summary>
        /// Stays 0 unless a reply with a valid signature was parsed, so with no reply no update
        /// notice appears.
        /// </summary>
        public int versionNumberNew;
        /// <summary>
        /// Whole seconds since 1970 UTC, filled in by the update worker.
        /// </summary>
        public int unixSecondsAtStartup = 0;
        /// <summary>
        /// The time of the last update attempt, loaded from config bytes 13-16; 0 means none is
        /// stored.
        /// </summary>
        public int unixSecondsSindsLastCheck = 0;
        /// <summary>
        /// Replaced by each successful download. Before any download it holds 1024 zero bytes,
        /// which fail the signature test.
        /// </summary>
        public byte[] downloadedData = new byte[1024];

        /// <summary>
        /// UTC time of the previous received byte, used by the inactivity CR LF mode.
        /// </summary>
        public DateTime timeLastReceive;
        public DateTime timeNow;
        /// <summary>
        /// Inactivity threshold in milliseconds, kept between 250 and 60000 by its activate button.
        /// </summary>
        public int timeCompareForLfCrAdd = 0;
        /// <summary>
        /// Line length for the character-count CR LF mode, between 2 and 30000.
        /// </summary>
        public int numberOfCharsForNLCR = 0;
        /// <summary>
        /// Bytes placed on the current line so far by the character-count mode.
        /// </summary>
        public int numberOfCharsCountedForNLCR = 0;
        /// <summary>
        /// 1 while the inactivity CR LF mode is on.
        /// </summary>
        public byte timerLfCractive = 0;
        public byte timerSendActive = 0;
        /// <summary>
        /// 1 while the character-count CR LF mode is on.
        /// </summary>
        public byte charsNLCRActive = 0;
        public int textBoxDataReceivePosition = 0;

        // The function: Send from the receive window.
        public byte inputFormat = 0;
        /// <summary>
        /// Scan index into the send text. It is shared by all format loops in sendSerialDataOut and
        /// reset at its start.
        /// </summary>
        public int counter = 0;
        public int byteValue;
        /// <summary>
        /// Set to 1 once a DEC group has been consumed in this pass, so the shorter two- and
        /// one-digit matches are skipped.
        /// </summary>
        public int decimalFound;
        /// <summary>
        /// Set by any failed write. After parsing ends, this closes the port.
        /// </summary>
        public byte serialWriteError = 0;
        /// <summary>
        /// Only element 0 is used; every write sends one byte.
        /// </summary>
        public byte[] sendByteArray = new byte[64];

        public byte[] ConfigBufferPortNumber = new byte[10];

        /// <summary>
        /// The order matters. InitializeComponent must create the controls before ReadConfigFile
        /// fills them, and the config must be loaded before the update worker starts, because the
        /// worker reads the stored check time and the update check box.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // DataReceived is raised on a secondary thread, so DataReceivedHandler runs off the UI
            // thread.
            serialPort = new SerialPort();
            serialPort.DataReceived += new
            System.IO.Ports.SerialDataReceivedEventHandler(DataReceivedHandler);
            // Mono never raises DataReceived. There one thread calls the handler while the port is
            // open, for as long as this form lives and serialPort is still this form's port.
            if (Type.GetType("Mono.Runtime") != null)
            {
                // Captured so the loop can notice when the static field is replaced.
                SerialPort portOfThisForm = serialPort;
                System.Threading.Thread receiveThread = new System.Threading.Thread(() =>
                {
                    // While the port is open, each call blocks in ReadByte for up to the 500 ms
                    // ReadTimeout set on connect, then returns; the loop then calls it again.
                    while ((!IsDisposed) && (serialPort == portOfThisForm))
                    {
                        if (portOfThisForm.IsOpen) { DataReceivedHandler(portOfThisForm, EventArgs.Empty); }
                        else { System.Threading.Thread.Sleep(20); }
                    }
                });
                // A background thread does not keep the process alive after the form closes.
                receiveThread.IsBackground = true;
                receiveThread.Start();
            }
            ReadConfigFile();
            // Compared with the downloaded number in RunWorkerCompleted.
            versionNumberNow = 101; // active version number
            backgroundWorkerCheckForUpdates.RunWorkerAsync();
            // Without this the read-only rich text box would show the default read-only
            // background.
            textBoxReceiveData.BackColor = textBoxDirectSend.BackColor; // gray colour

        }

        /// <summary>
        /// Draws the red "data being stored" indicator straight onto the 12x12 panel: a 10x10
        /// circle at offset 1, filled red with a blue outline.
        /// </summary>
        private void StoreIndicator_on()
        {
            // Draw a blue Colored ellipse
            using (Graphics g = panelStoreIndicator.CreateGraphics())
            using (Pen bluePen = new Pen(Color.Blue))
            using (SolidBrush redbrush = new SolidBrush(Color.Red))
            {
                g.DrawEllipse(bluePen, 1, 1, 10, 10);
                g.FillEllipse(redbrush, 1, 1, 10, 10);
            }
            // Recorded so the log timer and the other callers avoid needless redraws.
            indicatorOn = 1;
        }

        /// <summary>
        /// Draws the idle indicator: the same circle filled green with a dark blue outline.
        /// </summary>
        private void StoreIndicator_off()
        {
            using (Graphics g = panelStoreIndicator.CreateGraphics())
            using (Pen darkBluePen = new Pen(Color.DarkBlue))
            using (SolidBrush greenbrush = new SolidBrush(Color.Green))
            {
                g.DrawEllipse(darkBluePen, 1, 1, 10, 10);
                g.FillEllipse(greenbrush, 1, 1, 10, 10);
            }
            indicatorOn = 0;
        }

        /// <summary>
        /// Reads one byte at a time until ReadByte throws (a 500 ms timeout with no data, or a
        /// closed port) or the port closes. For each byte it may first insert CR LF, then writes
        /// the byte in the chosen output format into shaddowMemory. It runs on a non-UI thread.
        /// </summary>
        private void DataReceivedHandler(
        object sender,
        EventArgs e)
        {
            // Starts at 0 so the loop body runs at least once while the port is open.
            int tempSerialIn = 0;
            while ((tempSerialIn >= 0) && (serialPort.IsOpen))
            {
                // Any exception, a timeout included, becomes -1 and ends the loop.
                try { tempSerialIn = serialPort.ReadByte(); }
                catch (Exception) { tempSerialIn = -1; }
                if (tempSerialIn >= 0)
                {
                    // Add a return after certain amount of characters have been received
                    if (charsNLCRActive == 1)
                    {
                        // Trace with a limit of 3 after activation resets the count to 0: bytes 1
                        // to 3 raise it to 3. Byte 4 finds 3 >= 3, so CR LF goes in before it and
                        // the count restarts at 1. Each line therefore holds 3 received bytes.
                        if (numberOfCharsCountedForNLCR >= numberOfCharsForNLCR)
                        {
                            // Set to 1, not 0, because the current byte is the first on the new
                            // line.
                            numberOfCharsCountedForNLCR = 1;
                            WriteToShaddowMemory(13);
                            WriteToShaddowMemory(10);
                        }
                        else { numberOfCharsCountedForNLCR++; }
                    }

                    // Add a return when too much time has been passed 
                    if (timerLfCractive == 1)
                    {
                        // The gap is measured from the previous byte. With 500 ms set, a byte
                        // arriving 800 ms after the last gets CR LF written before it.
                        timeNow = DateTime.UtcNow;
                        if ((timeNow - timeLastReceive).TotalMilliseconds > timeCompareForLfCrAdd)
                        {
                            WriteToShaddowMemory(13);
                            WriteToShaddowMemory(10);
                        }
                    }
                    // Updated for every byte, whether or not the mode is on.
                    timeLastReceive = DateTime.UtcNow;

                    tempByte = (byte)tempSerialIn;

                    // check the configured output format.
                    if (outputFormat == 1)
                    {
                        // HEX //
                        byte hexLeft = 0;
                        byte hexRight = 0;
                        // Splits the byte into nibbles. For 0xAF, 10 + 55 gives 'A' and 15 + 55
                        // gives 'F', and the output is "AF " with a trailing space; digits 0 to 9
                        // use + 48.
                        hexLeft = (byte)(tempSerialIn >> 4);
                        hexRight = (byte)(tempSerialIn & 0x0F);

                        if (hexLeft <= 9) { hexLeft += 48; WriteToShaddowMemory(hexLeft); }
                        else { hexLeft += 55; WriteToShaddowMemory(hexLeft); }
                        if (hexRight <= 9) { hexRight += 48; WriteToShaddowMemory(hexRight); }
                        else { hexRight += 55; WriteToShaddowMemory(hexRight); }
                        WriteToShaddowMemory(32); // space
                    }
                    else if (outputFormat == 2)
                    {
                        // Binary (BIN) //
                        if (((tempByte>>7) & 0x01)==1) { WriteToShaddowMemory(49); } else { WriteToShaddowMemory(48); }
                        if (((tempByte>>6) & 0x01)==1) { WriteToShaddowMemory(49); } else { WriteToShaddowMemory(48); }
                        if (((tempByte>>5) & 0x01)==1) { WriteToShaddowMemory(49); } else { WriteToShaddowMemory(48); }
                        if (((tempByte>>4) & 0x01)==1) { WriteToShaddowMemory(49); } else { WriteToShaddowMemory(48); }
                        if (((tempByte>>3) & 0x01)==1) { WriteToShaddowMemory(49); } else { WriteToShaddowMemory(48); }
                        if (((tempByte>>2) & 0x01)==1) { WriteToShaddowMemory(49); } else { WriteToShaddowMemory(48); }
                        if (((tempByte>>1) & 0x01)==1) { WriteToShaddowMemory(49); } else { WriteToShaddowMemory(48); }
                        if (((tempByte>>0) & 0x01)==1) { WriteToShaddowMemory(49); } else { WriteToShaddowMemory(48); }
                        // Each byte yields eight '0'/'1' characters, most significant bit first,
                        // plus this space. For example, 5 becomes "00000101 ".
                        WriteToShaddowMemory(32); // space
                    }
                    else if (outputFormat == 3)
                    {
                        // Decimal (DEC) //
                        if (tempByte < 100) WriteToShaddowMemory(48);
                        else WriteToShaddowMemory((byte)(48 + tempByte / 100));
                        // Always three digits, zero padded: 7 gives "007", 42 gives "042", 255
                        // gives "255".
                        if (tempByte < 10) WriteToShaddowMemory(48);
                        else WriteToShaddowMemory((byte)(48 + (tempByte % 100) / 10));
                        // The units digit. For 255, 255 % 100 = 55 and 55 % 10 = 5.
                        WriteToShaddowMemory((byte)(48 + ((tempByte % 100) % 10)));

                        WriteToShaddowMemory(32); // space
                    }
                    else
                    {
                        // If ASCII first add the timestamp.
                        if (checkBoxTimeStampSet == 1)
                        {
                            // Pretends the last two bytes were CR then LF, so the test below fires
                            // for this same byte. The time marker then follows the CR LF written
                            // next. The state moves to 2, so this happens once per enable.
                            receivedByteMinOne = 10; // force no enter when file is empty
                            receivedByteMinTwo = 13; // force no enter when file is empty
                            checkBoxTimeStampSet = 2;
                            WriteToShaddowMemory(13); WriteToShaddowMemory(10);
                        }

                        // Only a raw CR then LF, in that order, starts a marked line. The CR LF
                        // inserted by the two NLCR modes never updates the history, so it never
                        // triggers a marker.
                        if ((receivedByteMinOne == 10) && (receivedByteMinTwo == 13) && (checkBoxTimeStamp.Checked))
                        {
                            // 24-hour time with hundredths plus the AM/PM designator, for example
                            // "14:05:09.37 PM" under an English culture. No separator is added
                            // before the data.
                            TimeStampString = DateTimeOffset.Now.ToString("HH:mm:ss.ff tt");
                            // ASCII encoding turns any non-ASCII designator character into '?'.
                            TimeStampByteArray = Encoding.ASCII.GetBytes(TimeStampString);
                            foreach (byte tempTimeStampByte in TimeStampByteArray)
                            { WriteToShaddowMemory(tempTimeStampByte); }
                        }

                        // Normal mode stores the raw byte; the text box timer maps it to a visible
                        // character later.
                        WriteToShaddowMemory(tempByte);
                    }
                    // The history shifts in every format, always with the raw byte.
                    receivedByteMinTwo = receivedByteMinOne;
                    receivedByteMinOne = tempByte;
                }
            }
        }

        /// <summary>
        /// State 1 makes the next Normal-mode byte open a fresh line before the first marker.
        /// </summary>
        private void checkBoxTimeStamp_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxTimeStamp.Checked) { checkBoxTimeStampSet = 1; }
            else { checkBoxTimeStampSet = 0; }
        }

        // Internal shaddowMemory READ/WRITE operations
        private void WriteToShaddowMemory(byte value)
        {
            // The counter stops advancing at the last index of the buffer, so once it is full, every
            // further byte is written into the same last slot. The text box and log readers only
            // ever see bytes below shaddowMemoryCounter.
            // Locked against buttonClear_Click, which resets the counter on the UI thread.
            lock (shaddowMemory)
            {
                shaddowMemory[shaddowMemoryCounter] = value;
                if (shaddowMemoryCounter < (shaddowMemory.Length - 1)) { shaddowMemoryCounter++; }         
            }
        }

        /// <summary>
        /// Runs on a worker thread. On the first run with no stored time, it only records the
        /// current time in config bytes 13-16. Later it contacts the servers only when checking is
        /// enabled and more than 604800 seconds (7 × 24 × 3600) have passed since the stored time.
        /// </summary>
        private void backgroundWorkerCheckForUpdates_DoWork(object sender, DoWorkEventArgs e)
        {
            // Calculate the time since the unix epoch and store as integer byte array
            unixSecondsAtStartup = (int)(System.DateTime.UtcNow - new System.DateTime(1970, 1, 1)).TotalSeconds;
            if (unixSecondsSindsLastCheck == 0)
            {
                // Big-endian: 0x12345678 is stored as 0x12, 0x34, 0x56, 0x78. The buffer reaches
                // disk only when the form closes.
                configFileBuffer[13] = (byte)((unixSecondsAtStartup >> 24) & 0xFF);
                configFileBuffer[14] = (byte)((unixSecondsAtStartup >> 16) & 0xFF);
                configFileBuffer[15] = (byte)((unixSecondsAtStartup >> 8) & 0xFF);
                configFileBuffer[16] = (byte)((unixSecondsAtStartup >> 0) & 0xFF);
            }
            else
            {
                // The stored time is refreshed whenever a check is attempted, so the next check
                // waits another week from this attempt, whatever its outcome.
                if (((unixSecondsAtStartup - unixSecondsSindsLastCheck) > 604800) && (checkBoxCheckForUpdates.Checked))
                {
                    configFileBuffer[13] = (byte)((unixSecondsAtStartup >> 24) & 0xFF);
                    configFileBuffer[14] = (byte)((unixSecondsAtStartup >> 16) & 0xFF);
                    configFileBuffer[15] = (byte)((unixSecondsAtStartup >> 8) & 0xFF);
                    configFileBuffer[16] = (byte)((unixSecondsAtStartup >> 0) & 0xFF);

                    // First try the primary server.
                    try
                    {
                        // The address comes from the UpdateServerPrimary app setting. A missing
                        // key or a failed request throws and is counted as failure.
                        WebClient myWebClientCheckForUpdates = new WebClient();
                        downloadedData = myWebClientCheckForUpdates.DownloadData(ConfigurationManager.AppSettings["UpdateServerPrimary"]);
                        // A reply counts as valid only if it starts with the characters 'J', 'M',
                        // 'B'.
                        if ((downloadedData[0] == 'J') && (downloadedData[1] == 'M') && (downloadedData[2] == 'B')) { errorFlag = 0; } else { errorFlag = 1; }
                    }
                    catch { errorFlag = 1; }

                    // No valid feedback from the primary server. Try the fallback server.
                    if (errorFlag == 1) 
                    {
                        try
                        {
                            WebClient myWebClientCheckForUpdates = new WebClient();
                            // The fallback reply is not checked here; the signature test below
                            // covers both servers.
                            downloadedData = myWebClientCheckForUpdates.DownloadData(ConfigurationManager.AppSettings["UpdateServerFallback"]);
                            errorFlag = 0;
                        }
                        catch { errorFlag = 1; }
                    }
                    // When neither download produced a signed reply, versionNumberNew stays 0.
                    if ((downloadedData[0] == 'J') && (downloadedData[1] == 'M') && (downloadedData[2] == 'B'))
                    {
                        // valid version information received.
                        versionNumberNew = (downloadedData[3] << 24) | (downloadedData[4] << 16) | (downloadedData[5] << 8) | downloadedData[6];
                    }
                }
            }
        }

        /// <summary>
        /// Raised on the UI thread after DoWork ends, so setting control visibility here is done on
        /// the thread that owns the controls.
        /// </summary>
        private void backgroundWorkerCheckForUpdates_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // on complete we need to evaluate version information and update the screen
            if (versionNumberNew > versionNumberNow)
            {
                labelUpdateAvailableText.Visible = true;
                pictureBoxInfoUpdate.Visible = true;
            }
        }

        // Read/Write from/to configuration file
        private void ReadConfigFile()
        {
            // first set the serial settings to defaults if possible.
            comboBoxComPort.Text = "COM1";
            // Defaults are set first, so a missing or rejected config leaves these values in
            // place.
            comboBoxSpeed.Text = "9600";
            comboBoxDataBits.Text = "8";
            comboBoxStopBits.Text = "1";
            comboBoxParity.Text = "None";
            comboBoxOutputFormat.Text = "Normal";
            textBoxReceiveData.Font = new Font("Consolas", 12);
            comboBoxFontSize.Text = "12";
            unixSecondsAtStartup = 0;
            // The name is fixed relative to the working folder, the same as in
            // SaveConfigurationToDisk.
            NameConfigFile = "config.dat";

            if (!File.Exists(NameConfigFile))
            {
                // No configuration file found, create configuration file.
                try
                {
                    using (FileStream fs = new FileStream(NameConfigFile, FileMode.Create))
                    {
                        // A new file is 1024 bytes of 0xFF. Read back, byte 0 is not zero, so the
                        // port fields are skipped. 0xFF in byte 9 gives Normal, and in byte 11 it
                        // is out of range, so the font stays 12. Bytes 13-16 form -1 and reset to
                        // 0. Update checking, word wrap, auto scroll and DTR come out on. Length
                        // byte 99 = 255 covers bytes of 0xFF, which fail the printable test, so no
                        // directory is set.
                        for (int loop = 0; loop < 1024; loop++) { fs.WriteByte(0xFF); }
                        fs.Close();
                    }
                }
                catch
                {
                    message = "Unable to create a new configuration file.\nPlease check if you have write permission\nin the main program folder";
                    title = "Error";
                    MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // open the existing config file (created a new one when needed above)
            if (File.Exists(NameConfigFile))
            {
                errorFlag = 0;
                try
                {
                    using (FileStream fs = new FileStream(NameConfigFile, FileMode.Open, FileAccess.Read))
                    {
                        // Reads at most 1024 bytes. A shorter file leaves the rest of the buffer
                        // as it was, zeros on a first load.
                        fs.Read(configFileBuffer, 0, 1024); fs.Close();
                    }
                }
                catch (FileNotFoundException)
                {
                    message = "Unable to open the configuration file.";
                    title = "Error";
                    MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    errorFlag = 1;
                }
                if (errorFlag == 0)
                {
                    int integerIn;
                    ///////////////
                    /// 0: Need to be zero to conclude config signature is valid!
                    /// 1: Defines the com port for the next program start-up.
                    /// 2-5: Speed
                    /// 6: Parity: 1=None, 2=Even, 3=Odd
                    /// 7: 7 or 8 data bits
                    /// 8: 1, 1=1.5 or 2 stopbits: 1 = 1.0, 2=1.5, 3=2
                    /// 9: Output form: 0 = Normal
                    ///                 1 = HEX
                    ///                 2= Binary
                    ///                 3= Decimal
                    /// 10: Direct save to log file
                    /// 11: integer: font size 8 - 20
                    /// 12: 0 = dont check for updates
                    ///     1 = check for updates
                    /// 13-16: times tamp for last update (Unix)
                    /// 17: 0 = no word wrap
                    ///     1 = word wrap
                    /// 18: 0 = Normal
                    ///     1 = HEX
                    ///     2 = Binary
                    ///     3 = Decimal
                    /// 19: 0 = Do not scroll automatically
                    ///     1 = Scroll when reaching bottom bottom.
                    /// 20: 0 = Disable DTR Pin (Data terminal ready)
                    ///     1 = Enable DTR Pin (Data terminal ready)
                    ////////////////
                    if (configFileBuffer[0] == 0)
                    {
                        // The port number is one byte: 3 gives "COM3".
                        comboBoxComPort.Text = "COM" + (configFileBuffer[1]).ToString();
                        // Big-endian baud rate: 00 01 C2 00 gives 115200.
                        integerIn = configFileBuffer[2] << 24 | configFileBuffer[3] << 16 | configFileBuffer[4] << 8 | configFileBuffer[5];
                        comboBoxSpeed.Text = integerIn.ToString();
                        // Codes 1, 2 and 3 map to None, Even and Odd; any other value falls back
                        // to None.
                        if (configFileBuffer[6] == 1) { comboBoxParity.Text = "None"; }
                        else if (configFileBuffer[6] == 2) { comboBoxParity.Text = "Even"; }
                        else if (configFileBuffer[6] == 3) { comboBoxParity.Text = "Odd"; }
                        else { comboBoxParity.Text = "None"; }
                        if (configFileBuffer[7] == 7) { comboBoxDataBits.Text = "7"; }
                        else if (configFileBuffer[7] == 8) { comboBoxDataBits.Text = "8"; }
                        else { comboBoxDataBits.Text = "8"; }
                        if (configFileBuffer[8] == 1) { comboBoxStopBits.Text = "1"; }
                        else if (configFileBuffer[8] == 2) { comboBoxStopBits.Text = "1.5"; }
                        else if (configFileBuffer[8] == 3) { comboBoxStopBits.Text = "2"; }
                        else { comboBoxStopBits.Text = "1"; }
                    }
                    // Sets both the combo text and outputFormat so the receive handler uses the
                    // stored format at once.
                    if (configFileBuffer[9] == 1) { comboBoxOutputFormat.Text = "HEX"; outputFormat = 1; }
                    else if (configFileBuffer[9] == 2) { comboBoxOutputFormat.Text = "BIN"; outputFormat = 2; }
                    else if (configFileBuffer[9] == 3) { comboBoxOutputFormat.Text = "DEC"; outputFormat = 3; }
                    else { comboBoxOutputFormat.Text = "Normal"; outputFormat = 0; }

                    if (configFileBuffer[10] == 1) { checkBoxDirectLogStart.Checked = true; } else { checkBoxDirectLogStart.Checked = false; }

                    // Only sizes 8 to 20 are taken from the file; otherwise the combo keeps its
                    // default "12".
                    if ((configFileBuffer[11] >= 8) && (configFileBuffer[11] <= 20))
                    {
                        comboBoxFontSize.Text = configFileBuffer[11].ToString();
                    }

                    // Validates whatever the combo holds now and applies it to both the receive
                    // and send boxes.
                    if (Int32.TryParse(comboBoxFontSize.Text, out integerIn))
                    {
                        if ((integerIn > 20) || (integerIn <= 7))
                        {
                            // not found, so lets error the system
                            errorFlag = 1;
                            errorMessage = "Font size " + comboBoxFontSize.Text + " is invalid";
                        }
                        else
                        {
                            textBoxReceiveData.Font = new Font("Consolas", integerIn);
                            textBoxDirectSend.Font = new Font("Consolas", integerIn);
                        }
                    }
                    else
                    {
                        textBoxReceiveData.Font = new Font("Consolas", 12);
                        textBoxDirectSend.Font = new Font("Consolas", 12);
                    }

                    if(configFileBuffer[12] == 0) { checkBoxCheckForUpdates.Checked = false; } else { checkBoxCheckForUpdates.Checked = true; }
                    // Config bytes 13-16, big-endian, hold the time of the last check.
                    unixSecondsSindsLastCheck = (configFileBuffer[13] << 24) | (configFileBuffer[14] << 16) | (configFileBuffer[15] << 8) | configFileBuffer[16];
                    // Negative values (top bit set) or values above 2,100,000,000 count as no
                    // stored time, so the worker only records a time.
                    if ((unixSecondsSindsLastCheck < 0) || (unixSecondsSindsLastCheck>2100000000)) { unixSecondsSindsLastCheck = 0; }

                    if(configFileBuffer[17] == 0) { checkBoxWordwrap.Checked = false; } else { checkBoxWordwrap.Checked = true; }
                    // Byte 18 selects the send format and the matching input hint.
                    if (configFileBuffer[18] == 1) { comboBoxSendFormat.Text = "HEX"; labelInputExample.Text = "Example: 00,01,0C,AA,FF"; }
                    else if (configFileBuffer[18] == 2) { comboBoxSendFormat.Text = "BIN"; labelInputExample.Text = "Example: 00000000,00000001,11111111"; }
                    else if (configFileBuffer[18] == 3) { comboBoxSendFormat.Text = "DEC"; labelInputExample.Text = "Example: 0,1,2,3,4,5,255"; }
                    else { comboBoxSendFormat.Text = "Normal"; labelInputExample.Text = ""; }
                    if (configFileBuffer[19] == 0) { checkBoxAutoScroll.Checked = false; } else { checkBoxAutoScroll.Checked = true; }

                    if (configFileBuffer[20] == 0) { checkBoxDataTerminalReady.Checked = false; } else { checkBoxDataTerminalReady.Checked = true; }

                    // Directory location
                    if (configFileBuffer[99] > 0) // 99 = number of char's used for directory, 100+ = directory chrs
                    {
                        // The directory is accepted only if every one of its byte-99 characters is
                        // printable ASCII, 32 to 126. One bad character discards the whole
                        // directory.
                        errorFlag = 0;
                        for(int loop = 100; loop <(100 + configFileBuffer[99]); loop++)
                        {
                            if((configFileBuffer[loop]<32)||(configFileBuffer[loop]>126))
                            { errorFlag = 1;  }
                        }
                        if (errorFlag == 0)
                        {
                            // All char's are valid, so text directory is legal
                            textBoxFileDirectory.Text = Encoding.UTF8.GetString(configFileBuffer, 100, configFileBuffer[99]);
                            // check if directory still exists, otherwisewrong directory entry
                            if (Directory.Exists(textBoxFileDirectory.Text)) { NameLogDirectory = textBoxFileDirectory.Text; }
                            else
                            {
                                // not found delete directory text.
                                NameLogDirectory = "";
                                // Clearing the length drops the stale path at the next save. The
                                // text box still shows it.
                                configFileBuffer[99] = 0;
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Overwrites the first 1024 bytes of an existing config.dat only; if the file is missing,
        /// nothing is written. Called from FormClosed.
        /// </summary>
        private void SaveConfigurationToDisk()
        {
            NameConfigFile = "config.dat";
            if (File.Exists(NameConfigFile))
            {
                try
                {
                    using (FileStream fs = new FileStream(NameConfigFile, FileMode.Open, FileAccess.Write))
                    {
                        fs.Position = 0;
                        fs.Write(configFileBuffer, 0, 1024);
                        fs.Close();
                    }
                }
                catch
                {
                    message = "Unable to write to the configuration file.\nPlease check if you have write permission\nin the main program folder";
                    title = "Error";
                    MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
        }

        /// <summary>
        /// Copies the port settings into bytes 0-8. If any field fails to convert, byte 0 becomes
        /// 0xFF, and the next start ignores bytes 1-8. Byte 0 returns to 0 only through a parsed
        /// port number.
        /// </summary>
        private void StoreConfiguration()
        {
            int integerIn = 0;
            // Takes the trailing digits of the port name: "COM12" gives 12.
            if (Int32.TryParse(Regex.Match(comboBoxComPort.Text, @"\d+$").Value, out integerIn))
            {
                configFileBuffer[1] = (byte)integerIn; // com port
                configFileBuffer[0] = 0;
            }
            else { configFileBuffer[0] = 0xFF; }

            if (Int32.TryParse(comboBoxSpeed.Text, out integerIn))
            {
                // bauds pe is 32 bit integer
                if (integerIn > 2000000) { integerIn = 2000000; }
                if (integerIn <= 0) { integerIn = 9600; }
                // 9600 = 0x2580 is stored as 00 00 25 80.
                configFileBuffer[2] = (byte)((integerIn >> 24) & 0xFF);
                configFileBuffer[3] = (byte)((integerIn >> 16) & 0xFF);
                configFileBuffer[4] = (byte)((integerIn >> 8) & 0xFF);
                configFileBuffer[5] = (byte)((integerIn >> 0) & 0xFF);
            }
            else { configFileBuffer[0] = 0xFF; }

            // parity
            if (comboBoxParity.Text == "None") { configFileBuffer[6] = 1; }
            else if (comboBoxParity.Text == "Even") { configFileBuffer[6] = 2; }
            else if (comboBoxParity.Text == "Odd") { configFileBuffer[6] = 3; }
            else { configFileBuffer[0] = 0xFF; }

            // datab bits
            if (comboBoxDataBits.Text == "7") { configFileBuffer[7] = 7; }
            else if (comboBoxDataBits.Text == "8") { configFileBuffer[7] = 8; }
            else { configFileBuffer[0] = 0xFF; }

            // stop bits
            if (comboBoxStopBits.Text == "1") { configFileBuffer[8] = 1; }
            else if (comboBoxStopBits.Text == "1.5") { configFileBuffer[8] = 2; }
            else if (comboBoxStopBits.Text == "2") { configFileBuffer[8] = 3; }
            else { configFileBuffer[0] = 0xFF; }
        }

        /// <summary>
        /// Builds a summary such as "COM3 9600 8-N-1" from the open port's own properties, not from
        /// the combo text.
        /// </summary>
        private void PrintLabelConnect()
        {
            // PrintCom Port
            labelConnection.Text = serialPort.PortName + " ";
            labelConnection.Text += (serialPort.BaudRate.ToString() + " ");
            labelConnection.Text += (serialPort.DataBits.ToString() + "-");
            // print parity
            if (serialPort.Parity == Parity.None) { labelConnection.Text += "N-"; }
            else if (serialPort.Parity == Parity.Even) { labelConnection.Text += "E-"; }
            else if (serialPort.Parity == Parity.Odd) { labelConnection.Text += "O-"; }
            // print stop bits
            if (serialPort.StopBits == StopBits.One) { labelConnection.Text += "1"; }
            else if (serialPort.StopBits == StopBits.OnePointFive) { labelConnection.Text += "1.5"; }
            else if (serialPort.StopBits == StopBits.Two) { labelConnection.Text += "2"; }
        }

        /// <summary>
        /// The button text doubles as the connection state. Connect checks every field and collects
        /// failures in errorFlag, then opens the port only if all passed; any other text
        /// disconnects.
        /// </summary>
        private void ButtonConnect_Click(object sender, EventArgs e) // Click connect or disconnect
        {
            if (buttonConnect.Text == "Connect")
            {
                errorFlag = 0;
                // The 500 ms ReadTimeout is also what ends each read loop in DataReceivedHandler
                // once data stops.
                serialPort.WriteTimeout = 500;
                serialPort.ReadTimeout = 500;
                // first process the com port command
                if (comboBoxComPort.Text.Length > 3) { serialPort.PortName = comboBoxComPort.Text; }
                else { errorFlag = 1; errorMessage = "Com port " + comboBoxComPort.Text + " is invalid"; }

                // Then process the serial speed
                int integerIn;
                // Accepted baud rates are 1 to 2,000,000.
                if (Int32.TryParse(comboBoxSpeed.Text, out integerIn))
                {
                    if ((integerIn > 2000000) || (integerIn <= 0)) { errorFlag = 1; errorMessage = "Speed (baud) " + comboBoxSpeed.Text + " is invalid"; }
                    else { serialPort.BaudRate = integerIn; }
                }
                else { errorFlag = 1; errorMessage = "Speed (baud) " + comboBoxSpeed.Text + " is invalid"; }

                // set parity
                if (comboBoxParity.Text == "None") { serialPort.Parity = Parity.None; }
                else if (comboBoxParity.Text == "Even") { serialPort.Parity = Parity.Even; }
                else if (comboBoxParity.Text == "Odd") { serialPort.Parity = Parity.Odd; }
                else { errorFlag = 1; errorMessage = "Parity " + comboBoxParity.Text + " is invalid"; }

                // data bits
                if (comboBoxDataBits.Text == "7") { serialPort.DataBits = 7; }
                else if (comboBoxDataBits.Text == "8") { serialPort.DataBits = 8; }
                else { errorFlag = 1; errorMessage = "Data bits " + comboBoxDataBits.Text + " is invalid"; }

                // stop bits
                if (comboBoxStopBits.Text == "1") { serialPort.StopBits = StopBits.One; }
                else if (comboBoxStopBits.Text == "1.5") { serialPort.StopBits = StopBits.OnePointFive; }
                else if (comboBoxStopBits.Text == "2") { serialPort.StopBits = StopBits.Two; }
                else { errorFlag = 1; errorMessage = "Stop bits " + comboBoxStopBits.Text + " is invalid"; }

                // Data terminal ready
                if (checkBoxDataTerminalReady.Checked) { serialPort.DtrEnable = true; }
                else { serialPort.DtrEnable = false; }

                // process it.
                if (errorFlag == 0)
                {
                    // A failed Open shows its own dialog; the IsOpen test below decides whether to
                    // go on.
                    try { serialPort.Open(); }
                    catch
                    {
                        // open port not possible!
                        message = "Unable to open the selected port " + comboBoxComPort.Text +
                            ".\nIs the com port already in use?\nDoes your hardware supporting the settings?";
                        title = "Error";
                        MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (serialPort.IsOpen)
                    {
                        //open is sucessfull. Proceed
                        buttonConnect.Text = "Disconnect";
                        // Stored only after a successful open, so the saved port settings are ones
                        // that worked.
                        StoreConfiguration();
                        PrintLabelConnect();
                        // Both send buttons are enabled only while a port is open.
                        buttonDirectSendMessage.Enabled = true;
                        buttonActivateTimeSend.Enabled = true;
                    }
                }
                else
                {
                    message = "The parameters are not valid.\nPlease select the values from the drop down menu's.\n\n" + errorMessage;
                    title = "Error";
                    MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }              
            }
            else
            {
                CloseSerialPort();
            }
            
        } // End button serial click

        /// <summary>
        /// Closes the port and resets the connect and send controls, including stopping periodic
        /// send. The UI is left as it is if Close throws.
        /// </summary>
        private void CloseSerialPort()
        {
            errorFlag = 0;
            try { serialPort.Close(); }
            catch (Exception)
            {
                message = "Unable to close the port.";
                title = "Error";
                MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                errorFlag = 1;
            }
            if (errorFlag == 0)
            {
                buttonConnect.Text = "Connect";
                labelConnection.Text = "";
                buttonDirectSendMessage.Enabled = false;
                buttonActivateTimeSend.Enabled = false;
                timerSend.Enabled = false;
                buttonActivateTimeSend.Text = "Activate";
            }
        }

        /// <summary>
        /// Clicking the list rescans the port names and closes any open port, so picking a port
        /// always requires connecting again.
        /// </summary>
        private void comboBoxComPort_Click(object sender, EventArgs e)
        {
            // Scan the com ports again
            string[] tempStringConnectPorts = SerialPort.GetPortNames();
            comboBoxComPort.Items.Clear();
            comboBoxComPort.Items.AddRange(tempStringConnectPorts);

            // close available serial port
            if (serialPort.IsOpen) { CloseSerialPort(); }        
        }

        /// <summary>
        /// Clears the display and rewinds all three buffer indexes. The write index is reset under
        /// the lock that WriteToShaddowMemory takes, so no receive write lands in between.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e) // screen clear
        {
            textBoxReceiveData.Text = "";
            lock (shaddowMemory) { shaddowMemoryCounter = 0; }
            writeDataToTextBoxCounter = 0; // uneccesairy possibly!
            // A running log goes on appending to the same file, starting from the data that
            // arrives after the clear.
            saveDataToLogFileCounter = 0;
        }

        /// <summary>
        /// Time markers exist only in the Normal branch of the receive handler, so the other
        /// formats clear and disable the check box and reset its state.
        /// </summary>
        private void comboBoxOutputFormat_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBoxOutputFormat.Text == "Normal") { outputFormat = 0; configFileBuffer[9] = 0; checkBoxTimeStamp.Enabled = true; }
            else if (comboBoxOutputFormat.Text == "HEX") { outputFormat = 1; configFileBuffer[9] = 1; checkBoxTimeStamp.Checked = false; checkBoxTimeStamp.Enabled = false; checkBoxTimeStampSet = 0; }
            else if (comboBoxOutputFormat.Text == "BIN") { outputFormat = 2; configFileBuffer[9] = 2; checkBoxTimeStamp.Checked = false; checkBoxTimeStamp.Enabled = false; checkBoxTimeStampSet = 0; }
            else if (comboBoxOutputFormat.Text == "DEC") { outputFormat = 3; configFileBuffer[9] = 3; checkBoxTimeStamp.Checked = false; checkBoxTimeStamp.Enabled = false; checkBoxTimeStampSet = 0; }
        }

        /// <summary>
        /// The only place where the settings image is written to disk.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            SaveConfigurationToDisk(); // save configuration to disk
        }

        private void checkBoxDirectLogStart_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxDirectLogStart.Checked) { configFileBuffer[10] = 1; } else { configFileBuffer[10] = 0; }
        }

        /// <summary>
        /// The button text doubles as the logging state. Starting resets the log index to 0, so the
        /// new file first receives everything in the buffer since the last Clear.
        /// </summary>
        private void buttonStartLog_Click(object sender, EventArgs e)
        {
            if (buttonStartLog.Text == "Start log")
            {
                // Direct save writes to the log folder without asking, using a name from the local
                // time in yyyyMMdd-HHmmss form plus ".txt". With no folder set the file goes to
                // the working folder.
                if (checkBoxDirectLogStart.Checked) // Save file name without user interaction.
                {
                    NameLogFile = Path.Combine(NameLogDirectory ?? "", System.DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".txt");
                    buttonStartLog.Text = "Stop log";
                    saveDataToLogFileCounter = 0;
                    timerSaveDataToLogFile.Enabled = true;
                }
                else // Save file name with user interaction
                {
                    // InitialDirectory may be null when no directory has been chosen.
                    saveFileDialogLogFile.InitialDirectory = NameLogDirectory;
                    saveFileDialogLogFile.FileName = System.DateTime.Now.ToString("yyyyMMdd-HHmmss");
                    saveFileDialogLogFile.DefaultExt = "txt";
                    saveFileDialogLogFile.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                    if (saveFileDialogLogFile.ShowDialog() == DialogResult.OK)
                    {
                        NameLogFile = saveFileDialogLogFile.FileName; // get file name from dialog window
                        buttonStartLog.Text = "Stop log";
                        saveDataToLogFileCounter = 0;
                        timerSaveDataToLogFile.Enabled = true;
                    }
                }
            }
            else
            {
                // Stopping also resets the indicator to green.
                buttonStartLog.Text = "Start log";
                timerSaveDataToLogFile.Enabled = false;
                StoreIndicator_off();
            }
        }

        /// <summary>
        /// A 10 ms UI timer that appends at most 4095 buffered bytes per tick. It is disabled while
        /// working so a modal error dialog cannot let another tick re-enter. For example, 10000
        /// pending bytes go out over three ticks: 4095, 4095 and 1810.
        /// </summary>
        private void timerSaveDataToLogFile_Tick(object sender, EventArgs e)
        {
            timerSaveDataToLogFile.Enabled = false;

            // A name of three characters or fewer falls back to data_log.txt in the working
            // folder.
            if(NameLogFile.Length <= 3) { NameLogFile = "data_log.txt";  }
            byte[] tempDataStore = new byte[4096];
            int fileIoLoop = 0;
            if (saveDataToLogFileCounter < shaddowMemoryCounter)
            {
                try
                {
                    // The file is opened in Append mode and closed on every tick.
                    using (FileStream fs = new FileStream(NameLogFile, FileMode.Append, FileAccess.Write))
                    {
                        // Stops at 4095 copied bytes, one short of the array size.
                        while ((saveDataToLogFileCounter < shaddowMemoryCounter)&&(fileIoLoop<4095))
                        {
                            tempDataStore[fileIoLoop] = shaddowMemory[saveDataToLogFileCounter];
                            fileIoLoop++;
                            saveDataToLogFileCounter++;
                        }
                        fs.Write(tempDataStore, 0, fileIoLoop);
                        fs.Close();
                    }
                }
                catch
                {
                    message = "Unable to write to the log file " + NameLogFile + "\nPlease check if you have write permission\nin the main program folder";
                    title = "Error";
                    MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // check if new data has been added to file since last check, if so show indicator
            if (fileIoLoop > 0)
            {
                // Red while ticks are writing; it goes back to green on the first tick with
                // nothing to write.
                if (indicatorOn == 0) { StoreIndicator_on(); }
            }
            else { if (indicatorOn == 1) { StoreIndicator_off(); } }
            
            timerSaveDataToLogFile.Enabled = true;
        }

        /// <summary>
        /// Every 5 s, shows the text length as a share of 10,000,000 characters. For example,
        /// 2,500,000 characters are 25% used, shown as "Free memory 75%". Above the limit it shows
        /// 0%.
        /// </summary>
        private void timerScreenMomoryUpdate_Tick(object sender, EventArgs e)
        {
            timerScreenMomoryUpdate.Enabled = false;
            int percentageUsed = 0;
            percentageUsed = (int)((textBoxReceiveData.TextLength / 10000000.0) * 100);
            if (percentageUsed > 100) { percentageUsed = 100; }
            percentageUsed = 100 - percentageUsed;
            labelScreenMemoryUsed.Text = "Free memory " + percentageUsed.ToString() + "%";
            timerScreenMomoryUpdate.Enabled = true;
        }

        /// <summary>
        /// Every 150 ms, turns new buffer bytes into text and appends it. CR and LF pass through,
        /// any other byte outside 32 to 126 becomes 'ø', and printable bytes stay the same
        /// characters. For example, 'A', 0x00, 0x0D, 0x0A gives "Aø\r\n".
        /// </summary>
        private void timerWriteTextToTextBox_Tick(object sender, EventArgs e)
        {
            timerWriteTextToTextBox.Enabled = false;

            if (writeDataToTextBoxCounter < shaddowMemoryCounter)
            {
                // A snapshot of the end, so bytes that arrive during conversion wait for the next
                // tick.
                int tempEndPosition = shaddowMemoryCounter;
                string StringSendtoTextBox = "";
                while (writeDataToTextBoxCounter < tempEndPosition)
                {
                    if (shaddowMemory[writeDataToTextBoxCounter] == 13)
                    { StringSendtoTextBox += "\r"; }
                    else if (shaddowMemory[writeDataToTextBoxCounter] == 10)
                    { StringSendtoTextBox += "\n"; }
                    else if ((shaddowMemory[writeDataToTextBoxCounter] < 32) || (shaddowMemory[writeDataToTextBoxCounter] > 126))
                    { StringSendtoTextBox += "ø"; }
                    else { StringSendtoTextBox += Encoding.UTF8.GetString(shaddowMemory, writeDataToTextBoxCounter, 1); }
                    writeDataToTextBoxCounter++;
                }

                // remove selection
                if (textBoxReceiveData.Focused) { this.ActiveControl = null; }

                // Everything gathered on this tick is added in one call.
                textBoxReceiveData.AppendText(StringSendtoTextBox);

                // auto scroll
                if ((checkBoxAutoScroll.Checked == true) && (textBoxReceiveData.HideSelection == true))
                {
                    // HideSelection is changed only when it disagrees with the auto scroll box, so
                    // each branch runs once per switch.
                    textBoxReceiveData.HideSelection = false; // underlining enable again
                }
                else if ((checkBoxAutoScroll.Checked == false) && (textBoxReceiveData.HideSelection == false))
                {
                    // On switching auto scroll off, the view moves to the end once; after that
                    // HideSelection stays true.
                    textBoxReceiveData.HideSelection = true;
                    textBoxReceiveData.SelectionStart = textBoxReceiveData.Text.Length;
                    textBoxReceiveData.ScrollToCaret();
                }
            }
            timerWriteTextToTextBox.Enabled = true;
        }

        /// <summary>
        /// It turns itself off on its first tick, so it draws the initial green indicator once
        /// after start-up.
        /// </summary>
        private void timerShowIndicators_Tick(object sender, EventArgs e)
        {
            timerShowIndicators.Enabled = false;
            StoreIndicator_off();
        }

        /// <summary>
        /// Sizes 8 to 20 are applied to both boxes and kept in config byte 11. An invalid size only
        /// sets errorFlag and errorMessage, and nothing is shown here.
        /// </summary>
        private void comboBoxFontSize_SelectedValueChanged(object sender, EventArgs e)
        {
            int integerIn;
            if (Int32.TryParse(comboBoxFontSize.Text, out integerIn))
            {
                if ((integerIn > 20) || (integerIn <= 7))
                {
                    // not found, so lets error the system
                    errorFlag = 1;
                    errorMessage = "Font size " + comboBoxFontSize.Text + " is invalid";
                }
                else
                {
                    textBoxReceiveData.Font = new Font("Consolas", integerIn);
                    textBoxDirectSend.Font = new Font("Consolas", integerIn);
                    configFileBuffer[11] = (byte)integerIn;
                }
            }
            else
            {
                // not found, so lets error the system
                errorFlag = 1;
                errorMessage = "Font size " + comboBoxFontSize.Text + " is invalid";
            }     
        }

        /// <summary>
        /// Clicking the box opens a folder picker. The path length goes to byte 99 and the
        /// characters to bytes 100 onward, each char cast to a byte.
        /// </summary>
        private void textBoxFileDirectory_MouseClick(object sender, MouseEventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK) { return; }
            textBoxFileDirectory.Text = folderBrowserDialog.SelectedPath;
            // used for directory storage (99 is length / 100 + is directory characters)
            int lengthChars = textBoxFileDirectory.TextLength;

            configFileBuffer[99] = (byte)lengthChars;
            if (Directory.Exists(textBoxFileDirectory.Text)) // must exists to write correctly
            {
                // The characters are copied only if the folder exists.
                for(int loop = 100; loop <(100+configFileBuffer[99]); loop++) { configFileBuffer[loop] = (byte)textBoxFileDirectory.Text[loop - 100]; }
            }

            // Any character outside 32 to 126, such as 'é' (233), leaves NameLogDirectory
            // unchanged. The length and bytes stay in the buffer and are rejected again at the
            // next start.
            errorFlag = 0;
            for (int loop = 100; loop < (100 + configFileBuffer[99]); loop++)
            {
                if ((configFileBuffer[loop] < 32) || (configFileBuffer[loop] > 126))
                { errorFlag = 1; }
            }
            if (errorFlag == 0)
            {
                // All char's are valid, so text directory is legal
                NameLogDirectory = textBoxFileDirectory.Text;
            }
        }

        private void checkBoxCheckForUpdates_CheckedChanged(object sender, EventArgs e)
        {
            // Config byte 12 is read back at start-up and tested by the update worker.
            if (checkBoxCheckForUpdates.Checked == true) { configFileBuffer[12] = 1; } else { configFileBuffer[12] = 0; }
        }

        private void buttonAbout_Click(object sender, EventArgs e)
        {
            FormAbout AboutWindow = new FormAbout();
            // Shown modeless, so the main form stays usable.
            AboutWindow.Show();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returning to the data tab resets the indicator to green and scrolls the box to its
            // caret.
            if (tabControl1.SelectedTab == tabPageData)
            {
                StoreIndicator_off();
                textBoxReceiveData.ScrollToCaret();
            }
        }

        /// <summary>
        /// Switches the inactivity CR LF mode. Activating needs 250 to 60000 ms, starts timing from
        /// now, and disables the character-count button, so only one of the two modes runs at a
        /// time.
        /// </summary>
        private void buttonActivateInsertCR_Click(object sender, EventArgs e)
        {
            if (buttonActivateInsertCR.Text == "Activate")
            {
               if(Int32.TryParse(textBoxMilliSecondsInactivity.Text, out int integerIn) == true)
                {
                    if ((integerIn > 60000) || (integerIn < 250))
                    {
                        // not found, so lets error the system
                        message = "Time " + textBoxMilliSecondsInactivity.Text + " is invalid\n" +
                            "Time must be between 250 and 60000.";
                        title = "Error";
                        MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        timeCompareForLfCrAdd = integerIn;
                        timerLfCractive = 1;
                        // Without this, the first byte after activation would be measured against
                        // the time of the last byte before it.
                        timeLastReceive = DateTime.UtcNow;
                        buttonActivateInsertCR.Text = "Deactivate";
                        buttonActivateNLCRAfterChars.Enabled = false;
                        textBoxMilliSecondsInactivity.Enabled = false;
                    }
                }
                else
                {
                    message = "Time " + textBoxMilliSecondsInactivity.Text + " is invalid\n" +
                        "Time must be between 250 and 60000.";
                    title = "Error";
                    MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            
            }
            else
            {
                timerLfCractive = 0;
                buttonActivateInsertCR.Text = "Activate";
                buttonActivateNLCRAfterChars.Enabled = true;
                textBoxMilliSecondsInactivity.Enabled = true;
            }
        }

        /// <summary>
        /// Switches the character-count CR LF mode. Activating needs 2 to 30000 and locks out the
        /// inactivity mode.
        /// </summary>
        private void buttonActivateNLCRAfterChars_Click(object sender, EventArgs e)
        {
            if (buttonActivateNLCRAfterChars.Text == "Activate")
            {
                if (Int32.TryParse(textBoxNumberOfCharsForNLCR.Text, out int integerIn) == true)
                {
                    if ((integerIn > 30000) || (integerIn < 2))
                    {
                        // not found, so lets error the system
                        message = "Number of chars " + textBoxNumberOfCharsForNLCR.Text + " is invalid\n" +
                            "Value must be between 2 and 30000.";
                        title = "Error";
                        MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        numberOfCharsForNLCR = integerIn;
                        // Starting from 0 gives the first line the full count.
                        numberOfCharsCountedForNLCR = 0;
                        charsNLCRActive = 1;
                        buttonActivateNLCRAfterChars.Text = "Deactivate";
                        buttonActivateInsertCR.Enabled = false;
                        textBoxNumberOfCharsForNLCR.Enabled = false;
                    }
                }
                else
                {
                    message = "Number of chars " + textBoxNumberOfCharsForNLCR.Text + " is invalid\n" +
                        "Value must be between 2 and 30000.";
                    title = "Error";
                    MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                charsNLCRActive = 0;
                buttonActivateNLCRAfterChars.Text = "Activate";
                buttonActivateInsertCR.Enabled = true;
                textBoxNumberOfCharsForNLCR.Enabled = true;
            }
        }

        private void checkBoxWordwrap_CheckedChanged(object sender, EventArgs e)
        {
            // Kept in config byte 17 and applied to the receive box at once.
            if (checkBoxWordwrap.Checked) { configFileBuffer[17] = 1; textBoxReceiveData.WordWrap = true; }
            else { configFileBuffer[17] = 0; textBoxReceiveData.WordWrap = false; }
        }

        private void checkBoxAutoScroll_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAutoScroll.Checked) { configFileBuffer[19] = 1; } else { configFileBuffer[19] = 0; }
        }

        private void checkBoxDataTerminalReady_CheckedChanged(object sender, EventArgs e)
        {
            // Config byte 20 only. The port gets DtrEnable at the next connect.
            if (checkBoxDataTerminalReady.Checked) { configFileBuffer[20] = 1; } else { configFileBuffer[20] = 0; }
        }

        private void comboBoxSendFormat_SelectedValueChanged(object sender, EventArgs e)
        {
            // Config byte 18 and the input hint; sendSerialDataOut reads the combo text itself.
            if (comboBoxSendFormat.Text == "Normal") { configFileBuffer[18] = 0; labelInputExample.Text = ""; }
            else if (comboBoxSendFormat.Text == "HEX") { configFileBuffer[18] = 1; labelInputExample.Text = "Example: 00,01,0C,AA,FF"; }
            else if (comboBoxSendFormat.Text == "BIN") { configFileBuffer[18] = 2; labelInputExample.Text = "Example: 00000000,00000001,11111111"; }
            else if (comboBoxSendFormat.Text == "DEC") { configFileBuffer[18] = 3; labelInputExample.Text = "Example: 0,1,2,3,4,5,255"; }
        }

        private void buttonDirectSendMessage_Click(object sender, EventArgs e)
        {
            sendSerialDataOut();
        }

        /// <summary>
        /// Parses the send box in the selected format and writes one byte per recognised group. A
        /// bad group shows an error and ends parsing, but bytes already written stay sent. Called
        /// by the Send button and by every timerSend tick.
        /// </summary>
        private void sendSerialDataOut()
        {
            // Send Data out via COM PORT
            // ASCII / normal text
            errorFlag = 0;
            counter = 0;
            serialWriteError = 0;
            // DEC: for each group it tries three digits, then two, then one, and skips any
            // non-digit. "12,255,7" sends 12, 255 and 7. "1234" sends 123 and then 4.
            if (comboBoxSendFormat.Text == "DEC")
            {
                while ((counter < (textBoxDirectSend.TextLength)) && (errorFlag == 0))
                {
                    decimalFound = 0;

                    if (((counter + 2) < textBoxDirectSend.TextLength) &&
                       (textBoxDirectSend.Text[counter] >= '0') && (textBoxDirectSend.Text[counter] <= '9') &&
                       (textBoxDirectSend.Text[counter + 1] >= '0') && (textBoxDirectSend.Text[counter + 1] <= '9') &&
                       (textBoxDirectSend.Text[counter + 2] >= '0') && (textBoxDirectSend.Text[counter + 2] <= '9'))
                    {
                        byteValue = (textBoxDirectSend.Text[counter] - 48) * 100;
                        byteValue += (textBoxDirectSend.Text[counter + 1] - 48) * 10;
                        byteValue += (textBoxDirectSend.Text[counter + 2] - 48) * 1;
                        // A three-digit value from 256 to 999 sends nothing, shows the error message
                        // and sets errorFlag, which ends the loop. Bytes already written stay sent.
                        if (byteValue >= 0 && byteValue <= 255)
                        {
                            sendByteArray[0] = (byte)byteValue;
                            try { serialPort.Write(sendByteArray, 0, 1); }
                            catch { serialWriteError = 1; timerSend.Enabled = false; buttonActivateTimeSend.Text = "Activate"; }
                            decimalFound = 1;
                        }
                        else { errorFlag = 1; decimalFound = 1; errorMessageDuringSend(); }
                        // Together with the increment at the end of the loop, this moves past all
                        // three digits.
                        counter+=2;
                    }
                    if (((counter + 1) < textBoxDirectSend.TextLength) &&
                       (textBoxDirectSend.Text[counter] >= '0') && (textBoxDirectSend.Text[counter] <= '9') &&
                       (textBoxDirectSend.Text[counter + 1] >= '0') && (textBoxDirectSend.Text[counter + 1] <= '9') &&
                       (decimalFound == 0))
                    {
                        byteValue = (textBoxDirectSend.Text[counter] - 48) * 10;
                        byteValue += (textBoxDirectSend.Text[counter + 1] - 48) * 1;
                        sendByteArray[0] = (byte)byteValue;
                        try { serialPort.Write(sendByteArray, 0, 1); }
                        catch { serialWriteError = 1; timerSend.Enabled = false; buttonActivateTimeSend.Text = "Activate"; }
                        // Together with the final increment, this moves past both digits.
                        counter++;
                        decimalFound = 1;
                    }
                    if ((textBoxDirectSend.Text[counter] >= '0') && (textBoxDirectSend.Text[counter] <= '9') && (decimalFound == 0))
                    {
                        byteValue = (textBoxDirectSend.Text[counter] - 48) * 1;
                        sendByteArray[0] = (byte)byteValue;
                        try { serialPort.Write(sendByteArray, 0, 1); }
                        catch { serialWriteError = 1; timerSend.Enabled = false; buttonActivateTimeSend.Text = "Activate"; }
                    }
                    counter++;
                }
            }

            // BIN: waits for eight consecutive '0'/'1' characters and skips anything else one
            // character at a time. "00000001,11111111" sends 0x01 and 0xFF.
            if (comboBoxSendFormat.Text == "BIN")
            {
                // The bound keeps counter + 7 inside the text.
                while ((counter < (textBoxDirectSend.TextLength-7)) && (errorFlag == 0))
                {
                    if ((textBoxDirectSend.Text[counter] == '0') || (textBoxDirectSend.Text[counter] == '1'))
                    {
                        if ((textBoxDirectSend.Text[counter + 1] == '0') || (textBoxDirectSend.Text[counter + 1] == '1'))
                        {
                            if ((textBoxDirectSend.Text[counter + 2] == '0') || (textBoxDirectSend.Text[counter + 2] == '1'))
                            {
                                if ((textBoxDirectSend.Text[counter + 3] == '0') || (textBoxDirectSend.Text[counter + 3] == '1'))
                                {
                                    if ((textBoxDirectSend.Text[counter + 4] == '0') || (textBoxDirectSend.Text[counter + 4] == '1'))
                                    {
                                        if ((textBoxDirectSend.Text[counter + 5] == '0') || (textBoxDirectSend.Text[counter + 5] == '1'))
                                        {
                                            if ((textBoxDirectSend.Text[counter + 6] == '0') || (textBoxDirectSend.Text[counter + 6] == '1'))
                                            {
                                                if ((textBoxDirectSend.Text[counter + 7] == '0') || (textBoxDirectSend.Text[counter + 7] == '1'))
                                                { 
                                                    // bit placement with offset
                                                    sendByteArray[0] = 0;
                                                    // Bit weights run from 0x80 for the first character
                                                    // down to 0x01, so "10100000" gives 0xA0.
                                                    if (textBoxDirectSend.Text[counter] == '1') { sendByteArray[0] |= 0x80; }
                                                    else if (textBoxDirectSend.Text[counter] == '0') { }
                                                    else { errorFlag = 1; }
                                                    if (textBoxDirectSend.Text[counter + 1] == '1') { sendByteArray[0] |= 0x40; }
                                                    else if (textBoxDirectSend.Text[counter + 1] == '0') { }
                                                    else { errorFlag = 1; }
                                                    if (textBoxDirectSend.Text[counter + 2] == '1') { sendByteArray[0] |= 0x20; }
                                                    else if (textBoxDirectSend.Text[counter + 2] == '0') { }
                                                    else { errorFlag = 1; }
                                                    if (textBoxDirectSend.Text[counter + 3] == '1') { sendByteArray[0] |= 0x10; }
                                                    else if (textBoxDirectSend.Text[counter + 3] == '0') { }
                                                    else { errorFlag = 1; }
                                                    if (textBoxDirectSend.Text[counter + 4] == '1') { sendByteArray[0] |= 0x08; }
                                                    else if (textBoxDirectSend.Text[counter + 4] == '0') { }
                                                    else { errorFlag = 1; }
                                                    if (textBoxDirectSend.Text[counter + 5] == '1') { sendByteArray[0] |= 0x04; }
                                                    else if (textBoxDirectSend.Text[counter + 5] == '0') { }
                                                    else { errorFlag = 1; }
                                                    if (textBoxDirectSend.Text[counter + 6] == '1') { sendByteArray[0] |= 0x02; }
                                                    else if (textBoxDirectSend.Text[counter + 6] == '0') { }
                                                    else { errorFlag = 1; }
                                                    if (textBoxDirectSend.Text[counter + 7] == '1') { sendByteArray[0] |= 0x01; }
                                                    else if (textBoxDirectSend.Text[counter + 7] == '0') { }
                                                    else { errorFlag = 1; }
                                                    if (errorFlag == 0)
                                                    {
                                                        try { serialPort.Write(sendByteArray, 0, 1); }
                                                        catch { serialWriteError = 1; timerSend.Enabled = false; buttonActivateTimeSend.Text = "Activate"; }
                                                    }
                                                    else { errorMessageDuringSend(); }
                                                    // After a group is sent the scan moves past all
                                                    // eight of its characters.
                                                    counter += 8;
                                                    continue;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    counter++;
                }
            }
            else if (comboBoxSendFormat.Text == "HEX")
            {
                // HEX: sends each pair of the characters 0-9 or A-F. Lowercase letters are skipped
                // like separators. "0C,FF" sends 0x0C and 0xFF, and "ABCD" sends 0xAB and 0xCD.
                while ((counter < (textBoxDirectSend.TextLength - 1)) && (errorFlag == 0))
                {
                    if (((textBoxDirectSend.Text[counter] >= '0') && (textBoxDirectSend.Text[counter] <= '9')) || ((textBoxDirectSend.Text[counter] >= 'A') && (textBoxDirectSend.Text[counter] <= 'F')))
                    {
                        if (((textBoxDirectSend.Text[counter + 1] >= '0') && (textBoxDirectSend.Text[counter + 1] <= '9')) || ((textBoxDirectSend.Text[counter + 1] >= 'A') && (textBoxDirectSend.Text[counter + 1] <= 'F')))
                        {
                            sendByteArray[0] = 0;
                            // The first character adds the high nibble and the second the low one:
                            // "C5" gives 0xC0 + 0x5 = 0xC5.
                            if (textBoxDirectSend.Text[counter] == '0') { }
                            else if (textBoxDirectSend.Text[counter] == '1') { sendByteArray[0] += 0x10; }
                            else if (textBoxDirectSend.Text[counter] == '2') { sendByteArray[0] += 0x20; }
                            else if (textBoxDirectSend.Text[counter] == '3') { sendByteArray[0] += 0x30; }
                            else if (textBoxDirectSend.Text[counter] == '4') { sendByteArray[0] += 0x40; }
                            else if (textBoxDirectSend.Text[counter] == '5') { sendByteArray[0] += 0x50; }
                            else if (textBoxDirectSend.Text[counter] == '6') { sendByteArray[0] += 0x60; }
                            else if (textBoxDirectSend.Text[counter] == '7') { sendByteArray[0] += 0x70; }
                            else if (textBoxDirectSend.Text[counter] == '8') { sendByteArray[0] += 0x80; }
                            else if (textBoxDirectSend.Text[counter] == '9') { sendByteArray[0] += 0x90; }
                            else if (textBoxDirectSend.Text[counter] == 'A') { sendByteArray[0] += 0xA0; }
                            else if (textBoxDirectSend.Text[counter] == 'B') { sendByteArray[0] += 0xB0; }
                            else if (textBoxDirectSend.Text[counter] == 'C') { sendByteArray[0] += 0xC0; }
                            else if (textBoxDirectSend.Text[counter] == 'D') { sendByteArray[0] += 0xD0; }
                            else if (textBoxDirectSend.Text[counter] == 'E') { sendByteArray[0] += 0xE0; }
                            else if (textBoxDirectSend.Text[counter] == 'F') { sendByteArray[0] += 0xF0; }
                            else { errorFlag = 1; }
                            if (textBoxDirectSend.Text[counter + 1] == '0') { }
                            else if (textBoxDirectSend.Text[counter + 1] == '1') { sendByteArray[0] += 0x1; }
                            else if (textBoxDirectSend.Text[counter + 1] == '2') { sendByteArray[0] += 0x2; }
                            else if (textBoxDirectSend.Text[counter + 1] == '3') { sendByteArray[0] += 0x3; }
                            else if (textBoxDirectSend.Text[counter + 1] == '4') { sendByteArray[0] += 0x4; }
                            else if (textBoxDirectSend.Text[counter + 1] == '5') { sendByteArray[0] += 0x5; }
                            else if (textBoxDirectSend.Text[counter + 1] == '6') { sendByteArray[0] += 0x6; }
                            else if (textBoxDirectSend.Text[counter + 1] == '7') { sendByteArray[0] += 0x7; }
                            else if (textBoxDirectSend.Text[counter + 1] == '8') { sendByteArray[0] += 0x8; }
                            else if (textBoxDirectSend.Text[counter + 1] == '9') { sendByteArray[0] += 0x9; }
                            else if (textBoxDirectSend.Text[counter + 1] == 'A') { sendByteArray[0] += 0xA; }
                            else if (textBoxDirectSend.Text[counter + 1] == 'B') { sendByteArray[0] += 0xB; }
                            else if (textBoxDirectSend.Text[counter + 1] == 'C') { sendByteArray[0] += 0xC; }
                            else if (textBoxDirectSend.Text[counter + 1] == 'D') { sendByteArray[0] += 0xD; }
                            else if (textBoxDirectSend.Text[counter + 1] == 'E') { sendByteArray[0] += 0xE; }
                            else if (textBoxDirectSend.Text[counter + 1] == 'F') { sendByteArray[0] += 0xF; }
                            else { errorFlag = 1; }
                            if (errorFlag == 0)
                            {
                                try { serialPort.Write(sendByteArray, 0, 1); }
                                catch { serialWriteError = 1; timerSend.Enabled = false; buttonActivateTimeSend.Text = "Activate"; }
                            }
                            else { errorMessageDuringSend(); }

                            // As in BIN, the scan moves past the whole pair after it is sent.
                            counter += 2;
                            continue;
                        }
                    }
                    counter++;
                }
            }
            else if (comboBoxSendFormat.Text == "Normal")
            {
                // Normal mode sends the whole text in one write, encoded with the port's Encoding.
                try { serialPort.Write(textBoxDirectSend.Text); }
                catch
                { serialWriteError = 1; timerSend.Enabled = false; buttonActivateTimeSend.Text = "Activate"; }
            }

            // Each failing write has already stopped periodic send. The dialog is shown once, and
            // then the port is closed.
            if (serialWriteError == 1)
            {
                message = "Unable to send the data to the serial port.\nIs the COM port still available?\nLower the send interval time.\nConnection is terminated.";
                title = "Connection terminated";
                MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                CloseSerialPort();
            }
        }

        private void errorMessageDuringSend()
        {
            message = "Send data contains errors.";
            title = "Error";
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Switches periodic send. Activating needs 100 to 60000 ms and disables the manual Send
        /// button. Each tick sends the box's text as it is at that moment.
        /// </summary>
        private void buttonActivateTimeSend_Click(object sender, EventArgs e)
        {
            if (buttonActivateTimeSend.Text == "Activate")
            {
                if (Int32.TryParse(textBoxSendMilliseconds.Text, out int integerIn) == true)
                {
                    if ((integerIn > 60000) || (integerIn < 100))
                    {
                        // not found, so lets error the system
                        message = "Time " + textBoxSendMilliseconds.Text + " is invalid\n" +
                            "Time must be between 100 and 60000.";
                        title = "Error";
                        MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        timerSend.Interval = integerIn;
                        timerSend.Enabled = true;
                        buttonActivateTimeSend.Text = "Deactivate";
                        buttonDirectSendMessage.Enabled = false;
                    }
                }
                else
                {
                    message = "Time " + textBoxSendMilliseconds.Text + " is invalid\n" +
                        "Time must be between 100 and 60000.";
                    title = "Error";
                    MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                timerSend.Enabled = false;
                buttonActivateTimeSend.Text = "Activate";
                buttonDirectSendMessage.Enabled = true;
            }
        }

        private void timerSend_Tick(object sender, EventArgs e)
        {
            sendSerialDataOut();
        }

        private delegate void SafeCallDelegate(byte value);
    }
}
