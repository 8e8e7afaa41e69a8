/*
 * Declares the controls and working state of a Windows Forms window for a Modbus-connected module,
 * and releases its component container when the form is disposed. Most controls come in sets
 * numbered 1 to 8: a button, start and offline combo boxes, an on-time combo box and a PWM/SSR
 * radio-button pair for each number. Beside the controls it holds a status variable with its
 * updater item, a 100-slot array of 64-bit communication variables, a Modbus update driver,
 * runtime value attributes and a transfer-channel form.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;


using System.Data.OleDb;
using System.Threading;

namespace Galsavel
{
	public partial class Form312 : Form
	{
		/// <summary>
		/// The buttons, combo boxes and radio buttons below are declared individually per number
		/// rather than in arrays, so code handling numbers 1 to 8 must name each control
		/// separately.
		/// </summary>
		private Button BtSSR1;
		private Button BtSSR2;
		private Button BtSSR3;
		private Button BtSSR4;
		private GroupBox groupBox1;
		private Button BtSSR8;
		private Button BtSSR5;
		private Button BtSSR7;
		private Button BtSSR6;
		private ComboBox CbStartSSR1;
		private ComboBox CbStartSSR2;
		private ComboBox CbStartSSR3;
		private ComboBox CbStartSSR4;
		private ComboBox CbStartSSR5;
		private ComboBox CbStartSSR6;
		private ComboBox CbStartSSR7;
		private ComboBox CbStartSSR8;
		private ComboBox CbOfflineSSR1;
		private ComboBox CbOfflineSSR2;
		private ComboBox CbOfflineSSR3;
		private ComboBox CbOfflineSSR4;
		private ComboBox CbOfflineSSR5;
		private ComboBox CbOfflineSSR6;
		/// <summary>
		/// The type is fully qualified because System.Threading is also imported and declares its
		/// own Timer, so the bare name would be ambiguous and fail to compile.
		/// </summary>
		private System.Windows.Forms.Timer ReadingTimer;
		private ComboBox CbOfflineSSR7;
		private ComboBox CbOfflineSSR8;
		private ComboBox CbOfflineTime;
		private Label label23;
		private GroupBox groupBox3;
		private ToolTip toolTip1;
		private OpenFileDialog openFileDialog1;
		private SaveFileDialog saveFileDialog1;
		private GroupBox GbInitialization;
		private TextBox TbInitialization;
		private Button BtInitialization;
		private GroupBox groupBox4;
		private Label LbAddress;
		private Label LbFirmware;
		private Label LbModul;
		private Label LbNewAddress;
		private ComboBox CbNewAddress;
		private ComboBox CbBaudrate;
		private Label LbBaudrate;
		private Button BtWriteAllToEeprom;
		private GroupBox groupBox5;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem mainToolStripMenuItem;
		private ToolStripMenuItem writeAllToEepromToolStripMenuItem;
		private ToolStripMenuItem closeToolStripMenuItem;
		private ToolStripMenuItem toolsToolStripMenuItem;
		private ToolStripMenuItem graphToolStripMenuItem;
		private ToolStripMenuItem createRegisterFileToolStripMenuItem;
		private ToolStripMenuItem openSettingFileToolStripMenuItem;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel toolStripStatusSTATUS;
		private ToolStripProgressBar toolStripProgressBar1;
		private ToolStripStatusLabel toolStripStatusINIT;
		private PictureBox PbMinSize;
		private PictureBox PbMaxSize;
		private TextBox TbAddress;
		private TextBox TbFirmwareHex;
		private TextBox TbModulHexa;
		private Label label32;
		private Label label31;
		private Label label30;
		private Label label29;
		private Label label1;
		private Label label26;
		private Label label28;
		private Label label27;
		private ToolStripMenuItem refreshToolStripMenuItem;
		private Label label17;
		private Label label16;
		private Label label15;
		private Label label2;
		private Label label3;
		private Label label6;
		private Label label4;
		private Label label5;
		private Label label14;
		private Label label13;
		private Label label12;
		private Label label7;
		private Label label8;
		private Label label9;
		private Label label10;
		private Label label11;
		private RadioButton RbPWMRelay1;
		private RadioButton RbSSRRelay1;
		private GroupBox groupBox2;
		private GroupBox groupBox6;
		private ComboBox CbSSROnTime1;
		private Label label50;
		private Label label49;
		private Label label42;
		private Label label38;
		private Label label41;
		private Label label36;
		private Label label40;
		private Label label37;
		private Label label48;
		private Label label39;
		private Label label35;
		private ComboBox CbSSROnTime8;
		private ComboBox CbSSROnTime4;
		private ComboBox CbSSROnTime6;
		private Label label47;
		private ComboBox CbSSROnTime2;
		private Label label46;
		private ComboBox CbSSROnTime7;
		private Label label45;
		private ComboBox CbSSROnTime3;
		private Label label44;
		private ComboBox CbSSROnTime5;
		private Label label43;
		private Label label58;
		private Label label57;
		private Panel panel1;
		private Label label51;
		private Label label52;
		private Label label53;
		private Label label54;
		private Label label55;
		private Label label56;
		private Panel panel8;
		private RadioButton RbSSRRelay8;
		private RadioButton RbPWMRelay8;
		private Panel panel4;
		private RadioButton RbSSRRelay4;
		private RadioButton RbPWMRelay4;
		private Panel panel7;
		private RadioButton RbSSRRelay6;
		private RadioButton RbPWMRelay6;
		private Panel panel2;
		private RadioButton RbSSRRelay2;
		private RadioButton RbPWMRelay2;
		private Panel panel6;
		private RadioButton RbSSRRelay7;
		private RadioButton RbPWMRelay7;
		private Panel panel3;
		private RadioButton RbSSRRelay3;
		private RadioButton RbPWMRelay3;
		private Panel panel5;
		private RadioButton RbSSRRelay5;
		private RadioButton RbPWMRelay5;
		private Label label60;
		private ComboBox CbPWMTime;
		private Label label59;

		/// <summary>
		/// Being static, this flag is shared by every Form312 instance in the process and starts as
		/// false.
		/// </summary>
		static bool allowwrite = false;
		/// <summary>
		/// Instance fields start at these values each time a form is constructed: channel at 1, br
		/// at 38400 and bordersize at 1.
		/// </summary>
		int channel = 1;
		int br = 38400;
		/// <summary>
		/// These two integers default to 0 until assigned.
		/// </summary>
		int realadresamodulu312;
		int readadresamodulu312;
		int bordersize = 1;
		/// <summary>
		/// longvalue defaults to 0 and lastvalue to null, so code reading lastvalue before any
		/// assignment must allow for null.
		/// </summary>
		long longvalue;
		string lastvalue;

		Int64CommunicationVariable mStatus;
		/// <summary>
		/// The array is allocated with 100 slots, indices 0 to 99, but each slot holds null until a
		/// variable is stored in it.
		/// </summary>
		Int64CommunicationVariable[] m100Variables = new Int64CommunicationVariable[100];
		private UpdaterItem mStatusItem;

		/// <summary>
		/// These references are null when the form is constructed and stay so until assigned.
		/// </summary>
		private Caldelio.FormTransferChannel frmTransfer;
		ModbusUpdateDriver mDriver;
		RuntimeValueAttributes attributes;

		/// <summary>
		/// With disposing true, the call comes from an explicit Dispose and managed components are
		/// released; with false, only the base cleanup runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The null check avoids a NullReferenceException when no component container was ever
			// assigned.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base call runs in both paths so the Form itself is always cleaned up, whatever
			// the disposing value.
			base.Dispose(disposing);
		}
	}
}
