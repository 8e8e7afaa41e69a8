namespace Caldelio
{
    partial class FormTransferChannel
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTransferChannel));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openBlockListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveBlockListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BtModulControl = new System.Windows.Forms.Button();
            this.BtAdressView = new System.Windows.Forms.Button();
            this.BtSettings = new System.Windows.Forms.Button();
            this.TcModul_Data = new System.Windows.Forms.TabControl();
            this.tabPageModul = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.TbStartAddress = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TbEndAddress = new System.Windows.Forms.TextBox();
            this.BtSearchModul = new System.Windows.Forms.Button();
            this.BtStopSearch = new System.Windows.Forms.Button();
            this.BtSearchAndOpen = new System.Windows.Forms.Button();
            this.LvModulControl = new System.Windows.Forms.ListView();
            this.contextMenuStripModul = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.modbusSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.assignRegistersDescriptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DgFormBlocks = new System.Windows.Forms.DataGridView();
            this.ColumnFormStation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFormRegister = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFormCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFormOK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFormError = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFormReset = new System.Windows.Forms.DataGridViewButtonColumn();
            this.contextMenuStripFormBlocks = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.resetOKCounterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetErrorCounterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetCountersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DgUserBlocks = new System.Windows.Forms.DataGridView();
            this.ColumnUserStation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUserRegister = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUserCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUserOK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUserError = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUserReset = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnUserRemove = new System.Windows.Forms.DataGridViewButtonColumn();
            this.contextMenuStripUserBlocks = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.resetOKCounterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.resetErrorCounterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.resetCountersToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.removeSelectedBlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BtAddChannel = new System.Windows.Forms.Button();
            this.BtConnect = new System.Windows.Forms.Button();
            this.BtDisconnect = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.BtSendDataOpenFile = new System.Windows.Forms.Button();
            this.BtSendData = new System.Windows.Forms.Button();
            this.tabPageAdress = new System.Windows.Forms.TabPage();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.ColumnStation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRegister = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDeci = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripAdress = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editSelectedValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replicateValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autosizeColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.CbInterval = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TbTimeout = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TbTransferChannelReportFolder = new System.Windows.Forms.TextBox();
            this.BtDataSaveFolder = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.TbDiscardAfter = new System.Windows.Forms.TextBox();
            this.Settings_Info_Text = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.TbReport = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelFound = new System.Windows.Forms.ToolStripStatusLabel();
            this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.menuStrip1.SuspendLayout();
            this.TcModul_Data.SuspendLayout();
            this.tabPageModul.SuspendLayout();
            this.contextMenuStripModul.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgFormBlocks)).BeginInit();
            this.contextMenuStripFormBlocks.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgUserBlocks)).BeginInit();
            this.contextMenuStripUserBlocks.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPageAdress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            this.contextMenuStripAdress.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(584, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openBlockListToolStripMenuItem,
            this.saveBlockListToolStripMenuItem,
            this.toolStripSeparator1,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openBlockListToolStripMenuItem
            // 
            this.openBlockListToolStripMenuItem.Name = "openBlockListToolStripMenuItem";
            this.openBlockListToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.openBlockListToolStripMenuItem.Text = "Open block list";
            this.openBlockListToolStripMenuItem.Click += new System.EventHandler(this.openBlockListToolStripMenuItem_Click);
            // 
            // saveBlockListToolStripMenuItem
            // 
            this.saveBlockListToolStripMenuItem.Name = "saveBlockListToolStripMenuItem";
            this.saveBlockListToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.saveBlockListToolStripMenuItem.Text = "Save block list";
            this.saveBlockListToolStripMenuItem.Click += new System.EventHandler(this.saveBlockListToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // graphToolStripMenuItem
            // 
            this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
            this.graphToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.graphToolStripMenuItem.Text = "Graph";
            this.graphToolStripMenuItem.Click += new System.EventHandler(this.graphToolStripMenuItem_Click);
            // 
            // BtModulControl
            // 
            this.BtModulControl.Location = new System.Drawing.Point(6, 30);
            this.BtModulControl.Name = "BtModulControl";
            this.BtModulControl.Size = new System.Drawing.Size(90, 25);
            this.BtModulControl.TabIndex = 1;
            this.BtModulControl.Text = "Modules";
            this.BtModulControl.UseVisualStyleBackColor = true;
            this.BtModulControl.Click += new System.EventHandler(this.BtModulControl_Click);
            // 
            // BtAdressView
            // 
            this.BtAdressView.Location = new System.Drawing.Point(6, 61);
            this.BtAdressView.Name = "BtAdressView";
            this.BtAdressView.Size = new System.Drawing.Size(90, 25);
            this.BtAdressView.TabIndex = 2;
            this.BtAdressView.Text = "Registers";
            this.BtAdressView.UseVisualStyleBackColor = true;
            this.BtAdressView.Click += new System.EventHandler(this.BtAdressView_Click);
            // 
            // BtSettings
            // 
            this.BtSettings.Location = new System.Drawing.Point(6, 92);
            this.BtSettings.Name = "BtSettings";
            this.BtSettings.Size = new System.Drawing.Size(90, 25);
            this.BtSettings.TabIndex = 3;
            this.BtSettings.Text = "Settings";
            this.BtSettings.UseVisualStyleBackColor = true;
            this.BtSettings.Click += new System.EventHandler(this.BtSettings_Click);
            // 
            // TcModul_Data
            // 
            this.TcModul_Data.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TcModul_Data.Controls.Add(this.tabPageModul);
            this.TcModul_Data.Controls.Add(this.tabPageAdress);
            this.TcModul_Data.Controls.Add(this.tabPageSettings);
            this.TcModul_Data.Location = new System.Drawing.Point(102, 27);
            this.TcModul_Data.Name = "TcModul_Data";
            this.TcModul_Data.SelectedIndex = 0;
            this.TcModul_Data.Size = new System.Drawing.Size(476, 318);
            this.TcModul_Data.TabIndex = 4;
            this.TcModul_Data.SelectedIndexChanged += new System.EventHandler(this.TcModul_Data_SelectedIndexChanged);
            // 
            // tabPageModul
            // 
            this.tabPageModul.Controls.Add(this.label1);
            this.tabPageModul.Controls.Add(this.TbStartAddress);
            this.tabPageModul.Controls.Add(this.label2);
            this.tabPageModul.Controls.Add(this.TbEndAddress);
            this.tabPageModul.Controls.Add(this.BtSearchModul);
            this.tabPageModul.Controls.Add(this.BtStopSearch);
            this.tabPageModul.Controls.Add(this.BtSearchAndOpen);
            this.tabPageModul.Controls.Add(this.LvModulControl);
            this.tabPageModul.Controls.Add(this.groupBox1);
            this.tabPageModul.Controls.Add(this.groupBox2);
            this.tabPageModul.Controls.Add(this.BtAddChannel);
            this.tabPageModul.Controls.Add(this.BtConnect);
            this.tabPageModul.Controls.Add(this.BtDisconnect);
            this.tabPageModul.Controls.Add(this.groupBox3);
            this.tabPageModul.Location = new System.Drawing.Point(4, 22);
            this.tabPageModul.Name = "tabPageModul";
            this.tabPageModul.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageModul.Size = new System.Drawing.Size(468, 292);
            this.tabPageModul.TabIndex = 0;
            this.tabPageModul.Text = "Modules";
            this.tabPageModul.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Start";
            // 
            // TbStartAddress
            // 
            this.TbStartAddress.Location = new System.Drawing.Point(41, 6);
            this.TbStartAddress.Name = "TbStartAddress";
            this.TbStartAddress.Size = new System.Drawing.Size(35, 20);
            this.TbStartAddress.TabIndex = 1;
            this.TbStartAddress.Enter += new System.EventHandler(this.TbStartAddress_Enter);
            this.TbStartAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbStartAddress_KeyDown);
            this.TbStartAddress.Leave += new System.EventHandler(this.TbStartAddress_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(82, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "End";
            // 
            // TbEndAddress
            // 
            this.TbEndAddress.Location = new System.Drawing.Point(112, 6);
            this.TbEndAddress.Name = "TbEndAddress";
            this.TbEndAddress.Size = new System.Drawing.Size(35, 20);
            this.TbEndAddress.TabIndex = 3;
            this.TbEndAddress.Enter += new System.EventHandler(this.TbEndAddress_Enter);
            this.TbEndAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbEndAddress_KeyDown);
            this.TbEndAddress.Leave += new System.EventHandler(this.TbEndAddress_Leave);
            // 
            // BtSearchModul
            // 
            this.BtSearchModul.Location = new System.Drawing.Point(153, 4);
            this.BtSearchModul.Name = "BtSearchModul";
            this.BtSearchModul.Size = new System.Drawing.Size(75, 23);
            this.BtSearchModul.TabIndex = 4;
            this.BtSearchModul.Text = "Search";
            this.BtSearchModul.UseVisualStyleBackColor = true;
            this.BtSearchModul.Click += new System.EventHandler(this.BtSearchModul_Click);
            // 
            // BtStopSearch
            // 
            this.BtStopSearch.Location = new System.Drawing.Point(153, 4);
            this.BtStopSearch.Name = "BtStopSearch";
            this.BtStopSearch.Size = new System.Drawing.Size(75, 23);
            this.BtStopSearch.TabIndex = 5;
            this.BtStopSearch.Text = "Stop";
            this.BtStopSearch.UseVisualStyleBackColor = true;
            this.BtStopSearch.Visible = false;
            this.BtStopSearch.Click += new System.EventHandler(this.BtStopSearch_Click);
            // 
            // BtSearchAndOpen
            // 
            this.BtSearchAndOpen.Location = new System.Drawing.Point(234, 4);
            this.BtSearchAndOpen.Name = "BtSearchAndOpen";
            this.BtSearchAndOpen.Size = new System.Drawing.Size(110, 23);
            this.BtSearchAndOpen.TabIndex = 6;
            this.BtSearchAndOpen.Text = "Search and open";
            this.BtSearchAndOpen.UseVisualStyleBackColor = true;
            this.BtSearchAndOpen.Click += new System.EventHandler(this.BtSearchAndOpen_Click);
            // 
            // LvModulControl
            // 
            this.LvModulControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.LvModulControl.ContextMenuStrip = this.contextMenuStripModul;
            this.LvModulControl.Location = new System.Drawing.Point(6, 33);
            this.LvModulControl.MultiSelect = false;
            this.LvModulControl.Name = "LvModulControl";
            this.LvModulControl.Size = new System.Drawing.Size(140, 253);
            this.LvModulControl.SmallImageList = this.imageList1;
            this.LvModulControl.TabIndex = 7;
            this.LvModulControl.UseCompatibleStateImageBehavior = false;
            this.LvModulControl.View = System.Windows.Forms.View.List;
            this.LvModulControl.DoubleClick += new System.EventHandler(this.LvModulControl_DoubleClick);
            // 
            // contextMenuStripModul
            // 
            this.contextMenuStripModul.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modbusSettingsToolStripMenuItem,
            this.webSettingsToolStripMenuItem,
            this.assignRegistersDescriptionToolStripMenuItem});
            this.contextMenuStripModul.Name = "contextMenuStripModul";
            this.contextMenuStripModul.Size = new System.Drawing.Size(225, 70);
            // 
            // modbusSettingsToolStripMenuItem
            // 
            this.modbusSettingsToolStripMenuItem.Name = "modbusSettingsToolStripMenuItem";
            this.modbusSettingsToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.modbusSettingsToolStripMenuItem.Text = "Modbus settings";
            this.modbusSettingsToolStripMenuItem.Click += new System.EventHandler(this.modbusSettingsToolStripMenuItem_Click);
            // 
            // webSettingsToolStripMenuItem
            // 
            this.webSettingsToolStripMenuItem.Name = "webSettingsToolStripMenuItem";
            this.webSettingsToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.webSettingsToolStripMenuItem.Text = "Web settings";
            this.webSettingsToolStripMenuItem.Click += new System.EventHandler(this.webSettingsToolStripMenuItem_Click);
            // 
            // assignRegistersDescriptionToolStripMenuItem
            // 
            this.assignRegistersDescriptionToolStripMenuItem.Name = "assignRegistersDescriptionToolStripMenuItem";
            this.assignRegistersDescriptionToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.assignRegistersDescriptionToolStripMenuItem.Text = "Assign registers description";
            this.assignRegistersDescriptionToolStripMenuItem.Click += new System.EventHandler(this.assignRegistersDescriptionToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "modul.png");
            this.imageList1.Images.SetKeyName(1, "controller.png");
            this.imageList1.Images.SetKeyName(2, "unknown.png");
            this.imageList1.Images.SetKeyName(3, "modul3.png");
            this.imageList1.Images.SetKeyName(4, "modul4.png");
            this.imageList1.Images.SetKeyName(5, "device.png");
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.DgFormBlocks);
            this.groupBox1.Location = new System.Drawing.Point(152, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(310, 95);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Form blocks";
            // 
            // DgFormBlocks
            // 
            this.DgFormBlocks.AllowUserToDeleteRows = false;
            this.DgFormBlocks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgFormBlocks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnFormStation,
            this.ColumnFormRegister,
            this.ColumnFormCount,
            this.ColumnFormOK,
            this.ColumnFormError,
            this.ColumnFormReset});
            this.DgFormBlocks.ContextMenuStrip = this.contextMenuStripFormBlocks;
            this.DgFormBlocks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgFormBlocks.Location = new System.Drawing.Point(3, 16);
            this.DgFormBlocks.Name = "DgFormBlocks";
            this.DgFormBlocks.RowHeadersVisible = false;
            this.DgFormBlocks.Size = new System.Drawing.Size(304, 76);
            this.DgFormBlocks.TabIndex = 0;
            this.DgFormBlocks.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgFormBlocks_CellClick);
            // 
            // ColumnFormStation
            // 
            this.ColumnFormStation.HeaderText = "Station";
            this.ColumnFormStation.Name = "ColumnFormStation";
            this.ColumnFormStation.Width = 50;
            // 
            // ColumnFormRegister
            // 
            this.ColumnFormRegister.HeaderText = "Register";
            this.ColumnFormRegister.Name = "ColumnFormRegister";
            this.ColumnFormRegister.Width = 55;
            // 
            // ColumnFormCount
            // 
            this.ColumnFormCount.HeaderText = "Count";
            this.ColumnFormCount.Name = "ColumnFormCount";
            this.ColumnFormCount.Width = 45;
            // 
            // ColumnFormOK
            // 
            this.ColumnFormOK.HeaderText = "OK";
            this.ColumnFormOK.Name = "ColumnFormOK";
            this.ColumnFormOK.ReadOnly = true;
            this.ColumnFormOK.Width = 50;
            // 
            // ColumnFormError
            // 
            this.ColumnFormError.HeaderText = "Error";
            this.ColumnFormError.Name = "ColumnFormError";
            this.ColumnFormError.ReadOnly = true;
            this.ColumnFormError.Width = 50;
            // 
            // ColumnFormReset
            // 
            this.ColumnFormReset.HeaderText = "";
            this.ColumnFormReset.Name = "ColumnFormReset";
            this.ColumnFormReset.Text = "Reset";
            this.ColumnFormReset.UseColumnTextForButtonValue = true;
            this.ColumnFormReset.Width = 45;
            // 
            // contextMenuStripFormBlocks
            // 
            this.contextMenuStripFormBlocks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resetOKCounterToolStripMenuItem,
            this.resetErrorCounterToolStripMenuItem,
            this.resetCountersToolStripMenuItem});
            this.contextMenuStripFormBlocks.Name = "contextMenuStripFormBlocks";
            this.contextMenuStripFormBlocks.Size = new System.Drawing.Size(175, 70);
            // 
            // resetOKCounterToolStripMenuItem
            // 
            this.resetOKCounterToolStripMenuItem.Name = "resetOKCounterToolStripMenuItem";
            this.resetOKCounterToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.resetOKCounterToolStripMenuItem.Text = "Reset OK counter";
            this.resetOKCounterToolStripMenuItem.Click += new System.EventHandler(this.resetOKCounterToolStripMenuItem_Click);
            // 
            // resetErrorCounterToolStripMenuItem
            // 
            this.resetErrorCounterToolStripMenuItem.Name = "resetErrorCounterToolStripMenuItem";
            this.resetErrorCounterToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.resetErrorCounterToolStripMenuItem.Text = "Reset error counter";
            this.resetErrorCounterToolStripMenuItem.Click += new System.EventHandler(this.resetErrorCounterToolStripMenuItem_Click);
            // 
            // resetCountersToolStripMenuItem
            // 
            this.resetCountersToolStripMenuItem.Name = "resetCountersToolStripMenuItem";
            this.resetCountersToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.resetCountersToolStripMenuItem.Text = "Reset counters";
            this.resetCountersToolStripMenuItem.Click += new System.EventHandler(this.resetCountersToolStripMenuItem_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.DgUserBlocks);
            this.groupBox2.Location = new System.Drawing.Point(152, 130);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(310, 95);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "User blocks";
            // 
            // DgUserBlocks
            // 
            this.DgUserBlocks.AllowUserToDeleteRows = false;
            this.DgUserBlocks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgUserBlocks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnUserStation,
            this.ColumnUserRegister,
            this.ColumnUserCount,
            this.ColumnUserOK,
            this.ColumnUserError,
            this.ColumnUserReset,
            this.ColumnUserRemove});
            this.DgUserBlocks.ContextMenuStrip = this.contextMenuStripUserBlocks;
            this.DgUserBlocks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgUserBlocks.Location = new System.Drawing.Point(3, 16);
            this.DgUserBlocks.Name = "DgUserBlocks";
            this.DgUserBlocks.RowHeadersVisible = false;
            this.DgUserBlocks.Size = new System.Drawing.Size(304, 76);
            this.DgUserBlocks.TabIndex = 0;
            this.DgUserBlocks.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgUserBlocks_CellClick);
            // 
            // ColumnUserStation
            // 
            this.ColumnUserStation.HeaderText = "Station";
            this.ColumnUserStation.Name = "ColumnUserStation";
            this.ColumnUserStation.Width = 50;
            // 
            // ColumnUserRegister
            // 
            this.ColumnUserRegister.HeaderText = "Register";
            this.ColumnUserRegister.Name = "ColumnUserRegister";
            this.ColumnUserRegister.Width = 55;
            // 
            // ColumnUserCount
            // 
            this.ColumnUserCount.HeaderText = "Count";
            this.ColumnUserCount.Name = "ColumnUserCount";
            this.ColumnUserCount.Width = 45;
            // 
            // ColumnUserOK
            // 
            this.ColumnUserOK.HeaderText = "OK";
            this.ColumnUserOK.Name = "ColumnUserOK";
            this.ColumnUserOK.ReadOnly = true;
            this.ColumnUserOK.Width = 50;
            // 
            // ColumnUserError
            // 
            this.ColumnUserError.HeaderText = "Error";
            this.ColumnUserError.Name = "ColumnUserError";
            this.ColumnUserError.ReadOnly = true;
            this.ColumnUserError.Width = 50;
            // 
            // ColumnUserReset
            // 
            this.ColumnUserReset.HeaderText = "";
            this.ColumnUserReset.Name = "ColumnUserReset";
            this.ColumnUserReset.Text = "Reset";
            this.ColumnUserReset.UseColumnTextForButtonValue = true;
            this.ColumnUserReset.Width = 45;
            // 
            // ColumnUserRemove
            // 
            this.ColumnUserRemove.HeaderText = "";
            this.ColumnUserRemove.Name = "ColumnUserRemove";
            this.ColumnUserRemove.Text = "Remove";
            this.ColumnUserRemove.UseColumnTextForButtonValue = true;
            this.ColumnUserRemove.Width = 55;
            // 
            // contextMenuStripUserBlocks
            // 
            this.contextMenuStripUserBlocks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resetOKCounterToolStripMenuItem1,
            this.resetErrorCounterToolStripMenuItem1,
            this.resetCountersToolStripMenuItem1,
            this.removeSelectedBlockToolStripMenuItem});
            this.contextMenuStripUserBlocks.Name = "contextMenuStripUserBlocks";
            this.contextMenuStripUserBlocks.Size = new System.Drawing.Size(190, 92);
            // 
            // resetOKCounterToolStripMenuItem1
            // 
            this.resetOKCounterToolStripMenuItem1.Name = "resetOKCounterToolStripMenuItem1";
            this.resetOKCounterToolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
            this.resetOKCounterToolStripMenuItem1.Text = "Reset OK counter";
            this.resetOKCounterToolStripMenuItem1.Click += new System.EventHandler(this.resetOKCounterToolStripMenuItem1_Click);
            // 
            // resetErrorCounterToolStripMenuItem1
            // 
            this.resetErrorCounterToolStripMenuItem1.Name = "resetErrorCounterToolStripMenuItem1";
            this.resetErrorCounterToolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
            this.resetErrorCounterToolStripMenuItem1.Text = "Reset error counter";
            this.resetErrorCounterToolStripMenuItem1.Click += new System.EventHandler(this.resetErrorCounterToolStripMenuItem1_Click);
            // 
            // resetCountersToolStripMenuItem1
            // 
            this.resetCountersToolStripMenuItem1.Name = "resetCountersToolStripMenuItem1";
            this.resetCountersToolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
            this.resetCountersToolStripMenuItem1.Text = "Reset counters";
            this.resetCountersToolStripMenuItem1.Click += new System.EventHandler(this.resetCountersToolStripMenuItem1_Click);
            // 
            // removeSelectedBlockToolStripMenuItem
            // 
            this.removeSelectedBlockToolStripMenuItem.Name = "removeSelectedBlockToolStripMenuItem";
            this.removeSelectedBlockToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.removeSelectedBlockToolStripMenuItem.Text = "Remove selected block";
            this.removeSelectedBlockToolStripMenuItem.Click += new System.EventHandler(this.removeSelectedBlockToolStripMenuItem_Click);
            // 
            // BtAddChannel
            // 
            this.BtAddChannel.Location = new System.Drawing.Point(152, 229);
            this.BtAddChannel.Name = "BtAddChannel";
            this.BtAddChannel.Size = new System.Drawing.Size(75, 23);
            this.BtAddChannel.TabIndex = 10;
            this.BtAddChannel.Text = "Add block";
            this.BtAddChannel.UseVisualStyleBackColor = true;
            this.BtAddChannel.Click += new System.EventHandler(this.BtAddChannel_Click);
            // 
            // BtConnect
            // 
            this.BtConnect.Location = new System.Drawing.Point(233, 229);
            this.BtConnect.Name = "BtConnect";
            this.BtConnect.Size = new System.Drawing.Size(75, 23);
            this.BtConnect.TabIndex = 11;
            this.BtConnect.Text = "Connect";
            this.BtConnect.UseVisualStyleBackColor = true;
            this.BtConnect.Click += new System.EventHandler(this.BtConnect_Click);
            // 
            // BtDisconnect
            // 
            this.BtDisconnect.Location = new System.Drawing.Point(314, 229);
            this.BtDisconnect.Name = "BtDisconnect";
            this.BtDisconnect.Size = new System.Drawing.Size(75, 23);
            this.BtDisconnect.TabIndex = 12;
            this.BtDisconnect.Text = "Disconnect";
            this.BtDisconnect.UseVisualStyleBackColor = true;
            this.BtDisconnect.Click += new System.EventHandler(this.BtDisconnect_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.BtSendDataOpenFile);
            this.groupBox3.Controls.Add(this.BtSendData);
            this.groupBox3.Location = new System.Drawing.Point(152, 254);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(237, 38);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Send data";
            // 
            // BtSendDataOpenFile
            // 
            this.BtSendDataOpenFile.Location = new System.Drawing.Point(6, 12);
            this.BtSendDataOpenFile.Name = "BtSendDataOpenFile";
            this.BtSendDataOpenFile.Size = new System.Drawing.Size(90, 23);
            this.BtSendDataOpenFile.TabIndex = 0;
            this.BtSendDataOpenFile.Text = "Open file";
            this.BtSendDataOpenFile.UseVisualStyleBackColor = true;
            this.BtSendDataOpenFile.Click += new System.EventHandler(this.BtSendDataOpenFile_Click);
            // 
            // BtSendData
            // 
            this.BtSendData.Location = new System.Drawing.Point(102, 12);
            this.BtSendData.Name = "BtSendData";
            this.BtSendData.Size = new System.Drawing.Size(75, 23);
            this.BtSendData.TabIndex = 1;
            this.BtSendData.Text = "Send";
            this.BtSendData.UseVisualStyleBackColor = true;
            this.BtSendData.Click += new System.EventHandler(this.BtSendData_Click);
            // 
            // tabPageAdress
            // 
            this.tabPageAdress.Controls.Add(this.dataGridView4);
            this.tabPageAdress.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdress.Name = "tabPageAdress";
            this.tabPageAdress.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdress.Size = new System.Drawing.Size(468, 292);
            this.tabPageAdress.TabIndex = 1;
            this.tabPageAdress.Text = "Registers";
            this.tabPageAdress.UseVisualStyleBackColor = true;
            // 
            // dataGridView4
            // 
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.AllowUserToDeleteRows = false;
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnStation,
            this.ColumnRegister,
            this.ColumnName,
            this.ColumnDeci});
            this.dataGridView4.ContextMenuStrip = this.contextMenuStripAdress;
            this.dataGridView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView4.Location = new System.Drawing.Point(3, 3);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.ReadOnly = true;
            this.dataGridView4.RowHeadersVisible = false;
            this.dataGridView4.Size = new System.Drawing.Size(462, 286);
            this.dataGridView4.TabIndex = 0;
            this.dataGridView4.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView4_CellDoubleClick);
            // 
            // ColumnStation
            // 
            this.ColumnStation.HeaderText = "Station";
            this.ColumnStation.Name = "ColumnStation";
            this.ColumnStation.ReadOnly = true;
            // 
            // ColumnRegister
            // 
            this.ColumnRegister.HeaderText = "Register";
            this.ColumnRegister.Name = "ColumnRegister";
            this.ColumnRegister.ReadOnly = true;
            // 
            // ColumnName
            // 
            this.ColumnName.HeaderText = "Name";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            // 
            // ColumnDeci
            // 
            this.ColumnDeci.HeaderText = "Deci";
            this.ColumnDeci.Name = "ColumnDeci";
            this.ColumnDeci.ReadOnly = true;
            // 
            // contextMenuStripAdress
            // 
            this.contextMenuStripAdress.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editSelectedValueToolStripMenuItem,
            this.replicateValueToolStripMenuItem,
            this.autosizeColumnsToolStripMenuItem});
            this.contextMenuStripAdress.Name = "contextMenuStripAdress";
            this.contextMenuStripAdress.Size = new System.Drawing.Size(178, 70);
            // 
            // editSelectedValueToolStripMenuItem
            // 
            this.editSelectedValueToolStripMenuItem.Name = "editSelectedValueToolStripMenuItem";
            this.editSelectedValueToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.editSelectedValueToolStripMenuItem.Text = "Edit selected value";
            this.editSelectedValueToolStripMenuItem.Click += new System.EventHandler(this.editSelectedValueToolStripMenuItem_Click);
            // 
            // replicateValueToolStripMenuItem
            // 
            this.replicateValueToolStripMenuItem.Name = "replicateValueToolStripMenuItem";
            this.replicateValueToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.replicateValueToolStripMenuItem.Text = "Replicate value";
            this.replicateValueToolStripMenuItem.Click += new System.EventHandler(this.replicateValueToolStripMenuItem_Click);
            // 
            // autosizeColumnsToolStripMenuItem
            // 
            this.autosizeColumnsToolStripMenuItem.Name = "autosizeColumnsToolStripMenuItem";
            this.autosizeColumnsToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.autosizeColumnsToolStripMenuItem.Text = "Autosize columns";
            this.autosizeColumnsToolStripMenuItem.Click += new System.EventHandler(this.autosizeColumnsToolStripMenuItem_Click);
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.label3);
            this.tabPageSettings.Controls.Add(this.CbInterval);
            this.tabPageSettings.Controls.Add(this.label4);
            this.tabPageSettings.Controls.Add(this.TbTimeout);
            this.tabPageSettings.Controls.Add(this.label5);
            this.tabPageSettings.Controls.Add(this.TbTransferChannelReportFolder);
            this.tabPageSettings.Controls.Add(this.BtDataSaveFolder);
            this.tabPageSettings.Controls.Add(this.label6);
            this.tabPageSettings.Controls.Add(this.TbDiscardAfter);
            this.tabPageSettings.Controls.Add(this.Settings_Info_Text);
            this.tabPageSettings.Controls.Add(this.groupBox4);
            this.tabPageSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSettings.Size = new System.Drawing.Size(468, 292);
            this.tabPageSettings.TabIndex = 2;
            this.tabPageSettings.Text = "Settings";
            this.tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Reading interval [ms]";
            // 
            // CbInterval
            // 
            this.CbInterval.FormattingEnabled = true;
            this.CbInterval.Items.AddRange(new object[] {
            "50",
            "100",
            "200",
            "500",
            "1000"});
            this.CbInterval.Location = new System.Drawing.Point(130, 6);
            this.CbInterval.Name = "CbInterval";
            this.CbInterval.Size = new System.Drawing.Size(80, 21);
            this.CbInterval.TabIndex = 1;
            this.CbInterval.Enter += new System.EventHandler(this.CbInterval_Enter);
            this.CbInterval.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbInterval_KeyDown);
            this.CbInterval.Leave += new System.EventHandler(this.CbInterval_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Timeout [ms]";
            // 
            // TbTimeout
            // 
            this.TbTimeout.Location = new System.Drawing.Point(130, 33);
            this.TbTimeout.Name = "TbTimeout";
            this.TbTimeout.Size = new System.Drawing.Size(80, 20);
            this.TbTimeout.TabIndex = 3;
            this.TbTimeout.Enter += new System.EventHandler(this.TbTimeout_Enter);
            this.TbTimeout.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbTimeout_KeyDown);
            this.TbTimeout.Leave += new System.EventHandler(this.TbTimeout_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Report folder";
            // 
            // TbTransferChannelReportFolder
            // 
            this.TbTransferChannelReportFolder.Location = new System.Drawing.Point(130, 59);
            this.TbTransferChannelReportFolder.Name = "TbTransferChannelReportFolder";
            this.TbTransferChannelReportFolder.ReadOnly = true;
            this.TbTransferChannelReportFolder.Size = new System.Drawing.Size(290, 20);
            this.TbTransferChannelReportFolder.TabIndex = 5;
            // 
            // BtDataSaveFolder
            // 
            this.BtDataSaveFolder.Location = new System.Drawing.Point(426, 57);
            this.BtDataSaveFolder.Name = "BtDataSaveFolder";
            this.BtDataSaveFolder.Size = new System.Drawing.Size(30, 23);
            this.BtDataSaveFolder.TabIndex = 6;
            this.BtDataSaveFolder.Text = "...";
            this.BtDataSaveFolder.UseVisualStyleBackColor = true;
            this.BtDataSaveFolder.Click += new System.EventHandler(this.BtDataSaveFolder_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(103, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Discard after [lines]";
            // 
            // TbDiscardAfter
            // 
            this.TbDiscardAfter.Location = new System.Drawing.Point(130, 85);
            this.TbDiscardAfter.Name = "TbDiscardAfter";
            this.TbDiscardAfter.Size = new System.Drawing.Size(80, 20);
            this.TbDiscardAfter.TabIndex = 8;
            this.TbDiscardAfter.Leave += new System.EventHandler(this.TbDiscardAfter_Leave);
            // 
            // Settings_Info_Text
            // 
            this.Settings_Info_Text.AutoSize = true;
            this.Settings_Info_Text.ForeColor = System.Drawing.Color.Red;
            this.Settings_Info_Text.Location = new System.Drawing.Point(6, 112);
            this.Settings_Info_Text.Name = "Settings_Info_Text";
            this.Settings_Info_Text.Size = new System.Drawing.Size(0, 13);
            this.Settings_Info_Text.TabIndex = 9;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.TbReport);
            this.groupBox4.Location = new System.Drawing.Point(6, 132);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(456, 154);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Communication report";
            // 
            // TbReport
            // 
            this.TbReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbReport.Location = new System.Drawing.Point(3, 16);
            this.TbReport.Multiline = true;
            this.TbReport.Name = "TbReport";
            this.TbReport.ReadOnly = true;
            this.TbReport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TbReport.Size = new System.Drawing.Size(450, 135);
            this.TbReport.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabelFound});
            this.statusStrip1.Location = new System.Drawing.Point(0, 349);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(584, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(40, 17);
            this.toolStripStatusLabel1.Text = "Found:";
            // 
            // toolStripStatusLabelFound
            // 
            this.toolStripStatusLabelFound.Name = "toolStripStatusLabelFound";
            this.toolStripStatusLabelFound.Size = new System.Drawing.Size(0, 17);
            // 
            // ReadingTimer
            // 
            this.ReadingTimer.Tick += new System.EventHandler(this.ReadingTimer_Tick);
            // 
            // FormTransferChannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 371);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.BtModulControl);
            this.Controls.Add(this.BtAdressView);
            this.Controls.Add(this.BtSettings);
            this.Controls.Add(this.TcModul_Data);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormTransferChannel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Transfer channel";
            this.Activated += new System.EventHandler(this.FormTransferChannel_Activated);
            this.Deactivate += new System.EventHandler(this.FormTransferChannel_Deactivate);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.TcModul_Data.ResumeLayout(false);
            this.tabPageModul.ResumeLayout(false);
            this.tabPageModul.PerformLayout();
            this.contextMenuStripModul.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgFormBlocks)).EndInit();
            this.contextMenuStripFormBlocks.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgUserBlocks)).EndInit();
            this.contextMenuStripUserBlocks.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tabPageAdress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            this.contextMenuStripAdress.ResumeLayout(false);
            this.tabPageSettings.ResumeLayout(false);
            this.tabPageSettings.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openBlockListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveBlockListToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphToolStripMenuItem;
        private System.Windows.Forms.Button BtModulControl;
        private System.Windows.Forms.Button BtAdressView;
        private System.Windows.Forms.Button BtSettings;
        private System.Windows.Forms.TabControl TcModul_Data;
        private System.Windows.Forms.TabPage tabPageModul;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TbStartAddress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TbEndAddress;
        private System.Windows.Forms.Button BtSearchModul;
        private System.Windows.Forms.Button BtStopSearch;
        private System.Windows.Forms.Button BtSearchAndOpen;
        private System.Windows.Forms.ListView LvModulControl;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripModul;
        private System.Windows.Forms.ToolStripMenuItem modbusSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem assignRegistersDescriptionToolStripMenuItem;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView DgFormBlocks;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFormStation;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFormRegister;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFormCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFormOK;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFormError;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnFormReset;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripFormBlocks;
        private System.Windows.Forms.ToolStripMenuItem resetOKCounterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetErrorCounterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetCountersToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView DgUserBlocks;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUserStation;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUserRegister;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUserCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUserOK;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUserError;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnUserReset;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnUserRemove;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripUserBlocks;
        private System.Windows.Forms.ToolStripMenuItem resetOKCounterToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem resetErrorCounterToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem resetCountersToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem removeSelectedBlockToolStripMenuItem;
        private System.Windows.Forms.Button BtAddChannel;
        private System.Windows.Forms.Button BtConnect;
        private System.Windows.Forms.Button BtDisconnect;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button BtSendDataOpenFile;
        private System.Windows.Forms.Button BtSendData;
        private System.Windows.Forms.TabPage tabPageAdress;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStation;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRegister;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDeci;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripAdress;
        private System.Windows.Forms.ToolStripMenuItem editSelectedValueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem replicateValueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autosizeColumnsToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPageSettings;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CbInterval;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TbTimeout;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TbTransferChannelReportFolder;
        private System.Windows.Forms.Button BtDataSaveFolder;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TbDiscardAfter;
        private System.Windows.Forms.Label Settings_Info_Text;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox TbReport;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelFound;
        private System.Windows.Forms.Timer ReadingTimer;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
