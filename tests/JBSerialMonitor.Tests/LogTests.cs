/*
 * Tests that received serial data reaches a log file, with both ways of choosing that file. One
 * way is a folder stored in the config with direct save checked, which writes a new file at once.
 * The other is the save dialog, used when direct save is off. Each test runs on UiThread and owns
 * a temporary App with a SerialDevice writing into its folder. The tests drive Form1 through its
 * controls, sometimes reaching private members by reflection, and poll with WaitFor because
 * receiving and writing the file happen asynchronously.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static JBSerialMonitor.Tests.App;

namespace JBSerialMonitor.Tests
{
    public class LogTests
    {
        /// <summary>
        /// A read that fails with IOException counts as empty, so the WaitFor polls below retry
        /// instead of failing the test.
        /// </summary>
        static string ReadLog(string path)
        {
            try { return File.ReadAllText(path); }
            catch (IOException) { return ""; }
        }

        [Fact]
        public void LogFolderChosenInTheDialogIsStoredUsedForDirectSaveAndDroppedWhenGone()
        {
            UiThread.Run(() =>
            {
                using (App app = new App())
                using (SerialDevice device = new SerialDevice(app.Folder))
                {
                    string logs = Directory.CreateDirectory(Path.Combine(app.Folder, "logs")).FullName;
                    Form1 form = app.Start();
                    // Selects the third tab before the folder box is clicked.
                    Get<TabControl>(form, "tabControl1").SelectedIndex = 2;
                    // The private dialog is preset by reflection so that pressing OK returns
                    // exactly this folder.
                    FolderBrowserDialog dialog = (FolderBrowserDialog)typeof(Form1)
                        .GetField("folderBrowserDialog", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    dialog.SelectedPath = logs;
                    TextBox folderBox = Get<TextBox>(form, "textBoxFileDirectory");
                    // OnMouseClick is protected, so it is invoked by reflection; AnswerDialog runs
                    // the click and answers the folder dialog it opens by pressing OK.
                    AnswerDialog(
                        () => typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(folderBox, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) }),
                        folderDialog => folderDialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick());
                    Assert.Equal(logs, folderBox.Text);
                    Close(form);
                    // After closing, config byte 99 holds the folder path's length and the bytes
                    // from 100 hold the path in ASCII.
                    byte[] config = app.ReadConfig();
                    Assert.Equal(logs.Length, config[99]);
                    Assert.Equal(logs, Encoding.ASCII.GetString(config, 100, logs.Length));

                    form = ConnectionTests.StartConnected(app, device);
                    // With direct log start checked, Start log opens no dialog and creates the
                    // file in the stored folder.
                    Get<CheckBox>(form, "checkBoxDirectLogStart").Checked = true;
                    device.Write("logged");
                    // The text is on screen before logging starts, yet the file must end up
                    // containing it.
                    ReceiveTests.Shown(form, "logged");
                    Click(form, "buttonStartLog");
                    Assert.Equal("Stop log", Get<Button>(form, "buttonStartLog").Text);
                    Assert.True(WaitFor(() => Directory.GetFiles(logs).Length == 1));
                    string logFile = Directory.GetFiles(logs).Single();
                    // The file name is eight digits, a dash, six digits and ".txt".
                    Assert.Matches(@"^\d{8}-\d{6}\.txt$", Path.GetFileName(logFile));
                    Assert.True(WaitFor(() => ReadLog(logFile) == "logged"), ReadLog(logFile));

                    Click(form, "buttonStartLog");
                    Assert.Equal("Start log", Get<Button>(form, "buttonStartLog").Text);
                    // Data received after Stop log is still shown on screen.
                    device.Write(" after");
                    ReceiveTests.Shown(form, "logged after");
                    // Gives any late write time to happen before checking that the file still
                    // holds only the earlier text.
                    Pump(200);
                    Assert.Equal("logged", ReadLog(logFile));
                    Click(form, "buttonConnect");
                    Close(form);

                    // With the stored folder deleted, the next start must drop it:
                    // NameLogDirectory is empty, and on close config byte 99 (the length) is 0.
                    Directory.Delete(logs, true);
                    form = ConnectionTests.StartConnected(app, device);
                    Assert.Equal("", form.NameLogDirectory);
                    // With no folder, direct save writes into the program's working folder.
                    Click(form, "buttonStartLog");
                    device.Write("here");
                    // Exactly one .txt file must appear in the working folder.
                    Assert.True(WaitFor(() => Directory.GetFiles(app.Folder, "*.txt").Length == 1));
                    logFile = Directory.GetFiles(app.Folder, "*.txt").Single();
                    Assert.True(WaitFor(() => ReadLog(logFile) == "here"), ReadLog(logFile));
                    Click(form, "buttonStartLog");
                    Click(form, "buttonConnect");
                    Close(form);
                    Assert.Equal(0, app.ReadConfig()[99]);
                }
            });
        }

        [Fact]
        public void WithoutDirectSaveTheFileChosenInTheSaveDialogIsUsed()
        {
            UiThread.Run(() =>
            {
                using (App app = new App())
                using (SerialDevice device = new SerialDevice(app.Folder))
                {
                    Form1 form = ConnectionTests.StartConnected(app, device);
                    device.Write("saved");
                    ReceiveTests.Shown(form, "saved");
                    // A fresh App has direct save unchecked, so Start log opens the save dialog.
                    AnswerDialog(() => Click(form, "buttonStartLog"), saveDialog =>
                    {
                        // Of the dialog's plain ComboBox controls, only the one whose text does
                        // not start with "Text files" is the file-name box, so the file-type
                        // filter is left alone.
                        saveDialog.Controls.OfType<ComboBox>().Single(box => box.GetType() == typeof(ComboBox) && !box.Text.StartsWith("Text files")).Text = "chosen.txt";
                        saveDialog.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                    });
                    Assert.Equal("Stop log", Get<Button>(form, "buttonStartLog").Text);
                    // The test expects the bare name "chosen.txt" to land in app.Folder.
                    string logFile = Path.Combine(app.Folder, "chosen.txt");
                    Assert.True(WaitFor(() => ReadLog(logFile) == "saved"), ReadLog(logFile));
                    // Clearing the screen while logging goes on must not stop what follows from
                    // being logged.
                    Click(form, "buttonClear");
                    device.Write("more");
                    // The file must hold both writes back to back, with no separator added.
                    Assert.True(WaitFor(() => ReadLog(logFile) == "savedmore"), ReadLog(logFile));
                    Click(form, "buttonStartLog");
                    Click(form, "buttonConnect");
                }
            });
        }
    }
}
