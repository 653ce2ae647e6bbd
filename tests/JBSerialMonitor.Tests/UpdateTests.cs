/*
 * Tests for the update check that Form1 runs in a background worker on start. Each test writes
 * config.dat with a last-check time and starts the local version server that the case needs. The
 * server log, read from its stderr, shows which request arrived. UpdateShown reads whether the
 * update notice is visible. The cases are a higher version after more than a week, the same
 * version, a primary server with no valid reply, and the check turned off or no time stored.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static JBSerialMonitor.Tests.App;

namespace JBSerialMonitor.Tests
{
    /// <summary>
    /// The tests' App.config points the update check at 127.0.0.1:18081 (primary) and
    /// localhost:18082 (fallback), where these tests run the version server stand-in.
    /// </summary>
    public class UpdateTests
    {
        const int Primary = 18081;
        const int Fallback = 18082;

        /// <summary>
        /// Whole seconds since 1970-01-01 in UTC, cut to an int.
        /// </summary>
        static int Now { get { return (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds; } }

        /// <summary>
        /// Stores the time big-endian in bytes 13 to 16, so 0x12345678 becomes 0x12, 0x34, 0x56,
        /// 0x78.
        /// </summary>
        static void StoreLastCheck(byte[] config, int unixSeconds)
        {
            config[13] = (byte)(unixSeconds >> 24);
            config[14] = (byte)(unixSeconds >> 16);
            config[15] = (byte)(unixSeconds >> 8);
            config[16] = (byte)unixSeconds;
        }

        /// <summary>
        /// Reverses StoreLastCheck and reads the four bytes back into one int.
        /// </summary>
        static int LastCheck(byte[] config)
        {
            return (config[13] << 24) | (config[14] << 16) | (config[15] << 8) | config[16];
        }

        static bool UpdateShown(Form1 form)
        {
            bool label = Get<Label>(form, "labelUpdateAvailableText").Visible;
            // The label and the icon must agree, so the test fails if only one of them is shown.
            Assert.Equal(label, Get<PictureBox>(form, "pictureBoxInfoUpdate").Visible);
            return label;
        }

        [Fact]
        public void HigherVersionAfterAWeekShowsUpdateAndStoresTheCheckTime()
        {
            UiThread.Run(() =>
            {
                using (App app = new App())
                using (VersionServer server = new VersionServer(Primary, 102))
                {
                    // Eight days back is more than a week, so a check is due on this start.
                    app.WriteConfig(config => StoreLastCheck(config, Now - 8 * 86400));
                    Form1 form = app.Start();
                    Assert.True(UpdateShown(form));
                    // The log arrives asynchronously from stderr, so the test waits for the line
                    // and prints the log if it never comes.
                    Assert.True(WaitFor(() => server.Log.Contains("GET /cgi-bin/JBSerialMonitorVersion.cgi")), server.Log);
                    Close(form);
                    // Closing stores the time of this check, which must fall within the last
                    // minute.
                    Assert.InRange(LastCheck(app.ReadConfig()), Now - 60, Now);
                }
            });
        }

        [Fact]
        public void SameVersionKeepsTheUpdateHidden()
        {
            UiThread.Run(() =>
            {
                using (App app = new App())
                using (VersionServer server = new VersionServer(Primary, 101))
                {
                    app.WriteConfig(config => StoreLastCheck(config, Now - 8 * 86400));
                    Form1 form = app.Start();
                    // The test waits until the request is seen, so the notice has a chance to show
                    // before it is checked; with 101 it stays hidden.
                    Assert.True(WaitFor(() => server.Log.Contains("GET /cgi-bin/JBSerialMonitorVersion.cgi")), server.Log);
                    Assert.False(UpdateShown(form));
                }
            });
        }

        [Fact]
        public void PrimaryWithoutValidReplyFallsBackToTheSecondServer()
        {
            UiThread.Run(() =>
            {
                // Only the fallback server runs, so nothing listens on the primary port.
                using (App app = new App())
                using (VersionServer fallback = new VersionServer(Fallback, 102))
                {
                    app.WriteConfig(config => StoreLastCheck(config, Now - 8 * 86400));
                    Form1 form = app.Start();
                    Assert.True(WaitFor(() => fallback.Log.Contains("GET /JBSerialMonitorVersion.html")), fallback.Log);
                    Assert.True(UpdateShown(form));
                }
            });
        }

        [Fact]
        public void NoRequestWhenCheckIsOffOrNoCheckTimeIsStored()
        {
            UiThread.Run(() =>
            {
                using (App app = new App())
                using (VersionServer primary = new VersionServer(Primary, 102))
                using (VersionServer fallback = new VersionServer(Fallback, 102))
                {
                    // Byte 12 set to 0 turns the check off, even though the stored time is due.
                    app.WriteConfig(config => { StoreLastCheck(config, Now - 8 * 86400); config[12] = 0; });
                    Form1 form = app.Start();
                    Assert.False(UpdateShown(form));
                    Close(form);

                    // A file of all 0xFF has no stored check time.
                    app.WriteConfig(config => { });
                    form = app.Start();
                    Assert.False(UpdateShown(form));
                    Close(form);
                    // Even without a request, the current time is stored on close.
                    Assert.InRange(LastCheck(app.ReadConfig()), Now - 60, Now);
                    // Neither server received a GET over both starts.
                    Assert.DoesNotContain("GET", primary.Log + fallback.Log);
                }
            });
        }
    }
}
