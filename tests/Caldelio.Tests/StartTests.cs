/*
 * Checks the start window and the main window against settings.txt beside the test executable. The
 * start window creates the file with defaults only when it is missing, and the main window loads
 * chosen lines into its static channel table, calibrator name and channel list. Both tests share
 * one file, so they rely on the assembly turning off parallel test runs.
 */
using System.IO;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    public class StartTests
    {
        static string SettingsPath
        {
            get { return Path.Combine(Application.StartupPath, "settings.txt"); }
        }

        [Fact]
        public void FirstStartWritesDefaultsAndKeepsAnExistingFile()
        {
            File.Delete(SettingsPath);
            // ShowDialog blocks until the window closes, so the file is read only after the start
            // window is done with it.
            new StartForm().ShowDialog();
            string[] lines = File.ReadAllLines(SettingsPath);
            Assert.Equal(101, lines.Length);
            Assert.Equal("lite", lines[7]);
            Assert.Equal("250", lines[97]);

            File.WriteAllText(SettingsPath, "kept");
            new StartForm().ShowDialog();
            Assert.Equal("kept", File.ReadAllText(SettingsPath));
        }

        [Fact]
        public void MainWindowReadsTheChannelsFromSettings()
        {
            // Every one of the 101 lines starts empty, so only the indexed values below are set
            // and the file has the length the start window writes.
            string[] lines = new string[101];
            for (int i = 0; i < lines.Length; i++)
            {
                lines[i] = "";
            }
            lines[17] = "/dev/ttyS3";
            lines[19] = "19200";
            lines[27] = "503";
            lines[29] = "10.0.0.7";
            lines[31] = "1502";
            lines[33] = "127.0.0.1";
            lines[49] = "Calys10";
            lines[95] = "300";
            lines[97] = "150";
            File.WriteAllLines(SettingsPath, lines);

            FormMain main = new FormMain();
            main.Show();
            Assert.Equal("Calys10", FormMain.calibratorname);
            Assert.Equal("TCP Gate", FormMain.COMCHANNEL[1, 0]);
            Assert.Equal("10.0.0.7", FormMain.COMCHANNEL[1, 1]);
            Assert.Equal("503", FormMain.COMCHANNEL[1, 2]);
            Assert.Equal("127.0.0.1", FormMain.COMCHANNEL[2, 1]);
            Assert.Equal("/dev/ttyS3", FormMain.COMCHANNEL[0, 1]);
            Assert.Equal("300", FormMain.COMCHANNEL[2, 7]);
            Assert.Equal("150", FormMain.COMCHANNEL[0, 8]);
            Assert.Equal(3, Ui.Get<ListView>(main, "LvChannels").Items.Count);
            Assert.NotNull(FormMain.Blocks[2]);
            main.Close();
            Assert.Equal("1502", File.ReadAllLines(SettingsPath)[31]);
        }
    }
}
