/*
 * Tests for sending typed data, once per click or repeated on a timer, to a connected
 * SerialDevice. Send picks the input format, types the text and clicks the send button, and
 * device.Read pumps the message loop while collecting what arrived on the device side. The first
 * test runs each input format and a refused value. The second covers the interval limits and
 * starting and stopping the timed send. Both tests disconnect at the end so the port is closed
 * before the device is disposed.
 */
using System.Text;
using System.Windows.Forms;
using Xunit;
using static JBSerialMonitor.Tests.App;

namespace JBSerialMonitor.Tests
{
    public class SendTests
    {
        /// <summary>Types the text in the chosen input format and clicks Send.</summary>
        static void Send(Form1 form, string format, string text)
        {
            Get<ComboBox>(form, "comboBoxSendFormat").Text = format;
            Get<TextBox>(form, "textBoxDirectSend").Text = text;
            Click(form, "buttonDirectSendMessage");
        }

        [Fact]
        public void TypedDataReachesTheDeviceInEachInputFormat()
        {
            UiThread.Run(() =>
            {
                using (App app = new App())
                using (SerialDevice device = new SerialDevice(app.Folder))
                {
                    Form1 form = ConnectionTests.StartConnected(app, device);
                    Send(form, "Normal", "Hello 1");
                    Assert.Equal(Encoding.ASCII.GetBytes("Hello 1"), device.Read());
                    // HEX accepts comma-separated pairs and also an unbroken run, two digits per
                    // byte.
                    Send(form, "HEX", "0C,AA,FF");
                    Assert.Equal(new byte[] { 0x0C, 0xAA, 0xFF }, device.Read());
                    Send(form, "HEX", "0CAAFF");
                    Assert.Equal(new byte[] { 0x0C, 0xAA, 0xFF }, device.Read());
                    // BIN works the same way with eight digits per byte.
                    Send(form, "BIN", "00000001,00000010");
                    Assert.Equal(new byte[] { 0x01, 0x02 }, device.Read());
                    Send(form, "BIN", "0000000100000010");
                    Assert.Equal(new byte[] { 0x01, 0x02 }, device.Read());
                    Send(form, "DEC", "12,255,7");
                    Assert.Equal(new byte[] { 12, 255, 7 }, device.Read());

                    // 300 does not fit in a byte, so a message box reports the error.
                    string message = CloseMessageBox(() => Send(form, "DEC", "12,300"));
                    Assert.Equal("Send data contains errors.", message);
                    // The value before the bad one has already gone out, so the device still
                    // receives 12.
                    Assert.Equal(new byte[] { 12 }, device.Read());
                    Click(form, "buttonConnect");
                }
            });
        }

        [Fact]
        public void TimedSendRepeatsUntilDeactivatedAndRefusesIntervalsOutOfRange()
        {
            UiThread.Run(() =>
            {
                using (App app = new App())
                using (SerialDevice device = new SerialDevice(app.Folder))
                {
                    Form1 form = ConnectionTests.StartConnected(app, device);
                    TextBox interval = Get<TextBox>(form, "textBoxSendMilliseconds");
                    // The values sit below 100, above 60000, and are not a number; each one keeps
                    // the button on Activate.
                    foreach (string invalid in new[] { "99", "60001", "soon" })
                    {
                        interval.Text = invalid;
                        string message = CloseMessageBox(() => Click(form, "buttonActivateTimeSend"));
                        Assert.Equal("Time " + invalid + " is invalid\nTime must be between 100 and 60000.", message);
                        Assert.Equal("Activate", Get<Button>(form, "buttonActivateTimeSend").Text);
                    }

                    Get<TextBox>(form, "textBoxDirectSend").Text = "x";
                    interval.Text = "100";
                    Click(form, "buttonActivateTimeSend");
                    // Direct sending is disabled while the timed send runs.
                    Assert.False(Get<Button>(form, "buttonDirectSendMessage").Enabled);
                    int count = device.Read(1000).Length;
                    // At 100 ms, one second would give about 10 one-byte sends of "x"; the range
                    // allows for timer and pumping jitter.
                    Assert.InRange(count, 3, 11);

                    Click(form, "buttonActivateTimeSend");
                    Assert.True(Get<Button>(form, "buttonDirectSendMessage").Enabled);
                    // This drains bytes still in flight at deactivation, so the next 500 ms must
                    // stay empty.
                    device.Read(100);
                    Assert.Empty(device.Read(500));
                    Click(form, "buttonConnect");
                }
            });
        }
    }
}
