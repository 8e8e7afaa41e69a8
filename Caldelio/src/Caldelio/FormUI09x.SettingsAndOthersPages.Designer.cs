using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Collections.Generic;

namespace Caldelio
{
    public partial class FormUI09x : Form
    {
        /// <summary>
        /// Radio buttons sharing one group box are exclusive: only one stays checked.
        /// </summary>
        private void InitializeComponentPart3()
        {
            GbShowMode.Controls.Add(Chb_Settings_ShowMode_Remote2);
            GbShowMode.Controls.Add(Chb_Settings_ShowMode_Remote1);
            GbShowMode.Controls.Add(Chb_Settings_ShowMode_Remote0);
            GbShowMode.Controls.Add(Chb_Settings_ShowMode_HeatingCurve);
            GbShowMode.Controls.Add(Chb_Settings_ShowMode_DHWTemp);
            GbShowMode.Controls.Add(Chb_Settings_ShowMode_OutsideTemp);
            GbShowMode.Controls.Add(Chb_Settings_ShowMode_NightTemp);
            GbShowMode.Controls.Add(Chb_Settings_ShowMode_DayTemp);
            GbShowMode.Controls.Add(Chb_Settings_ShowMode_Time);
            GbShowMode.Controls.Add(Chb_Settings_ShowMode_Humidity);
            GbShowMode.Controls.Add(Chb_Settings_ShowMode_Temperature);
            this.GbShowMode.Location = new System.Drawing.Point(3, 3);
            this.GbShowMode.Name = "GbShowMode";
            this.GbShowMode.Size = new System.Drawing.Size(125, 273);
            this.GbShowMode.TabIndex = 1;
            this.GbShowMode.TabStop = false;
            this.GbShowMode.Text = "Show mode";
            // 
            // Chb_Settings_ShowMode_SetTemp
            // 
            this.Chb_Settings_ShowMode_SetTemp.AutoSize = true;
            this.Chb_Settings_ShowMode_SetTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_SetTemp.Location = new System.Drawing.Point(6, 254);
            this.Chb_Settings_ShowMode_SetTemp.Name = "Chb_Settings_ShowMode_SetTemp";
            this.Chb_Settings_ShowMode_SetTemp.Size = new System.Drawing.Size(68, 17);
            this.Chb_Settings_ShowMode_SetTemp.TabIndex = 2;
            this.Chb_Settings_ShowMode_SetTemp.Text = "Set temp";
            this.Chb_Settings_ShowMode_SetTemp.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_SetTemp.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_SetTemp_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_CO2
            // 
            this.Chb_Settings_ShowMode_CO2.AutoSize = true;
            this.Chb_Settings_ShowMode_CO2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_CO2.Location = new System.Drawing.Point(6, 238);
            this.Chb_Settings_ShowMode_CO2.Name = "Chb_Settings_ShowMode_CO2";
            this.Chb_Settings_ShowMode_CO2.Size = new System.Drawing.Size(47, 17);
            this.Chb_Settings_ShowMode_CO2.TabIndex = 0;
            this.Chb_Settings_ShowMode_CO2.Text = "CO2";
            this.Chb_Settings_ShowMode_CO2.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_CO2.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_CO2_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_TPO
            // 
            this.Chb_Settings_ShowMode_TPO.AutoSize = true;
            this.Chb_Settings_ShowMode_TPO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_TPO.Location = new System.Drawing.Point(6, 222);
            this.Chb_Settings_ShowMode_TPO.Name = "Chb_Settings_ShowMode_TPO";
            this.Chb_Settings_ShowMode_TPO.Size = new System.Drawing.Size(48, 17);
            this.Chb_Settings_ShowMode_TPO.TabIndex = 0;
            this.Chb_Settings_ShowMode_TPO.Text = "TPO";
            this.Chb_Settings_ShowMode_TPO.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_TPO.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_TPO_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_Remote4
            // 
            this.Chb_Settings_ShowMode_Remote4.AutoSize = true;
            this.Chb_Settings_ShowMode_Remote4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_Remote4.Location = new System.Drawing.Point(6, 206);
            this.Chb_Settings_ShowMode_Remote4.Name = "Chb_Settings_ShowMode_Remote4";
            this.Chb_Settings_ShowMode_Remote4.Size = new System.Drawing.Size(72, 17);
            this.Chb_Settings_ShowMode_Remote4.TabIndex = 0;
            this.Chb_Settings_ShowMode_Remote4.Text = "Remote 4";
            this.Chb_Settings_ShowMode_Remote4.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_Remote4.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_Remote4_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_Remote3
            // 
            this.Chb_Settings_ShowMode_Remote3.AutoSize = true;
            this.Chb_Settings_ShowMode_Remote3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_Remote3.Location = new System.Drawing.Point(6, 190);
            this.Chb_Settings_ShowMode_Remote3.Name = "Chb_Settings_ShowMode_Remote3";
            this.Chb_Settings_ShowMode_Remote3.Size = new System.Drawing.Size(72, 17);
            this.Chb_Settings_ShowMode_Remote3.TabIndex = 0;
            this.Chb_Settings_ShowMode_Remote3.Text = "Remote 3";
            this.Chb_Settings_ShowMode_Remote3.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_Remote3.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_Remote3_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_Remote2
            // 
            this.Chb_Settings_ShowMode_Remote2.AutoSize = true;
            this.Chb_Settings_ShowMode_Remote2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_Remote2.Location = new System.Drawing.Point(6, 174);
            this.Chb_Settings_ShowMode_Remote2.Name = "Chb_Settings_ShowMode_Remote2";
            this.Chb_Settings_ShowMode_Remote2.Size = new System.Drawing.Size(72, 17);
            this.Chb_Settings_ShowMode_Remote2.TabIndex = 0;
            this.Chb_Settings_ShowMode_Remote2.Text = "Remote 2";
            this.Chb_Settings_ShowMode_Remote2.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_Remote2.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_Remote2_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_Remote1
            // 
            this.Chb_Settings_ShowMode_Remote1.AutoSize = true;
            this.Chb_Settings_ShowMode_Remote1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_Remote1.Location = new System.Drawing.Point(6, 158);
            this.Chb_Settings_ShowMode_Remote1.Name = "Chb_Settings_ShowMode_Remote1";
            this.Chb_Settings_ShowMode_Remote1.Size = new System.Drawing.Size(72, 17);
            this.Chb_Settings_ShowMode_Remote1.TabIndex = 0;
            this.Chb_Settings_ShowMode_Remote1.Text = "Remote 1";
            this.Chb_Settings_ShowMode_Remote1.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_Remote1.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_Remote1_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_Remote0
            // 
            this.Chb_Settings_ShowMode_Remote0.AutoSize = true;
            this.Chb_Settings_ShowMode_Remote0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_Remote0.Location = new System.Drawing.Point(6, 142);
            this.Chb_Settings_ShowMode_Remote0.Name = "Chb_Settings_ShowMode_Remote0";
            this.Chb_Settings_ShowMode_Remote0.Size = new System.Drawing.Size(72, 17);
            this.Chb_Settings_ShowMode_Remote0.TabIndex = 0;
            this.Chb_Settings_ShowMode_Remote0.Text = "Remote 0";
            this.Chb_Settings_ShowMode_Remote0.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_Remote0.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_Remote0_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_HeatingCurve
            // 
            this.Chb_Settings_ShowMode_HeatingCurve.AutoSize = true;
            this.Chb_Settings_ShowMode_HeatingCurve.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_HeatingCurve.Location = new System.Drawing.Point(6, 126);
            this.Chb_Settings_ShowMode_HeatingCurve.Name = "Chb_Settings_ShowMode_HeatingCurve";
            this.Chb_Settings_ShowMode_HeatingCurve.Size = new System.Drawing.Size(93, 17);
            this.Chb_Settings_ShowMode_HeatingCurve.TabIndex = 0;
            this.Chb_Settings_ShowMode_HeatingCurve.Text = "Heating curve";
            this.Chb_Settings_ShowMode_HeatingCurve.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_HeatingCurve.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_HeatingCurve_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_DHWTemp
            // 
            this.Chb_Settings_ShowMode_DHWTemp.AutoSize = true;
            this.Chb_Settings_ShowMode_DHWTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_DHWTemp.Location = new System.Drawing.Point(6, 110);
            this.Chb_Settings_ShowMode_DHWTemp.Name = "Chb_Settings_ShowMode_DHWTemp";
            this.Chb_Settings_ShowMode_DHWTemp.Size = new System.Drawing.Size(79, 17);
            this.Chb_Settings_ShowMode_DHWTemp.TabIndex = 0;
            this.Chb_Settings_ShowMode_DHWTemp.Text = "DHW temp";
            this.Chb_Settings_ShowMode_DHWTemp.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_DHWTemp.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_DHWTemp_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_OutsideTemp
            // 
            this.Chb_Settings_ShowMode_OutsideTemp.AutoSize = true;
            this.Chb_Settings_ShowMode_OutsideTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_OutsideTemp.Location = new System.Drawing.Point(6, 94);
            this.Chb_Settings_ShowMode_OutsideTemp.Name = "Chb_Settings_ShowMode_OutsideTemp";
            this.Chb_Settings_ShowMode_OutsideTemp.Size = new System.Drawing.Size(88, 17);
            this.Chb_Settings_ShowMode_OutsideTemp.TabIndex = 0;
            this.Chb_Settings_ShowMode_OutsideTemp.Text = "Outside temp";
            this.Chb_Settings_ShowMode_OutsideTemp.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_OutsideTemp.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_OutsideTemp_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_NightTemp
            // 
            this.Chb_Settings_ShowMode_NightTemp.AutoSize = true;
            this.Chb_Settings_ShowMode_NightTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_NightTemp.Location = new System.Drawing.Point(6, 78);
            this.Chb_Settings_ShowMode_NightTemp.Name = "Chb_Settings_ShowMode_NightTemp";
            this.Chb_Settings_ShowMode_NightTemp.Size = new System.Drawing.Size(77, 17);
            this.Chb_Settings_ShowMode_NightTemp.TabIndex = 0;
            this.Chb_Settings_ShowMode_NightTemp.Text = "Night temp";
            this.Chb_Settings_ShowMode_NightTemp.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_NightTemp.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_NightTemp_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_DayTemp
            // 
            this.Chb_Settings_ShowMode_DayTemp.AutoSize = true;
            this.Chb_Settings_ShowMode_DayTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_DayTemp.Location = new System.Drawing.Point(6, 62);
            this.Chb_Settings_ShowMode_DayTemp.Name = "Chb_Settings_ShowMode_DayTemp";
            this.Chb_Settings_ShowMode_DayTemp.Size = new System.Drawing.Size(71, 17);
            this.Chb_Settings_ShowMode_DayTemp.TabIndex = 0;
            this.Chb_Settings_ShowMode_DayTemp.Text = "Day temp";
            this.Chb_Settings_ShowMode_DayTemp.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_DayTemp.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_DayTemp_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_Time
            // 
            this.Chb_Settings_ShowMode_Time.AutoSize = true;
            this.Chb_Settings_ShowMode_Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_Time.Location = new System.Drawing.Point(6, 46);
            this.Chb_Settings_ShowMode_Time.Name = "Chb_Settings_ShowMode_Time";
            this.Chb_Settings_ShowMode_Time.Size = new System.Drawing.Size(49, 17);
            this.Chb_Settings_ShowMode_Time.TabIndex = 0;
            this.Chb_Settings_ShowMode_Time.Text = "Time";
            this.Chb_Settings_ShowMode_Time.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_Time.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_Time_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_Humidity
            // 
            this.Chb_Settings_ShowMode_Humidity.AutoSize = true;
            this.Chb_Settings_ShowMode_Humidity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_Humidity.Location = new System.Drawing.Point(6, 30);
            this.Chb_Settings_ShowMode_Humidity.Name = "Chb_Settings_ShowMode_Humidity";
            this.Chb_Settings_ShowMode_Humidity.Size = new System.Drawing.Size(77, 17);
            this.Chb_Settings_ShowMode_Humidity.TabIndex = 0;
            this.Chb_Settings_ShowMode_Humidity.Text = "Humidity %";
            this.Chb_Settings_ShowMode_Humidity.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_Humidity.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_Humidity_CheckedChanged);
            // 
            // Chb_Settings_ShowMode_Temperature
            // 
            this.Chb_Settings_ShowMode_Temperature.AutoSize = true;
            this.Chb_Settings_ShowMode_Temperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_ShowMode_Temperature.Location = new System.Drawing.Point(6, 14);
            this.Chb_Settings_ShowMode_Temperature.Name = "Chb_Settings_ShowMode_Temperature";
            this.Chb_Settings_ShowMode_Temperature.Size = new System.Drawing.Size(115, 17);
            this.Chb_Settings_ShowMode_Temperature.TabIndex = 0;
            this.Chb_Settings_ShowMode_Temperature.Text = "Temperature °C/°F";
            this.Chb_Settings_ShowMode_Temperature.UseVisualStyleBackColor = true;
            this.Chb_Settings_ShowMode_Temperature.CheckedChanged += new System.EventHandler(this.Chb_Settings_ShowMode_Temperature_CheckedChanged);
            // 
            // GbInstantEdit
            //
            GbInstantEdit.Controls.Add(Rb_Settings_InstantEdit_Remote4);
            GbInstantEdit.Controls.Add(Rb_Settings_InstantEdit_Remote1);
            GbInstantEdit.Controls.Add(Rb_Settings_InstantEdit_DHWTemp);
            GbInstantEdit.Controls.Add(Rb_Settings_InstantEdit_Remote3);
            GbInstantEdit.Controls.Add(Rb_Settings_InstantEdit_Remote0);
            GbInstantEdit.Controls.Add(Rb_Settings_InstantEdit_OutsideTemp);
            GbInstantEdit.Controls.Add(Rb_Settings_InstantEdit_Remote2);
            GbInstantEdit.Controls.Add(Rb_Settings_InstantEdit_HeatingCurve);
            GbInstantEdit.Controls.Add(Rb_Settings_InstantEdit_NightTemp);
            GbInstantEdit.Controls.Add(Rb_Settings_InstantEdit_DayTemp);
            GbInstantEdit.Controls.Add(Rb_Settings_InstantEdit_Humidity);
            GbInstantEdit.Controls.Add(Rb_Settings_InstantEdit_Temp);  
            this.GbInstantEdit.Location = new System.Drawing.Point(282, 3);
            this.GbInstantEdit.Name = "GbInstantEdit";
            this.GbInstantEdit.Size = new System.Drawing.Size(142, 223);
            this.GbInstantEdit.TabIndex = 10;
            this.GbInstantEdit.TabStop = false;
            this.GbInstantEdit.Text = "Instant edit";
            // 
            // Rb_Settings_InstantEdit_Remote4
            // 
            this.Rb_Settings_InstantEdit_Remote4.AutoSize = true;
            this.Rb_Settings_InstantEdit_Remote4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_Remote4.Location = new System.Drawing.Point(6, 202);
            this.Rb_Settings_InstantEdit_Remote4.Name = "Rb_Settings_InstantEdit_Remote4";
            this.Rb_Settings_InstantEdit_Remote4.Size = new System.Drawing.Size(71, 17);
            this.Rb_Settings_InstantEdit_Remote4.TabIndex = 13;
            this.Rb_Settings_InstantEdit_Remote4.TabStop = true;
            this.Rb_Settings_InstantEdit_Remote4.Text = "Remote 4";
            this.Rb_Settings_InstantEdit_Remote4.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_Remote4.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_Remote4_CheckedChanged);
            // 
            // Rb_Settings_InstantEdit_Remote1
            // 
            this.Rb_Settings_InstantEdit_Remote1.AutoSize = true;
            this.Rb_Settings_InstantEdit_Remote1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_Remote1.Location = new System.Drawing.Point(6, 151);
            this.Rb_Settings_InstantEdit_Remote1.Name = "Rb_Settings_InstantEdit_Remote1";
            this.Rb_Settings_InstantEdit_Remote1.Size = new System.Drawing.Size(71, 17);
            this.Rb_Settings_InstantEdit_Remote1.TabIndex = 13;
            this.Rb_Settings_InstantEdit_Remote1.TabStop = true;
            this.Rb_Settings_InstantEdit_Remote1.Text = "Remote 1";
            this.Rb_Settings_InstantEdit_Remote1.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_Remote1.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_Remote1_CheckedChanged);
            // 
            // Rb_Settings_InstantEdit_DHWTemp
            // 
            this.Rb_Settings_InstantEdit_DHWTemp.AutoSize = true;
            this.Rb_Settings_InstantEdit_DHWTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_DHWTemp.Location = new System.Drawing.Point(6, 101);
            this.Rb_Settings_InstantEdit_DHWTemp.Name = "Rb_Settings_InstantEdit_DHWTemp";
            this.Rb_Settings_InstantEdit_DHWTemp.Size = new System.Drawing.Size(78, 17);
            this.Rb_Settings_InstantEdit_DHWTemp.TabIndex = 13;
            this.Rb_Settings_InstantEdit_DHWTemp.TabStop = true;
            this.Rb_Settings_InstantEdit_DHWTemp.Text = "DHW temp";
            this.Rb_Settings_InstantEdit_DHWTemp.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_DHWTemp.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_DHWTemp_CheckedChanged);
            // 
            // Rb_Settings_InstantEdit_Remote3
            // 
            this.Rb_Settings_InstantEdit_Remote3.AutoSize = true;
            this.Rb_Settings_InstantEdit_Remote3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_Remote3.Location = new System.Drawing.Point(6, 185);
            this.Rb_Settings_InstantEdit_Remote3.Name = "Rb_Settings_InstantEdit_Remote3";
            this.Rb_Settings_InstantEdit_Remote3.Size = new System.Drawing.Size(71, 17);
            this.Rb_Settings_InstantEdit_Remote3.TabIndex = 13;
            this.Rb_Settings_InstantEdit_Remote3.TabStop = true;
            this.Rb_Settings_InstantEdit_Remote3.Text = "Remote 3";
            this.Rb_Settings_InstantEdit_Remote3.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_Remote3.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_Remote3_CheckedChanged);
            // 
            // Rb_Settings_InstantEdit_Remote0
            // 
            this.Rb_Settings_InstantEdit_Remote0.AutoSize = true;
            this.Rb_Settings_InstantEdit_Remote0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_Remote0.Location = new System.Drawing.Point(6, 134);
            this.Rb_Settings_InstantEdit_Remote0.Name = "Rb_Settings_InstantEdit_Remote0";
            this.Rb_Settings_InstantEdit_Remote0.Size = new System.Drawing.Size(71, 17);
            this.Rb_Settings_InstantEdit_Remote0.TabIndex = 13;
            this.Rb_Settings_InstantEdit_Remote0.TabStop = true;
            this.Rb_Settings_InstantEdit_Remote0.Text = "Remote 0";
            this.Rb_Settings_InstantEdit_Remote0.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_Remote0.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_Remote0_CheckedChanged);
            // 
            // Rb_Settings_InstantEdit_OutsideTemp
            // 
            this.Rb_Settings_InstantEdit_OutsideTemp.AutoSize = true;
            this.Rb_Settings_InstantEdit_OutsideTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_OutsideTemp.Location = new System.Drawing.Point(6, 84);
            this.Rb_Settings_InstantEdit_OutsideTemp.Name = "Rb_Settings_InstantEdit_OutsideTemp";
            this.Rb_Settings_InstantEdit_OutsideTemp.Size = new System.Drawing.Size(87, 17);
            this.Rb_Settings_InstantEdit_OutsideTemp.TabIndex = 13;
            this.Rb_Settings_InstantEdit_OutsideTemp.TabStop = true;
            this.Rb_Settings_InstantEdit_OutsideTemp.Text = "Outside temp";
            this.Rb_Settings_InstantEdit_OutsideTemp.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_OutsideTemp.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_OutsideTemp_CheckedChanged);
            // 
            // Rb_Settings_InstantEdit_Remote2
            // 
            this.Rb_Settings_InstantEdit_Remote2.AutoSize = true;
            this.Rb_Settings_InstantEdit_Remote2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_Remote2.Location = new System.Drawing.Point(6, 168);
            this.Rb_Settings_InstantEdit_Remote2.Name = "Rb_Settings_InstantEdit_Remote2";
            this.Rb_Settings_InstantEdit_Remote2.Size = new System.Drawing.Size(71, 17);
            this.Rb_Settings_InstantEdit_Remote2.TabIndex = 12;
            this.Rb_Settings_InstantEdit_Remote2.TabStop = true;
            this.Rb_Settings_InstantEdit_Remote2.Text = "Remote 2";
            this.Rb_Settings_InstantEdit_Remote2.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_Remote2.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_Remote2_CheckedChanged);
            // 
            // Rb_Settings_InstantEdit_HeatingCurve
            // 
            this.Rb_Settings_InstantEdit_HeatingCurve.AutoSize = true;
            this.Rb_Settings_InstantEdit_HeatingCurve.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_HeatingCurve.Location = new System.Drawing.Point(6, 117);
            this.Rb_Settings_InstantEdit_HeatingCurve.Name = "Rb_Settings_InstantEdit_HeatingCurve";
            this.Rb_Settings_InstantEdit_HeatingCurve.Size = new System.Drawing.Size(92, 17);
            this.Rb_Settings_InstantEdit_HeatingCurve.TabIndex = 12;
            this.Rb_Settings_InstantEdit_HeatingCurve.TabStop = true;
            this.Rb_Settings_InstantEdit_HeatingCurve.Text = "Heating curve";
            this.Rb_Settings_InstantEdit_HeatingCurve.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_HeatingCurve.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_HeatingCurve_CheckedChanged);
            // 
            // Rb_Settings_InstantEdit_NightTemp
            // 
            this.Rb_Settings_InstantEdit_NightTemp.AutoSize = true;
            this.Rb_Settings_InstantEdit_NightTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_NightTemp.Location = new System.Drawing.Point(6, 67);
            this.Rb_Settings_InstantEdit_NightTemp.Name = "Rb_Settings_InstantEdit_NightTemp";
            this.Rb_Settings_InstantEdit_NightTemp.Size = new System.Drawing.Size(76, 17);
            this.Rb_Settings_InstantEdit_NightTemp.TabIndex = 12;
            this.Rb_Settings_InstantEdit_NightTemp.TabStop = true;
            this.Rb_Settings_InstantEdit_NightTemp.Text = "Night temp";
            this.Rb_Settings_InstantEdit_NightTemp.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_NightTemp.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_NightTemp_CheckedChanged);
            // 
            // Rb_Settings_InstantEdit_DayTemp
            // 
            this.Rb_Settings_InstantEdit_DayTemp.AutoSize = true;
            this.Rb_Settings_InstantEdit_DayTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_DayTemp.Location = new System.Drawing.Point(6, 50);
            this.Rb_Settings_InstantEdit_DayTemp.Name = "Rb_Settings_InstantEdit_DayTemp";
            this.Rb_Settings_InstantEdit_DayTemp.Size = new System.Drawing.Size(70, 17);
            this.Rb_Settings_InstantEdit_DayTemp.TabIndex = 11;
            this.Rb_Settings_InstantEdit_DayTemp.TabStop = true;
            this.Rb_Settings_InstantEdit_DayTemp.Text = "Day temp";
            this.Rb_Settings_InstantEdit_DayTemp.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_DayTemp.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_DayTemp_CheckedChanged);
            // 
            // Rb_Settings_InstantEdit_Humidity
            // 
            this.Rb_Settings_InstantEdit_Humidity.AutoSize = true;
            this.Rb_Settings_InstantEdit_Humidity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_Humidity.Location = new System.Drawing.Point(6, 33);
            this.Rb_Settings_InstantEdit_Humidity.Name = "Rb_Settings_InstantEdit_Humidity";
            this.Rb_Settings_InstantEdit_Humidity.Size = new System.Drawing.Size(65, 17);
            this.Rb_Settings_InstantEdit_Humidity.TabIndex = 10;
            this.Rb_Settings_InstantEdit_Humidity.TabStop = true;
            this.Rb_Settings_InstantEdit_Humidity.Text = "Humidity";
            this.Rb_Settings_InstantEdit_Humidity.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_Humidity.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_Humidity_CheckedChanged);
            // 
            // Rb_Settings_InstantEdit_Temp
            // 
            this.Rb_Settings_InstantEdit_Temp.AutoSize = true;
            this.Rb_Settings_InstantEdit_Temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_InstantEdit_Temp.Location = new System.Drawing.Point(6, 16);
            this.Rb_Settings_InstantEdit_Temp.Name = "Rb_Settings_InstantEdit_Temp";
            this.Rb_Settings_InstantEdit_Temp.Size = new System.Drawing.Size(52, 17);
            this.Rb_Settings_InstantEdit_Temp.TabIndex = 9;
            this.Rb_Settings_InstantEdit_Temp.TabStop = true;
            this.Rb_Settings_InstantEdit_Temp.Text = "Temp";
            this.Rb_Settings_InstantEdit_Temp.UseVisualStyleBackColor = true;
            this.Rb_Settings_InstantEdit_Temp.CheckedChanged += new System.EventHandler(this.Rb_Settings_InstantEdit_Temp_CheckedChanged);
            // 
            // GbQuickEdit
            // 
            GbQuickEdit.Controls.Add(Rb_Settings_QuickEditMode_UserPatternMode);
            GbQuickEdit.Controls.Add(Rb_Settings_QuickEditMode_ChangeShowMode);
            GbQuickEdit.Controls.Add(Rb_Settings_QuickEditMode_HeatCoolMode);
            GbQuickEdit.Controls.Add(Rb_Settings_QuickEditMode_Fan);
            GbQuickEdit.Controls.Add(Rb_Settings_QuickEditMode_DayNIghtMode);
            GbQuickEdit.Controls.Add(Rb_Settings_QuickEditMode_PresenceMode);
            GbQuickEdit.Controls.Add(Rb_Settings_QuickEditMode_None);  
            this.GbQuickEdit.Location = new System.Drawing.Point(134, 3);
            this.GbQuickEdit.Name = "GbQuickEdit";
            this.GbQuickEdit.Size = new System.Drawing.Size(142, 130);
            this.GbQuickEdit.TabIndex = 10;
            this.GbQuickEdit.TabStop = false;
            this.GbQuickEdit.Text = "Quick edit mode";
            // 
            // Rb_Settings_QuickEditMode_UserPatternMode
            // 
            this.Rb_Settings_QuickEditMode_UserPatternMode.AutoSize = true;
            this.Rb_Settings_QuickEditMode_UserPatternMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_QuickEditMode_UserPatternMode.Location = new System.Drawing.Point(6, 108);
            this.Rb_Settings_QuickEditMode_UserPatternMode.Name = "Rb_Settings_QuickEditMode_UserPatternMode";
            this.Rb_Settings_QuickEditMode_UserPatternMode.Size = new System.Drawing.Size(112, 17);
            this.Rb_Settings_QuickEditMode_UserPatternMode.TabIndex = 13;
            this.Rb_Settings_QuickEditMode_UserPatternMode.TabStop = true;
            this.Rb_Settings_QuickEditMode_UserPatternMode.Text = "User pattern mode";
            this.Rb_Settings_QuickEditMode_UserPatternMode.UseVisualStyleBackColor = true;
            this.Rb_Settings_QuickEditMode_UserPatternMode.CheckedChanged += new System.EventHandler(this.Rb_Settings_QuickEditMode_UserPatternMode_CheckedChanged);
            // 
            // Rb_Settings_QuickEditMode_ChangeShowMode
            // 
            this.Rb_Settings_QuickEditMode_ChangeShowMode.AutoSize = true;
            this.Rb_Settings_QuickEditMode_ChangeShowMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_QuickEditMode_ChangeShowMode.Location = new System.Drawing.Point(6, 92);
            this.Rb_Settings_QuickEditMode_ChangeShowMode.Name = "Rb_Settings_QuickEditMode_ChangeShowMode";
            this.Rb_Settings_QuickEditMode_ChangeShowMode.Size = new System.Drawing.Size(119, 17);
            this.Rb_Settings_QuickEditMode_ChangeShowMode.TabIndex = 13;
            this.Rb_Settings_QuickEditMode_ChangeShowMode.TabStop = true;
            this.Rb_Settings_QuickEditMode_ChangeShowMode.Text = "Change show mode";
            this.Rb_Settings_QuickEditMode_ChangeShowMode.UseVisualStyleBackColor = true;
            this.Rb_Settings_QuickEditMode_ChangeShowMode.CheckedChanged += new System.EventHandler(this.Rb_Settings_QuickEditMode_ChangeShowMode_CheckedChanged);
            // 
            // Rb_Settings_QuickEditMode_HeatCoolMode
            // 
            this.Rb_Settings_QuickEditMode_HeatCoolMode.AutoSize = true;
            this.Rb_Settings_QuickEditMode_HeatCoolMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_QuickEditMode_HeatCoolMode.Location = new System.Drawing.Point(6, 76);
            this.Rb_Settings_QuickEditMode_HeatCoolMode.Name = "Rb_Settings_QuickEditMode_HeatCoolMode";
            this.Rb_Settings_QuickEditMode_HeatCoolMode.Size = new System.Drawing.Size(102, 17);
            this.Rb_Settings_QuickEditMode_HeatCoolMode.TabIndex = 13;
            this.Rb_Settings_QuickEditMode_HeatCoolMode.TabStop = true;
            this.Rb_Settings_QuickEditMode_HeatCoolMode.Text = "Heat/cool mode";
            this.Rb_Settings_QuickEditMode_HeatCoolMode.UseVisualStyleBackColor = true;
            this.Rb_Settings_QuickEditMode_HeatCoolMode.CheckedChanged += new System.EventHandler(this.Rb_Settings_QuickEditMode_HeatCoolMode_CheckedChanged);
            // 
            // Rb_Settings_QuickEditMode_Fan
            // 
            this.Rb_Settings_QuickEditMode_Fan.AutoSize = true;
            this.Rb_Settings_QuickEditMode_Fan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_QuickEditMode_Fan.Location = new System.Drawing.Point(6, 60);
            this.Rb_Settings_QuickEditMode_Fan.Name = "Rb_Settings_QuickEditMode_Fan";
            this.Rb_Settings_QuickEditMode_Fan.Size = new System.Drawing.Size(43, 17);
            this.Rb_Settings_QuickEditMode_Fan.TabIndex = 12;
            this.Rb_Settings_QuickEditMode_Fan.TabStop = true;
            this.Rb_Settings_QuickEditMode_Fan.Text = "Fan";
            this.Rb_Settings_QuickEditMode_Fan.UseVisualStyleBackColor = true;
            this.Rb_Settings_QuickEditMode_Fan.CheckedChanged += new System.EventHandler(this.Rb_Settings_QuickEditMode_Fan_CheckedChanged);
            // 
            // Rb_Settings_QuickEditMode_DayNIghtMode
            // 
            this.Rb_Settings_QuickEditMode_DayNIghtMode.AutoSize = true;
            this.Rb_Settings_QuickEditMode_DayNIghtMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_QuickEditMode_DayNIghtMode.Location = new System.Drawing.Point(6, 44);
            this.Rb_Settings_QuickEditMode_DayNIghtMode.Name = "Rb_Settings_QuickEditMode_DayNIghtMode";
            this.Rb_Settings_QuickEditMode_DayNIghtMode.Size = new System.Drawing.Size(101, 17);
            this.Rb_Settings_QuickEditMode_DayNIghtMode.TabIndex = 11;
            this.Rb_Settings_QuickEditMode_DayNIghtMode.TabStop = true;
            this.Rb_Settings_QuickEditMode_DayNIghtMode.Text = "Day/night mode";
            this.Rb_Settings_QuickEditMode_DayNIghtMode.UseVisualStyleBackColor = true;
            this.Rb_Settings_QuickEditMode_DayNIghtMode.CheckedChanged += new System.EventHandler(this.Rb_Settings_QuickEditMode_DayNIghtMode_CheckedChanged);
            // 
            // Rb_Settings_QuickEditMode_PresenceMode
            // 
            this.Rb_Settings_QuickEditMode_PresenceMode.AutoSize = true;
            this.Rb_Settings_QuickEditMode_PresenceMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_QuickEditMode_PresenceMode.Location = new System.Drawing.Point(6, 28);
            this.Rb_Settings_QuickEditMode_PresenceMode.Name = "Rb_Settings_QuickEditMode_PresenceMode";
            this.Rb_Settings_QuickEditMode_PresenceMode.Size = new System.Drawing.Size(99, 17);
            this.Rb_Settings_QuickEditMode_PresenceMode.TabIndex = 10;
            this.Rb_Settings_QuickEditMode_PresenceMode.TabStop = true;
            this.Rb_Settings_QuickEditMode_PresenceMode.Text = "Presence mode";
            this.Rb_Settings_QuickEditMode_PresenceMode.UseVisualStyleBackColor = true;
            this.Rb_Settings_QuickEditMode_PresenceMode.CheckedChanged += new System.EventHandler(this.Rb_Settings_QuickEditMode_PresenceMode_CheckedChanged);
            // 
            // Rb_Settings_QuickEditMode_None
            // 
            this.Rb_Settings_QuickEditMode_None.AutoSize = true;
            this.Rb_Settings_QuickEditMode_None.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Rb_Settings_QuickEditMode_None.Location = new System.Drawing.Point(6, 12);
            this.Rb_Settings_QuickEditMode_None.Name = "Rb_Settings_QuickEditMode_None";
            this.Rb_Settings_QuickEditMode_None.Size = new System.Drawing.Size(51, 17);
            this.Rb_Settings_QuickEditMode_None.TabIndex = 9;
            this.Rb_Settings_QuickEditMode_None.TabStop = true;
            this.Rb_Settings_QuickEditMode_None.Text = "None";
            this.Rb_Settings_QuickEditMode_None.UseVisualStyleBackColor = true;
            this.Rb_Settings_QuickEditMode_None.CheckedChanged += new System.EventHandler(this.Rb_Settings_QuickEditMode_None_CheckedChanged);
            // 
            // GbSerialPort
            // 
            GbSerialPort.Controls.Add(label103);
            GbSerialPort.Controls.Add(Cb_Settings_SerialPort__StopBits);
            GbSerialPort.Controls.Add(label104);
            GbSerialPort.Controls.Add(Cb_Settings_SerialPort_Parity);  
            this.GbSerialPort.Location = new System.Drawing.Point(134, 133);
            this.GbSerialPort.Name = "GbSerialPort";
            this.GbSerialPort.Size = new System.Drawing.Size(142, 55);
            this.GbSerialPort.TabIndex = 11;
            this.GbSerialPort.TabStop = false;
            this.GbSerialPort.Text = "Serial port";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label103.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label103.Location = new System.Drawing.Point(6, 33);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(48, 13);
            this.label103.TabIndex = 23;
            this.label103.Text = "Stop bits";
            // 
            // Cb_Settings_SerialPort__StopBits
            // 
            this.Cb_Settings_SerialPort__StopBits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Settings_SerialPort__StopBits.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cb_Settings_SerialPort__StopBits.FormattingEnabled = true;
            this.Cb_Settings_SerialPort__StopBits.Items.AddRange(new object[] {
            "One",
            "Two"});
            this.Cb_Settings_SerialPort__StopBits.Location = new System.Drawing.Point(84, 30);
            this.Cb_Settings_SerialPort__StopBits.Name = "Cb_Settings_SerialPort__StopBits";
            this.Cb_Settings_SerialPort__StopBits.Size = new System.Drawing.Size(52, 21);
            this.Cb_Settings_SerialPort__StopBits.TabIndex = 22;
            this.Cb_Settings_SerialPort__StopBits.SelectedIndexChanged += new System.EventHandler(this.Cb_Settings_SerialPort__StopBits_SelectedIndexChanged);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label104.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label104.Location = new System.Drawing.Point(6, 12);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(33, 13);
            this.label104.TabIndex = 21;
            this.label104.Text = "Parity";
            // 
            // Cb_Settings_SerialPort_Parity
            // 
            this.Cb_Settings_SerialPort_Parity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Settings_SerialPort_Parity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cb_Settings_SerialPort_Parity.FormattingEnabled = true;
            this.Cb_Settings_SerialPort_Parity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.Cb_Settings_SerialPort_Parity.Location = new System.Drawing.Point(84, 9);
            this.Cb_Settings_SerialPort_Parity.Name = "Cb_Settings_SerialPort_Parity";
            this.Cb_Settings_SerialPort_Parity.Size = new System.Drawing.Size(52, 21);
            this.Cb_Settings_SerialPort_Parity.TabIndex = 20;
            this.Cb_Settings_SerialPort_Parity.SelectedIndexChanged += new System.EventHandler(this.Cb_Settings_SerialPort_Parity_SelectedIndexChanged);

            //**********************************************************************************  +
            // Each mode gets a tabPage in the "TPModes" (main tab control)
            //**********************************************************************************  +
            //TPModes
            //
            TPModes.Controls.Add(CbModesHeatcoolmode);
            TPModes.Location = new System.Drawing.Point(4, 40);
            TPModes.Name = "TPModes";
            TPModes.Size = new System.Drawing.Size(435, 330);
            TPModes.TabIndex = 5;
            TPModes.Text = "Modes";
            TPModes.UseVisualStyleBackColor = true;

            //
            // CbModesHeatcoolmode
            // 
            CbModesHeatcoolmode.Alignment = TabAlignment.Bottom;
            CbModesHeatcoolmode.Controls.Add(tabPage11);  //Others
            CbModesHeatcoolmode.Controls.Add(tabPage15);  //Presence
            CbModesHeatcoolmode.Controls.Add(tabPage13);
            CbModesHeatcoolmode.Controls.Add(tabPage12);
            CbModesHeatcoolmode.Controls.Add(tabPage14);
            CbModesHeatcoolmode.Controls.Add(tabPage9);
            CbModesHeatcoolmode.Location = new System.Drawing.Point(-6, -4);
            CbModesHeatcoolmode.Name = "CbModesHeatcoolmode";
            CbModesHeatcoolmode.SelectedIndex = 0;
            CbModesHeatcoolmode.Size = new System.Drawing.Size(445, 338);
            CbModesHeatcoolmode.TabIndex = 21;

            // 
            // Others
            // 
            this.tabPage11.Controls.Add(label66);
            this.tabPage11.Controls.Add(label79);
            this.tabPage11.Controls.Add(label100);
            this.tabPage11.Controls.Add(label76);
            this.tabPage11.Controls.Add(Cb_Modes_NightTemp);
            this.tabPage11.Controls.Add(Cb_Modes_TPG);
            this.tabPage11.Controls.Add(Cb_Modes_DayTemp);
            this.tabPage11.Controls.Add(Cb_Modes_Temp);
            this.tabPage11.Controls.Add(label77);
            this.tabPage11.Controls.Add(label123);
            this.tabPage11.Controls.Add(label64);
            this.tabPage11.Controls.Add(label99);
            this.tabPage11.Controls.Add(Cb_Modes_OutsideTemp);
            this.tabPage11.Controls.Add(Cb_Modes_Time);
            this.tabPage11.Controls.Add(label68);
            this.tabPage11.Controls.Add(Cb_Modes_Humidity);
            this.tabPage11.Controls.Add(Cb_Modes_HeatingCurve);
            this.tabPage11.Controls.Add(Cb_Modes_Remote3);
            this.tabPage11.Controls.Add(Cb_Modes_Remote1);
            this.tabPage11.Controls.Add(label67);
            this.tabPage11.Controls.Add(label124);
            this.tabPage11.Controls.Add(label122);
            this.tabPage11.Controls.Add(label69);
            this.tabPage11.Controls.Add(Cb_Modes_Remote4);
            this.tabPage11.Controls.Add(label78);
            this.tabPage11.Controls.Add(Cb_Modes_Remote2);
            this.tabPage11.Controls.Add(Cb_Modes_Remote0);
            this.tabPage11.Controls.Add(Cb_Modes_DHWTemp);
            this.tabPage11.Location = new System.Drawing.Point(4, 4);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(437, 312);
            this.tabPage11.TabIndex = 0;
            this.tabPage11.Text = "Others";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label66.Location = new System.Drawing.Point(11, 58);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(55, 13);
            this.label66.TabIndex = 14;
            this.label66.Text = "Day temp:";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label79.Location = new System.Drawing.Point(11, 142);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(80, 13);
            this.label79.TabIndex = 17;
            this.label79.Text = "Heating curve :";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label100.Location = new System.Drawing.Point(225, 17);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(35, 13);
            this.label100.TabIndex = 17;
            this.label100.Text = "TPG :";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label76.Location = new System.Drawing.Point(11, 16);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(40, 13);
            this.label76.TabIndex = 17;
            this.label76.Text = "Temp :";
            // 
            // Cb_Modes_NightTemp
            // 
            this.Cb_Modes_NightTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_NightTemp.FormattingEnabled = true;
            this.Cb_Modes_NightTemp.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.Cb_Modes_NightTemp.Location = new System.Drawing.Point(124, 76);
            this.Cb_Modes_NightTemp.Name = "Cb_Modes_NightTemp";
            this.Cb_Modes_NightTemp.Size = new System.Drawing.Size(84, 21);
            this.Cb_Modes_NightTemp.TabIndex = 12;
            this.Cb_Modes_NightTemp.Text = "Disabled";
            this.Cb_Modes_NightTemp.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_NightTemp_SelectedIndexChanged);
            // 
            // Cb_Modes_TPG
            // 
            this.Cb_Modes_TPG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_TPG.FormattingEnabled = true;
            this.Cb_Modes_TPG.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.Cb_Modes_TPG.Location = new System.Drawing.Point(338, 14);
            this.Cb_Modes_TPG.Name = "Cb_Modes_TPG";
            this.Cb_Modes_TPG.Size = new System.Drawing.Size(84, 21);
            this.Cb_Modes_TPG.TabIndex = 11;
            this.Cb_Modes_TPG.Text = "Disabled";
            this.Cb_Modes_TPG.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_TPG_SelectedIndexChanged);
            // 
            // Cb_Modes_DayTemp
            // 
            this.Cb_Modes_DayTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_DayTemp.FormattingEnabled = true;
            this.Cb_Modes_DayTemp.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.Cb_Modes_DayTemp.Location = new System.Drawing.Point(124, 55);
            this.Cb_Modes_DayTemp.Name = "Cb_Modes_DayTemp";
            this.Cb_Modes_DayTemp.Size = new System.Drawing.Size(84, 21);
            this.Cb_Modes_DayTemp.TabIndex = 6;
            this.Cb_Modes_DayTemp.Text = "Disabled";
            this.Cb_Modes_DayTemp.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_DayTemp_SelectedIndexChanged);
            // 
            // Cb_Modes_Temp
            // 
            this.Cb_Modes_Temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_Temp.FormattingEnabled = true;
            this.Cb_Modes_Temp.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.Cb_Modes_Temp.Location = new System.Drawing.Point(124, 13);
            this.Cb_Modes_Temp.Name = "Cb_Modes_Temp";
            this.Cb_Modes_Temp.Size = new System.Drawing.Size(84, 21);
            this.Cb_Modes_Temp.TabIndex = 11;
            this.Cb_Modes_Temp.Text = "Disabled";
            this.Cb_Modes_Temp.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_Temp_SelectedIndexChanged);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label77.Location = new System.Drawing.Point(11, 99);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(69, 13);
            this.label77.TabIndex = 15;
            this.label77.Text = "Outside temp";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label123.Location = new System.Drawing.Point(11, 228);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(56, 13);
            this.label123.TabIndex = 16;
            this.label123.Text = "Remote 3:";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label64.Location = new System.Drawing.Point(11, 184);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(56, 13);
            this.label64.TabIndex = 16;
            this.label64.Text = "Remote 1:";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label99.Location = new System.Drawing.Point(225, 38);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(36, 13);
            this.label99.TabIndex = 13;
            this.label99.Text = "Time :";
            // 
            // Cb_Modes_OutsideTemp
            // 
            this.Cb_Modes_OutsideTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_OutsideTemp.FormattingEnabled = true;
            this.Cb_Modes_OutsideTemp.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.Cb_Modes_OutsideTemp.Location = new System.Drawing.Point(124, 97);
            this.Cb_Modes_OutsideTemp.Name = "Cb_Modes_OutsideTemp";
            this.Cb_Modes_OutsideTemp.Size = new System.Drawing.Size(84, 21);
            this.Cb_Modes_OutsideTemp.TabIndex = 7;
            this.Cb_Modes_OutsideTemp.Text = "Disabled";
            this.Cb_Modes_OutsideTemp.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_OutsideTemp_SelectedIndexChanged);
            // 
            // Cb_Modes_Time
            // 
            this.Cb_Modes_Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_Time.FormattingEnabled = true;
            this.Cb_Modes_Time.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.Cb_Modes_Time.Location = new System.Drawing.Point(338, 35);
            this.Cb_Modes_Time.Name = "Cb_Modes_Time";
            this.Cb_Modes_Time.Size = new System.Drawing.Size(84, 21);
            this.Cb_Modes_Time.TabIndex = 8;
            this.Cb_Modes_Time.Text = "Disabled";
            this.Cb_Modes_Time.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_Time_SelectedIndexChanged);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label68.Location = new System.Drawing.Point(11, 37);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(50, 13);
            this.label68.TabIndex = 13;
            this.label68.Text = "Humidity:";
            // 
            // Cb_Modes_Humidity
            // 
            this.Cb_Modes_Humidity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_Humidity.FormattingEnabled = true;
            this.Cb_Modes_Humidity.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.Cb_Modes_Humidity.Location = new System.Drawing.Point(124, 34);
            this.Cb_Modes_Humidity.Name = "Cb_Modes_Humidity";
            this.Cb_Modes_Humidity.Size = new System.Drawing.Size(84, 21);
            this.Cb_Modes_Humidity.TabIndex = 8;
            this.Cb_Modes_Humidity.Text = "Disabled";
            this.Cb_Modes_Humidity.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_Humidity_SelectedIndexChanged);
            // 
            // Cb_Modes_HeatingCurve
            // 
            this.Cb_Modes_HeatingCurve.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_HeatingCurve.FormattingEnabled = true;
            this.Cb_Modes_HeatingCurve.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.Cb_Modes_HeatingCurve.Location = new System.Drawing.Point(124, 139);
            this.Cb_Modes_HeatingCurve.Name = "Cb_Modes_HeatingCurve";
            this.Cb_Modes_HeatingCurve.Size = new System.Drawing.Size(84, 21);
            this.Cb_Modes_HeatingCurve.TabIndex = 11;
            this.Cb_Modes_HeatingCurve.Text = "Disabled";
            this.Cb_Modes_HeatingCurve.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_HeatingCurve_SelectedIndexChanged);
            // 
            // Cb_Modes_Remote3
            // 
            this.Cb_Modes_Remote3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_Remote3.FormattingEnabled = true;
            this.Cb_Modes_Remote3.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.Cb_Modes_Remote3.Location = new System.Drawing.Point(124, 223);
            this.Cb_Modes_Remote3.Name = "Cb_Modes_Remote3";
            this.Cb_Modes_Remote3.Size = new System.Drawing.Size(84, 21);
            this.Cb_Modes_Remote3.TabIndex = 5;
            this.Cb_Modes_Remote3.Text = "Disabled";
            this.Cb_Modes_Remote3.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_Remote3_SelectedIndexChanged);
            // 
            // Cb_Modes_Remote1
            // 
            this.Cb_Modes_Remote1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_Remote1.FormattingEnabled = true;
            this.Cb_Modes_Remote1.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.Cb_Modes_Remote1.Location = new System.Drawing.Point(124, 181);
            this.Cb_Modes_Remote1.Name = "Cb_Modes_Remote1";
            this.Cb_Modes_Remote1.Size = new System.Drawing.Size(84, 21);
            this.Cb_Modes_Remote1.TabIndex = 5;
            this.Cb_Modes_Remote1.Text = "Disabled";
            this.Cb_Modes_Remote1.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_Remote1_SelectedIndexChanged);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label67.Location = new System.Drawing.Point(11, 79);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(64, 13);
            this.label67.TabIndex = 19;
            this.label67.Text = "Night temp :";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label124.Location = new System.Drawing.Point(11, 250);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(56, 13);
            this.label124.TabIndex = 18;
            this.label124.Text = "Remote 4:";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label122.Location = new System.Drawing.Point(11, 206);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(56, 13);
            this.label122.TabIndex = 18;
            this.label122.Text = "Remote 2:";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label69.Location = new System.Drawing.Point(11, 163);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(56, 13);
            this.label69.TabIndex = 18;
            this.label69.Text = "Remote 0:";
            // 
            // Cb_Modes_Remote4
            // 
            this.Cb_Modes_Remote4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_Remote4.FormattingEnabled = true;
            this.Cb_Modes_Remote4.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.Cb_Modes_Remote4.Location = new System.Drawing.Point(124, 244);
            this.Cb_Modes_Remote4.Name = "Cb_Modes_Remote4";
            this.Cb_Modes_Remote4.Size = new System.Drawing.Size(84, 21);
            this.Cb_Modes_Remote4.TabIndex = 10;
            this.Cb_Modes_Remote4.Text = "Disabled";
            this.Cb_Modes_Remote4.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_Remote4_SelectedIndexChanged);
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label78.Location = new System.Drawing.Point(11, 121);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(66, 13);
            this.label78.TabIndex = 20;
            this.label78.Text = "DHW temp :";
            // 
            // Cb_Modes_Remote2
            // 
            this.Cb_Modes_Remote2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_Remote2.FormattingEnabled = true;
            this.Cb_Modes_Remote2.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.Cb_Modes_Remote2.Location = new System.Drawing.Point(124, 202);
            this.Cb_Modes_Remote2.Name = "Cb_Modes_Remote2";
            this.Cb_Modes_Remote2.Size = new System.Drawing.Size(84, 21);
            this.Cb_Modes_Remote2.TabIndex = 10;
            this.Cb_Modes_Remote2.Text = "Disabled";
            this.Cb_Modes_Remote2.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_Remote2_SelectedIndexChanged);
            // 
            // Cb_Modes_Remote0
            // 
            this.Cb_Modes_Remote0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_Remote0.FormattingEnabled = true;
            this.Cb_Modes_Remote0.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.Cb_Modes_Remote0.Location = new System.Drawing.Point(124, 160);
            this.Cb_Modes_Remote0.Name = "Cb_Modes_Remote0";
            this.Cb_Modes_Remote0.Size = new System.Drawing.Size(84, 21);
            this.Cb_Modes_Remote0.TabIndex = 10;
            this.Cb_Modes_Remote0.Text = "Disabled";
            this.Cb_Modes_Remote0.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_Remote0_SelectedIndexChanged);
            // 
            // Cb_Modes_DHWTemp
            // 
            this.Cb_Modes_DHWTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Modes_DHWTemp.FormattingEnabled = true;
            this.Cb_Modes_DHWTemp.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.Cb_Modes_DHWTemp.Location = new System.Drawing.Point(124, 118);
            this.Cb_Modes_DHWTemp.Name = "Cb_Modes_DHWTemp";
            this.Cb_Modes_DHWTemp.Size = new System.Drawing.Size(84, 21);
            this.Cb_Modes_DHWTemp.TabIndex = 9;
            this.Cb_Modes_DHWTemp.Text = "Disabled";
            this.Cb_Modes_DHWTemp.SelectedIndexChanged += new System.EventHandler(this.Cb_Modes_DHWTemp_SelectedIndexChanged);
            
            // 
            // tabPage15
            // Presence
            //              
            this.tabPage15.Controls.Add(this.BtModesPresenceReset);
            this.tabPage15.Controls.Add(this.groupBox33);
        }
}
}
