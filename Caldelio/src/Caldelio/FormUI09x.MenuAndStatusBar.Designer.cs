using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;


namespace Caldelio
{
    public partial class FormUI09x : Form
    {
        #region Define script for all tabpages
        // Script for loading this window

        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUI09x));
            this.comboBox21.FormattingEnabled = true;
            this.comboBox21.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.comboBox21.Location = new System.Drawing.Point(90, 153);
            this.comboBox21.Name = "comboBox21";
            this.comboBox21.Size = new System.Drawing.Size(84, 21);
            this.comboBox21.TabIndex = 8;
            this.comboBox21.Text = "Disabled";
            // 
            // comboBox23
            // 
            this.comboBox23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBox23.FormattingEnabled = true;
            this.comboBox23.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.comboBox23.Location = new System.Drawing.Point(94, 283);
            this.comboBox23.Name = "comboBox23";
            this.comboBox23.Size = new System.Drawing.Size(83, 21);
            this.comboBox23.TabIndex = 11;
            this.comboBox23.Text = "Disabled";
            // 
            // comboBox24
            // 
            this.comboBox24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBox24.FormattingEnabled = true;
            this.comboBox24.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.comboBox24.Location = new System.Drawing.Point(90, 193);
            this.comboBox24.Name = "comboBox24";
            this.comboBox24.Size = new System.Drawing.Size(84, 21);
            this.comboBox24.TabIndex = 5;
            this.comboBox24.Text = "Disabled";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label91.Location = new System.Drawing.Point(10, 105);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(64, 13);
            this.label91.TabIndex = 19;
            this.label91.Text = "Night temp :";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label93.Location = new System.Drawing.Point(10, 176);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(56, 13);
            this.label93.TabIndex = 18;
            this.label93.Text = "Remote 0:";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label94.Location = new System.Drawing.Point(10, 63);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(66, 13);
            this.label94.TabIndex = 20;
            this.label94.Text = "DHW temp :";
            // 
            // comboBox25
            // 
            this.comboBox25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBox25.FormattingEnabled = true;
            this.comboBox25.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.comboBox25.Location = new System.Drawing.Point(94, 239);
            this.comboBox25.Name = "comboBox25";
            this.comboBox25.Size = new System.Drawing.Size(84, 21);
            this.comboBox25.TabIndex = 7;
            this.comboBox25.Text = "Disabled";
            // 
            // comboBox26
            // 
            this.comboBox26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBox26.FormattingEnabled = true;
            this.comboBox26.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.comboBox26.Location = new System.Drawing.Point(95, 173);
            this.comboBox26.Name = "comboBox26";
            this.comboBox26.Size = new System.Drawing.Size(84, 21);
            this.comboBox26.TabIndex = 10;
            this.comboBox26.Text = "Disabled";
            // 
            // comboBox27
            // 
            this.comboBox27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBox27.FormattingEnabled = true;
            this.comboBox27.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.comboBox27.Location = new System.Drawing.Point(94, 59);
            this.comboBox27.Name = "comboBox27";
            this.comboBox27.Size = new System.Drawing.Size(84, 21);
            this.comboBox27.TabIndex = 9;
            this.comboBox27.Text = "Disabled";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // PbMinSize
            // 
            this.PbMinSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMinSize.Image")));
            this.PbMinSize.Location = new System.Drawing.Point(129, 354);
            this.PbMinSize.Name = "PbMinSize";
            this.PbMinSize.Size = new System.Drawing.Size(21, 21);
            this.PbMinSize.TabIndex = 45;
            this.PbMinSize.TabStop = false;
            this.toolTip1.SetToolTip(this.PbMinSize, "Resize window");
            this.PbMinSize.Click += new System.EventHandler(this.PbMinSize_Click);
            // 
            // PbMaxSize
            // 
            this.PbMaxSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMaxSize.Image")));
            this.PbMaxSize.Location = new System.Drawing.Point(129, 354);
            this.PbMaxSize.Name = "PbMaxSize";
            this.PbMaxSize.Size = new System.Drawing.Size(21, 21);
            this.PbMaxSize.TabIndex = 44;
            this.PbMaxSize.TabStop = false;
            this.toolTip1.SetToolTip(this.PbMaxSize, "Resize window");
            this.PbMaxSize.Click += new System.EventHandler(this.PbMaxSize_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(766, 25);
            this.menuStrip1.TabIndex = 116;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mainToolStripMenuItem
            // 
            this.mainToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.writeAllToEepromToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.mainToolStripMenuItem.Name = "mainToolStripMenuItem";
            this.mainToolStripMenuItem.Size = new System.Drawing.Size(49, 21);
            this.mainToolStripMenuItem.Text = "Main";
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("refreshToolStripMenuItem.Image")));
            this.refreshToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(227, 26);
            this.refreshToolStripMenuItem.Text = "Refresh   (F5)";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // writeAllToEepromToolStripMenuItem
            // 
            this.writeAllToEepromToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("writeAllToEepromToolStripMenuItem.Image")));
            this.writeAllToEepromToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.writeAllToEepromToolStripMenuItem.Name = "writeAllToEepromToolStripMenuItem";
            this.writeAllToEepromToolStripMenuItem.Size = new System.Drawing.Size(227, 26);
            this.writeAllToEepromToolStripMenuItem.Text = "Write all to eeprom   (F8)";
            this.writeAllToEepromToolStripMenuItem.Click += new System.EventHandler(this.writeAllToEepromToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeToolStripMenuItem.Image")));
            this.closeToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(227, 26);
            this.closeToolStripMenuItem.Text = "Close   (Alt+F4)";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphToolStripMenuItem,
            this.createRegisterFileToolStripMenuItem,
            this.openSettingFileToolStripMenuItem,
            this.webSettingsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(52, 21);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // graphToolStripMenuItem
            // 
            this.graphToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("graphToolStripMenuItem.Image")));
            this.graphToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
            this.graphToolStripMenuItem.Size = new System.Drawing.Size(187, 26);
            this.graphToolStripMenuItem.Text = "Graph";
            this.graphToolStripMenuItem.Click += new System.EventHandler(this.graphToolStripMenuItem_Click);
            // 
            // createRegisterFileToolStripMenuItem
            // 
            this.createRegisterFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("createRegisterFileToolStripMenuItem.Image")));
            this.createRegisterFileToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.createRegisterFileToolStripMenuItem.Name = "createRegisterFileToolStripMenuItem";
            this.createRegisterFileToolStripMenuItem.Size = new System.Drawing.Size(187, 26);
            this.createRegisterFileToolStripMenuItem.Text = "Create register list";
            this.createRegisterFileToolStripMenuItem.Click += new System.EventHandler(this.createRegisterFileToolStripMenuItem_Click);
            // 
            // openSettingFileToolStripMenuItem
            // 
            this.openSettingFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openSettingFileToolStripMenuItem.Image")));
            this.openSettingFileToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.openSettingFileToolStripMenuItem.Name = "openSettingFileToolStripMenuItem";
            this.openSettingFileToolStripMenuItem.Size = new System.Drawing.Size(187, 26);
            this.openSettingFileToolStripMenuItem.Text = "Open register list";
            this.openSettingFileToolStripMenuItem.Click += new System.EventHandler(this.openSettingFileToolStripMenuItem_Click);
            // 
            // webSettingsToolStripMenuItem
            // 
            this.webSettingsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("webSettingsToolStripMenuItem.Image")));
            this.webSettingsToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.webSettingsToolStripMenuItem.Name = "webSettingsToolStripMenuItem";
            this.webSettingsToolStripMenuItem.Size = new System.Drawing.Size(187, 26);
            this.webSettingsToolStripMenuItem.Text = "Web settings";
            this.webSettingsToolStripMenuItem.Click += new System.EventHandler(this.webSettingsToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusSTATUS,
            this.toolStripStatusUPTIME,
            this.PictureInit,
            this.PictureWriteLock,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 550);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(766, 25);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 117;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusSTATUS
            // 
            this.toolStripStatusSTATUS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripStatusSTATUS.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusSTATUS.Image")));
            this.toolStripStatusSTATUS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusSTATUS.Name = "toolStripStatusSTATUS";
            this.toolStripStatusSTATUS.Size = new System.Drawing.Size(58, 20);
            this.toolStripStatusSTATUS.Text = "Status";
            // 
            // toolStripStatusUPTIME
            // 
            this.toolStripStatusUPTIME.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusUPTIME.Image")));
            this.toolStripStatusUPTIME.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusUPTIME.Name = "toolStripStatusUPTIME";
            this.toolStripStatusUPTIME.Size = new System.Drawing.Size(70, 20);
            this.toolStripStatusUPTIME.Text = "Uptime";
            // 
            // PictureInit
            // 
            this.PictureInit.Image = ((System.Drawing.Image)(resources.GetObject("PictureInit.Image")));
            this.PictureInit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PictureInit.Name = "PictureInit";
            this.PictureInit.Size = new System.Drawing.Size(45, 20);
            this.PictureInit.Text = "Init";
            this.PictureInit.Visible = false;
            // 
            // PictureWriteLock
            // 
            this.PictureWriteLock.Image = ((System.Drawing.Image)(resources.GetObject("PictureWriteLock.Image")));
            this.PictureWriteLock.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PictureWriteLock.Name = "PictureWriteLock";
            this.PictureWriteLock.Size = new System.Drawing.Size(86, 20);
            this.PictureWriteLock.Text = "Write lock";
            this.PictureWriteLock.Visible = false;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 19);
            this.toolStripProgressBar1.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.AutoSize = true;
            this.groupBox3.Controls.Add(this.Tb_CO2_ActualCO2ppm);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.Tb_CO2_ActualCO2percent);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox3.Location = new System.Drawing.Point(0, 95);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(150, 73);
            this.groupBox3.TabIndex = 118;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "CO2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox7);
            this.panel1.Location = new System.Drawing.Point(3, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(150, 374);
            this.panel1.TabIndex = 149;
            // 
            // groupBox7
            // 
            this.groupBox7.AutoSize = true;
            this.groupBox7.Controls.Add(this.TbAddress);
            this.groupBox7.Controls.Add(this.LbModul);
            this.groupBox7.Controls.Add(this.TbFirmwareHex);
            this.groupBox7.Controls.Add(this.LbAddress);
            this.groupBox7.Controls.Add(this.TbModulHexa);
            this.groupBox7.Controls.Add(this.LbFirmware);
            this.groupBox7.Controls.Add(this.LbBaudrate);
            this.groupBox7.Controls.Add(this.LbNewAddress);
            this.groupBox7.Controls.Add(this.BtWriteAllToEeprom);
            this.groupBox7.Controls.Add(this.CbBaudrate);
            this.groupBox7.Controls.Add(this.CbNewAddress);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox7.Location = new System.Drawing.Point(0, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(150, 166);
            this.groupBox7.TabIndex = 62;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Settings";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.GboxRH);
            this.panel2.Controls.Add(this.groupBox8);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.GbDigital);
            this.panel2.Controls.Add(this.PbMinSize);
            this.panel2.Controls.Add(this.PbMaxSize);
            this.panel2.Location = new System.Drawing.Point(159, 29);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(150, 375);
            this.panel2.TabIndex = 150;
            // 
            // FormUI09x
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 575);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.GbInitialization);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormUI09x";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UI09x";
            this.Activated += new System.EventHandler(this.FormUI09x_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormUI09x_FormClosed);
            this.Load += new System.EventHandler(this.FormUI09x_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormUI09x_KeyDown);
            this.tabControl1.ResumeLayout(false);
            this.TPTemperature.ResumeLayout(false);
            this.TPTemperature.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.TPHumidity.ResumeLayout(false);
            this.GbHumidity.ResumeLayout(false);
            this.GbHumidity.PerformLayout();
            this.TPDigital.ResumeLayout(false);
            this.GboxDigitalOutputs.ResumeLayout(false);
            this.GboxDigitalOutputs.PerformLayout();
            this.PanelDO1.ResumeLayout(false);
            this.PanelDO1.PerformLayout();
            this.GbDigitalDI.ResumeLayout(false);
            this.PanelLatchPUSH.ResumeLayout(false);
            this.PanelLatchPUSH.PerformLayout();
            this.PanelLatchDI1.ResumeLayout(false);
            this.PanelLatchDI1.PerformLayout();
            this.TPSettings.ResumeLayout(false);
            this.GbWriteProtect.ResumeLayout(false);
            this.GbWriteProtect.PerformLayout();
            this.GbShowTime.ResumeLayout(false);
            this.GbShowTime.PerformLayout();
            this.GbMbReceive.ResumeLayout(false);
            this.GbMbReceive.PerformLayout();
            this.GbKnobSettings.ResumeLayout(false);
            this.GbKnobSettings.PerformLayout();
            this.GbShowMode.ResumeLayout(false);
            this.GbShowMode.PerformLayout();
            this.GbInstantEdit.ResumeLayout(false);
            this.GbInstantEdit.PerformLayout();
            this.GbQuickEdit.ResumeLayout(false);
            this.GbQuickEdit.PerformLayout();
            this.GbSerialPort.ResumeLayout(false);
            this.GbSerialPort.PerformLayout();
            this.TPModes.ResumeLayout(false);
            this.CbModesHeatcoolmode.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_presence_panacek_black)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_presence_domecek_black)).EndInit();
            this.tabPage13.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_daynight_hodiny_black)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_daynight_slunicko_black)).EndInit();
            this.tabPage12.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_fan_A_black)).EndInit();
            this.tabPage14.ResumeLayout(false);
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_heatcoo_vypnuto_black)).EndInit();
            this.tabPage9.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.TPSymbolControl.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.TabRemote.ResumeLayout(false);
            this.TabDisplay.ResumeLayout(false);
            this.TPRemote0.ResumeLayout(false);
            this.TPRemote0.PerformLayout();
            this.TPRemote1.ResumeLayout(false);
            this.TPRemote1.PerformLayout();
            this.TPRemote2.ResumeLayout(false);
            this.TPRemote2.PerformLayout();
            this.TPRemote3.ResumeLayout(false);
            this.TPRemote3.PerformLayout();
            this.TPRemote4.ResumeLayout(false);
            this.TPRemote4.PerformLayout();
            this.TPUserPattern.ResumeLayout(false);
            this.display_V2_UserPattern.ResumeLayout(false);
            this.tabPage20.ResumeLayout(false);
            this.tabPage21.ResumeLayout(false);
            this.tabPage22.ResumeLayout(false);
            this.tabPage23.ResumeLayout(false);
            this.tabPage24.ResumeLayout(false);
            this.TPCO2.ResumeLayout(false);
            this.TPCO2.PerformLayout();
            this.GbDigital.ResumeLayout(false);
            this.GbDigital.PerformLayout();
            this.GbInitialization.ResumeLayout(false);
            this.GbInitialization.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.GboxRH.ResumeLayout(false);
            this.GboxRH.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();

            // Finish this window loading
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
