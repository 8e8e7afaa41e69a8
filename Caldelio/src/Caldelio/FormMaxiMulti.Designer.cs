namespace Caldelio
{
    partial class FormMaxiMulti
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LbModul = new System.Windows.Forms.Label();
            this.TbModulHexa = new System.Windows.Forms.TextBox();
            this.LbFirmware = new System.Windows.Forms.Label();
            this.TbFirmwareHex = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TbAddress = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TbBaudrate = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.CbAO1 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CbAO2 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.CbAO3 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.CbAO4 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.CbAO5 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.CbAO6 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.CbAO7 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.CbAO8 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.CbAIOApplyToAll = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.CbAIRange1 = new System.Windows.Forms.ComboBox();
            this.LbAIUnit1 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.CbAIRange2 = new System.Windows.Forms.ComboBox();
            this.LbAIUnit2 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.CbAIRange3 = new System.Windows.Forms.ComboBox();
            this.LbAIUnit3 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.CbAIRange4 = new System.Windows.Forms.ComboBox();
            this.LbAIUnit4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BtDO1 = new System.Windows.Forms.Button();
            this.BtDO2 = new System.Windows.Forms.Button();
            this.BtDO3 = new System.Windows.Forms.Button();
            this.BtDO4 = new System.Windows.Forms.Button();
            this.BtDO5 = new System.Windows.Forms.Button();
            this.BtDO6 = new System.Windows.Forms.Button();
            this.BtDO7 = new System.Windows.Forms.Button();
            this.BtDO8 = new System.Windows.Forms.Button();
            this.BtDO9 = new System.Windows.Forms.Button();
            this.BtDO10 = new System.Windows.Forms.Button();
            this.BtDO11 = new System.Windows.Forms.Button();
            this.BtDO12 = new System.Windows.Forms.Button();
            this.BtDO13 = new System.Windows.Forms.Button();
            this.BtDO14 = new System.Windows.Forms.Button();
            this.BtDO15 = new System.Windows.Forms.Button();
            this.BtDO16 = new System.Windows.Forms.Button();
            this.BtDO17 = new System.Windows.Forms.Button();
            this.BtDO18 = new System.Windows.Forms.Button();
            this.BtDO19 = new System.Windows.Forms.Button();
            this.BtDO20 = new System.Windows.Forms.Button();
            this.BtDO21 = new System.Windows.Forms.Button();
            this.BtDO22 = new System.Windows.Forms.Button();
            this.BtDO23 = new System.Windows.Forms.Button();
            this.BtDO24 = new System.Windows.Forms.Button();
            this.BtDO25 = new System.Windows.Forms.Button();
            this.BtDO26 = new System.Windows.Forms.Button();
            this.BtDO27 = new System.Windows.Forms.Button();
            this.BtDO28 = new System.Windows.Forms.Button();
            this.BtDO29 = new System.Windows.Forms.Button();
            this.BtDO30 = new System.Windows.Forms.Button();
            this.BtDO31 = new System.Windows.Forms.Button();
            this.BtDO32 = new System.Windows.Forms.Button();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.BtLDI1 = new System.Windows.Forms.Button();
            this.CbLatchDI1 = new System.Windows.Forms.ComboBox();
            this.BtLDI2 = new System.Windows.Forms.Button();
            this.CbLatchDI2 = new System.Windows.Forms.ComboBox();
            this.BtLDI3 = new System.Windows.Forms.Button();
            this.CbLatchDI3 = new System.Windows.Forms.ComboBox();
            this.BtLDI4 = new System.Windows.Forms.Button();
            this.CbLatchDI4 = new System.Windows.Forms.ComboBox();
            this.BtLDI5 = new System.Windows.Forms.Button();
            this.CbLatchDI5 = new System.Windows.Forms.ComboBox();
            this.BtLDI6 = new System.Windows.Forms.Button();
            this.CbLatchDI6 = new System.Windows.Forms.ComboBox();
            this.BtLDI7 = new System.Windows.Forms.Button();
            this.CbLatchDI7 = new System.Windows.Forms.ComboBox();
            this.BtLDI8 = new System.Windows.Forms.Button();
            this.CbLatchDI8 = new System.Windows.Forms.ComboBox();
            this.BtLDI9 = new System.Windows.Forms.Button();
            this.CbLatchDI9 = new System.Windows.Forms.ComboBox();
            this.BtLDI10 = new System.Windows.Forms.Button();
            this.CbLatchDI10 = new System.Windows.Forms.ComboBox();
            this.BtLDI11 = new System.Windows.Forms.Button();
            this.CbLatchDI11 = new System.Windows.Forms.ComboBox();
            this.BtLDI12 = new System.Windows.Forms.Button();
            this.CbLatchDI12 = new System.Windows.Forms.ComboBox();
            this.BtLDI13 = new System.Windows.Forms.Button();
            this.CbLatchDI13 = new System.Windows.Forms.ComboBox();
            this.BtLDI14 = new System.Windows.Forms.Button();
            this.CbLatchDI14 = new System.Windows.Forms.ComboBox();
            this.BtLDI15 = new System.Windows.Forms.Button();
            this.CbLatchDI15 = new System.Windows.Forms.ComboBox();
            this.BtLDI16 = new System.Windows.Forms.Button();
            this.CbLatchDI16 = new System.Windows.Forms.ComboBox();
            this.BtLDI17 = new System.Windows.Forms.Button();
            this.CbLatchDI17 = new System.Windows.Forms.ComboBox();
            this.BtLDI18 = new System.Windows.Forms.Button();
            this.CbLatchDI18 = new System.Windows.Forms.ComboBox();
            this.BtLDI19 = new System.Windows.Forms.Button();
            this.CbLatchDI19 = new System.Windows.Forms.ComboBox();
            this.BtLDI20 = new System.Windows.Forms.Button();
            this.CbLatchDI20 = new System.Windows.Forms.ComboBox();
            this.BtLDI21 = new System.Windows.Forms.Button();
            this.CbLatchDI21 = new System.Windows.Forms.ComboBox();
            this.BtLDI22 = new System.Windows.Forms.Button();
            this.CbLatchDI22 = new System.Windows.Forms.ComboBox();
            this.BtLDI23 = new System.Windows.Forms.Button();
            this.CbLatchDI23 = new System.Windows.Forms.ComboBox();
            this.BtLDI24 = new System.Windows.Forms.Button();
            this.CbLatchDI24 = new System.Windows.Forms.ComboBox();
            this.BtLDI25 = new System.Windows.Forms.Button();
            this.CbLatchDI25 = new System.Windows.Forms.ComboBox();
            this.BtLDI26 = new System.Windows.Forms.Button();
            this.CbLatchDI26 = new System.Windows.Forms.ComboBox();
            this.BtLDI27 = new System.Windows.Forms.Button();
            this.CbLatchDI27 = new System.Windows.Forms.ComboBox();
            this.BtLDI28 = new System.Windows.Forms.Button();
            this.CbLatchDI28 = new System.Windows.Forms.ComboBox();
            this.BtLDI29 = new System.Windows.Forms.Button();
            this.CbLatchDI29 = new System.Windows.Forms.ComboBox();
            this.BtLDI30 = new System.Windows.Forms.Button();
            this.CbLatchDI30 = new System.Windows.Forms.ComboBox();
            this.BtLDI31 = new System.Windows.Forms.Button();
            this.CbLatchDI31 = new System.Windows.Forms.ComboBox();
            this.BtLDI32 = new System.Windows.Forms.Button();
            this.CbLatchDI32 = new System.Windows.Forms.ComboBox();
            this.GbInitialization = new System.Windows.Forms.GroupBox();
            this.BtInit = new System.Windows.Forms.Button();
            this.TbInfo = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusSTATUS = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusINIT = new System.Windows.Forms.ToolStripStatusLabel();
            this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.GbInitialization.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LbModul);
            this.groupBox1.Controls.Add(this.TbModulHexa);
            this.groupBox1.Controls.Add(this.LbFirmware);
            this.groupBox1.Controls.Add(this.TbFirmwareHex);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.TbAddress);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.TbBaudrate);
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(240, 160);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Module";
            // 
            // LbModul
            // 
            this.LbModul.AutoSize = true;
            this.LbModul.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.LbModul.Location = new System.Drawing.Point(10, 22);
            this.LbModul.Name = "LbModul";
            this.LbModul.Size = new System.Drawing.Size(40, 13);
            this.LbModul.Text = "MXIO";
            // 
            // TbModulHexa
            // 
            this.TbModulHexa.Location = new System.Drawing.Point(110, 19);
            this.TbModulHexa.Name = "TbModulHexa";
            this.TbModulHexa.ReadOnly = true;
            this.TbModulHexa.Size = new System.Drawing.Size(110, 20);
            this.TbModulHexa.TabIndex = 0;
            // 
            // LbFirmware
            // 
            this.LbFirmware.AutoSize = true;
            this.LbFirmware.Location = new System.Drawing.Point(10, 50);
            this.LbFirmware.Name = "LbFirmware";
            this.LbFirmware.Size = new System.Drawing.Size(60, 13);
            this.LbFirmware.Text = "Firmware: ";
            // 
            // TbFirmwareHex
            // 
            this.TbFirmwareHex.Location = new System.Drawing.Point(110, 47);
            this.TbFirmwareHex.Name = "TbFirmwareHex";
            this.TbFirmwareHex.ReadOnly = true;
            this.TbFirmwareHex.Size = new System.Drawing.Size(110, 20);
            this.TbFirmwareHex.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.Text = "Address:";
            // 
            // TbAddress
            // 
            this.TbAddress.Location = new System.Drawing.Point(110, 75);
            this.TbAddress.Name = "TbAddress";
            this.TbAddress.ReadOnly = true;
            this.TbAddress.Size = new System.Drawing.Size(110, 20);
            this.TbAddress.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.Text = "Baudrate:";
            // 
            // TbBaudrate
            // 
            this.TbBaudrate.Location = new System.Drawing.Point(110, 103);
            this.TbBaudrate.Name = "TbBaudrate";
            this.TbBaudrate.ReadOnly = true;
            this.TbBaudrate.Size = new System.Drawing.Size(110, 20);
            this.TbBaudrate.TabIndex = 3;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(250, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(255, 160);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.CbAO1);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.CbAO2);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.CbAO3);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.CbAO4);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.CbAIOApplyToAll);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(247, 134);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "AO1-AO4";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.CbAIRange1);
            this.tabPage2.Controls.Add(this.LbAIUnit1);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.CbAIRange2);
            this.tabPage2.Controls.Add(this.LbAIUnit2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(247, 134);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "AI1-AI2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.CbAIRange3);
            this.tabPage3.Controls.Add(this.LbAIUnit3);
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Controls.Add(this.CbAIRange4);
            this.tabPage3.Controls.Add(this.LbAIUnit4);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(247, 134);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "AI3-AI4";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label11);
            this.tabPage4.Controls.Add(this.CbAO5);
            this.tabPage4.Controls.Add(this.label12);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.CbAO6);
            this.tabPage4.Controls.Add(this.label14);
            this.tabPage4.Controls.Add(this.label15);
            this.tabPage4.Controls.Add(this.CbAO7);
            this.tabPage4.Controls.Add(this.label16);
            this.tabPage4.Controls.Add(this.label17);
            this.tabPage4.Controls.Add(this.CbAO8);
            this.tabPage4.Controls.Add(this.label18);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(247, 134);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "AO5-AO8";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.Text = "AO1:";
            // 
            // CbAO1
            // 
            this.CbAO1.Items.AddRange(new object[] {
            "0,00",
            "2,00",
            "4,00",
            "6,00",
            "8,00",
            "10,00"});
            this.CbAO1.FormattingEnabled = true;
            this.CbAO1.Location = new System.Drawing.Point(60, 10);
            this.CbAO1.Name = "CbAO1";
            this.CbAO1.Size = new System.Drawing.Size(68, 21);
            this.CbAO1.TabIndex = 0;
            this.CbAO1.Text = "0,00";
            this.CbAO1.SelectedIndexChanged += new System.EventHandler(this.CbAO1_SelectedIndexChanged);
            this.CbAO1.Enter += new System.EventHandler(this.CbAO1_Enter);
            this.CbAO1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbAO1_KeyDown);
            this.CbAO1.Leave += new System.EventHandler(this.CbAO1_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(132, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.Text = "V";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.Text = "AO2:";
            // 
            // CbAO2
            // 
            this.CbAO2.Items.AddRange(new object[] {
            "0,00",
            "2,00",
            "4,00",
            "6,00",
            "8,00",
            "10,00"});
            this.CbAO2.FormattingEnabled = true;
            this.CbAO2.Location = new System.Drawing.Point(60, 37);
            this.CbAO2.Name = "CbAO2";
            this.CbAO2.Size = new System.Drawing.Size(68, 21);
            this.CbAO2.TabIndex = 1;
            this.CbAO2.Text = "0,00";
            this.CbAO2.SelectedIndexChanged += new System.EventHandler(this.CbAO2_SelectedIndexChanged);
            this.CbAO2.Enter += new System.EventHandler(this.CbAO2_Enter);
            this.CbAO2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbAO2_KeyDown);
            this.CbAO2.Leave += new System.EventHandler(this.CbAO2_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(132, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.Text = "V";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.Text = "AO3:";
            // 
            // CbAO3
            // 
            this.CbAO3.Items.AddRange(new object[] {
            "0,00",
            "2,00",
            "4,00",
            "6,00",
            "8,00",
            "10,00"});
            this.CbAO3.FormattingEnabled = true;
            this.CbAO3.Location = new System.Drawing.Point(60, 64);
            this.CbAO3.Name = "CbAO3";
            this.CbAO3.Size = new System.Drawing.Size(68, 21);
            this.CbAO3.TabIndex = 2;
            this.CbAO3.Text = "0,00";
            this.CbAO3.SelectedIndexChanged += new System.EventHandler(this.CbAO3_SelectedIndexChanged);
            this.CbAO3.Enter += new System.EventHandler(this.CbAO3_Enter);
            this.CbAO3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbAO3_KeyDown);
            this.CbAO3.Leave += new System.EventHandler(this.CbAO3_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(132, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.Text = "V";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 94);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.Text = "AO4:";
            // 
            // CbAO4
            // 
            this.CbAO4.Items.AddRange(new object[] {
            "0,00",
            "2,00",
            "4,00",
            "6,00",
            "8,00",
            "10,00"});
            this.CbAO4.FormattingEnabled = true;
            this.CbAO4.Location = new System.Drawing.Point(60, 91);
            this.CbAO4.Name = "CbAO4";
            this.CbAO4.Size = new System.Drawing.Size(68, 21);
            this.CbAO4.TabIndex = 3;
            this.CbAO4.Text = "0,00";
            this.CbAO4.SelectedIndexChanged += new System.EventHandler(this.CbAO4_SelectedIndexChanged);
            this.CbAO4.Enter += new System.EventHandler(this.CbAO4_Enter);
            this.CbAO4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbAO4_KeyDown);
            this.CbAO4.Leave += new System.EventHandler(this.CbAO4_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(132, 94);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.Text = "V";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 13);
            this.label11.Text = "AO5:";
            // 
            // CbAO5
            // 
            this.CbAO5.Items.AddRange(new object[] {
            "0,00",
            "2,00",
            "4,00",
            "6,00",
            "8,00",
            "10,00"});
            this.CbAO5.FormattingEnabled = true;
            this.CbAO5.Location = new System.Drawing.Point(60, 10);
            this.CbAO5.Name = "CbAO5";
            this.CbAO5.Size = new System.Drawing.Size(68, 21);
            this.CbAO5.TabIndex = 0;
            this.CbAO5.Text = "0,00";
            this.CbAO5.SelectedIndexChanged += new System.EventHandler(this.CbAO5_SelectedIndexChanged);
            this.CbAO5.Enter += new System.EventHandler(this.CbAO5_Enter);
            this.CbAO5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbAO5_KeyDown);
            this.CbAO5.Leave += new System.EventHandler(this.CbAO5_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(132, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 13);
            this.label12.Text = "V";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 13);
            this.label13.Text = "AO6:";
            // 
            // CbAO6
            // 
            this.CbAO6.Items.AddRange(new object[] {
            "0,00",
            "2,00",
            "4,00",
            "6,00",
            "8,00",
            "10,00"});
            this.CbAO6.FormattingEnabled = true;
            this.CbAO6.Location = new System.Drawing.Point(60, 37);
            this.CbAO6.Name = "CbAO6";
            this.CbAO6.Size = new System.Drawing.Size(68, 21);
            this.CbAO6.TabIndex = 1;
            this.CbAO6.Text = "0,00";
            this.CbAO6.SelectedIndexChanged += new System.EventHandler(this.CbAO6_SelectedIndexChanged);
            this.CbAO6.Enter += new System.EventHandler(this.CbAO6_Enter);
            this.CbAO6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbAO6_KeyDown);
            this.CbAO6.Leave += new System.EventHandler(this.CbAO6_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(132, 40);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.Text = "V";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 67);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 13);
            this.label15.Text = "AO7:";
            // 
            // CbAO7
            // 
            this.CbAO7.Items.AddRange(new object[] {
            "0,00",
            "2,00",
            "4,00",
            "6,00",
            "8,00",
            "10,00"});
            this.CbAO7.FormattingEnabled = true;
            this.CbAO7.Location = new System.Drawing.Point(60, 64);
            this.CbAO7.Name = "CbAO7";
            this.CbAO7.Size = new System.Drawing.Size(68, 21);
            this.CbAO7.TabIndex = 2;
            this.CbAO7.Text = "0,00";
            this.CbAO7.SelectedIndexChanged += new System.EventHandler(this.CbAO7_SelectedIndexChanged);
            this.CbAO7.Enter += new System.EventHandler(this.CbAO7_Enter);
            this.CbAO7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbAO7_KeyDown);
            this.CbAO7.Leave += new System.EventHandler(this.CbAO7_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(132, 67);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 13);
            this.label16.Text = "V";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 94);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 13);
            this.label17.Text = "AO8:";
            // 
            // CbAO8
            // 
            this.CbAO8.Items.AddRange(new object[] {
            "0,00",
            "2,00",
            "4,00",
            "6,00",
            "8,00",
            "10,00"});
            this.CbAO8.FormattingEnabled = true;
            this.CbAO8.Location = new System.Drawing.Point(60, 91);
            this.CbAO8.Name = "CbAO8";
            this.CbAO8.Size = new System.Drawing.Size(68, 21);
            this.CbAO8.TabIndex = 3;
            this.CbAO8.Text = "0,00";
            this.CbAO8.SelectedIndexChanged += new System.EventHandler(this.CbAO8_SelectedIndexChanged);
            this.CbAO8.Enter += new System.EventHandler(this.CbAO8_Enter);
            this.CbAO8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbAO8_KeyDown);
            this.CbAO8.Leave += new System.EventHandler(this.CbAO8_Leave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(132, 94);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 13);
            this.label18.Text = "V";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(160, 13);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 13);
            this.label19.Text = "All:";
            // 
            // CbAIOApplyToAll
            // 
            this.CbAIOApplyToAll.Items.AddRange(new object[] {
            "0,00",
            "2,00",
            "4,00",
            "6,00",
            "8,00",
            "10,00"});
            this.CbAIOApplyToAll.FormattingEnabled = true;
            this.CbAIOApplyToAll.Location = new System.Drawing.Point(160, 37);
            this.CbAIOApplyToAll.Name = "CbAIOApplyToAll";
            this.CbAIOApplyToAll.Size = new System.Drawing.Size(68, 21);
            this.CbAIOApplyToAll.TabIndex = 4;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 18);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 13);
            this.label20.Text = "AI1 range:";
            // 
            // CbAIRange1
            // 
            this.CbAIRange1.Items.AddRange(new object[] {
            "Pt1000/3850",
            "0-1600Ohm",
            "0-5000Ohm"});
            this.CbAIRange1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbAIRange1.FormattingEnabled = true;
            this.CbAIRange1.Location = new System.Drawing.Point(90, 15);
            this.CbAIRange1.Name = "CbAIRange1";
            this.CbAIRange1.Size = new System.Drawing.Size(100, 21);
            this.CbAIRange1.TabIndex = 0;
            this.CbAIRange1.SelectedIndexChanged += new System.EventHandler(this.CbAIRange1_SelectedIndexChanged);
            // 
            // LbAIUnit1
            // 
            this.LbAIUnit1.AutoSize = true;
            this.LbAIUnit1.Location = new System.Drawing.Point(196, 18);
            this.LbAIUnit1.Name = "LbAIUnit1";
            this.LbAIUnit1.Size = new System.Drawing.Size(30, 13);
            this.LbAIUnit1.Text = "";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 53);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(60, 13);
            this.label21.Text = "AI2 range:";
            // 
            // CbAIRange2
            // 
            this.CbAIRange2.Items.AddRange(new object[] {
            "Pt1000/3850",
            "0-1600Ohm",
            "0-5000Ohm"});
            this.CbAIRange2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbAIRange2.FormattingEnabled = true;
            this.CbAIRange2.Location = new System.Drawing.Point(90, 50);
            this.CbAIRange2.Name = "CbAIRange2";
            this.CbAIRange2.Size = new System.Drawing.Size(100, 21);
            this.CbAIRange2.TabIndex = 1;
            this.CbAIRange2.SelectedIndexChanged += new System.EventHandler(this.CbAIRange2_SelectedIndexChanged);
            // 
            // LbAIUnit2
            // 
            this.LbAIUnit2.AutoSize = true;
            this.LbAIUnit2.Location = new System.Drawing.Point(196, 53);
            this.LbAIUnit2.Name = "LbAIUnit2";
            this.LbAIUnit2.Size = new System.Drawing.Size(30, 13);
            this.LbAIUnit2.Text = "";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 18);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 13);
            this.label22.Text = "AI3 range:";
            // 
            // CbAIRange3
            // 
            this.CbAIRange3.Items.AddRange(new object[] {
            "Pt1000/3850",
            "0-1600Ohm",
            "0-5000Ohm"});
            this.CbAIRange3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbAIRange3.FormattingEnabled = true;
            this.CbAIRange3.Location = new System.Drawing.Point(90, 15);
            this.CbAIRange3.Name = "CbAIRange3";
            this.CbAIRange3.Size = new System.Drawing.Size(100, 21);
            this.CbAIRange3.TabIndex = 0;
            this.CbAIRange3.SelectedIndexChanged += new System.EventHandler(this.CbAIRange3_SelectedIndexChanged);
            // 
            // LbAIUnit3
            // 
            this.LbAIUnit3.AutoSize = true;
            this.LbAIUnit3.Location = new System.Drawing.Point(196, 18);
            this.LbAIUnit3.Name = "LbAIUnit3";
            this.LbAIUnit3.Size = new System.Drawing.Size(30, 13);
            this.LbAIUnit3.Text = "";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 53);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(60, 13);
            this.label23.Text = "AI4 range:";
            // 
            // CbAIRange4
            // 
            this.CbAIRange4.Items.AddRange(new object[] {
            "Pt1000/3850",
            "0-1600Ohm",
            "0-5000Ohm"});
            this.CbAIRange4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbAIRange4.FormattingEnabled = true;
            this.CbAIRange4.Location = new System.Drawing.Point(90, 50);
            this.CbAIRange4.Name = "CbAIRange4";
            this.CbAIRange4.Size = new System.Drawing.Size(100, 21);
            this.CbAIRange4.TabIndex = 1;
            this.CbAIRange4.SelectedIndexChanged += new System.EventHandler(this.CbAIRange4_SelectedIndexChanged);
            // 
            // LbAIUnit4
            // 
            this.LbAIUnit4.AutoSize = true;
            this.LbAIUnit4.Location = new System.Drawing.Point(196, 53);
            this.LbAIUnit4.Name = "LbAIUnit4";
            this.LbAIUnit4.Size = new System.Drawing.Size(30, 13);
            this.LbAIUnit4.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.BtDO1);
            this.groupBox2.Controls.Add(this.BtDO2);
            this.groupBox2.Controls.Add(this.BtDO3);
            this.groupBox2.Controls.Add(this.BtDO4);
            this.groupBox2.Controls.Add(this.BtDO5);
            this.groupBox2.Controls.Add(this.BtDO6);
            this.groupBox2.Controls.Add(this.BtDO7);
            this.groupBox2.Controls.Add(this.BtDO8);
            this.groupBox2.Controls.Add(this.BtDO9);
            this.groupBox2.Controls.Add(this.BtDO10);
            this.groupBox2.Controls.Add(this.BtDO11);
            this.groupBox2.Controls.Add(this.BtDO12);
            this.groupBox2.Controls.Add(this.BtDO13);
            this.groupBox2.Controls.Add(this.BtDO14);
            this.groupBox2.Controls.Add(this.BtDO15);
            this.groupBox2.Controls.Add(this.BtDO16);
            this.groupBox2.Controls.Add(this.BtDO17);
            this.groupBox2.Controls.Add(this.BtDO18);
            this.groupBox2.Controls.Add(this.BtDO19);
            this.groupBox2.Controls.Add(this.BtDO20);
            this.groupBox2.Controls.Add(this.BtDO21);
            this.groupBox2.Controls.Add(this.BtDO22);
            this.groupBox2.Controls.Add(this.BtDO23);
            this.groupBox2.Controls.Add(this.BtDO24);
            this.groupBox2.Controls.Add(this.BtDO25);
            this.groupBox2.Controls.Add(this.BtDO26);
            this.groupBox2.Controls.Add(this.BtDO27);
            this.groupBox2.Controls.Add(this.BtDO28);
            this.groupBox2.Controls.Add(this.BtDO29);
            this.groupBox2.Controls.Add(this.BtDO30);
            this.groupBox2.Controls.Add(this.BtDO31);
            this.groupBox2.Controls.Add(this.BtDO32);
            this.groupBox2.Location = new System.Drawing.Point(5, 170);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(500, 130);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Digital outputs";
            // 
            // BtDO1
            // 
            this.BtDO1.Location = new System.Drawing.Point(8, 18);
            this.BtDO1.Name = "BtDO1";
            this.BtDO1.Size = new System.Drawing.Size(56, 23);
            this.BtDO1.TabIndex = 0;
            this.BtDO1.Text = "DO1";
            this.BtDO1.UseVisualStyleBackColor = true;
            this.BtDO1.Click += new System.EventHandler(this.BtDO1_Click);
            // 
            // BtDO2
            // 
            this.BtDO2.Location = new System.Drawing.Point(69, 18);
            this.BtDO2.Name = "BtDO2";
            this.BtDO2.Size = new System.Drawing.Size(56, 23);
            this.BtDO2.TabIndex = 1;
            this.BtDO2.Text = "DO2";
            this.BtDO2.UseVisualStyleBackColor = true;
            this.BtDO2.Click += new System.EventHandler(this.BtDO2_Click);
            // 
            // BtDO3
            // 
            this.BtDO3.Location = new System.Drawing.Point(130, 18);
            this.BtDO3.Name = "BtDO3";
            this.BtDO3.Size = new System.Drawing.Size(56, 23);
            this.BtDO3.TabIndex = 2;
            this.BtDO3.Text = "DO3";
            this.BtDO3.UseVisualStyleBackColor = true;
            this.BtDO3.Click += new System.EventHandler(this.BtDO3_Click);
            // 
            // BtDO4
            // 
            this.BtDO4.Location = new System.Drawing.Point(191, 18);
            this.BtDO4.Name = "BtDO4";
            this.BtDO4.Size = new System.Drawing.Size(56, 23);
            this.BtDO4.TabIndex = 3;
            this.BtDO4.Text = "DO4";
            this.BtDO4.UseVisualStyleBackColor = true;
            this.BtDO4.Click += new System.EventHandler(this.BtDO4_Click);
            // 
            // BtDO5
            // 
            this.BtDO5.Location = new System.Drawing.Point(252, 18);
            this.BtDO5.Name = "BtDO5";
            this.BtDO5.Size = new System.Drawing.Size(56, 23);
            this.BtDO5.TabIndex = 4;
            this.BtDO5.Text = "DO5";
            this.BtDO5.UseVisualStyleBackColor = true;
            this.BtDO5.Click += new System.EventHandler(this.BtDO5_Click);
            // 
            // BtDO6
            // 
            this.BtDO6.Location = new System.Drawing.Point(313, 18);
            this.BtDO6.Name = "BtDO6";
            this.BtDO6.Size = new System.Drawing.Size(56, 23);
            this.BtDO6.TabIndex = 5;
            this.BtDO6.Text = "DO6";
            this.BtDO6.UseVisualStyleBackColor = true;
            this.BtDO6.Click += new System.EventHandler(this.BtDO6_Click);
            // 
            // BtDO7
            // 
            this.BtDO7.Location = new System.Drawing.Point(374, 18);
            this.BtDO7.Name = "BtDO7";
            this.BtDO7.Size = new System.Drawing.Size(56, 23);
            this.BtDO7.TabIndex = 6;
            this.BtDO7.Text = "DO7";
            this.BtDO7.UseVisualStyleBackColor = true;
            this.BtDO7.Click += new System.EventHandler(this.BtDO7_Click);
            // 
            // BtDO8
            // 
            this.BtDO8.Location = new System.Drawing.Point(435, 18);
            this.BtDO8.Name = "BtDO8";
            this.BtDO8.Size = new System.Drawing.Size(56, 23);
            this.BtDO8.TabIndex = 7;
            this.BtDO8.Text = "DO8";
            this.BtDO8.UseVisualStyleBackColor = true;
            this.BtDO8.Click += new System.EventHandler(this.BtDO8_Click);
            // 
            // BtDO9
            // 
            this.BtDO9.Location = new System.Drawing.Point(8, 45);
            this.BtDO9.Name = "BtDO9";
            this.BtDO9.Size = new System.Drawing.Size(56, 23);
            this.BtDO9.TabIndex = 8;
            this.BtDO9.Text = "DO9";
            this.BtDO9.UseVisualStyleBackColor = true;
            this.BtDO9.Click += new System.EventHandler(this.BtDO9_Click);
            // 
            // BtDO10
            // 
            this.BtDO10.Location = new System.Drawing.Point(69, 45);
            this.BtDO10.Name = "BtDO10";
            this.BtDO10.Size = new System.Drawing.Size(56, 23);
            this.BtDO10.TabIndex = 9;
            this.BtDO10.Text = "DO10";
            this.BtDO10.UseVisualStyleBackColor = true;
            this.BtDO10.Click += new System.EventHandler(this.BtDO10_Click);
            // 
            // BtDO11
            // 
            this.BtDO11.Location = new System.Drawing.Point(130, 45);
            this.BtDO11.Name = "BtDO11";
            this.BtDO11.Size = new System.Drawing.Size(56, 23);
            this.BtDO11.TabIndex = 10;
            this.BtDO11.Text = "DO11";
            this.BtDO11.UseVisualStyleBackColor = true;
            this.BtDO11.Click += new System.EventHandler(this.BtDO11_Click);
            // 
            // BtDO12
            // 
            this.BtDO12.Location = new System.Drawing.Point(191, 45);
            this.BtDO12.Name = "BtDO12";
            this.BtDO12.Size = new System.Drawing.Size(56, 23);
            this.BtDO12.TabIndex = 11;
            this.BtDO12.Text = "DO12";
            this.BtDO12.UseVisualStyleBackColor = true;
            this.BtDO12.Click += new System.EventHandler(this.BtDO12_Click);
            // 
            // BtDO13
            // 
            this.BtDO13.Location = new System.Drawing.Point(252, 45);
            this.BtDO13.Name = "BtDO13";
            this.BtDO13.Size = new System.Drawing.Size(56, 23);
            this.BtDO13.TabIndex = 12;
            this.BtDO13.Text = "DO13";
            this.BtDO13.UseVisualStyleBackColor = true;
            this.BtDO13.Click += new System.EventHandler(this.BtDO13_Click);
            // 
            // BtDO14
            // 
            this.BtDO14.Location = new System.Drawing.Point(313, 45);
            this.BtDO14.Name = "BtDO14";
            this.BtDO14.Size = new System.Drawing.Size(56, 23);
            this.BtDO14.TabIndex = 13;
            this.BtDO14.Text = "DO14";
            this.BtDO14.UseVisualStyleBackColor = true;
            this.BtDO14.Click += new System.EventHandler(this.BtDO14_Click);
            // 
            // BtDO15
            // 
            this.BtDO15.Location = new System.Drawing.Point(374, 45);
            this.BtDO15.Name = "BtDO15";
            this.BtDO15.Size = new System.Drawing.Size(56, 23);
            this.BtDO15.TabIndex = 14;
            this.BtDO15.Text = "DO15";
            this.BtDO15.UseVisualStyleBackColor = true;
            this.BtDO15.Click += new System.EventHandler(this.BtDO15_Click);
            // 
            // BtDO16
            // 
            this.BtDO16.Location = new System.Drawing.Point(435, 45);
            this.BtDO16.Name = "BtDO16";
            this.BtDO16.Size = new System.Drawing.Size(56, 23);
            this.BtDO16.TabIndex = 15;
            this.BtDO16.Text = "DO16";
            this.BtDO16.UseVisualStyleBackColor = true;
            this.BtDO16.Click += new System.EventHandler(this.BtDO16_Click);
            // 
            // BtDO17
            // 
            this.BtDO17.Location = new System.Drawing.Point(8, 72);
            this.BtDO17.Name = "BtDO17";
            this.BtDO17.Size = new System.Drawing.Size(56, 23);
            this.BtDO17.TabIndex = 16;
            this.BtDO17.Text = "DO17";
            this.BtDO17.UseVisualStyleBackColor = true;
            this.BtDO17.Click += new System.EventHandler(this.BtDO17_Click);
            // 
            // BtDO18
            // 
            this.BtDO18.Location = new System.Drawing.Point(69, 72);
            this.BtDO18.Name = "BtDO18";
            this.BtDO18.Size = new System.Drawing.Size(56, 23);
            this.BtDO18.TabIndex = 17;
            this.BtDO18.Text = "DO18";
            this.BtDO18.UseVisualStyleBackColor = true;
            this.BtDO18.Click += new System.EventHandler(this.BtDO18_Click);
            // 
            // BtDO19
            // 
            this.BtDO19.Location = new System.Drawing.Point(130, 72);
            this.BtDO19.Name = "BtDO19";
            this.BtDO19.Size = new System.Drawing.Size(56, 23);
            this.BtDO19.TabIndex = 18;
            this.BtDO19.Text = "DO19";
            this.BtDO19.UseVisualStyleBackColor = true;
            this.BtDO19.Click += new System.EventHandler(this.BtDO19_Click);
            // 
            // BtDO20
            // 
            this.BtDO20.Location = new System.Drawing.Point(191, 72);
            this.BtDO20.Name = "BtDO20";
            this.BtDO20.Size = new System.Drawing.Size(56, 23);
            this.BtDO20.TabIndex = 19;
            this.BtDO20.Text = "DO20";
            this.BtDO20.UseVisualStyleBackColor = true;
            this.BtDO20.Click += new System.EventHandler(this.BtDO20_Click);
            // 
            // BtDO21
            // 
            this.BtDO21.Location = new System.Drawing.Point(252, 72);
            this.BtDO21.Name = "BtDO21";
            this.BtDO21.Size = new System.Drawing.Size(56, 23);
            this.BtDO21.TabIndex = 20;
            this.BtDO21.Text = "DO21";
            this.BtDO21.UseVisualStyleBackColor = true;
            this.BtDO21.Click += new System.EventHandler(this.BtDO21_Click);
            // 
            // BtDO22
            // 
            this.BtDO22.Location = new System.Drawing.Point(313, 72);
            this.BtDO22.Name = "BtDO22";
            this.BtDO22.Size = new System.Drawing.Size(56, 23);
            this.BtDO22.TabIndex = 21;
            this.BtDO22.Text = "DO22";
            this.BtDO22.UseVisualStyleBackColor = true;
            this.BtDO22.Click += new System.EventHandler(this.BtDO22_Click);
            // 
            // BtDO23
            // 
            this.BtDO23.Location = new System.Drawing.Point(374, 72);
            this.BtDO23.Name = "BtDO23";
            this.BtDO23.Size = new System.Drawing.Size(56, 23);
            this.BtDO23.TabIndex = 22;
            this.BtDO23.Text = "DO23";
            this.BtDO23.UseVisualStyleBackColor = true;
            this.BtDO23.Click += new System.EventHandler(this.BtDO23_Click);
            // 
            // BtDO24
            // 
            this.BtDO24.Location = new System.Drawing.Point(435, 72);
            this.BtDO24.Name = "BtDO24";
            this.BtDO24.Size = new System.Drawing.Size(56, 23);
            this.BtDO24.TabIndex = 23;
            this.BtDO24.Text = "DO24";
            this.BtDO24.UseVisualStyleBackColor = true;
            this.BtDO24.Click += new System.EventHandler(this.BtDO24_Click);
            // 
            // BtDO25
            // 
            this.BtDO25.Location = new System.Drawing.Point(8, 99);
            this.BtDO25.Name = "BtDO25";
            this.BtDO25.Size = new System.Drawing.Size(56, 23);
            this.BtDO25.TabIndex = 24;
            this.BtDO25.Text = "DO25";
            this.BtDO25.UseVisualStyleBackColor = true;
            this.BtDO25.Click += new System.EventHandler(this.BtDO25_Click);
            // 
            // BtDO26
            // 
            this.BtDO26.Location = new System.Drawing.Point(69, 99);
            this.BtDO26.Name = "BtDO26";
            this.BtDO26.Size = new System.Drawing.Size(56, 23);
            this.BtDO26.TabIndex = 25;
            this.BtDO26.Text = "DO26";
            this.BtDO26.UseVisualStyleBackColor = true;
            this.BtDO26.Click += new System.EventHandler(this.BtDO26_Click);
            // 
            // BtDO27
            // 
            this.BtDO27.Location = new System.Drawing.Point(130, 99);
            this.BtDO27.Name = "BtDO27";
            this.BtDO27.Size = new System.Drawing.Size(56, 23);
            this.BtDO27.TabIndex = 26;
            this.BtDO27.Text = "DO27";
            this.BtDO27.UseVisualStyleBackColor = true;
            this.BtDO27.Click += new System.EventHandler(this.BtDO27_Click);
            // 
            // BtDO28
            // 
            this.BtDO28.Location = new System.Drawing.Point(191, 99);
            this.BtDO28.Name = "BtDO28";
            this.BtDO28.Size = new System.Drawing.Size(56, 23);
            this.BtDO28.TabIndex = 27;
            this.BtDO28.Text = "DO28";
            this.BtDO28.UseVisualStyleBackColor = true;
            this.BtDO28.Click += new System.EventHandler(this.BtDO28_Click);
            // 
            // BtDO29
            // 
            this.BtDO29.Location = new System.Drawing.Point(252, 99);
            this.BtDO29.Name = "BtDO29";
            this.BtDO29.Size = new System.Drawing.Size(56, 23);
            this.BtDO29.TabIndex = 28;
            this.BtDO29.Text = "DO29";
            this.BtDO29.UseVisualStyleBackColor = true;
            this.BtDO29.Click += new System.EventHandler(this.BtDO29_Click);
            // 
            // BtDO30
            // 
            this.BtDO30.Location = new System.Drawing.Point(313, 99);
            this.BtDO30.Name = "BtDO30";
            this.BtDO30.Size = new System.Drawing.Size(56, 23);
            this.BtDO30.TabIndex = 29;
            this.BtDO30.Text = "DO30";
            this.BtDO30.UseVisualStyleBackColor = true;
            this.BtDO30.Click += new System.EventHandler(this.BtDO30_Click);
            // 
            // BtDO31
            // 
            this.BtDO31.Location = new System.Drawing.Point(374, 99);
            this.BtDO31.Name = "BtDO31";
            this.BtDO31.Size = new System.Drawing.Size(56, 23);
            this.BtDO31.TabIndex = 30;
            this.BtDO31.Text = "DO31";
            this.BtDO31.UseVisualStyleBackColor = true;
            this.BtDO31.Click += new System.EventHandler(this.BtDO31_Click);
            // 
            // BtDO32
            // 
            this.BtDO32.Location = new System.Drawing.Point(435, 99);
            this.BtDO32.Name = "BtDO32";
            this.BtDO32.Size = new System.Drawing.Size(56, 23);
            this.BtDO32.TabIndex = 31;
            this.BtDO32.Text = "DO32";
            this.BtDO32.UseVisualStyleBackColor = true;
            this.BtDO32.Click += new System.EventHandler(this.BtDO32_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Location = new System.Drawing.Point(5, 305);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(500, 250);
            this.tabControl2.TabIndex = 3;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.BtLDI1);
            this.tabPage5.Controls.Add(this.CbLatchDI1);
            this.tabPage5.Controls.Add(this.BtLDI2);
            this.tabPage5.Controls.Add(this.CbLatchDI2);
            this.tabPage5.Controls.Add(this.BtLDI3);
            this.tabPage5.Controls.Add(this.CbLatchDI3);
            this.tabPage5.Controls.Add(this.BtLDI4);
            this.tabPage5.Controls.Add(this.CbLatchDI4);
            this.tabPage5.Controls.Add(this.BtLDI5);
            this.tabPage5.Controls.Add(this.CbLatchDI5);
            this.tabPage5.Controls.Add(this.BtLDI6);
            this.tabPage5.Controls.Add(this.CbLatchDI6);
            this.tabPage5.Controls.Add(this.BtLDI7);
            this.tabPage5.Controls.Add(this.CbLatchDI7);
            this.tabPage5.Controls.Add(this.BtLDI8);
            this.tabPage5.Controls.Add(this.CbLatchDI8);
            this.tabPage5.Controls.Add(this.BtLDI9);
            this.tabPage5.Controls.Add(this.CbLatchDI9);
            this.tabPage5.Controls.Add(this.BtLDI10);
            this.tabPage5.Controls.Add(this.CbLatchDI10);
            this.tabPage5.Controls.Add(this.BtLDI11);
            this.tabPage5.Controls.Add(this.CbLatchDI11);
            this.tabPage5.Controls.Add(this.BtLDI12);
            this.tabPage5.Controls.Add(this.CbLatchDI12);
            this.tabPage5.Controls.Add(this.BtLDI13);
            this.tabPage5.Controls.Add(this.CbLatchDI13);
            this.tabPage5.Controls.Add(this.BtLDI14);
            this.tabPage5.Controls.Add(this.CbLatchDI14);
            this.tabPage5.Controls.Add(this.BtLDI15);
            this.tabPage5.Controls.Add(this.CbLatchDI15);
            this.tabPage5.Controls.Add(this.BtLDI16);
            this.tabPage5.Controls.Add(this.CbLatchDI16);
            this.tabPage5.Controls.Add(this.BtLDI17);
            this.tabPage5.Controls.Add(this.CbLatchDI17);
            this.tabPage5.Controls.Add(this.BtLDI18);
            this.tabPage5.Controls.Add(this.CbLatchDI18);
            this.tabPage5.Controls.Add(this.BtLDI19);
            this.tabPage5.Controls.Add(this.CbLatchDI19);
            this.tabPage5.Controls.Add(this.BtLDI20);
            this.tabPage5.Controls.Add(this.CbLatchDI20);
            this.tabPage5.Controls.Add(this.BtLDI21);
            this.tabPage5.Controls.Add(this.CbLatchDI21);
            this.tabPage5.Controls.Add(this.BtLDI22);
            this.tabPage5.Controls.Add(this.CbLatchDI22);
            this.tabPage5.Controls.Add(this.BtLDI23);
            this.tabPage5.Controls.Add(this.CbLatchDI23);
            this.tabPage5.Controls.Add(this.BtLDI24);
            this.tabPage5.Controls.Add(this.CbLatchDI24);
            this.tabPage5.Controls.Add(this.BtLDI25);
            this.tabPage5.Controls.Add(this.CbLatchDI25);
            this.tabPage5.Controls.Add(this.BtLDI26);
            this.tabPage5.Controls.Add(this.CbLatchDI26);
            this.tabPage5.Controls.Add(this.BtLDI27);
            this.tabPage5.Controls.Add(this.CbLatchDI27);
            this.tabPage5.Controls.Add(this.BtLDI28);
            this.tabPage5.Controls.Add(this.CbLatchDI28);
            this.tabPage5.Controls.Add(this.BtLDI29);
            this.tabPage5.Controls.Add(this.CbLatchDI29);
            this.tabPage5.Controls.Add(this.BtLDI30);
            this.tabPage5.Controls.Add(this.CbLatchDI30);
            this.tabPage5.Controls.Add(this.BtLDI31);
            this.tabPage5.Controls.Add(this.CbLatchDI31);
            this.tabPage5.Controls.Add(this.BtLDI32);
            this.tabPage5.Controls.Add(this.CbLatchDI32);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(492, 224);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "Latch DI";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(492, 224);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "DO start";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(492, 224);
            this.tabPage7.TabIndex = 2;
            this.tabPage7.Text = "DO offline";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // BtLDI1
            // 
            this.BtLDI1.Location = new System.Drawing.Point(6, 6);
            this.BtLDI1.Name = "BtLDI1";
            this.BtLDI1.Size = new System.Drawing.Size(50, 21);
            this.BtLDI1.TabIndex = 0;
            this.BtLDI1.TabStop = false;
            this.BtLDI1.Text = "LDI1";
            this.BtLDI1.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI1
            // 
            this.CbLatchDI1.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI1.FormattingEnabled = true;
            this.CbLatchDI1.Location = new System.Drawing.Point(58, 6);
            this.CbLatchDI1.Name = "CbLatchDI1";
            this.CbLatchDI1.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI1.TabIndex = 1;
            // 
            // BtLDI2
            // 
            this.BtLDI2.Location = new System.Drawing.Point(6, 32);
            this.BtLDI2.Name = "BtLDI2";
            this.BtLDI2.Size = new System.Drawing.Size(50, 21);
            this.BtLDI2.TabIndex = 2;
            this.BtLDI2.TabStop = false;
            this.BtLDI2.Text = "LDI2";
            this.BtLDI2.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI2
            // 
            this.CbLatchDI2.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI2.FormattingEnabled = true;
            this.CbLatchDI2.Location = new System.Drawing.Point(58, 32);
            this.CbLatchDI2.Name = "CbLatchDI2";
            this.CbLatchDI2.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI2.TabIndex = 3;
            // 
            // BtLDI3
            // 
            this.BtLDI3.Location = new System.Drawing.Point(6, 58);
            this.BtLDI3.Name = "BtLDI3";
            this.BtLDI3.Size = new System.Drawing.Size(50, 21);
            this.BtLDI3.TabIndex = 4;
            this.BtLDI3.TabStop = false;
            this.BtLDI3.Text = "LDI3";
            this.BtLDI3.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI3
            // 
            this.CbLatchDI3.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI3.FormattingEnabled = true;
            this.CbLatchDI3.Location = new System.Drawing.Point(58, 58);
            this.CbLatchDI3.Name = "CbLatchDI3";
            this.CbLatchDI3.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI3.TabIndex = 5;
            // 
            // BtLDI4
            // 
            this.BtLDI4.Location = new System.Drawing.Point(6, 84);
            this.BtLDI4.Name = "BtLDI4";
            this.BtLDI4.Size = new System.Drawing.Size(50, 21);
            this.BtLDI4.TabIndex = 6;
            this.BtLDI4.TabStop = false;
            this.BtLDI4.Text = "LDI4";
            this.BtLDI4.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI4
            // 
            this.CbLatchDI4.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI4.FormattingEnabled = true;
            this.CbLatchDI4.Location = new System.Drawing.Point(58, 84);
            this.CbLatchDI4.Name = "CbLatchDI4";
            this.CbLatchDI4.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI4.TabIndex = 7;
            // 
            // BtLDI5
            // 
            this.BtLDI5.Location = new System.Drawing.Point(6, 110);
            this.BtLDI5.Name = "BtLDI5";
            this.BtLDI5.Size = new System.Drawing.Size(50, 21);
            this.BtLDI5.TabIndex = 8;
            this.BtLDI5.TabStop = false;
            this.BtLDI5.Text = "LDI5";
            this.BtLDI5.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI5
            // 
            this.CbLatchDI5.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI5.FormattingEnabled = true;
            this.CbLatchDI5.Location = new System.Drawing.Point(58, 110);
            this.CbLatchDI5.Name = "CbLatchDI5";
            this.CbLatchDI5.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI5.TabIndex = 9;
            // 
            // BtLDI6
            // 
            this.BtLDI6.Location = new System.Drawing.Point(6, 136);
            this.BtLDI6.Name = "BtLDI6";
            this.BtLDI6.Size = new System.Drawing.Size(50, 21);
            this.BtLDI6.TabIndex = 10;
            this.BtLDI6.TabStop = false;
            this.BtLDI6.Text = "LDI6";
            this.BtLDI6.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI6
            // 
            this.CbLatchDI6.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI6.FormattingEnabled = true;
            this.CbLatchDI6.Location = new System.Drawing.Point(58, 136);
            this.CbLatchDI6.Name = "CbLatchDI6";
            this.CbLatchDI6.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI6.TabIndex = 11;
            // 
            // BtLDI7
            // 
            this.BtLDI7.Location = new System.Drawing.Point(6, 162);
            this.BtLDI7.Name = "BtLDI7";
            this.BtLDI7.Size = new System.Drawing.Size(50, 21);
            this.BtLDI7.TabIndex = 12;
            this.BtLDI7.TabStop = false;
            this.BtLDI7.Text = "LDI7";
            this.BtLDI7.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI7
            // 
            this.CbLatchDI7.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI7.FormattingEnabled = true;
            this.CbLatchDI7.Location = new System.Drawing.Point(58, 162);
            this.CbLatchDI7.Name = "CbLatchDI7";
            this.CbLatchDI7.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI7.TabIndex = 13;
            // 
            // BtLDI8
            // 
            this.BtLDI8.Location = new System.Drawing.Point(6, 188);
            this.BtLDI8.Name = "BtLDI8";
            this.BtLDI8.Size = new System.Drawing.Size(50, 21);
            this.BtLDI8.TabIndex = 14;
            this.BtLDI8.TabStop = false;
            this.BtLDI8.Text = "LDI8";
            this.BtLDI8.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI8
            // 
            this.CbLatchDI8.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI8.FormattingEnabled = true;
            this.CbLatchDI8.Location = new System.Drawing.Point(58, 188);
            this.CbLatchDI8.Name = "CbLatchDI8";
            this.CbLatchDI8.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI8.TabIndex = 15;
            // 
            // BtLDI9
            // 
            this.BtLDI9.Location = new System.Drawing.Point(128, 6);
            this.BtLDI9.Name = "BtLDI9";
            this.BtLDI9.Size = new System.Drawing.Size(50, 21);
            this.BtLDI9.TabIndex = 16;
            this.BtLDI9.TabStop = false;
            this.BtLDI9.Text = "LDI9";
            this.BtLDI9.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI9
            // 
            this.CbLatchDI9.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI9.FormattingEnabled = true;
            this.CbLatchDI9.Location = new System.Drawing.Point(180, 6);
            this.CbLatchDI9.Name = "CbLatchDI9";
            this.CbLatchDI9.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI9.TabIndex = 17;
            // 
            // BtLDI10
            // 
            this.BtLDI10.Location = new System.Drawing.Point(128, 32);
            this.BtLDI10.Name = "BtLDI10";
            this.BtLDI10.Size = new System.Drawing.Size(50, 21);
            this.BtLDI10.TabIndex = 18;
            this.BtLDI10.TabStop = false;
            this.BtLDI10.Text = "LDI10";
            this.BtLDI10.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI10
            // 
            this.CbLatchDI10.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI10.FormattingEnabled = true;
            this.CbLatchDI10.Location = new System.Drawing.Point(180, 32);
            this.CbLatchDI10.Name = "CbLatchDI10";
            this.CbLatchDI10.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI10.TabIndex = 19;
            // 
            // BtLDI11
            // 
            this.BtLDI11.Location = new System.Drawing.Point(128, 58);
            this.BtLDI11.Name = "BtLDI11";
            this.BtLDI11.Size = new System.Drawing.Size(50, 21);
            this.BtLDI11.TabIndex = 20;
            this.BtLDI11.TabStop = false;
            this.BtLDI11.Text = "LDI11";
            this.BtLDI11.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI11
            // 
            this.CbLatchDI11.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI11.FormattingEnabled = true;
            this.CbLatchDI11.Location = new System.Drawing.Point(180, 58);
            this.CbLatchDI11.Name = "CbLatchDI11";
            this.CbLatchDI11.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI11.TabIndex = 21;
            // 
            // BtLDI12
            // 
            this.BtLDI12.Location = new System.Drawing.Point(128, 84);
            this.BtLDI12.Name = "BtLDI12";
            this.BtLDI12.Size = new System.Drawing.Size(50, 21);
            this.BtLDI12.TabIndex = 22;
            this.BtLDI12.TabStop = false;
            this.BtLDI12.Text = "LDI12";
            this.BtLDI12.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI12
            // 
            this.CbLatchDI12.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI12.FormattingEnabled = true;
            this.CbLatchDI12.Location = new System.Drawing.Point(180, 84);
            this.CbLatchDI12.Name = "CbLatchDI12";
            this.CbLatchDI12.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI12.TabIndex = 23;
            // 
            // BtLDI13
            // 
            this.BtLDI13.Location = new System.Drawing.Point(128, 110);
            this.BtLDI13.Name = "BtLDI13";
            this.BtLDI13.Size = new System.Drawing.Size(50, 21);
            this.BtLDI13.TabIndex = 24;
            this.BtLDI13.TabStop = false;
            this.BtLDI13.Text = "LDI13";
            this.BtLDI13.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI13
            // 
            this.CbLatchDI13.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI13.FormattingEnabled = true;
            this.CbLatchDI13.Location = new System.Drawing.Point(180, 110);
            this.CbLatchDI13.Name = "CbLatchDI13";
            this.CbLatchDI13.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI13.TabIndex = 25;
            // 
            // BtLDI14
            // 
            this.BtLDI14.Location = new System.Drawing.Point(128, 136);
            this.BtLDI14.Name = "BtLDI14";
            this.BtLDI14.Size = new System.Drawing.Size(50, 21);
            this.BtLDI14.TabIndex = 26;
            this.BtLDI14.TabStop = false;
            this.BtLDI14.Text = "LDI14";
            this.BtLDI14.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI14
            // 
            this.CbLatchDI14.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI14.FormattingEnabled = true;
            this.CbLatchDI14.Location = new System.Drawing.Point(180, 136);
            this.CbLatchDI14.Name = "CbLatchDI14";
            this.CbLatchDI14.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI14.TabIndex = 27;
            // 
            // BtLDI15
            // 
            this.BtLDI15.Location = new System.Drawing.Point(128, 162);
            this.BtLDI15.Name = "BtLDI15";
            this.BtLDI15.Size = new System.Drawing.Size(50, 21);
            this.BtLDI15.TabIndex = 28;
            this.BtLDI15.TabStop = false;
            this.BtLDI15.Text = "LDI15";
            this.BtLDI15.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI15
            // 
            this.CbLatchDI15.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI15.FormattingEnabled = true;
            this.CbLatchDI15.Location = new System.Drawing.Point(180, 162);
            this.CbLatchDI15.Name = "CbLatchDI15";
            this.CbLatchDI15.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI15.TabIndex = 29;
            // 
            // BtLDI16
            // 
            this.BtLDI16.Location = new System.Drawing.Point(128, 188);
            this.BtLDI16.Name = "BtLDI16";
            this.BtLDI16.Size = new System.Drawing.Size(50, 21);
            this.BtLDI16.TabIndex = 30;
            this.BtLDI16.TabStop = false;
            this.BtLDI16.Text = "LDI16";
            this.BtLDI16.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI16
            // 
            this.CbLatchDI16.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI16.FormattingEnabled = true;
            this.CbLatchDI16.Location = new System.Drawing.Point(180, 188);
            this.CbLatchDI16.Name = "CbLatchDI16";
            this.CbLatchDI16.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI16.TabIndex = 31;
            // 
            // BtLDI17
            // 
            this.BtLDI17.Location = new System.Drawing.Point(250, 6);
            this.BtLDI17.Name = "BtLDI17";
            this.BtLDI17.Size = new System.Drawing.Size(50, 21);
            this.BtLDI17.TabIndex = 32;
            this.BtLDI17.TabStop = false;
            this.BtLDI17.Text = "LDI17";
            this.BtLDI17.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI17
            // 
            this.CbLatchDI17.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI17.FormattingEnabled = true;
            this.CbLatchDI17.Location = new System.Drawing.Point(302, 6);
            this.CbLatchDI17.Name = "CbLatchDI17";
            this.CbLatchDI17.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI17.TabIndex = 33;
            // 
            // BtLDI18
            // 
            this.BtLDI18.Location = new System.Drawing.Point(250, 32);
            this.BtLDI18.Name = "BtLDI18";
            this.BtLDI18.Size = new System.Drawing.Size(50, 21);
            this.BtLDI18.TabIndex = 34;
            this.BtLDI18.TabStop = false;
            this.BtLDI18.Text = "LDI18";
            this.BtLDI18.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI18
            // 
            this.CbLatchDI18.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI18.FormattingEnabled = true;
            this.CbLatchDI18.Location = new System.Drawing.Point(302, 32);
            this.CbLatchDI18.Name = "CbLatchDI18";
            this.CbLatchDI18.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI18.TabIndex = 35;
            // 
            // BtLDI19
            // 
            this.BtLDI19.Location = new System.Drawing.Point(250, 58);
            this.BtLDI19.Name = "BtLDI19";
            this.BtLDI19.Size = new System.Drawing.Size(50, 21);
            this.BtLDI19.TabIndex = 36;
            this.BtLDI19.TabStop = false;
            this.BtLDI19.Text = "LDI19";
            this.BtLDI19.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI19
            // 
            this.CbLatchDI19.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI19.FormattingEnabled = true;
            this.CbLatchDI19.Location = new System.Drawing.Point(302, 58);
            this.CbLatchDI19.Name = "CbLatchDI19";
            this.CbLatchDI19.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI19.TabIndex = 37;
            // 
            // BtLDI20
            // 
            this.BtLDI20.Location = new System.Drawing.Point(250, 84);
            this.BtLDI20.Name = "BtLDI20";
            this.BtLDI20.Size = new System.Drawing.Size(50, 21);
            this.BtLDI20.TabIndex = 38;
            this.BtLDI20.TabStop = false;
            this.BtLDI20.Text = "LDI20";
            this.BtLDI20.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI20
            // 
            this.CbLatchDI20.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI20.FormattingEnabled = true;
            this.CbLatchDI20.Location = new System.Drawing.Point(302, 84);
            this.CbLatchDI20.Name = "CbLatchDI20";
            this.CbLatchDI20.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI20.TabIndex = 39;
            // 
            // BtLDI21
            // 
            this.BtLDI21.Location = new System.Drawing.Point(250, 110);
            this.BtLDI21.Name = "BtLDI21";
            this.BtLDI21.Size = new System.Drawing.Size(50, 21);
            this.BtLDI21.TabIndex = 40;
            this.BtLDI21.TabStop = false;
            this.BtLDI21.Text = "LDI21";
            this.BtLDI21.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI21
            // 
            this.CbLatchDI21.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI21.FormattingEnabled = true;
            this.CbLatchDI21.Location = new System.Drawing.Point(302, 110);
            this.CbLatchDI21.Name = "CbLatchDI21";
            this.CbLatchDI21.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI21.TabIndex = 41;
            // 
            // BtLDI22
            // 
            this.BtLDI22.Location = new System.Drawing.Point(250, 136);
            this.BtLDI22.Name = "BtLDI22";
            this.BtLDI22.Size = new System.Drawing.Size(50, 21);
            this.BtLDI22.TabIndex = 42;
            this.BtLDI22.TabStop = false;
            this.BtLDI22.Text = "LDI22";
            this.BtLDI22.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI22
            // 
            this.CbLatchDI22.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI22.FormattingEnabled = true;
            this.CbLatchDI22.Location = new System.Drawing.Point(302, 136);
            this.CbLatchDI22.Name = "CbLatchDI22";
            this.CbLatchDI22.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI22.TabIndex = 43;
            // 
            // BtLDI23
            // 
            this.BtLDI23.Location = new System.Drawing.Point(250, 162);
            this.BtLDI23.Name = "BtLDI23";
            this.BtLDI23.Size = new System.Drawing.Size(50, 21);
            this.BtLDI23.TabIndex = 44;
            this.BtLDI23.TabStop = false;
            this.BtLDI23.Text = "LDI23";
            this.BtLDI23.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI23
            // 
            this.CbLatchDI23.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI23.FormattingEnabled = true;
            this.CbLatchDI23.Location = new System.Drawing.Point(302, 162);
            this.CbLatchDI23.Name = "CbLatchDI23";
            this.CbLatchDI23.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI23.TabIndex = 45;
            // 
            // BtLDI24
            // 
            this.BtLDI24.Location = new System.Drawing.Point(250, 188);
            this.BtLDI24.Name = "BtLDI24";
            this.BtLDI24.Size = new System.Drawing.Size(50, 21);
            this.BtLDI24.TabIndex = 46;
            this.BtLDI24.TabStop = false;
            this.BtLDI24.Text = "LDI24";
            this.BtLDI24.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI24
            // 
            this.CbLatchDI24.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI24.FormattingEnabled = true;
            this.CbLatchDI24.Location = new System.Drawing.Point(302, 188);
            this.CbLatchDI24.Name = "CbLatchDI24";
            this.CbLatchDI24.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI24.TabIndex = 47;
            // 
            // BtLDI25
            // 
            this.BtLDI25.Location = new System.Drawing.Point(372, 6);
            this.BtLDI25.Name = "BtLDI25";
            this.BtLDI25.Size = new System.Drawing.Size(50, 21);
            this.BtLDI25.TabIndex = 48;
            this.BtLDI25.TabStop = false;
            this.BtLDI25.Text = "LDI25";
            this.BtLDI25.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI25
            // 
            this.CbLatchDI25.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI25.FormattingEnabled = true;
            this.CbLatchDI25.Location = new System.Drawing.Point(424, 6);
            this.CbLatchDI25.Name = "CbLatchDI25";
            this.CbLatchDI25.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI25.TabIndex = 49;
            // 
            // BtLDI26
            // 
            this.BtLDI26.Location = new System.Drawing.Point(372, 32);
            this.BtLDI26.Name = "BtLDI26";
            this.BtLDI26.Size = new System.Drawing.Size(50, 21);
            this.BtLDI26.TabIndex = 50;
            this.BtLDI26.TabStop = false;
            this.BtLDI26.Text = "LDI26";
            this.BtLDI26.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI26
            // 
            this.CbLatchDI26.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI26.FormattingEnabled = true;
            this.CbLatchDI26.Location = new System.Drawing.Point(424, 32);
            this.CbLatchDI26.Name = "CbLatchDI26";
            this.CbLatchDI26.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI26.TabIndex = 51;
            // 
            // BtLDI27
            // 
            this.BtLDI27.Location = new System.Drawing.Point(372, 58);
            this.BtLDI27.Name = "BtLDI27";
            this.BtLDI27.Size = new System.Drawing.Size(50, 21);
            this.BtLDI27.TabIndex = 52;
            this.BtLDI27.TabStop = false;
            this.BtLDI27.Text = "LDI27";
            this.BtLDI27.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI27
            // 
            this.CbLatchDI27.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI27.FormattingEnabled = true;
            this.CbLatchDI27.Location = new System.Drawing.Point(424, 58);
            this.CbLatchDI27.Name = "CbLatchDI27";
            this.CbLatchDI27.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI27.TabIndex = 53;
            // 
            // BtLDI28
            // 
            this.BtLDI28.Location = new System.Drawing.Point(372, 84);
            this.BtLDI28.Name = "BtLDI28";
            this.BtLDI28.Size = new System.Drawing.Size(50, 21);
            this.BtLDI28.TabIndex = 54;
            this.BtLDI28.TabStop = false;
            this.BtLDI28.Text = "LDI28";
            this.BtLDI28.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI28
            // 
            this.CbLatchDI28.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI28.FormattingEnabled = true;
            this.CbLatchDI28.Location = new System.Drawing.Point(424, 84);
            this.CbLatchDI28.Name = "CbLatchDI28";
            this.CbLatchDI28.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI28.TabIndex = 55;
            // 
            // BtLDI29
            // 
            this.BtLDI29.Location = new System.Drawing.Point(372, 110);
            this.BtLDI29.Name = "BtLDI29";
            this.BtLDI29.Size = new System.Drawing.Size(50, 21);
            this.BtLDI29.TabIndex = 56;
            this.BtLDI29.TabStop = false;
            this.BtLDI29.Text = "LDI29";
            this.BtLDI29.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI29
            // 
            this.CbLatchDI29.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI29.FormattingEnabled = true;
            this.CbLatchDI29.Location = new System.Drawing.Point(424, 110);
            this.CbLatchDI29.Name = "CbLatchDI29";
            this.CbLatchDI29.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI29.TabIndex = 57;
            // 
            // BtLDI30
            // 
            this.BtLDI30.Location = new System.Drawing.Point(372, 136);
            this.BtLDI30.Name = "BtLDI30";
            this.BtLDI30.Size = new System.Drawing.Size(50, 21);
            this.BtLDI30.TabIndex = 58;
            this.BtLDI30.TabStop = false;
            this.BtLDI30.Text = "LDI30";
            this.BtLDI30.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI30
            // 
            this.CbLatchDI30.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI30.FormattingEnabled = true;
            this.CbLatchDI30.Location = new System.Drawing.Point(424, 136);
            this.CbLatchDI30.Name = "CbLatchDI30";
            this.CbLatchDI30.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI30.TabIndex = 59;
            // 
            // BtLDI31
            // 
            this.BtLDI31.Location = new System.Drawing.Point(372, 162);
            this.BtLDI31.Name = "BtLDI31";
            this.BtLDI31.Size = new System.Drawing.Size(50, 21);
            this.BtLDI31.TabIndex = 60;
            this.BtLDI31.TabStop = false;
            this.BtLDI31.Text = "LDI31";
            this.BtLDI31.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI31
            // 
            this.CbLatchDI31.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI31.FormattingEnabled = true;
            this.CbLatchDI31.Location = new System.Drawing.Point(424, 162);
            this.CbLatchDI31.Name = "CbLatchDI31";
            this.CbLatchDI31.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI31.TabIndex = 61;
            // 
            // BtLDI32
            // 
            this.BtLDI32.Location = new System.Drawing.Point(372, 188);
            this.BtLDI32.Name = "BtLDI32";
            this.BtLDI32.Size = new System.Drawing.Size(50, 21);
            this.BtLDI32.TabIndex = 62;
            this.BtLDI32.TabStop = false;
            this.BtLDI32.Text = "LDI32";
            this.BtLDI32.UseVisualStyleBackColor = true;
            // 
            // CbLatchDI32
            // 
            this.CbLatchDI32.Items.AddRange(new object[] {
            "Log(0)",
            "Log(1)"});
            this.CbLatchDI32.FormattingEnabled = true;
            this.CbLatchDI32.Location = new System.Drawing.Point(424, 188);
            this.CbLatchDI32.Name = "CbLatchDI32";
            this.CbLatchDI32.Size = new System.Drawing.Size(62, 21);
            this.CbLatchDI32.TabIndex = 63;
            // 
            // GbInitialization
            // 
            this.GbInitialization.Controls.Add(this.BtInit);
            this.GbInitialization.Controls.Add(this.TbInfo);
            this.GbInitialization.Location = new System.Drawing.Point(5, 560);
            this.GbInitialization.Name = "GbInitialization";
            this.GbInitialization.Size = new System.Drawing.Size(500, 120);
            this.GbInitialization.TabIndex = 4;
            this.GbInitialization.TabStop = false;
            this.GbInitialization.Text = "Initialization";
            this.GbInitialization.Visible = false;
            // 
            // BtInit
            // 
            this.BtInit.Location = new System.Drawing.Point(10, 20);
            this.BtInit.Name = "BtInit";
            this.BtInit.Size = new System.Drawing.Size(100, 23);
            this.BtInit.TabIndex = 0;
            this.BtInit.Text = "Initialization";
            this.BtInit.UseVisualStyleBackColor = true;
            this.BtInit.Click += new System.EventHandler(this.BtInit_Click);
            // 
            // TbInfo
            // 
            this.TbInfo.Location = new System.Drawing.Point(120, 15);
            this.TbInfo.Multiline = true;
            this.TbInfo.Name = "TbInfo";
            this.TbInfo.ReadOnly = true;
            this.TbInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TbInfo.Size = new System.Drawing.Size(370, 95);
            this.TbInfo.TabIndex = 1;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusSTATUS,
            this.toolStripStatusINIT});
            this.statusStrip1.Location = new System.Drawing.Point(0, 686);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(510, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusSTATUS
            // 
            this.toolStripStatusSTATUS.Name = "toolStripStatusSTATUS";
            this.toolStripStatusSTATUS.Size = new System.Drawing.Size(80, 17);
            this.toolStripStatusSTATUS.Text = "Connecting...";
            // 
            // toolStripStatusINIT
            // 
            this.toolStripStatusINIT.BackColor = System.Drawing.Color.Yellow;
            this.toolStripStatusINIT.Name = "toolStripStatusINIT";
            this.toolStripStatusINIT.Size = new System.Drawing.Size(30, 17);
            this.toolStripStatusINIT.Text = "INIT";
            this.toolStripStatusINIT.Visible = false;
            // 
            // ReadingTimer
            // 
            this.ReadingTimer.Tick += new System.EventHandler(this.ReadingTimer_Tick);
            // 
            // FormMaxiMulti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 708);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MXIO";
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.GbInitialization);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormMaxiMulti";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMaxiMulti_FormClosed);
            this.Load += new System.EventHandler(this.FormMaxiMulti_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMaxiMulti_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.GbInitialization.ResumeLayout(false);
            this.GbInitialization.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label LbModul;
        private System.Windows.Forms.TextBox TbModulHexa;
        private System.Windows.Forms.Label LbFirmware;
        private System.Windows.Forms.TextBox TbFirmwareHex;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TbAddress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TbBaudrate;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CbAO1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox CbAO2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox CbAO3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox CbAO4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox CbAO5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox CbAO6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox CbAO7;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox CbAO8;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox CbAIOApplyToAll;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox CbAIRange1;
        private System.Windows.Forms.Label LbAIUnit1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox CbAIRange2;
        private System.Windows.Forms.Label LbAIUnit2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox CbAIRange3;
        private System.Windows.Forms.Label LbAIUnit3;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox CbAIRange4;
        private System.Windows.Forms.Label LbAIUnit4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button BtDO1;
        private System.Windows.Forms.Button BtDO2;
        private System.Windows.Forms.Button BtDO3;
        private System.Windows.Forms.Button BtDO4;
        private System.Windows.Forms.Button BtDO5;
        private System.Windows.Forms.Button BtDO6;
        private System.Windows.Forms.Button BtDO7;
        private System.Windows.Forms.Button BtDO8;
        private System.Windows.Forms.Button BtDO9;
        private System.Windows.Forms.Button BtDO10;
        private System.Windows.Forms.Button BtDO11;
        private System.Windows.Forms.Button BtDO12;
        private System.Windows.Forms.Button BtDO13;
        private System.Windows.Forms.Button BtDO14;
        private System.Windows.Forms.Button BtDO15;
        private System.Windows.Forms.Button BtDO16;
        private System.Windows.Forms.Button BtDO17;
        private System.Windows.Forms.Button BtDO18;
        private System.Windows.Forms.Button BtDO19;
        private System.Windows.Forms.Button BtDO20;
        private System.Windows.Forms.Button BtDO21;
        private System.Windows.Forms.Button BtDO22;
        private System.Windows.Forms.Button BtDO23;
        private System.Windows.Forms.Button BtDO24;
        private System.Windows.Forms.Button BtDO25;
        private System.Windows.Forms.Button BtDO26;
        private System.Windows.Forms.Button BtDO27;
        private System.Windows.Forms.Button BtDO28;
        private System.Windows.Forms.Button BtDO29;
        private System.Windows.Forms.Button BtDO30;
        private System.Windows.Forms.Button BtDO31;
        private System.Windows.Forms.Button BtDO32;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Button BtLDI1;
        private System.Windows.Forms.ComboBox CbLatchDI1;
        private System.Windows.Forms.Button BtLDI2;
        private System.Windows.Forms.ComboBox CbLatchDI2;
        private System.Windows.Forms.Button BtLDI3;
        private System.Windows.Forms.ComboBox CbLatchDI3;
        private System.Windows.Forms.Button BtLDI4;
        private System.Windows.Forms.ComboBox CbLatchDI4;
        private System.Windows.Forms.Button BtLDI5;
        private System.Windows.Forms.ComboBox CbLatchDI5;
        private System.Windows.Forms.Button BtLDI6;
        private System.Windows.Forms.ComboBox CbLatchDI6;
        private System.Windows.Forms.Button BtLDI7;
        private System.Windows.Forms.ComboBox CbLatchDI7;
        private System.Windows.Forms.Button BtLDI8;
        private System.Windows.Forms.ComboBox CbLatchDI8;
        private System.Windows.Forms.Button BtLDI9;
        private System.Windows.Forms.ComboBox CbLatchDI9;
        private System.Windows.Forms.Button BtLDI10;
        private System.Windows.Forms.ComboBox CbLatchDI10;
        private System.Windows.Forms.Button BtLDI11;
        private System.Windows.Forms.ComboBox CbLatchDI11;
        private System.Windows.Forms.Button BtLDI12;
        private System.Windows.Forms.ComboBox CbLatchDI12;
        private System.Windows.Forms.Button BtLDI13;
        private System.Windows.Forms.ComboBox CbLatchDI13;
        private System.Windows.Forms.Button BtLDI14;
        private System.Windows.Forms.ComboBox CbLatchDI14;
        private System.Windows.Forms.Button BtLDI15;
        private System.Windows.Forms.ComboBox CbLatchDI15;
        private System.Windows.Forms.Button BtLDI16;
        private System.Windows.Forms.ComboBox CbLatchDI16;
        private System.Windows.Forms.Button BtLDI17;
        private System.Windows.Forms.ComboBox CbLatchDI17;
        private System.Windows.Forms.Button BtLDI18;
        private System.Windows.Forms.ComboBox CbLatchDI18;
        private System.Windows.Forms.Button BtLDI19;
        private System.Windows.Forms.ComboBox CbLatchDI19;
        private System.Windows.Forms.Button BtLDI20;
        private System.Windows.Forms.ComboBox CbLatchDI20;
        private System.Windows.Forms.Button BtLDI21;
        private System.Windows.Forms.ComboBox CbLatchDI21;
        private System.Windows.Forms.Button BtLDI22;
        private System.Windows.Forms.ComboBox CbLatchDI22;
        private System.Windows.Forms.Button BtLDI23;
        private System.Windows.Forms.ComboBox CbLatchDI23;
        private System.Windows.Forms.Button BtLDI24;
        private System.Windows.Forms.ComboBox CbLatchDI24;
        private System.Windows.Forms.Button BtLDI25;
        private System.Windows.Forms.ComboBox CbLatchDI25;
        private System.Windows.Forms.Button BtLDI26;
        private System.Windows.Forms.ComboBox CbLatchDI26;
        private System.Windows.Forms.Button BtLDI27;
        private System.Windows.Forms.ComboBox CbLatchDI27;
        private System.Windows.Forms.Button BtLDI28;
        private System.Windows.Forms.ComboBox CbLatchDI28;
        private System.Windows.Forms.Button BtLDI29;
        private System.Windows.Forms.ComboBox CbLatchDI29;
        private System.Windows.Forms.Button BtLDI30;
        private System.Windows.Forms.ComboBox CbLatchDI30;
        private System.Windows.Forms.Button BtLDI31;
        private System.Windows.Forms.ComboBox CbLatchDI31;
        private System.Windows.Forms.Button BtLDI32;
        private System.Windows.Forms.ComboBox CbLatchDI32;
        private System.Windows.Forms.GroupBox GbInitialization;
        private System.Windows.Forms.Button BtInit;
        private System.Windows.Forms.TextBox TbInfo;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusSTATUS;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusINIT;
        private System.Windows.Forms.Timer ReadingTimer;
    }
}
