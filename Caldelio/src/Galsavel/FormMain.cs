using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace Galsavel
{
    /// <summary>
    /// Main window. Load reads settings.txt by position into SAVEDATA and describes the three
    /// communication channels from it; a double click on a channel opens its transfer channel
    /// window. The statics are the state every other window shares.
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>Access level: 0 lite, 1 developer, 2 technician, 3 admin.</summary>
        public static int heslo;
        /// <summary>
        /// One row per channel: [0] "Serial", "TCP Gate" or "TCP"; [1] port name or IP;
        /// [2] baud rate or TCP port; [3] parity; [4] stop bits; [5] data bits;
        /// [7] reading interval (ms); [8] telegram timeout (ms).
        /// </summary>
        public static string[,] COMCHANNEL;
        /// <summary>Polled register blocks per channel (see FormTransferChannel).</summary>
        public static List<long[,]>[] Blocks;
        public static List<string[,]> FormResume;
        public static List<string[,]> ModulDesc;
        public static string[,] USERBLOCK;
        /// <summary>SAVEDATA[i] is line i of settings.txt.</summary>
        public static string[] SAVEDATA;
        public static SerialPort calibratorport;
        public static string calibratorname;
        public static int celladress;
        public static int openform;
        public static int reading;
        public static int adresa;

        public const int channels = 3;
        private string path;
        private Caldelio.FormTransferChannel[] transferchannels = new Caldelio.FormTransferChannel[channels];

        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads settings.txt into SAVEDATA (padded to 101 lines, so every index the program uses
        /// exists) and fills the shared state from it.
        /// </summary>
        public static void readsettings(string file)
        {
            List<string> lines = new List<string>(File.ReadAllLines(file));
            while (lines.Count < 101)
            {
                lines.Add("");
            }
            SAVEDATA = lines.ToArray();

            COMCHANNEL = new string[channels, 9];
            COMCHANNEL[0, 0] = "Serial";
            COMCHANNEL[0, 1] = SAVEDATA[17];
            COMCHANNEL[0, 2] = SAVEDATA[19];
            COMCHANNEL[0, 3] = SAVEDATA[21];
            COMCHANNEL[0, 4] = SAVEDATA[23];
            COMCHANNEL[0, 5] = SAVEDATA[25];
            COMCHANNEL[1, 0] = "TCP Gate";
            COMCHANNEL[1, 1] = SAVEDATA[29];
            COMCHANNEL[1, 2] = SAVEDATA[27];
            COMCHANNEL[2, 0] = "TCP";
            COMCHANNEL[2, 1] = SAVEDATA[33];
            COMCHANNEL[2, 2] = SAVEDATA[31];
            Blocks = new List<long[,]>[channels];
            for (int ch = 0; ch < channels; ch++)
            {
                COMCHANNEL[ch, 7] = SAVEDATA[95];
                COMCHANNEL[ch, 8] = SAVEDATA[97];
                Blocks[ch] = new List<long[,]>();
            }
            FormResume = new List<string[,]>();
            ModulDesc = new List<string[,]>();
            USERBLOCK = new string[101, 12];

            calibratorname = SAVEDATA[49];
            calibratorport = new SerialPort(SAVEDATA[51] != "" ? SAVEDATA[51] : SAVEDATA[35]);
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            path = Application.StartupPath + "\\settings.txt";
            readsettings(path);
            try
            {
                Location = new System.Drawing.Point(Convert.ToInt32(SAVEDATA[9]), Convert.ToInt32(SAVEDATA[11]));
                Size = new System.Drawing.Size(Convert.ToInt32(SAVEDATA[13]), Convert.ToInt32(SAVEDATA[15]));
            }
            catch
            {
            }
            LvChannels.Items.Clear();
            for (int ch = 0; ch < channels; ch++)
            {
                string where = COMCHANNEL[ch, 0] == "Serial"
                    ? COMCHANNEL[ch, 1] + " " + COMCHANNEL[ch, 2] + " " + COMCHANNEL[ch, 3] + " " + COMCHANNEL[ch, 4] + " " + COMCHANNEL[ch, 5]
                    : COMCHANNEL[ch, 1] + ":" + COMCHANNEL[ch, 2];
                LvChannels.Items.Add(new ListViewItem(new string[] { ch.ToString(), COMCHANNEL[ch, 0], where }));
            }
        }

        /// <summary>Opens the transfer channel window of the chosen channel, one per channel.</summary>
        private void LvChannels_DoubleClick(object sender, EventArgs e)
        {
            int ch = LvChannels.SelectedIndices[0];
            if (transferchannels[ch] == null || transferchannels[ch].IsDisposed)
            {
                transferchannels[ch] = new Caldelio.FormTransferChannel(ch);
            }
            transferchannels[ch].Show();
            transferchannels[ch].Activate();
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            SAVEDATA[9] = Location.X.ToString();
            SAVEDATA[11] = Location.Y.ToString();
            SAVEDATA[13] = Size.Width.ToString();
            SAVEDATA[15] = Size.Height.ToString();
            File.WriteAllLines(path, SAVEDATA);
        }
    }
}
