/*
 * Tests for loading and saving the settings that Form1 keeps in config.dat in the working folder.
 * App gives each test a fresh folder, so the first start meets no file, while WriteConfig prepares
 * a file of 1024 bytes of 0xFF with chosen bytes changed. The tests check the defaults on a first
 * start, the round trip of changed settings through closing and starting again, a font size from
 * the file that is out of range, and the About button.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static JBSerialMonitor.Tests.App;

namespace JBSerialMonitor.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void FirstStartCreatesConfigFileAndShowsDefaults()
        {
            UiThread.Run(() =>
            {
                using (App app = new App())
                {
                    Form1 form = app.Start();
                    // The file exists right after start, before any close, and still holds all
                    // 0xFF.
                    Assert.Equal(Enumerable.Repeat((byte)0xFF, 1024), app.ReadConfig());
                    Assert.Equal("COM1", Get<ComboBox>(form, "comboBoxComPort").Text);
                    Assert.Equal("9600", Get<ComboBox>(form, "comboBoxSpeed").Text);
                    Assert.Equal("8", Get<ComboBox>(form, "comboBoxDataBits").Text);
                    Assert.Equal("1", Get<ComboBox>(form, "comboBoxStopBits").Text);
                    Assert.Equal("None", Get<ComboBox>(form, "comboBoxParity").Text);
                    Assert.Equal("Normal", Get<ComboBox>(form, "comboBoxOutputFormat").Text);
                    // Both the list text and the font actually applied to the receive box are
                    // checked.
                    Assert.Equal("12", Get<ComboBox>(form, "comboBoxFontSize").Text);
                    Assert.Equal(12f, Get<RichTextBox>(form, "textBoxReceiveData").Font.Size);
                    Assert.True(Get<CheckBox>(form, "checkBoxCheckForUpdates").Checked);
                    // The form has three tab pages.
                    Assert.Equal(3, Get<TabControl>(form, "tabControl1").TabPages.Count);
                }
            });
        }

        [Fact]
        public void ChangedSettingsAreSavedOnCloseAndRestoredOnNextStart()
        {
            UiThread.Run(() =>
            {
                using (App app = new App())
                {
                    Form1 form = app.Start();
                    Get<ComboBox>(form, "comboBoxFontSize").Text = "16";
                    Get<CheckBox>(form, "checkBoxWordwrap").Checked = false;
                    Get<CheckBox>(form, "checkBoxAutoScroll").Checked = false;
                    Get<CheckBox>(form, "checkBoxDataTerminalReady").Checked = false;
                    Get<ComboBox>(form, "comboBoxOutputFormat").Text = "HEX";
                    Get<ComboBox>(form, "comboBoxSendFormat").Text = "BIN";
                    Get<CheckBox>(form, "checkBoxDirectLogStart").Checked = true;
                    Get<CheckBox>(form, "checkBoxCheckForUpdates").Checked = false;
                    // Closing the form writes the changed settings, and the second Start reads
                    // them back from the same folder.
                    Close(form);

                    form = app.Start();
                    Assert.Equal("16", Get<ComboBox>(form, "comboBoxFontSize").Text);
                    Assert.Equal(16f, Get<RichTextBox>(form, "textBoxReceiveData").Font.Size);
                    Assert.False(Get<CheckBox>(form, "checkBoxWordwrap").Checked);
                    Assert.False(Get<CheckBox>(form, "checkBoxAutoScroll").Checked);
                    Assert.False(Get<CheckBox>(form, "checkBoxDataTerminalReady").Checked);
                    Assert.Equal("HEX", Get<ComboBox>(form, "comboBoxOutputFormat").Text);
                    Assert.Equal("BIN", Get<ComboBox>(form, "comboBoxSendFormat").Text);
                    // The example text follows the restored send format, here BIN.
                    Assert.Equal("Example: 00000000,00000001,11111111", Get<Label>(form, "labelInputExample").Text);
                    Assert.True(Get<CheckBox>(form, "checkBoxDirectLogStart").Checked);
                    Assert.False(Get<CheckBox>(form, "checkBoxCheckForUpdates").Checked);
                }
            });
        }

        [Fact]
        public void FontSizeOutOfRangeInConfigKeepsSize12()
        {
            UiThread.Run(() =>
            {
                using (App app = new App())
                {
                    // Only byte 11 differs from a new file, set to 21; the form keeps size 12 in
                    // both the list and the receive box.
                    app.WriteConfig(config => config[11] = 21);
                    Form1 form = app.Start();
                    Assert.Equal("12", Get<ComboBox>(form, "comboBoxFontSize").Text);
                    Assert.Equal(12f, Get<RichTextBox>(form, "textBoxReceiveData").Font.Size);
                }
            });
        }

        [Fact]
        public void AboutButtonOpensTheAboutWindow()
        {
            UiThread.Run(() =>
            {
                using (App app = new App())
                {
                    Form1 form = app.Start();
                    Click(form, "buttonAbout");
                    // Single fails unless exactly one About window is open; App.Dispose closes it
                    // afterwards.
                    Form about = Application.OpenForms.Cast<Form>().Single(f => f is FormAbout);
                    Assert.True(about.Visible);
                    Assert.Equal("About TORVIRIA-Serial Monitor", about.Text);
                }
            });
        }
    }
}
