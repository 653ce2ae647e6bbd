/*
 * Tests for opening and closing the serial connection, driven through Form1's controls on the
 * shared UI thread. Each test starts the program in a fresh folder through App, and two of them
 * also attach a SerialDevice whose PortPath the program opens. StartConnected gives SendTests a
 * connected form at the first-start defaults. The checks cover the label and buttons that follow
 * connect and disconnect, the settings written to config.dat on close, refused speeds and ports,
 * and the rescan that clicking the port list causes.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static JBSerialMonitor.Tests.App;

namespace JBSerialMonitor.Tests
{
    public class ConnectionTests
    {
        /// <summary>Starts the program and connects it to the device stand-in at 9600 8-N-1.</summary>
        internal static Form1 StartConnected(App app, SerialDevice device)
        {
            Form1 form = app.Start();
            Get<ComboBox>(form, "comboBoxComPort").Text = device.PortPath;
            Click(form, "buttonConnect");
            // The button text turning to Disconnect is the sign that the port opened.
            Assert.Equal("Disconnect", Get<Button>(form, "buttonConnect").Text);
            // Click switches to the tab that holds the button, so this returns to the first tab
            // before the form is handed back.
            Get<TabControl>(form, "tabControl1").SelectedIndex = 0;
            return form;
        }

        [Fact]
        public void ConnectUsesTheChosenSettingsStoresThemAndDisconnectResets()
        {
            UiThread.Run(() =>
            {
                using (App app = new App())
                using (SerialDevice device = new SerialDevice(app.Folder))
                {
                    Form1 form = app.Start();
                    Get<ComboBox>(form, "comboBoxComPort").Text = device.PortPath;
                    Get<ComboBox>(form, "comboBoxSpeed").Text = "115200";
                    Get<ComboBox>(form, "comboBoxDataBits").Text = "7";
                    Get<ComboBox>(form, "comboBoxParity").Text = "Even";
                    Get<ComboBox>(form, "comboBoxStopBits").Text = "1";
                    Get<CheckBox>(form, "checkBoxDataTerminalReady").Checked = false;
                    Click(form, "buttonConnect");

                    // The label shows port, speed and then data bits, parity initial and stop
                    // bits, here 7-E-1.
                    Assert.Equal(device.PortPath + " 115200 7-E-1", Get<Label>(form, "labelConnection").Text);
                    Assert.True(Get<Button>(form, "buttonDirectSendMessage").Enabled);
                    Assert.True(Get<Button>(form, "buttonActivateTimeSend").Enabled);

                    // A second click on the same button disconnects, which clears the label and
                    // disables sending again.
                    Click(form, "buttonConnect");
                    Assert.Equal("Connect", Get<Button>(form, "buttonConnect").Text);
                    Assert.Equal("", Get<Label>(form, "labelConnection").Text);
                    Assert.False(Get<Button>(form, "buttonDirectSendMessage").Enabled);
                    Close(form);

                    byte[] config = app.ReadConfig();
                    // Bytes 2 to 5 hold the speed big-endian (0x0001C200 is 115200), byte 6 is 2
                    // as Parity.Even, byte 7 the 7 data bits and byte 8 the 1 stop bit.
                    Assert.Equal(new byte[] { 0, 7, 0x00, 0x01, 0xC2, 0x00, 2, 7, 1 }, config.Take(9));
                    // Byte 20 holds 0 after Data Terminal Ready was unchecked.
                    Assert.Equal(0, config[20]);
                }
            });
        }

        [Fact]
        public void InvalidSpeedOrMissingPortShowsAMessageAndStaysOnConnect()
        {
            UiThread.Run(() =>
            {
                using (App app = new App())
                {
                    Form1 form = app.Start();
                    // No SerialDevice made this path in the fresh folder, so opening it has to
                    // fail.
                    Get<ComboBox>(form, "comboBoxComPort").Text = app.Folder + "/ttyNONE1";
                    Get<ComboBox>(form, "comboBoxSpeed").Text = "fast";
                    // The bad speed is refused before any port is opened, so the message is the
                    // list of invalid parameters.
                    string message = CloseMessageBox(() => Click(form, "buttonConnect"));
                    Assert.StartsWith("The parameters are not valid.\n", message);
                    Assert.Contains("Speed (baud) fast is invalid", message);
                    Assert.Equal("Connect", Get<Button>(form, "buttonConnect").Text);

                    Get<ComboBox>(form, "comboBoxSpeed").Text = "9600";
                    // With a valid speed the check passes and the open itself fails on the missing
                    // port.
                    message = CloseMessageBox(() => Click(form, "buttonConnect"));
                    Assert.StartsWith("Unable to open the selected port " + app.Folder + "/ttyNONE1", message);
                    Assert.Equal("Connect", Get<Button>(form, "buttonConnect").Text);
                }
            });
        }

        [Fact]
        public void ClickingThePortBoxRescansThePortsAndClosesTheConnection()
        {
            UiThread.Run(() =>
            {
                using (App app = new App())
                using (SerialDevice device = new SerialDevice(app.Folder))
                {
                    Form1 form = StartConnected(app, device);
                    ComboBox port = Get<ComboBox>(form, "comboBoxComPort");
                    // The extra item shows that the list is rebuilt from scratch rather than added
                    // to.
                    port.Items.Add("stale entry");
                    // ComboBox has no PerformClick, so the protected OnClick is invoked to raise
                    // Click as a user would.
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(port, new object[] { EventArgs.Empty });
                    Pump(50);
                    Assert.Equal(SerialPort.GetPortNames(), port.Items.Cast<string>());
                    Assert.Equal("Connect", Get<Button>(form, "buttonConnect").Text);
                    Assert.Equal("", Get<Label>(form, "labelConnection").Text);
                }
            });
        }
    }
}
