/*
 * Tests how bytes from the serial device appear in the receive box. The tests cover the view
 * formats, time markers, forced line breaks after a character count or a pause, and the free
 * memory label. Each test starts a connected Form1 against a SerialDevice and writes bytes to it.
 * Shown polls the receive box until the expected text appears. Every test ends by clicking Connect
 * again to disconnect before the App and device are disposed.
 */
using System.Windows.Forms;
using Xunit;
using static JBSerialMonitor.Tests.App;

namespace JBSerialMonitor.Tests
{
    public class ReceiveTests
    {
        /// <summary>Waits until the receive box shows the expected text, and returns what it shows.</summary>
        internal static string Shown(Form1 form, string expected)
        {
            RichTextBox box = Get<RichTextBox>(form, "textBoxReceiveData");
            // Polls for up to 3000 ms.
            WaitFor(() => box.Text == expected, 3000);
            return box.Text;
        }

        [Fact]
        public void ReceivedBytesAreShownInEachViewFormat()
        {
            UiThread.Run(() =>
            {
                using (App app = new App())
                using (SerialDevice device = new SerialDevice(app.Folder))
                {
                    Form1 form = ConnectionTests.StartConnected(app, device);
                    device.Write(new byte[] { (byte)'A', 0x01, (byte)'~' });
                    // In the default view the control byte 0x01 is expected to appear as "ø"
                    // between the printable 'A' and '~'.
                    Assert.Equal("Aø~", Shown(form, "Aø~"));

                    // Each byte is checked in one format: 0x3C in HEX is "3C ", 0x05 in BIN is
                    // "00000101 ", and 12 in DEC is "012 ". Every value is followed by a space,
                    // and decimal is padded to three digits.
                    string[] formats = { "HEX", "BIN", "DEC" };
                    string[] expected = { "3C ", "00000101 ", "012 " };
                    byte[] sent = { 0x3C, 0x05, 12 };
                    for (int i = 0; i < formats.Length; i++)
                    {
                        // Clears the box first, so only this round's value is compared.
                        Click(form, "buttonClear");
                        Get<ComboBox>(form, "comboBoxOutputFormat").Text = formats[i];
                        device.Write(sent[i]);
                        Assert.Equal(expected[i], Shown(form, expected[i]));
                    }
                    Click(form, "buttonConnect");
                }
            });
        }

        [Fact]
        public void TimeMarkerStartsEachLineAfterCrLf()
        {
            UiThread.Run(() =>
            {
                using (App app = new App())
                using (SerialDevice device = new SerialDevice(app.Folder))
                {
                    Form1 form = ConnectionTests.StartConnected(app, device);
                    Get<CheckBox>(form, "checkBoxTimeStamp").Checked = true;
                    device.Write("ab\r\ncd\ref");
                    RichTextBox box = Get<RichTextBox>(form, "textBoxReceiveData");
                    WaitFor(() => box.Text.EndsWith("ef"), 3000);
                    // The pattern allows an optional AM/PM suffix, so either clock style matches.
                    string stamp = @"\d\d:\d\d:\d\d\.\d\d (AM|PM)?";
                    // A marker follows a leading CR LF and the CR LF after "ab", while the lone CR
                    // before "ef" starts no new stamped line.
                    Assert.Matches("^\r\n" + stamp + "ab\r\n" + stamp + "cd\ref$", box.Text);
                    Click(form, "buttonConnect");
                }
            });
        }

