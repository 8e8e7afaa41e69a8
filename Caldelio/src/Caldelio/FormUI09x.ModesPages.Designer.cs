using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Caldelio
{

    public partial class FormUI09x : System.Windows.Forms.Form
	{
		#region " Windows Form kod "

        #region #:InitializeComponent
        #region #:Metoda InitializeComponentPart4()
        /// <summary>
        /// Set radio buttons start disabled; resource image keys must match control names exactly.
        /// </summary>
        private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUI09x));
			this.tabPage15.Controls.Add(this.BtModesPresenceWriteToEeprom);
			this.tabPage15.Controls.Add(this.CbModesPresencemode);
			this.tabPage15.Location = new System.Drawing.Point(4, 4);
			this.tabPage15.Name = "tabPage15";
			this.tabPage15.Size = new System.Drawing.Size(437, 312);
			this.tabPage15.TabIndex = 4;
			this.tabPage15.Text = "Presence";
			this.tabPage15.UseVisualStyleBackColor = true;
			// 
			// BtModesPresenceReset
			// 
			this.BtModesPresenceReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtModesPresenceReset.Location = new System.Drawing.Point(96, 8);
			this.BtModesPresenceReset.Name = "BtModesPresenceReset";
			this.BtModesPresenceReset.Size = new System.Drawing.Size(96, 23);
			this.BtModesPresenceReset.TabIndex = 119;
			this.BtModesPresenceReset.Text = "Reset";
			this.BtModesPresenceReset.UseVisualStyleBackColor = true;
			this.BtModesPresenceReset.Click += new System.EventHandler(this.BtModesPresenceReset_Click);
			// 
			// groupBox33
			// 
			this.groupBox33.Controls.Add(this.RbModesPresenceSetVacation);
			this.groupBox33.Controls.Add(this.RbModesPresenceSetParty);
			this.groupBox33.Controls.Add(this.RbModesPresenceSetAuto);
			this.groupBox33.Controls.Add(this.RbModesPresenceSetOff);
			this.groupBox33.Controls.Add(this.RbModesPresenceSetStandby);
			this.groupBox33.Controls.Add(this.RbModesPresenceSetComfort);
			this.groupBox33.Controls.Add(this.pictureBox48);
			this.groupBox33.Controls.Add(this.ChbModesPresenceAuto);
			this.groupBox33.Controls.Add(this.ChbModesPresenceVacation);
			this.groupBox33.Controls.Add(this.ChbModesPresenceOff);
			this.groupBox33.Controls.Add(this.ChbModesPresenceParty);
			this.groupBox33.Controls.Add(this.pictureBox11);
			this.groupBox33.Controls.Add(this.pictureBox20);
			this.groupBox33.Controls.Add(this.pictureBox50);
			this.groupBox33.Controls.Add(this.pictureBox32);
			this.groupBox33.Controls.Add(this.pictureBox45);
			this.groupBox33.Controls.Add(this.pictureBox47);
			this.groupBox33.Controls.Add(this.ChbModesPresenceStandby);
			this.groupBox33.Controls.Add(this.pictureBox39);
			this.groupBox33.Controls.Add(this.picture_presence_panacek_black);
			this.groupBox33.Controls.Add(this.ChbModesPresenceComfort);
			this.groupBox33.Controls.Add(this.picture_presence_domecek_black);
			this.groupBox33.Location = new System.Drawing.Point(6, 35);
			this.groupBox33.Name = "groupBox33";
			this.groupBox33.Size = new System.Drawing.Size(428, 270);
			this.groupBox33.TabIndex = 118;
			this.groupBox33.TabStop = false;
			// 
			// RbModesPresenceSetVacation
			// 
			this.RbModesPresenceSetVacation.AutoSize = true;
			this.RbModesPresenceSetVacation.Enabled = false;
			this.RbModesPresenceSetVacation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.RbModesPresenceSetVacation.Location = new System.Drawing.Point(142, 218);
			this.RbModesPresenceSetVacation.Name = "RbModesPresenceSetVacation";
			this.RbModesPresenceSetVacation.Size = new System.Drawing.Size(41, 17);
			this.RbModesPresenceSetVacation.TabIndex = 41;
			this.RbModesPresenceSetVacation.TabStop = true;
			this.RbModesPresenceSetVacation.Text = "Set";
			this.RbModesPresenceSetVacation.UseVisualStyleBackColor = true;
			this.RbModesPresenceSetVacation.CheckedChanged += new System.EventHandler(this.RbModesPresenceSetVacation_CheckedChanged);
			// 
			// RbModesPresenceSetParty
			// 
			this.RbModesPresenceSetParty.AutoSize = true;
			this.RbModesPresenceSetParty.Enabled = false;
			this.RbModesPresenceSetParty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.RbModesPresenceSetParty.Location = new System.Drawing.Point(142, 142);
			this.RbModesPresenceSetParty.Name = "RbModesPresenceSetParty";
			this.RbModesPresenceSetParty.Size = new System.Drawing.Size(41, 17);
			this.RbModesPresenceSetParty.TabIndex = 41;
			this.RbModesPresenceSetParty.TabStop = true;
			this.RbModesPresenceSetParty.Text = "Set";
			this.RbModesPresenceSetParty.UseVisualStyleBackColor = true;
			this.RbModesPresenceSetParty.CheckedChanged += new System.EventHandler(this.RbModesPresenceSetParty_CheckedChanged);
			// 
			// RbModesPresenceSetAuto
			// 
			this.RbModesPresenceSetAuto.AutoSize = true;
			this.RbModesPresenceSetAuto.Enabled = false;
			this.RbModesPresenceSetAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.RbModesPresenceSetAuto.Location = new System.Drawing.Point(142, 177);
			this.RbModesPresenceSetAuto.Name = "RbModesPresenceSetAuto";
			this.RbModesPresenceSetAuto.Size = new System.Drawing.Size(41, 17);
			this.RbModesPresenceSetAuto.TabIndex = 41;
			this.RbModesPresenceSetAuto.TabStop = true;
			this.RbModesPresenceSetAuto.Text = "Set";
			this.RbModesPresenceSetAuto.UseVisualStyleBackColor = true;
			this.RbModesPresenceSetAuto.CheckedChanged += new System.EventHandler(this.RbModesPresenceSetAuto_CheckedChanged);
			// 
			// RbModesPresenceSetOff
			// 
			this.RbModesPresenceSetOff.AutoSize = true;
			this.RbModesPresenceSetOff.Enabled = false;
			this.RbModesPresenceSetOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.RbModesPresenceSetOff.Location = new System.Drawing.Point(142, 101);
			this.RbModesPresenceSetOff.Name = "RbModesPresenceSetOff";
			this.RbModesPresenceSetOff.Size = new System.Drawing.Size(41, 17);
			this.RbModesPresenceSetOff.TabIndex = 41;
			this.RbModesPresenceSetOff.TabStop = true;
			this.RbModesPresenceSetOff.Text = "Set";
			this.RbModesPresenceSetOff.UseVisualStyleBackColor = true;
			this.RbModesPresenceSetOff.CheckedChanged += new System.EventHandler(this.RbModesPresenceSetOff_CheckedChanged);
			// 
			// RbModesPresenceSetStandby
			// 
			this.RbModesPresenceSetStandby.AutoSize = true;
			this.RbModesPresenceSetStandby.Enabled = false;
			this.RbModesPresenceSetStandby.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.RbModesPresenceSetStandby.Location = new System.Drawing.Point(142, 60);
			this.RbModesPresenceSetStandby.Name = "RbModesPresenceSetStandby";
			this.RbModesPresenceSetStandby.Size = new System.Drawing.Size(41, 17);
			this.RbModesPresenceSetStandby.TabIndex = 41;
			this.RbModesPresenceSetStandby.TabStop = true;
			this.RbModesPresenceSetStandby.Text = "Set";
			this.RbModesPresenceSetStandby.UseVisualStyleBackColor = true;
			this.RbModesPresenceSetStandby.CheckedChanged += new System.EventHandler(this.RbModesPresenceSetStandby_CheckedChanged);
			// 
			// RbModesPresenceSetComfort
			// 
			this.RbModesPresenceSetComfort.AutoSize = true;
			this.RbModesPresenceSetComfort.Enabled = false;
			this.RbModesPresenceSetComfort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.RbModesPresenceSetComfort.Location = new System.Drawing.Point(142, 19);
			this.RbModesPresenceSetComfort.Name = "RbModesPresenceSetComfort";
			this.RbModesPresenceSetComfort.Size = new System.Drawing.Size(41, 17);
			this.RbModesPresenceSetComfort.TabIndex = 41;
			this.RbModesPresenceSetComfort.TabStop = true;
			this.RbModesPresenceSetComfort.Text = "Set";
			this.RbModesPresenceSetComfort.UseVisualStyleBackColor = true;
			this.RbModesPresenceSetComfort.CheckedChanged += new System.EventHandler(this.RbModesPresenceSetComfort_CheckedChanged);
			// 
			// pictureBox48
			// 
			this.pictureBox48.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox48.Image")));
			this.pictureBox48.Location = new System.Drawing.Point(249, 135);
			this.pictureBox48.Name = "pictureBox48";
			this.pictureBox48.Size = new System.Drawing.Size(16, 25);
			this.pictureBox48.TabIndex = 29;
			this.pictureBox48.TabStop = false;
			// 
			// ChbModesPresenceAuto
			// 
			this.ChbModesPresenceAuto.AutoSize = true;
			this.ChbModesPresenceAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ChbModesPresenceAuto.Location = new System.Drawing.Point(6, 177);
			this.ChbModesPresenceAuto.Name = "ChbModesPresenceAuto";
			this.ChbModesPresenceAuto.Size = new System.Drawing.Size(48, 17);
			this.ChbModesPresenceAuto.TabIndex = 39;
			this.ChbModesPresenceAuto.Text = "Auto";
			this.ChbModesPresenceAuto.UseVisualStyleBackColor = true;
			this.ChbModesPresenceAuto.CheckedChanged += new System.EventHandler(this.ChbModesPresenceAuto_CheckedChanged);
			// 
			// ChbModesPresenceVacation
			// 
			this.ChbModesPresenceVacation.AutoSize = true;
			this.ChbModesPresenceVacation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ChbModesPresenceVacation.Location = new System.Drawing.Point(6, 218);
			this.ChbModesPresenceVacation.Name = "ChbModesPresenceVacation";
			this.ChbModesPresenceVacation.Size = new System.Drawing.Size(61, 17);
			this.ChbModesPresenceVacation.TabIndex = 40;
			this.ChbModesPresenceVacation.Text = "Holiday";
			this.ChbModesPresenceVacation.UseVisualStyleBackColor = true;
			this.ChbModesPresenceVacation.CheckedChanged += new System.EventHandler(this.ChbModesPresenceVacation_CheckedChanged);
			// 
			// ChbModesPresenceOff
			// 
			this.ChbModesPresenceOff.AutoSize = true;
			this.ChbModesPresenceOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ChbModesPresenceOff.Location = new System.Drawing.Point(6, 101);
			this.ChbModesPresenceOff.Name = "ChbModesPresenceOff";
			this.ChbModesPresenceOff.Size = new System.Drawing.Size(40, 17);
			this.ChbModesPresenceOff.TabIndex = 39;
			this.ChbModesPresenceOff.Text = "Off";
			this.ChbModesPresenceOff.UseVisualStyleBackColor = true;
			this.ChbModesPresenceOff.CheckedChanged += new System.EventHandler(this.ChbModesPresenceOff_CheckedChanged);
			// 
			// ChbModesPresenceParty
			// 
			this.ChbModesPresenceParty.AutoSize = true;
			this.ChbModesPresenceParty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ChbModesPresenceParty.Location = new System.Drawing.Point(6, 142);
			this.ChbModesPresenceParty.Name = "ChbModesPresenceParty";
			this.ChbModesPresenceParty.Size = new System.Drawing.Size(50, 17);
			this.ChbModesPresenceParty.TabIndex = 40;
			this.ChbModesPresenceParty.Text = "Party";
			this.ChbModesPresenceParty.UseVisualStyleBackColor = true;
			this.ChbModesPresenceParty.CheckedChanged += new System.EventHandler(this.ChbModesPresenceParty_CheckedChanged);
			// 
			// pictureBox11
			// 
			this.pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
			this.pictureBox11.Location = new System.Drawing.Point(234, 202);
			this.pictureBox11.Name = "pictureBox11";
			this.pictureBox11.Size = new System.Drawing.Size(38, 36);
			this.pictureBox11.TabIndex = 33;
			this.pictureBox11.TabStop = false;
			// 
			// pictureBox20
			// 
			this.pictureBox20.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox20.Image")));
			this.pictureBox20.Location = new System.Drawing.Point(234, 163);
			this.pictureBox20.Name = "pictureBox20";
			this.pictureBox20.Size = new System.Drawing.Size(38, 36);
			this.pictureBox20.TabIndex = 33;
			this.pictureBox20.TabStop = false;
			// 
			// pictureBox50
			// 
			this.pictureBox50.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox50.Image")));
			this.pictureBox50.Location = new System.Drawing.Point(286, 123);
			this.pictureBox50.Name = "pictureBox50";
			this.pictureBox50.Size = new System.Drawing.Size(26, 37);
			this.pictureBox50.TabIndex = 36;
			this.pictureBox50.TabStop = false;
			// 
			// pictureBox32
			// 
			this.pictureBox32.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox32.Image")));
			this.pictureBox32.Location = new System.Drawing.Point(278, 202);
			this.pictureBox32.Name = "pictureBox32";
			this.pictureBox32.Size = new System.Drawing.Size(46, 35);
			this.pictureBox32.TabIndex = 27;
			this.pictureBox32.TabStop = false;
			// 
			// pictureBox45
			// 
			this.pictureBox45.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox45.Image")));
			this.pictureBox45.Location = new System.Drawing.Point(234, 87);
			this.pictureBox45.Name = "pictureBox45";
			this.pictureBox45.Size = new System.Drawing.Size(35, 36);
			this.pictureBox45.TabIndex = 33;
			this.pictureBox45.TabStop = false;
			// 
			// pictureBox47
			// 
			this.pictureBox47.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox47.Image")));
			this.pictureBox47.Location = new System.Drawing.Point(234, 125);
			this.pictureBox47.Name = "pictureBox47";
			this.pictureBox47.Size = new System.Drawing.Size(46, 35);
			this.pictureBox47.TabIndex = 27;
			this.pictureBox47.TabStop = false;
			// 
			// ChbModesPresenceStandby
			// 
			this.ChbModesPresenceStandby.AutoSize = true;
			this.ChbModesPresenceStandby.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ChbModesPresenceStandby.Location = new System.Drawing.Point(6, 60);
			this.ChbModesPresenceStandby.Name = "ChbModesPresenceStandby";
			this.ChbModesPresenceStandby.Size = new System.Drawing.Size(65, 17);
			this.ChbModesPresenceStandby.TabIndex = 38;
			this.ChbModesPresenceStandby.Text = "Standby";
			this.ChbModesPresenceStandby.UseVisualStyleBackColor = true;
			this.ChbModesPresenceStandby.CheckedChanged += new System.EventHandler(this.ChbModesPresenceStandby_CheckedChanged);
			// 
			// pictureBox39
			// 
			this.pictureBox39.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox39.Image")));
			this.pictureBox39.Location = new System.Drawing.Point(234, 49);
			this.pictureBox39.Name = "pictureBox39";
			this.pictureBox39.Size = new System.Drawing.Size(46, 35);
			this.pictureBox39.TabIndex = 27;
			this.pictureBox39.TabStop = false;
			// 
			// picture_presence_panacek_black
			// 
			this.picture_presence_panacek_black.Image = ((System.Drawing.Image)(resources.GetObject("picture_presence_panacek_black.Image")));
			this.picture_presence_panacek_black.Location = new System.Drawing.Point(249, 18);
			this.picture_presence_panacek_black.Name = "picture_presence_panacek_black";
			this.picture_presence_panacek_black.Size = new System.Drawing.Size(16, 25);
			this.picture_presence_panacek_black.TabIndex = 29;
			this.picture_presence_panacek_black.TabStop = false;
			// 
			// ChbModesPresenceComfort
			// 
			this.ChbModesPresenceComfort.AutoSize = true;
			this.ChbModesPresenceComfort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ChbModesPresenceComfort.Location = new System.Drawing.Point(6, 19);
			this.ChbModesPresenceComfort.Name = "ChbModesPresenceComfort";
			this.ChbModesPresenceComfort.Size = new System.Drawing.Size(62, 17);
			this.ChbModesPresenceComfort.TabIndex = 37;
			this.ChbModesPresenceComfort.Text = "Comfort";
			this.ChbModesPresenceComfort.UseVisualStyleBackColor = true;
			this.ChbModesPresenceComfort.CheckedChanged += new System.EventHandler(this.ChbModesPresenceComfort_CheckedChanged);
			// 
			// picture_presence_domecek_black
			// 
			this.picture_presence_domecek_black.Image = ((System.Drawing.Image)(resources.GetObject("picture_presence_domecek_black.Image")));
			this.picture_presence_domecek_black.Location = new System.Drawing.Point(234, 8);
			this.picture_presence_domecek_black.Name = "picture_presence_domecek_black";
			this.picture_presence_domecek_black.Size = new System.Drawing.Size(46, 35);
			this.picture_presence_domecek_black.TabIndex = 27;
			this.picture_presence_domecek_black.TabStop = false;
			// 
			// BtModesPresenceWriteToEeprom
			// 
			this.BtModesPresenceWriteToEeprom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtModesPresenceWriteToEeprom.Location = new System.Drawing.Point(198, 8);
			this.BtModesPresenceWriteToEeprom.Name = "BtModesPresenceWriteToEeprom";
			this.BtModesPresenceWriteToEeprom.Size = new System.Drawing.Size(96, 23);
			this.BtModesPresenceWriteToEeprom.TabIndex = 116;
			this.BtModesPresenceWriteToEeprom.Text = "Write to eeprom";
			this.BtModesPresenceWriteToEeprom.UseVisualStyleBackColor = true;
			this.BtModesPresenceWriteToEeprom.Visible = false;
			this.BtModesPresenceWriteToEeprom.Click += new System.EventHandler(this.BtModesPresenceWriteToEeprom_Click);
			// 
			// CbModesPresencemode
			// 
			this.CbModesPresencemode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CbModesPresencemode.FormattingEnabled = true;
			this.CbModesPresencemode.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
			this.CbModesPresencemode.Location = new System.Drawing.Point(6, 10);
			this.CbModesPresencemode.Name = "CbModesPresencemode";
			this.CbModesPresencemode.Size = new System.Drawing.Size(84, 21);
			this.CbModesPresencemode.TabIndex = 2;
			this.CbModesPresencemode.Text = "Disabled";
			this.CbModesPresencemode.SelectedIndexChanged += new System.EventHandler(this.CbModesPresencemode_SelectedIndexChanged);
			// 
			// tabPage13
			// 
			this.tabPage13.Controls.Add(this.groupBox24);
			this.tabPage13.Controls.Add(this.BtModesDayNightReset);
			this.tabPage13.Controls.Add(this.BtModesDayNightWriteToEeprom);
			this.tabPage13.Controls.Add(this.CbModesDaynightmode);
			this.tabPage13.Location = new System.Drawing.Point(4, 4);
			this.tabPage13.Name = "tabPage13";
			this.tabPage13.Size = new System.Drawing.Size(437, 312);
			this.tabPage13.TabIndex = 2;
			this.tabPage13.Text = "Day/night";
			this.tabPage13.UseVisualStyleBackColor = true;
			// 
			// groupBox24
			// 
			this.groupBox24.Controls.Add(this.pictureBox38);
			this.groupBox24.Controls.Add(this.Rb_Modes_DayNight_Holiday);
			this.groupBox24.Controls.Add(this.Rb_Modes_DayNight_Automode);
			this.groupBox24.Controls.Add(this.Rb_Modes_DayNight_Off);
			this.groupBox24.Controls.Add(this.Rb_Modes_DayNight_NightManual);
			this.groupBox24.Controls.Add(this.Rb_Modes_DayNight_DayManual);
			this.groupBox24.Controls.Add(this.Rb_Modes_DayNight_Nightauto);
			this.groupBox24.Controls.Add(this.Rb_Modes_DayNight_DayAuto);
			this.groupBox24.Controls.Add(this.ChB_Modes_DayNight_Holiday);
			this.groupBox24.Controls.Add(this.ChB_Modes_DayNight_Automode);
			this.groupBox24.Controls.Add(this.pictureBox37);
			this.groupBox24.Controls.Add(this.pictureBox9);
			this.groupBox24.Controls.Add(this.ChB_Modes_DayNight_Off);
			this.groupBox24.Controls.Add(this.pictureBox33);
			this.groupBox24.Controls.Add(this.ChB_Modes_DayNight_NightManual);
			this.groupBox24.Controls.Add(this.pictureBox28);
			this.groupBox24.Controls.Add(this.ChB_Modes_DayNight_DayManual);
			this.groupBox24.Controls.Add(this.pictureBox10);
			this.groupBox24.Controls.Add(this.ChB_Modes_DayNight_Nightauto);
			this.groupBox24.Controls.Add(this.pictureBox1);
			this.groupBox24.Controls.Add(this.ChB_Modes_DayNight_DayAuto);
			this.groupBox24.Controls.Add(this.pictureBox4);
			this.groupBox24.Controls.Add(this.picture_daynight_hodiny_black);
			this.groupBox24.Controls.Add(this.picture_daynight_slunicko_black);
			this.groupBox24.Location = new System.Drawing.Point(6, 35);
			this.groupBox24.Name = "groupBox24";
			this.groupBox24.Size = new System.Drawing.Size(428, 270);
			this.groupBox24.TabIndex = 102;
			this.groupBox24.TabStop = false;
			// 
			// pictureBox38
			// 
			this.pictureBox38.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox38.Image")));
			this.pictureBox38.Location = new System.Drawing.Point(277, 232);
			this.pictureBox38.Name = "pictureBox38";
			this.pictureBox38.Size = new System.Drawing.Size(46, 35);
			this.pictureBox38.TabIndex = 97;
			this.pictureBox38.TabStop = false;
			// 
			// Rb_Modes_DayNight_Holiday
			// 
			this.Rb_Modes_DayNight_Holiday.AutoSize = true;
			this.Rb_Modes_DayNight_Holiday.Enabled = false;
			this.Rb_Modes_DayNight_Holiday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Rb_Modes_DayNight_Holiday.Location = new System.Drawing.Point(142, 249);
			this.Rb_Modes_DayNight_Holiday.Name = "Rb_Modes_DayNight_Holiday";
			this.Rb_Modes_DayNight_Holiday.Size = new System.Drawing.Size(41, 17);
			this.Rb_Modes_DayNight_Holiday.TabIndex = 96;
			this.Rb_Modes_DayNight_Holiday.TabStop = true;
			this.Rb_Modes_DayNight_Holiday.Text = "Set";
			this.Rb_Modes_DayNight_Holiday.UseVisualStyleBackColor = true;
			this.Rb_Modes_DayNight_Holiday.CheckedChanged += new System.EventHandler(this.Rb_Modes_DayNight_Holiday_CheckedChanged);
			// 
			// Rb_Modes_DayNight_Automode
			// 
			this.Rb_Modes_DayNight_Automode.AutoSize = true;
			this.Rb_Modes_DayNight_Automode.Enabled = false;
			this.Rb_Modes_DayNight_Automode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Rb_Modes_DayNight_Automode.Location = new System.Drawing.Point(142, 213);
			this.Rb_Modes_DayNight_Automode.Name = "Rb_Modes_DayNight_Automode";
			this.Rb_Modes_DayNight_Automode.Size = new System.Drawing.Size(41, 17);
			this.Rb_Modes_DayNight_Automode.TabIndex = 96;
			this.Rb_Modes_DayNight_Automode.TabStop = true;
			this.Rb_Modes_DayNight_Automode.Text = "Set";
			this.Rb_Modes_DayNight_Automode.UseVisualStyleBackColor = true;
			this.Rb_Modes_DayNight_Automode.CheckedChanged += new System.EventHandler(this.Rb_Modes_DayNight_Automode_CheckedChanged);
			// 
			// Rb_Modes_DayNight_Off
			// 
			this.Rb_Modes_DayNight_Off.AutoSize = true;
			this.Rb_Modes_DayNight_Off.Enabled = false;
			this.Rb_Modes_DayNight_Off.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Rb_Modes_DayNight_Off.Location = new System.Drawing.Point(142, 175);
			this.Rb_Modes_DayNight_Off.Name = "Rb_Modes_DayNight_Off";
			this.Rb_Modes_DayNight_Off.Size = new System.Drawing.Size(41, 17);
			this.Rb_Modes_DayNight_Off.TabIndex = 96;
			this.Rb_Modes_DayNight_Off.TabStop = true;
			this.Rb_Modes_DayNight_Off.Text = "Set";
			this.Rb_Modes_DayNight_Off.UseVisualStyleBackColor = true;
			this.Rb_Modes_DayNight_Off.CheckedChanged += new System.EventHandler(this.Rb_Modes_DayNight_Off_CheckedChanged);
			// 
			// Rb_Modes_DayNight_NightManual
			// 
			this.Rb_Modes_DayNight_NightManual.AutoSize = true;
			this.Rb_Modes_DayNight_NightManual.Enabled = false;
			this.Rb_Modes_DayNight_NightManual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Rb_Modes_DayNight_NightManual.Location = new System.Drawing.Point(142, 135);
			this.Rb_Modes_DayNight_NightManual.Name = "Rb_Modes_DayNight_NightManual";
			this.Rb_Modes_DayNight_NightManual.Size = new System.Drawing.Size(41, 17);
			this.Rb_Modes_DayNight_NightManual.TabIndex = 96;
			this.Rb_Modes_DayNight_NightManual.TabStop = true;
			this.Rb_Modes_DayNight_NightManual.Text = "Set";
			this.Rb_Modes_DayNight_NightManual.UseVisualStyleBackColor = true;
			this.Rb_Modes_DayNight_NightManual.CheckedChanged += new System.EventHandler(this.Rb_Modes_DayNight_NightManual_CheckedChanged);
			// 
			// Rb_Modes_DayNight_DayManual
			// 
			this.Rb_Modes_DayNight_DayManual.AutoSize = true;
			this.Rb_Modes_DayNight_DayManual.Enabled = false;
			this.Rb_Modes_DayNight_DayManual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Rb_Modes_DayNight_DayManual.Location = new System.Drawing.Point(142, 95);
			this.Rb_Modes_DayNight_DayManual.Name = "Rb_Modes_DayNight_DayManual";
			this.Rb_Modes_DayNight_DayManual.Size = new System.Drawing.Size(41, 17);
			this.Rb_Modes_DayNight_DayManual.TabIndex = 96;
			this.Rb_Modes_DayNight_DayManual.TabStop = true;
			this.Rb_Modes_DayNight_DayManual.Text = "Set";
			this.Rb_Modes_DayNight_DayManual.UseVisualStyleBackColor = true;
			this.Rb_Modes_DayNight_DayManual.CheckedChanged += new System.EventHandler(this.Rb_Modes_DayNight_DayManual_CheckedChanged);
			// 
			// Rb_Modes_DayNight_Nightauto
			// 
			this.Rb_Modes_DayNight_Nightauto.AutoSize = true;
			this.Rb_Modes_DayNight_Nightauto.Enabled = false;
			this.Rb_Modes_DayNight_Nightauto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Rb_Modes_DayNight_Nightauto.Location = new System.Drawing.Point(142, 57);
			this.Rb_Modes_DayNight_Nightauto.Name = "Rb_Modes_DayNight_Nightauto";
			this.Rb_Modes_DayNight_Nightauto.Size = new System.Drawing.Size(41, 17);
			this.Rb_Modes_DayNight_Nightauto.TabIndex = 96;
			this.Rb_Modes_DayNight_Nightauto.TabStop = true;
			this.Rb_Modes_DayNight_Nightauto.Text = "Set";
			this.Rb_Modes_DayNight_Nightauto.UseVisualStyleBackColor = true;
			this.Rb_Modes_DayNight_Nightauto.CheckedChanged += new System.EventHandler(this.Rb_Modes_DayNight_Nightauto_CheckedChanged);
			// 
			// Rb_Modes_DayNight_DayAuto
			// 
			this.Rb_Modes_DayNight_DayAuto.AutoSize = true;
			this.Rb_Modes_DayNight_DayAuto.Enabled = false;
			this.Rb_Modes_DayNight_DayAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Rb_Modes_DayNight_DayAuto.Location = new System.Drawing.Point(142, 19);
			this.Rb_Modes_DayNight_DayAuto.Name = "Rb_Modes_DayNight_DayAuto";
			this.Rb_Modes_DayNight_DayAuto.Size = new System.Drawing.Size(41, 17);
			this.Rb_Modes_DayNight_DayAuto.TabIndex = 96;
			this.Rb_Modes_DayNight_DayAuto.TabStop = true;
			this.Rb_Modes_DayNight_DayAuto.Text = "Set";
			this.Rb_Modes_DayNight_DayAuto.UseVisualStyleBackColor = true;
			this.Rb_Modes_DayNight_DayAuto.CheckedChanged += new System.EventHandler(this.Rb_Modes_DayNight_DayAuto_CheckedChanged);
			// 
			// ChB_Modes_DayNight_Holiday
			// 
			this.ChB_Modes_DayNight_Holiday.AutoSize = true;
			this.ChB_Modes_DayNight_Holiday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ChB_Modes_DayNight_Holiday.Location = new System.Drawing.Point(6, 249);
			this.ChB_Modes_DayNight_Holiday.Name = "ChB_Modes_DayNight_Holiday";
			this.ChB_Modes_DayNight_Holiday.Size = new System.Drawing.Size(61, 17);
			this.ChB_Modes_DayNight_Holiday.TabIndex = 27;
			this.ChB_Modes_DayNight_Holiday.Text = "Holiday";
			this.ChB_Modes_DayNight_Holiday.UseVisualStyleBackColor = true;
			this.ChB_Modes_DayNight_Holiday.CheckedChanged += new System.EventHandler(this.ChB_Modes_DayNight_Holiday_CheckedChanged);
			// 
			// ChB_Modes_DayNight_Automode
			// 
			this.ChB_Modes_DayNight_Automode.AutoSize = true;
			this.ChB_Modes_DayNight_Automode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ChB_Modes_DayNight_Automode.Location = new System.Drawing.Point(6, 213);
			this.ChB_Modes_DayNight_Automode.Name = "ChB_Modes_DayNight_Automode";
			this.ChB_Modes_DayNight_Automode.Size = new System.Drawing.Size(74, 17);
			this.ChB_Modes_DayNight_Automode.TabIndex = 27;
			this.ChB_Modes_DayNight_Automode.Text = "Automode";
			this.ChB_Modes_DayNight_Automode.UseVisualStyleBackColor = true;
			this.ChB_Modes_DayNight_Automode.CheckedChanged += new System.EventHandler(this.ChB_Modes_DayNight_Automode_CheckedChanged);
			// 
			// pictureBox37
			// 
			this.pictureBox37.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox37.Image")));
			this.pictureBox37.Location = new System.Drawing.Point(234, 232);
			this.pictureBox37.Name = "pictureBox37";
			this.pictureBox37.Size = new System.Drawing.Size(37, 37);
			this.pictureBox37.TabIndex = 21;
			this.pictureBox37.TabStop = false;
			// 
			// pictureBox9
			// 
			this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
			this.pictureBox9.Location = new System.Drawing.Point(234, 194);
			this.pictureBox9.Name = "pictureBox9";
			this.pictureBox9.Size = new System.Drawing.Size(37, 37);
			this.pictureBox9.TabIndex = 21;
			this.pictureBox9.TabStop = false;
			// 
			// ChB_Modes_DayNight_Off
			// 
			this.ChB_Modes_DayNight_Off.AutoSize = true;
			this.ChB_Modes_DayNight_Off.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ChB_Modes_DayNight_Off.Location = new System.Drawing.Point(6, 175);
			this.ChB_Modes_DayNight_Off.Name = "ChB_Modes_DayNight_Off";
			this.ChB_Modes_DayNight_Off.Size = new System.Drawing.Size(40, 17);
			this.ChB_Modes_DayNight_Off.TabIndex = 27;
			this.ChB_Modes_DayNight_Off.Text = "Off";
			this.ChB_Modes_DayNight_Off.UseVisualStyleBackColor = true;
			this.ChB_Modes_DayNight_Off.CheckedChanged += new System.EventHandler(this.ChB_Modes_DayNight_Off_CheckedChanged);
			// 
			// pictureBox33
			// 
			this.pictureBox33.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox33.Image")));
			this.pictureBox33.Location = new System.Drawing.Point(234, 157);
			this.pictureBox33.Name = "pictureBox33";
			this.pictureBox33.Size = new System.Drawing.Size(35, 36);
			this.pictureBox33.TabIndex = 95;
			this.pictureBox33.TabStop = false;
			// 
			// ChB_Modes_DayNight_NightManual
			// 
			this.ChB_Modes_DayNight_NightManual.AutoSize = true;
			this.ChB_Modes_DayNight_NightManual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ChB_Modes_DayNight_NightManual.Location = new System.Drawing.Point(6, 135);
			this.ChB_Modes_DayNight_NightManual.Name = "ChB_Modes_DayNight_NightManual";
			this.ChB_Modes_DayNight_NightManual.Size = new System.Drawing.Size(88, 17);
			this.ChB_Modes_DayNight_NightManual.TabIndex = 26;
			this.ChB_Modes_DayNight_NightManual.Text = "Night manual";
			this.ChB_Modes_DayNight_NightManual.UseVisualStyleBackColor = true;
			this.ChB_Modes_DayNight_NightManual.CheckedChanged += new System.EventHandler(this.ChB_Modes_DayNight_NightManual_CheckedChanged);
			// 
			// pictureBox28
			// 
			this.pictureBox28.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox28.Image")));
			this.pictureBox28.Location = new System.Drawing.Point(234, 119);
			this.pictureBox28.Name = "pictureBox28";
			this.pictureBox28.Size = new System.Drawing.Size(26, 37);
			this.pictureBox28.TabIndex = 93;
			this.pictureBox28.TabStop = false;
			// 
			// ChB_Modes_DayNight_DayManual
			// 
			this.ChB_Modes_DayNight_DayManual.AutoSize = true;
			this.ChB_Modes_DayNight_DayManual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ChB_Modes_DayNight_DayManual.Location = new System.Drawing.Point(6, 95);
			this.ChB_Modes_DayNight_DayManual.Name = "ChB_Modes_DayNight_DayManual";
			this.ChB_Modes_DayNight_DayManual.Size = new System.Drawing.Size(82, 17);
			this.ChB_Modes_DayNight_DayManual.TabIndex = 25;
			this.ChB_Modes_DayNight_DayManual.Text = "Day manual";
			this.ChB_Modes_DayNight_DayManual.UseVisualStyleBackColor = true;
			this.ChB_Modes_DayNight_DayManual.CheckedChanged += new System.EventHandler(this.ChB_Modes_DayNight_DayManual_CheckedChanged);
			// 
			// pictureBox10
			// 
			this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
			this.pictureBox10.Location = new System.Drawing.Point(234, 83);
			this.pictureBox10.Name = "pictureBox10";
			this.pictureBox10.Size = new System.Drawing.Size(35, 35);
			this.pictureBox10.TabIndex = 91;
			this.pictureBox10.TabStop = false;
			// 
			// ChB_Modes_DayNight_Nightauto
			// 
			this.ChB_Modes_DayNight_Nightauto.AutoSize = true;
			this.ChB_Modes_DayNight_Nightauto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ChB_Modes_DayNight_Nightauto.Location = new System.Drawing.Point(6, 57);
			this.ChB_Modes_DayNight_Nightauto.Name = "ChB_Modes_DayNight_Nightauto";
			this.ChB_Modes_DayNight_Nightauto.Size = new System.Drawing.Size(75, 17);
			this.ChB_Modes_DayNight_Nightauto.TabIndex = 24;
			this.ChB_Modes_DayNight_Nightauto.Text = "Night auto";
			this.ChB_Modes_DayNight_Nightauto.UseVisualStyleBackColor = true;
			this.ChB_Modes_DayNight_Nightauto.CheckedChanged += new System.EventHandler(this.ChB_Modes_DayNight_Nightauto_CheckedChanged);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(234, 45);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(37, 37);
			this.pictureBox1.TabIndex = 21;
			this.pictureBox1.TabStop = false;
			// 
			// ChB_Modes_DayNight_DayAuto
			// 
			this.ChB_Modes_DayNight_DayAuto.AutoSize = true;
			this.ChB_Modes_DayNight_DayAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ChB_Modes_DayNight_DayAuto.Location = new System.Drawing.Point(6, 19);
			this.ChB_Modes_DayNight_DayAuto.Name = "ChB_Modes_DayNight_DayAuto";
			this.ChB_Modes_DayNight_DayAuto.Size = new System.Drawing.Size(69, 17);
			this.ChB_Modes_DayNight_DayAuto.TabIndex = 23;
			this.ChB_Modes_DayNight_DayAuto.Text = "Day auto";
			this.ChB_Modes_DayNight_DayAuto.UseVisualStyleBackColor = true;
			this.ChB_Modes_DayNight_DayAuto.CheckedChanged += new System.EventHandler(this.ChB_Modes_DayNight_DayAuto_CheckedChanged);
			// 
			// pictureBox4
			// 
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(277, 45);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(26, 37);
			this.pictureBox4.TabIndex = 93;
			this.pictureBox4.TabStop = false;
			// 
			// picture_daynight_hodiny_black
			// 
			this.picture_daynight_hodiny_black.Image = ((System.Drawing.Image)(resources.GetObject("picture_daynight_hodiny_black.Image")));
			this.picture_daynight_hodiny_black.Location = new System.Drawing.Point(234, 7);
			this.picture_daynight_hodiny_black.Name = "picture_daynight_hodiny_black";
			this.picture_daynight_hodiny_black.Size = new System.Drawing.Size(37, 37);
			this.picture_daynight_hodiny_black.TabIndex = 21;
			this.picture_daynight_hodiny_black.TabStop = false;
			// 
			// picture_daynight_slunicko_black
			// 
			this.picture_daynight_slunicko_black.Image = ((System.Drawing.Image)(resources.GetObject("picture_daynight_slunicko_black.Image")));
			this.picture_daynight_slunicko_black.Location = new System.Drawing.Point(277, 9);
			this.picture_daynight_slunicko_black.Name = "picture_daynight_slunicko_black";
			this.picture_daynight_slunicko_black.Size = new System.Drawing.Size(35, 35);
			this.picture_daynight_slunicko_black.TabIndex = 91;
			this.picture_daynight_slunicko_black.TabStop = false;
			// 
			// BtModesDayNightReset
			// 
			this.BtModesDayNightReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtModesDayNightReset.Location = new System.Drawing.Point(96, 8);
			this.BtModesDayNightReset.Name = "BtModesDayNightReset";
			this.BtModesDayNightReset.Size = new System.Drawing.Size(96, 23);
			this.BtModesDayNightReset.TabIndex = 100;
			this.BtModesDayNightReset.Text = "Reset";
			this.BtModesDayNightReset.UseVisualStyleBackColor = true;
			this.BtModesDayNightReset.Click += new System.EventHandler(this.BtModesDayNightReset_Click);
			// 
			// BtModesDayNightWriteToEeprom
			// 
			this.BtModesDayNightWriteToEeprom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtModesDayNightWriteToEeprom.Location = new System.Drawing.Point(198, 8);
			this.BtModesDayNightWriteToEeprom.Name = "BtModesDayNightWriteToEeprom";
			this.BtModesDayNightWriteToEeprom.Size = new System.Drawing.Size(96, 23);
			this.BtModesDayNightWriteToEeprom.TabIndex = 100;
			this.BtModesDayNightWriteToEeprom.Text = "Write to eeprom";
			this.BtModesDayNightWriteToEeprom.UseVisualStyleBackColor = true;
			this.BtModesDayNightWriteToEeprom.Visible = false;
			this.BtModesDayNightWriteToEeprom.Click += new System.EventHandler(this.BtModesDayNightWriteToEeprom_Click);
			// 
			// CbModesDaynightmode
			// 
			this.CbModesDaynightmode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CbModesDaynightmode.FormattingEnabled = true;
			this.CbModesDaynightmode.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
			this.CbModesDaynightmode.Location = new System.Drawing.Point(6, 10);
			this.CbModesDaynightmode.Name = "CbModesDaynightmode";
			this.CbModesDaynightmode.Size = new System.Drawing.Size(84, 21);
			this.CbModesDaynightmode.TabIndex = 2;
			this.CbModesDaynightmode.Text = "Disabled";
			this.CbModesDaynightmode.SelectedIndexChanged += new System.EventHandler(this.CbModesDaynightmode_SelectedIndexChanged);
			// 
			// tabPage12
			// 
			this.tabPage12.Controls.Add(this.BtModesFanReset);
			this.tabPage12.Controls.Add(this.BtModesFanWriteToEeprom);
			this.tabPage12.Controls.Add(this.groupBox19);
			this.tabPage12.Controls.Add(this.CbModesFan);
			this.tabPage12.Location = new System.Drawing.Point(4, 4);
			this.tabPage12.Name = "tabPage12";
			this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage12.Size = new System.Drawing.Size(437, 312);
			this.tabPage12.TabIndex = 1;
			this.tabPage12.Text = "Fan";
			this.tabPage12.UseVisualStyleBackColor = true;
			// 
			// BtModesFanReset
			// 
			this.BtModesFanReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtModesFanReset.Location = new System.Drawing.Point(96, 8);
			this.BtModesFanReset.Name = "BtModesFanReset";
			this.BtModesFanReset.Size = new System.Drawing.Size(96, 23);
			this.BtModesFanReset.TabIndex = 101;
			this.BtModesFanReset.Text = "Reset";
			this.BtModesFanReset.UseVisualStyleBackColor = true;
			this.BtModesFanReset.Click += new System.EventHandler(this.BtModesFanReset_Click);
			// 
			// BtModesFanWriteToEeprom
			// 
			this.BtModesFanWriteToEeprom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtModesFanWriteToEeprom.Location = new System.Drawing.Point(198, 8);
			this.BtModesFanWriteToEeprom.Name = "BtModesFanWriteToEeprom";
			this.BtModesFanWriteToEeprom.Size = new System.Drawing.Size(96, 23);
			this.BtModesFanWriteToEeprom.TabIndex = 99;
			this.BtModesFanWriteToEeprom.Text = "Write to eeprom";
			this.BtModesFanWriteToEeprom.UseVisualStyleBackColor = true;
			this.BtModesFanWriteToEeprom.Visible = false;
			this.BtModesFanWriteToEeprom.Click += new System.EventHandler(this.BtModesFanWriteToEeprom_Click);
			// 
			// groupBox19
			// 
			this.groupBox19.Controls.Add(this.RbModesFanSetMan3);
			this.groupBox19.Controls.Add(this.RbModesFanSetMan2);
			this.groupBox19.Controls.Add(this.RbModesFanSetMan1);
			this.groupBox19.Controls.Add(this.RbModesFanSetOff);
			this.groupBox19.Controls.Add(this.RbModesFanSetAuto);
			this.groupBox19.Controls.Add(this.pictureBox22);
			this.groupBox19.Controls.Add(this.ChbModesFanMan3);
			this.groupBox19.Controls.Add(this.ChbModesFanMan2);
			this.groupBox19.Controls.Add(this.pictureBox23);
			this.groupBox19.Controls.Add(this.pictureBox16);
			this.groupBox19.Controls.Add(this.pictureBox24);
			this.groupBox19.Controls.Add(this.ChbModesFanMan1);
			this.groupBox19.Controls.Add(this.pictureBox25);
			this.groupBox19.Controls.Add(this.pictureBox17);
			this.groupBox19.Controls.Add(this.pictureBox27);
			this.groupBox19.Controls.Add(this.pictureBox7);
			this.groupBox19.Controls.Add(this.pictureBox18);
			this.groupBox19.Controls.Add(this.ChbModesFanOff);
			this.groupBox19.Controls.Add(this.pictureBox21);
			this.groupBox19.Controls.Add(this.pictureBox8);
			this.groupBox19.Controls.Add(this.pictureBox2);
			this.groupBox19.Controls.Add(this.pictureBox15);
			this.groupBox19.Controls.Add(this.pictureBox6);
			this.groupBox19.Controls.Add(this.ChbModesFanAuto);
			this.groupBox19.Controls.Add(this.pictureBox12);
			this.groupBox19.Controls.Add(this.picture_fan_A_black);
			this.groupBox19.Location = new System.Drawing.Point(6, 35);
			this.groupBox19.Name = "groupBox19";
			this.groupBox19.Size = new System.Drawing.Size(428, 270);
			this.groupBox19.TabIndex = 98;
			this.groupBox19.TabStop = false;
			// 
			// RbModesFanSetMan3
			// 
			this.RbModesFanSetMan3.AutoSize = true;
			this.RbModesFanSetMan3.Enabled = false;
			this.RbModesFanSetMan3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.RbModesFanSetMan3.Location = new System.Drawing.Point(142, 183);
			this.RbModesFanSetMan3.Name = "RbModesFanSetMan3";
			this.RbModesFanSetMan3.Size = new System.Drawing.Size(41, 17);
			this.RbModesFanSetMan3.TabIndex = 101;
			this.RbModesFanSetMan3.TabStop = true;
			this.RbModesFanSetMan3.Text = "Set";
			this.RbModesFanSetMan3.UseVisualStyleBackColor = true;
			this.RbModesFanSetMan3.CheckedChanged += new System.EventHandler(this.RbModesFanSetMan3_CheckedChanged);
			// 
			// RbModesFanSetMan2
			// 
			this.RbModesFanSetMan2.AutoSize = true;
			this.RbModesFanSetMan2.Enabled = false;
			this.RbModesFanSetMan2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.RbModesFanSetMan2.Location = new System.Drawing.Point(142, 142);
			this.RbModesFanSetMan2.Name = "RbModesFanSetMan2";
			this.RbModesFanSetMan2.Size = new System.Drawing.Size(41, 17);
			this.RbModesFanSetMan2.TabIndex = 101;
			this.RbModesFanSetMan2.TabStop = true;
			this.RbModesFanSetMan2.Text = "Set";
			this.RbModesFanSetMan2.UseVisualStyleBackColor = true;
			this.RbModesFanSetMan2.CheckedChanged += new System.EventHandler(this.RbModesFanSetMan2_CheckedChanged);
			// 
			// RbModesFanSetMan1
			// 
			this.RbModesFanSetMan1.AutoSize = true;
			this.RbModesFanSetMan1.Enabled = false;
			this.RbModesFanSetMan1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.RbModesFanSetMan1.Location = new System.Drawing.Point(142, 101);
			this.RbModesFanSetMan1.Name = "RbModesFanSetMan1";
			this.RbModesFanSetMan1.Size = new System.Drawing.Size(41, 17);
			this.RbModesFanSetMan1.TabIndex = 101;
			this.RbModesFanSetMan1.TabStop = true;
			this.RbModesFanSetMan1.Text = "Set";
			this.RbModesFanSetMan1.UseVisualStyleBackColor = true;
			this.RbModesFanSetMan1.CheckedChanged += new System.EventHandler(this.RbModesFanSetMan1_CheckedChanged);
			// 
			// RbModesFanSetOff
			// 
			this.RbModesFanSetOff.AutoSize = true;
			this.RbModesFanSetOff.Enabled = false;
			this.RbModesFanSetOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.RbModesFanSetOff.Location = new System.Drawing.Point(142, 60);
			this.RbModesFanSetOff.Name = "RbModesFanSetOff";
			this.RbModesFanSetOff.Size = new System.Drawing.Size(41, 17);
			this.RbModesFanSetOff.TabIndex = 101;
			this.RbModesFanSetOff.TabStop = true;
			this.RbModesFanSetOff.Text = "Set";
			this.RbModesFanSetOff.UseVisualStyleBackColor = true;
			this.RbModesFanSetOff.CheckedChanged += new System.EventHandler(this.RbModesFanSetOff_CheckedChanged);
			// 
			// RbModesFanSetAuto
			// 
			this.RbModesFanSetAuto.AutoSize = true;
			this.RbModesFanSetAuto.Enabled = false;
			this.RbModesFanSetAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.RbModesFanSetAuto.Location = new System.Drawing.Point(142, 19);
			this.RbModesFanSetAuto.Name = "RbModesFanSetAuto";
			this.RbModesFanSetAuto.Size = new System.Drawing.Size(41, 17);
			this.RbModesFanSetAuto.TabIndex = 101;
			this.RbModesFanSetAuto.TabStop = true;
			this.RbModesFanSetAuto.Text = "Set";
			this.RbModesFanSetAuto.UseVisualStyleBackColor = true;
			this.RbModesFanSetAuto.CheckedChanged += new System.EventHandler(this.RbModesFanSetAuto_CheckedChanged);
			// 
			// pictureBox22
			// 
			this.pictureBox22.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox22.Image")));
			this.pictureBox22.Location = new System.Drawing.Point(273, 196);
			this.pictureBox22.Name = "pictureBox22";
			this.pictureBox22.Size = new System.Drawing.Size(30, 8);
			this.pictureBox22.TabIndex = 81;
			this.pictureBox22.TabStop = false;
			// 
			// ChbModesFanMan3
			// 
			this.ChbModesFanMan3.AutoSize = true;
			this.ChbModesFanMan3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ChbModesFanMan3.Location = new System.Drawing.Point(6, 183);
			this.ChbModesFanMan3.Name = "ChbModesFanMan3";
			this.ChbModesFanMan3.Size = new System.Drawing.Size(56, 17);
			this.ChbModesFanMan3.TabIndex = 97;
			this.ChbModesFanMan3.Text = "Man 3";
			this.ChbModesFanMan3.UseVisualStyleBackColor = true;
			this.ChbModesFanMan3.CheckedChanged += new System.EventHandler(this.ChbModesFanMan3_CheckedChanged);
			// 
			// ChbModesFanMan2
			// 
			this.ChbModesFanMan2.AutoSize = true;
			this.ChbModesFanMan2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ChbModesFanMan2.Location = new System.Drawing.Point(6, 142);
			this.ChbModesFanMan2.Name = "ChbModesFanMan2";
			this.ChbModesFanMan2.Size = new System.Drawing.Size(56, 17);
			this.ChbModesFanMan2.TabIndex = 97;
			this.ChbModesFanMan2.Text = "Man 2";
			this.ChbModesFanMan2.UseVisualStyleBackColor = true;
			this.ChbModesFanMan2.CheckedChanged += new System.EventHandler(this.ChbModesFanMan2_CheckedChanged);
			// 
			// pictureBox23
			// 
			this.pictureBox23.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox23.Image")));
			this.pictureBox23.Location = new System.Drawing.Point(234, 175);
			this.pictureBox23.Name = "pictureBox23";
			this.pictureBox23.Size = new System.Drawing.Size(33, 29);
			this.pictureBox23.TabIndex = 79;
			this.pictureBox23.TabStop = false;
			// 
			// pictureBox16
			// 
			this.pictureBox16.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox16.Image")));
			this.pictureBox16.Location = new System.Drawing.Point(273, 154);
			this.pictureBox16.Name = "pictureBox16";
			this.pictureBox16.Size = new System.Drawing.Size(30, 8);
			this.pictureBox16.TabIndex = 81;
			this.pictureBox16.TabStop = false;
			// 
			// pictureBox24
			// 
			this.pictureBox24.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox24.Image")));
			this.pictureBox24.Location = new System.Drawing.Point(309, 187);
			this.pictureBox24.Name = "pictureBox24";
			this.pictureBox24.Size = new System.Drawing.Size(30, 17);
			this.pictureBox24.TabIndex = 87;
			this.pictureBox24.TabStop = false;
			// 
			// ChbModesFanMan1
			// 
			this.ChbModesFanMan1.AutoSize = true;
			this.ChbModesFanMan1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ChbModesFanMan1.Location = new System.Drawing.Point(6, 101);
			this.ChbModesFanMan1.Name = "ChbModesFanMan1";
			this.ChbModesFanMan1.Size = new System.Drawing.Size(56, 17);
			this.ChbModesFanMan1.TabIndex = 97;
			this.ChbModesFanMan1.Text = "Man 1";
			this.ChbModesFanMan1.UseVisualStyleBackColor = true;
			this.ChbModesFanMan1.CheckedChanged += new System.EventHandler(this.ChbModesFanMan1_CheckedChanged);
			// 
			// pictureBox25
			// 
			this.pictureBox25.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox25.Image")));
			this.pictureBox25.Location = new System.Drawing.Point(345, 177);
			this.pictureBox25.Name = "pictureBox25";
			this.pictureBox25.Size = new System.Drawing.Size(30, 27);
			this.pictureBox25.TabIndex = 91;
			this.pictureBox25.TabStop = false;
			// 
			// pictureBox17
			// 
			this.pictureBox17.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox17.Image")));
			this.pictureBox17.Location = new System.Drawing.Point(234, 133);
			this.pictureBox17.Name = "pictureBox17";
			this.pictureBox17.Size = new System.Drawing.Size(33, 29);
			this.pictureBox17.TabIndex = 79;
			this.pictureBox17.TabStop = false;
			// 
			// pictureBox27
			// 
			this.pictureBox27.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox27.Image")));
			this.pictureBox27.Location = new System.Drawing.Point(382, 174);
			this.pictureBox27.Name = "pictureBox27";
			this.pictureBox27.Size = new System.Drawing.Size(28, 30);
			this.pictureBox27.TabIndex = 96;
			this.pictureBox27.TabStop = false;
			// 
			// pictureBox7
			// 
			this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
			this.pictureBox7.Location = new System.Drawing.Point(273, 113);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(30, 8);
			this.pictureBox7.TabIndex = 81;
			this.pictureBox7.TabStop = false;
			// 
			// pictureBox18
			// 
			this.pictureBox18.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox18.Image")));
			this.pictureBox18.Location = new System.Drawing.Point(309, 145);
			this.pictureBox18.Name = "pictureBox18";
			this.pictureBox18.Size = new System.Drawing.Size(30, 17);
			this.pictureBox18.TabIndex = 87;
			this.pictureBox18.TabStop = false;
			// 
			// ChbModesFanOff
			// 
			this.ChbModesFanOff.AutoSize = true;
			this.ChbModesFanOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ChbModesFanOff.Location = new System.Drawing.Point(6, 60);
			this.ChbModesFanOff.Name = "ChbModesFanOff";
			this.ChbModesFanOff.Size = new System.Drawing.Size(40, 17);
			this.ChbModesFanOff.TabIndex = 100;
			this.ChbModesFanOff.Text = "Off";
			this.ChbModesFanOff.UseVisualStyleBackColor = true;
			this.ChbModesFanOff.CheckedChanged += new System.EventHandler(this.ChbModesFanOff_CheckedChanged);
			// 
			// pictureBox21
			// 
			this.pictureBox21.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox21.Image")));
			this.pictureBox21.Location = new System.Drawing.Point(382, 132);
			this.pictureBox21.Name = "pictureBox21";
			this.pictureBox21.Size = new System.Drawing.Size(28, 30);
			this.pictureBox21.TabIndex = 96;
			this.pictureBox21.TabStop = false;
			// 
			// pictureBox8
			// 
			this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
			this.pictureBox8.Location = new System.Drawing.Point(234, 92);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new System.Drawing.Size(33, 29);
			this.pictureBox8.TabIndex = 79;
			this.pictureBox8.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(234, 51);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(33, 29);
			this.pictureBox2.TabIndex = 98;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox15
			// 
			this.pictureBox15.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox15.Image")));
			this.pictureBox15.Location = new System.Drawing.Point(382, 91);
			this.pictureBox15.Name = "pictureBox15";
			this.pictureBox15.Size = new System.Drawing.Size(28, 30);
			this.pictureBox15.TabIndex = 96;
			this.pictureBox15.TabStop = false;
			// 
			// pictureBox6
			// 
			this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
			this.pictureBox6.Location = new System.Drawing.Point(382, 50);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(28, 30);
			this.pictureBox6.TabIndex = 99;
			this.pictureBox6.TabStop = false;
			// 
			// ChbModesFanAuto
			// 
			this.ChbModesFanAuto.AutoSize = true;
			this.ChbModesFanAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ChbModesFanAuto.Location = new System.Drawing.Point(6, 19);
			this.ChbModesFanAuto.Name = "ChbModesFanAuto";
			this.ChbModesFanAuto.Size = new System.Drawing.Size(48, 17);
			this.ChbModesFanAuto.TabIndex = 97;
			this.ChbModesFanAuto.Text = "Auto";
			this.ChbModesFanAuto.UseVisualStyleBackColor = true;
			this.ChbModesFanAuto.CheckedChanged += new System.EventHandler(this.ChbModesFanAuto_CheckedChanged);
			// 
			// pictureBox12
			// 
			this.pictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox12.Image")));
			this.pictureBox12.Location = new System.Drawing.Point(234, 13);
			this.pictureBox12.Name = "pictureBox12";
			this.pictureBox12.Size = new System.Drawing.Size(33, 29);
			this.pictureBox12.TabIndex = 79;
			this.pictureBox12.TabStop = false;
			// 
			// picture_fan_A_black
			// 
			this.picture_fan_A_black.Image = ((System.Drawing.Image)(resources.GetObject("picture_fan_A_black.Image")));
			this.picture_fan_A_black.Location = new System.Drawing.Point(382, 13);
			this.picture_fan_A_black.Name = "picture_fan_A_black";
			this.picture_fan_A_black.Size = new System.Drawing.Size(28, 30);
			this.picture_fan_A_black.TabIndex = 94;
			this.picture_fan_A_black.TabStop = false;
			// 
			// CbModesFan
			// 
			this.CbModesFan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CbModesFan.FormattingEnabled = true;
			this.CbModesFan.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
			this.CbModesFan.Location = new System.Drawing.Point(6, 10);
			this.CbModesFan.Name = "CbModesFan";
			this.CbModesFan.Size = new System.Drawing.Size(84, 21);
			this.CbModesFan.TabIndex = 2;
			this.CbModesFan.Text = "Disabled";
			this.CbModesFan.SelectedIndexChanged += new System.EventHandler(this.CbModesFan_SelectedIndexChanged);
			// 
			// tabPage14
			// 
			this.tabPage14.Controls.Add(this.groupBox29);
			this.tabPage14.Controls.Add(this.BtModesHeatCoolReset);
			this.tabPage14.Controls.Add(this.BtModesHeatCoolWriteToEeprom);
			this.tabPage14.Controls.Add(this.CbModesHeatCool);
			this.tabPage14.Location = new System.Drawing.Point(4, 4);
			this.tabPage14.Name = "tabPage14";
			this.tabPage14.Size = new System.Drawing.Size(437, 312);
			this.tabPage14.TabIndex = 3;
			this.tabPage14.Text = "Heat/cool";
			this.tabPage14.UseVisualStyleBackColor = true;
			// 
			// groupBox29
			// 
			this.groupBox29.Controls.Add(this.RbModesHeatCoolSetAuto);
			this.groupBox29.Controls.Add(this.RbModesHeatCoolSetFanonly);
			this.groupBox29.Controls.Add(this.RbModesHeatCoolSetCoolonly);
			this.groupBox29.Controls.Add(this.RbModesHeatCoolSetHeatonly);
			this.groupBox29.Controls.Add(this.RbModesHeatCoolSetOff);
			this.groupBox29.Controls.Add(this.ChbModesHeatCoolAuto);
			this.groupBox29.Controls.Add(this.pictureBox35);
			this.groupBox29.Controls.Add(this.ChbModesHeatCoolFanonly);
			this.groupBox29.Controls.Add(this.pictureBox36);
			this.groupBox29.Controls.Add(this.pictureBox34);
			this.groupBox29.Controls.Add(this.ChbModesHeatCoolCoolonly);
			this.groupBox29.Controls.Add(this.pictureBox19);
			this.groupBox29.Controls.Add(this.ChbModesHeatCoolHeatonly);
			this.groupBox29.Controls.Add(this.pictureBox5);
			this.groupBox29.Controls.Add(this.ChbModesHeatCoolOff);
			this.groupBox29.Controls.Add(this.picture_heatcoo_vypnuto_black);
			this.groupBox29.Location = new System.Drawing.Point(6, 35);
			this.groupBox29.Name = "groupBox29";
			this.groupBox29.Size = new System.Drawing.Size(428, 270);
			this.groupBox29.TabIndex = 118;
			this.groupBox29.TabStop = false;
			// 
			// RbModesHeatCoolSetAuto
			// 
			this.RbModesHeatCoolSetAuto.AutoSize = true;
			this.RbModesHeatCoolSetAuto.Enabled = false;
			this.RbModesHeatCoolSetAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.RbModesHeatCoolSetAuto.Location = new System.Drawing.Point(142, 183);
			this.RbModesHeatCoolSetAuto.Name = "RbModesHeatCoolSetAuto";
			this.RbModesHeatCoolSetAuto.Size = new System.Drawing.Size(41, 17);
			this.RbModesHeatCoolSetAuto.TabIndex = 115;
			this.RbModesHeatCoolSetAuto.TabStop = true;
			this.RbModesHeatCoolSetAuto.Text = "Set";
			this.RbModesHeatCoolSetAuto.UseVisualStyleBackColor = true;
		}
		#endregion #:Metoda InitializeComponentPart4()
        #endregion #:InitializeComponent
		#endregion
    }
}
