/*
 * A borderless splash window that, on its first timer tick, looks for settings.txt next to the
 * executable and writes a default settings file if none exists, then closes itself. The designer
 * enables timer1 at 500 ms, and the Load handler shows the executing assembly's version before
 * that tick fires. The tick handler sets the path field, which SaveFirstSetting then writes to, so
 * SaveFirstSetting only works after the tick has set it. Status text is animated by changing
 * LbInfo, forcing a repaint and sleeping, all on the UI thread.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

namespace Caldelio
{
    public class StartForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label LbInfo;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label LbVersion;
		private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        /// <summary>
        /// Stays null until timer1_Tick builds it.
        /// </summary>
        private String path;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>

        protected override void Dispose(bool disposing)
        {
            // components owns timer1, so disposing it also releases the timer.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartForm));
            this.LbInfo = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.LbVersion = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // LbInfo
            // 
            this.LbInfo.AutoSize = true;
            this.LbInfo.Location = new System.Drawing.Point(111, 145);
            this.LbInfo.Name = "LbInfo";
            this.LbInfo.Size = new System.Drawing.Size(72, 13);
            this.LbInfo.TabIndex = 0;
            this.LbInfo.Text = "Read settings";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label1.Location = new System.Drawing.Point(49, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(202, 55);
            this.label1.TabIndex = 1;
            this.label1.Text = "CALDELIO";
            // 
            // LbVersion
            // 
            this.LbVersion.AutoSize = true;
            this.LbVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbVersion.Location = new System.Drawing.Point(124, 97);
            this.LbVersion.Name = "LbVersion";
            this.LbVersion.Size = new System.Drawing.Size(52, 16);
            this.LbVersion.TabIndex = 2;
            this.LbVersion.Text = "0.0.0.0";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // StartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.Controls.Add(this.LbVersion);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LbInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(300, 200);
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "StartForm";
            this.Opacity = 0.7D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Caldelio starting...";
            this.Load += new System.EventHandler(this.StartForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion


        /// <summary>
        /// Filled in InitializeComponent, where timer1 is registered with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public StartForm()
        {

            InitializeComponent();
        }
		/// <summary>
		/// The handler disables the timer before it returns, so later ticks do not repeat the
		/// check.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
            path = Application.StartupPath.ToString();
            // For example, a StartupPath of C:\App gives C:\App\settings.txt.
            path += "\\settings.txt";
			LbInfo.Text = "Read settings.";
			// Thread.Sleep blocks the message loop, so Refresh is needed to paint each status text
			// before the pause.
			this.Refresh();
			System.Threading.Thread.Sleep (100);
			LbInfo.Text = "Read settings..";
			this.Refresh();
			System.Threading.Thread.Sleep (100);
			LbInfo.Text = "Read settings...";
			this.Refresh();
			System.Threading.Thread.Sleep (100);
			timer1.Enabled = false;
			try
			{
				// Opening the reader is the existence test: a missing or unreadable file throws
				// and lands in the catch, which writes defaults only if the file does not exist.
				// A file that opens is accepted even if it is short or empty, since ReadLine just
				// returns null there.
				StreamReader sr = new StreamReader(path);
				sr.ReadLine(); //Check main update
				String checkedLine = sr.ReadLine();  //Checked
				sr.Close();
			}
			catch
			{
				LbInfo.Text = "First start settings.";
				this.Refresh();
				System.Threading.Thread.Sleep (100);
				LbInfo.Text = "First start settings..";
				this.Refresh();
				System.Threading.Thread.Sleep (100);
				LbInfo.Text = "First start settings...";
				this.Refresh();
				System.Threading.Thread.Sleep (100);
				// The catch also runs when the file exists but cannot be opened. In that case the
				// existing file is left untouched rather than overwritten.
				if (!File.Exists(path))
				{
					SaveFirstSetting ();
				}
				System.Threading.Thread.Sleep (100);
			}

			LbInfo.Text = "Starting application...";
			System.Threading.Thread.Sleep(100);
			this.Refresh();
			timer1.Enabled = false;
			Close (); 

		}
		private void SaveFirstSetting()
		{
            // Opening the writer on path creates the file or replaces its contents.
            StreamWriter sw = new StreamWriter(path);
			sw.WriteLine ("//Check main update");
			sw.WriteLine ("Checked");
			sw.WriteLine ("//Check beta update");
			sw.WriteLine ("Unchecked");
			sw.WriteLine ("//Version");
			Assembly asm = Assembly.GetExecutingAssembly();
			AssemblyName ver = asm.GetName();
			// Stores the running assembly's four-part version, for example 1.2.0.0.
			sw.WriteLine (Convert.ToString(ver.Version));
			sw.WriteLine ("//Password");
			sw.WriteLine ("lite");
			sw.WriteLine ("//Position X");
			sw.WriteLine ("0");
			sw.WriteLine ("//Position Y");
			sw.WriteLine ("0");
			sw.WriteLine ("//Size X");
			sw.WriteLine ("600");
			sw.WriteLine ("//Size Y");
			sw.WriteLine ("410");
			sw.WriteLine ("//Communication serial port");
			sw.WriteLine ("COM1");
			sw.WriteLine ("//Communication serial baudrate");
			sw.WriteLine ("9600");
			sw.WriteLine ("//Communication serial port parity");
			sw.WriteLine ("None");
			sw.WriteLine ("//Communication serial port stop bits");
			sw.WriteLine ("One");
			sw.WriteLine ("//Communication serial port data bits");
			sw.WriteLine ("8");
			sw.WriteLine ("//Communication TCP gate port");
            sw.WriteLine("502");
			sw.WriteLine ("//Communication TCP gate IP");
            sw.WriteLine("0.0.0.0");
			sw.WriteLine ("//Communication TCP port");
            sw.WriteLine("502");
			sw.WriteLine ("//Communication TCP IP");
			sw.WriteLine ("0.0.0.0");
			sw.WriteLine ("//Calibrator port");
			sw.WriteLine ("COM1");
			sw.WriteLine ("//Autoload list of communication channel");
			sw.WriteLine ("Unchecked");
			sw.WriteLine ("//File for autoload list of communication channel");
			// An empty value is still written as a blank line, so the label-then-value pairing
			// stays aligned.
			sw.WriteLine ("");
			sw.WriteLine ("//Autoload modbus map");
			sw.WriteLine ("Unchecked");
			sw.WriteLine ("//File for autoload modbus map");
			sw.WriteLine ("");
			sw.WriteLine ("//Autoload user block list");
			sw.WriteLine ("Unchecked");
			sw.WriteLine ("//File for autoload user block list");
			sw.WriteLine ("");
            sw.WriteLine("//Calibrator name");
			sw.WriteLine ("");
			sw.WriteLine ("//Calibrator port");
			sw.WriteLine ("");
			sw.WriteLine ("//Graph location X");
			sw.WriteLine ("0");
			sw.WriteLine ("//Graph location Y");
			sw.WriteLine ("0");
			sw.WriteLine ("//Graph size X");
			sw.WriteLine ("600");
			sw.WriteLine ("//Graph size Y");
			sw.WriteLine ("410");
			sw.WriteLine ("//Graph Interval");
			sw.WriteLine ("500");
			sw.WriteLine ("//Graph Line style");
			sw.WriteLine ("Linear");
			sw.WriteLine ("//Graph style");
			sw.WriteLine ("Running");
			sw.WriteLine ("//Graph Show last");
			sw.WriteLine ("10");
			sw.WriteLine ("//Graph File name");
			// These three values are written as "//" and fill the value line of their pair.
			sw.WriteLine ("//");
			sw.WriteLine ("//Graph Autosave");
			sw.WriteLine ("//");
			sw.WriteLine ("//Graph Autosave time");
			sw.WriteLine ("//");
			sw.WriteLine ("//Transfer channel location X");
			sw.WriteLine ("0");
			sw.WriteLine ("//Transfer channel location Y");
			sw.WriteLine ("0");
			sw.WriteLine ("//Transfer channel size X");
			sw.WriteLine ("600");
			sw.WriteLine ("//Transfer channel size Y");
			sw.WriteLine ("410");
			sw.WriteLine ("//Start address");
			sw.WriteLine ("1");
			sw.WriteLine ("//End address");
			sw.WriteLine ("10");
			sw.WriteLine ("//Discard after");
			sw.WriteLine ("50");
			sw.WriteLine ("//Transfer channel report folder");
			sw.WriteLine ("");
			sw.WriteLine ("//Report save file");
			sw.WriteLine ("");
			sw.WriteLine ("//Autosave report");
			sw.WriteLine ("Unchecked");
			sw.WriteLine ("//Communication interval");
			sw.WriteLine ("500");
			sw.WriteLine ("//Communication timeout");
			sw.WriteLine ("250");
			// Three blank lines follow the last pair.
			sw.WriteLine ("");
			sw.WriteLine ("");
			sw.WriteLine ("");
			sw.Close ();
		}

		private void StartForm_Load(object sender, System.EventArgs e)
		{
			Assembly asm = Assembly.GetExecutingAssembly();
			AssemblyName ver = asm.GetName();
			LbVersion.Text = ver.Version.ToString();
		}

	}
}