        [Fact]
        public void LineBreakAfterNReceivedCharacters()
        {
            UiThread.Run(() =>
            {
                using (App app = new App())
                using (SerialDevice device = new SerialDevice(app.Folder))
                {
                    Form1 form = ConnectionTests.StartConnected(app, device);
                    TextBox count = Get<TextBox>(form, "textBoxNumberOfCharsForNLCR");
                    // "1" and "30001" fall just outside 2 to 30000, and "four" is not a number;
                    // each must show the message and leave the button reading Activate.
                    foreach (string invalid in new[] { "1", "30001", "four" })
                    {
                        count.Text = invalid;
                        string message = CloseMessageBox(() => Click(form, "buttonActivateNLCRAfterChars"));
                        Assert.Equal("Number of chars " + invalid + " is invalid\nValue must be between 2 and 30000.", message);
                        Assert.Equal("Activate", Get<Button>(form, "buttonActivateNLCRAfterChars").Text);
                    }

                    count.Text = "4";
                    Click(form, "buttonActivateNLCRAfterChars");
                    // Once the character count is active, the inactivity Activate button is
                    // disabled.
                    Assert.False(Get<Button>(form, "buttonActivateInsertCR").Enabled);
                    device.Write("abcdefghij");
                    // With a count of 4, "abcdefghij" breaks after "abcd" and after "efgh",
                    // leaving "ij".
                    Assert.Equal("abcd\r\nefgh\r\nij", Shown(form, "abcd\r\nefgh\r\nij"));
                    Click(form, "buttonConnect");
                }
            });
        }

        [Fact]
        public void LineBreakAfterMillisecondsOfInactivity()
        {
            UiThread.Run(() =>
            {
                using (App app = new App())
                using (SerialDevice device = new SerialDevice(app.Folder))
                {
                    Form1 form = ConnectionTests.StartConnected(app, device);
                    TextBox milliseconds = Get<TextBox>(form, "textBoxMilliSecondsInactivity");
                    // 249 and 60001 sit just outside the 250 to 60000 range.
                    foreach (string invalid in new[] { "249", "60001" })
                    {
                        milliseconds.Text = invalid;
                        string message = CloseMessageBox(() => Click(form, "buttonActivateInsertCR"));
                        Assert.Equal("Time " + invalid + " is invalid\nTime must be between 250 and 60000.", message);
                        Assert.Equal("Activate", Get<Button>(form, "buttonActivateInsertCR").Text);
                    }

                    milliseconds.Text = "500";
                    Click(form, "buttonActivateInsertCR");
                    device.Write("ab");
                    // A 100 ms gap is under the 500 ms limit, so "cd" continues the same line.
                    Pump(100);
                    device.Write("cd");
                    // A 900 ms gap exceeds 500 ms, so a CR LF is inserted before "ef".
                    Pump(900);
                    device.Write("ef");
                    Assert.Equal("abcd\r\nef", Shown(form, "abcd\r\nef"));
                    Click(form, "buttonConnect");
                }
            });
        }

        [Fact]
        public void ClearEmptiesTheReceiveBoxAndFreeMemoryFollowsTheTextLength()
        {
            UiThread.Run(() =>
            {
                using (App app = new App())
                using (SerialDevice device = new SerialDevice(app.Folder))
                {
                    Form1 form = ConnectionTests.StartConnected(app, device);
                    Label freeMemory = Get<Label>(form, "labelScreenMemoryUsed");
                    // 150,000 characters are 1.5% of the 10,000,000 that the label measures against.
                    string line = new string('x', 98) + "\r\n";
                    // 15 writes of 100 lines of 100 characters each give 150,000 characters;
                    // pumping between writes lets each chunk be shown.
                    for (int chunk = 0; chunk < 15; chunk++)
                    {
                        device.Write(string.Concat(System.Linq.Enumerable.Repeat(line, 100)));
                        Pump(200);
                    }
                    // 1.5% used leaves 98.5% free, which the label must show as 99%.
                    Assert.True(WaitFor(() => freeMemory.Text == "Free memory 99%", 8000), freeMemory.Text);

                    Click(form, "buttonClear");
                    Assert.Equal("", Get<RichTextBox>(form, "textBoxReceiveData").Text);
                    Assert.True(WaitFor(() => freeMemory.Text == "Free memory 100%", 8000), freeMemory.Text);
                    device.Write("new");
                    Assert.Equal("new", Shown(form, "new"));

                    // As after ten million bytes received and shown: the buffer goes on filling.
                    form.shaddowMemoryCounter = form.writeDataToTextBoxCounter = 9999998;
                    device.Write("more");
                    Assert.Equal("newmore", Shown(form, "newmore"));
                    Click(form, "buttonConnect");
                }
            });
        }
    }
}
