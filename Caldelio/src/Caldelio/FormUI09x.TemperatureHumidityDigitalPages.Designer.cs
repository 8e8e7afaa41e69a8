using System.Windows.Forms;

namespace Caldelio
{
    public partial class FormUI09x : Form
    {
        /// <summary>
        /// Every control field must already exist; this method creates none.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.Location = new System.Drawing.Point(162, 17);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(18, 13);
            this.label22.TabIndex = 16;
            this.label22.Text = "°C";
            //
            // label50
            //
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label50.Location = new System.Drawing.Point(6, 102);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(81, 13);
            this.label50.TabIndex = 14;
            this.label50.Text = "Dec set places:";
            //
            // label49
            //
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label49.Location = new System.Drawing.Point(6, 81);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(92, 13);
            this.label49.TabIndex = 14;
            this.label49.Text = "Dec show places:";
            //
            // label48
            //
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label48.Location = new System.Drawing.Point(203, 83);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(32, 13);
            this.label48.TabIndex = 14;
            this.label48.Text = "Step:";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(6, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Set night temp:";
            //
            // label46
            //
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label46.Location = new System.Drawing.Point(203, 61);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(29, 13);
            this.label46.TabIndex = 14;
            this.label46.Text = "Corr:";
            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label35.Location = new System.Drawing.Point(203, 39);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(30, 13);
            this.label35.TabIndex = 14;
            this.label35.Text = "Max:";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(6, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Set day temp:";
            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label34.Location = new System.Drawing.Point(203, 18);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(27, 13);
            this.label34.TabIndex = 14;
            this.label34.Text = "Min:";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Set temp:";
            //
            // Tb_Temperature_Step
            //
            this.Tb_Temperature_Step.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_Step.Location = new System.Drawing.Point(236, 80);
            this.Tb_Temperature_Step.MaxLength = 6;
            this.Tb_Temperature_Step.Name = "Tb_Temperature_Step";
            this.Tb_Temperature_Step.Size = new System.Drawing.Size(53, 20);
            this.Tb_Temperature_Step.TabIndex = 13;
            this.Tb_Temperature_Step.Enter += new System.EventHandler(this.Tb_Temperature_Step_Enter);
            this.Tb_Temperature_Step.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_Step_KeyDown);
            this.Tb_Temperature_Step.Leave += new System.EventHandler(this.Tb_Temperature_Step_Leave);
            //
            // Tb_Temperature_DecSetPlace
            //
            this.Tb_Temperature_DecSetPlace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_DecSetPlace.Location = new System.Drawing.Point(101, 99);
            this.Tb_Temperature_DecSetPlace.MaxLength = 1;
            this.Tb_Temperature_DecSetPlace.Name = "Tb_Temperature_DecSetPlace";
            this.Tb_Temperature_DecSetPlace.Size = new System.Drawing.Size(53, 20);
            this.Tb_Temperature_DecSetPlace.TabIndex = 13;
            this.Tb_Temperature_DecSetPlace.Enter += new System.EventHandler(this.Tb_Temperature_DecSetPlace_Enter);
            this.Tb_Temperature_DecSetPlace.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_DecSetPlace_KeyDown);
            this.Tb_Temperature_DecSetPlace.Leave += new System.EventHandler(this.Tb_Temperature_DecSetPlace_Leave);
            //
            // Tb_Temperature_SetTemp_Min
            //
            this.Tb_Temperature_SetTemp_Min.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetTemp_Min.Location = new System.Drawing.Point(236, 15);
            this.Tb_Temperature_SetTemp_Min.MaxLength = 7;
            this.Tb_Temperature_SetTemp_Min.Name = "Tb_Temperature_SetTemp_Min";
            this.Tb_Temperature_SetTemp_Min.Size = new System.Drawing.Size(53, 20);
            this.Tb_Temperature_SetTemp_Min.TabIndex = 13;
            this.Tb_Temperature_SetTemp_Min.Enter += new System.EventHandler(this.Tb_Temperature_SetTemp_Min_Enter);
            this.Tb_Temperature_SetTemp_Min.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_SetTemp_Min_KeyDown);
            this.Tb_Temperature_SetTemp_Min.Leave += new System.EventHandler(this.Tb_Temperature_SetTemp_Min_Leave);
            //
            // Tb_Temperature_DecShowPlace
            //
            this.Tb_Temperature_DecShowPlace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_DecShowPlace.Location = new System.Drawing.Point(101, 78);
            this.Tb_Temperature_DecShowPlace.MaxLength = 1;
            this.Tb_Temperature_DecShowPlace.Name = "Tb_Temperature_DecShowPlace";
            this.Tb_Temperature_DecShowPlace.Size = new System.Drawing.Size(53, 20);
            this.Tb_Temperature_DecShowPlace.TabIndex = 13;
            this.Tb_Temperature_DecShowPlace.Enter += new System.EventHandler(this.Tb_Temperature_DecShowPlace_Enter);
            this.Tb_Temperature_DecShowPlace.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_DecShowPlace_KeyDown);
            this.Tb_Temperature_DecShowPlace.Leave += new System.EventHandler(this.Tb_Temperature_DecShowPlace_Leave);
            //
            // Tb_Temperature_Corr
            //
            this.Tb_Temperature_Corr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_Corr.Location = new System.Drawing.Point(236, 58);
            this.Tb_Temperature_Corr.MaxLength = 6;
            this.Tb_Temperature_Corr.Name = "Tb_Temperature_Corr";
            this.Tb_Temperature_Corr.Size = new System.Drawing.Size(53, 20);
            this.Tb_Temperature_Corr.TabIndex = 13;
            this.Tb_Temperature_Corr.Enter += new System.EventHandler(this.Tb_Temperature_Corr_Enter);
            this.Tb_Temperature_Corr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_Corr_KeyDown);
            this.Tb_Temperature_Corr.Leave += new System.EventHandler(this.Tb_Temperature_Corr_Leave);
            //
            // Tb_Temperature_SetNightTemp
            //
            this.Tb_Temperature_SetNightTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetNightTemp.Location = new System.Drawing.Point(101, 56);
            this.Tb_Temperature_SetNightTemp.MaxLength = 7;
            this.Tb_Temperature_SetNightTemp.Name = "Tb_Temperature_SetNightTemp";
            this.Tb_Temperature_SetNightTemp.Size = new System.Drawing.Size(53, 20);
            this.Tb_Temperature_SetNightTemp.TabIndex = 13;
            this.Tb_Temperature_SetNightTemp.Enter += new System.EventHandler(this.Tb_Temperature_SetNightTemp_Enter);
            this.Tb_Temperature_SetNightTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_SetNightTemp_KeyDown);
            this.Tb_Temperature_SetNightTemp.Leave += new System.EventHandler(this.Tb_Temperature_SetNightTemp_Leave);
            //
            // Tb_Temperature_SetTemp_Max
            //
            this.Tb_Temperature_SetTemp_Max.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetTemp_Max.Location = new System.Drawing.Point(236, 36);
            this.Tb_Temperature_SetTemp_Max.MaxLength = 7;
            this.Tb_Temperature_SetTemp_Max.Name = "Tb_Temperature_SetTemp_Max";
            this.Tb_Temperature_SetTemp_Max.Size = new System.Drawing.Size(53, 20);
            this.Tb_Temperature_SetTemp_Max.TabIndex = 13;
            this.Tb_Temperature_SetTemp_Max.Enter += new System.EventHandler(this.Tb_Temperature_SetTemp_Max_Enter);
            this.Tb_Temperature_SetTemp_Max.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_SetTemp_Max_KeyDown);
            this.Tb_Temperature_SetTemp_Max.Leave += new System.EventHandler(this.Tb_Temperature_SetTemp_Max_Leave);
            //
            // Tb_Temperature_SetTemp
            //
            this.Tb_Temperature_SetTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetTemp.Location = new System.Drawing.Point(101, 14);
            this.Tb_Temperature_SetTemp.MaxLength = 7;
            this.Tb_Temperature_SetTemp.Name = "Tb_Temperature_SetTemp";
            this.Tb_Temperature_SetTemp.Size = new System.Drawing.Size(53, 20);
            this.Tb_Temperature_SetTemp.TabIndex = 13;
            this.Tb_Temperature_SetTemp.Enter += new System.EventHandler(this.Tb_Temperature_SetTemp_Enter);
            this.Tb_Temperature_SetTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_SetTemp_KeyDown);
            this.Tb_Temperature_SetTemp.Leave += new System.EventHandler(this.Tb_Temperature_SetTemp_Leave);
            //
            // Tb_Temperature_SetDayTemp
            //
            this.Tb_Temperature_SetDayTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetDayTemp.Location = new System.Drawing.Point(101, 35);
            this.Tb_Temperature_SetDayTemp.MaxLength = 7;
            this.Tb_Temperature_SetDayTemp.Name = "Tb_Temperature_SetDayTemp";
            this.Tb_Temperature_SetDayTemp.Size = new System.Drawing.Size(53, 20);
            this.Tb_Temperature_SetDayTemp.TabIndex = 13;
            this.Tb_Temperature_SetDayTemp.Enter += new System.EventHandler(this.Tb_Temperature_SetDayTemp_Enter);
            this.Tb_Temperature_SetDayTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_SetDayTemp_KeyDown);
            this.Tb_Temperature_SetDayTemp.Leave += new System.EventHandler(this.Tb_Temperature_SetDayTemp_Leave);
            //
            // Cb_Temperature_OperationMode
            //
            this.Cb_Temperature_OperationMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Temperature_OperationMode.FormattingEnabled = true;
            this.Cb_Temperature_OperationMode.Items.AddRange(new object[] { "°C", "°F" });
            this.Cb_Temperature_OperationMode.Location = new System.Drawing.Point(106, 291);
            this.Cb_Temperature_OperationMode.Name = "Cb_Temperature_OperationMode";
            this.Cb_Temperature_OperationMode.Size = new System.Drawing.Size(53, 21);
            this.Cb_Temperature_OperationMode.TabIndex = 17;
            this.Cb_Temperature_OperationMode.Text = "°C";
            this.Cb_Temperature_OperationMode.Visible = false;
            this.Cb_Temperature_OperationMode.SelectedIndexChanged += new System.EventHandler(this.Cb_Temperature_OperationMode_SelectedIndexChanged);
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label33.Location = new System.Drawing.Point(6, 294);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(82, 13);
            this.label33.TabIndex = 14;
            this.label33.Text = "Operation mode";
            this.label33.Visible = false;
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(6, 266);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Set heating curve:";
            //
            // Tb_Temperature_SetHeatingCurve
            //
            this.Tb_Temperature_SetHeatingCurve.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Temperature_SetHeatingCurve.Location = new System.Drawing.Point(106, 263);
            this.Tb_Temperature_SetHeatingCurve.MaxLength = 1;
            this.Tb_Temperature_SetHeatingCurve.Name = "Tb_Temperature_SetHeatingCurve";
            this.Tb_Temperature_SetHeatingCurve.Size = new System.Drawing.Size(53, 20);
            this.Tb_Temperature_SetHeatingCurve.TabIndex = 13;
            this.Tb_Temperature_SetHeatingCurve.Enter += new System.EventHandler(this.Tb_Temperature_SetHeatingCurve_Enter);
            this.Tb_Temperature_SetHeatingCurve.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Temperature_SetHeatingCurve_KeyDown);
            this.Tb_Temperature_SetHeatingCurve.Leave += new System.EventHandler(this.Tb_Temperature_SetHeatingCurve_Leave);
            //
            // TPHumidity
            //
            this.TPHumidity.Controls.Add(this.GbHumidity);
            this.TPHumidity.Location = new System.Drawing.Point(4, 40);
            this.TPHumidity.Name = "TPHumidity";
            this.TPHumidity.Size = new System.Drawing.Size(435, 330);
            this.TPHumidity.TabIndex = 2;
            this.TPHumidity.Text = "Humidity";
            this.TPHumidity.UseVisualStyleBackColor = true;
            //
            // GbHumidity
            //
            this.GbHumidity.Controls.Add(this.label11);
            this.GbHumidity.Controls.Add(this.label32);
            this.GbHumidity.Controls.Add(this.label63);
            this.GbHumidity.Controls.Add(this.label31);
            this.GbHumidity.Controls.Add(this.Tb_Humidity_DecShowPlace);
            this.GbHumidity.Controls.Add(this.label62);
            this.GbHumidity.Controls.Add(this.Tb_Humidity_DecSetPlaces);
            this.GbHumidity.Controls.Add(this.label30);
            this.GbHumidity.Controls.Add(this.Tb_Humidity_Step1);
            this.GbHumidity.Controls.Add(this.label12);
            this.GbHumidity.Controls.Add(this.label13);
            this.GbHumidity.Controls.Add(this.label60);
            this.GbHumidity.Controls.Add(this.label15);
            this.GbHumidity.Controls.Add(this.label61);
            this.GbHumidity.Controls.Add(this.Tb_Humidity_MaxRH);
            this.GbHumidity.Controls.Add(this.label16);
            this.GbHumidity.Controls.Add(this.Tb_Humidity_MinRH);
            this.GbHumidity.Controls.Add(this.Tb_Humidity_SetRH);
            this.GbHumidity.Controls.Add(this.Tb_Humidity_CorrRH);
            this.GbHumidity.Location = new System.Drawing.Point(3, 3);
            this.GbHumidity.Name = "GbHumidity";
            this.GbHumidity.Size = new System.Drawing.Size(192, 177);
            this.GbHumidity.TabIndex = 29;
            this.GbHumidity.TabStop = false;
            this.GbHumidity.Text = "Humidity";
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(5, 104);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "Dec show places: ";
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label32.Location = new System.Drawing.Point(167, 82);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(15, 13);
            this.label32.TabIndex = 28;
            this.label32.Text = "%";
            //
            // label63
            //
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label63.Location = new System.Drawing.Point(167, 148);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(15, 13);
            this.label63.TabIndex = 28;
            this.label63.Text = "%";
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label31.Location = new System.Drawing.Point(167, 61);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(15, 13);
            this.label31.TabIndex = 28;
            this.label31.Text = "%";
            //
            // Tb_Humidity_DecShowPlace
            //
            this.Tb_Humidity_DecShowPlace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Humidity_DecShowPlace.Location = new System.Drawing.Point(107, 101);
            this.Tb_Humidity_DecShowPlace.MaxLength = 2;
            this.Tb_Humidity_DecShowPlace.Name = "Tb_Humidity_DecShowPlace";
            this.Tb_Humidity_DecShowPlace.Size = new System.Drawing.Size(53, 20);
            this.Tb_Humidity_DecShowPlace.TabIndex = 15;
            this.Tb_Humidity_DecShowPlace.Enter += new System.EventHandler(this.Tb_Humidity_DecShowPlace_Enter);
            this.Tb_Humidity_DecShowPlace.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Humidity_DecShowPlace_KeyDown);
            this.Tb_Humidity_DecShowPlace.Leave += new System.EventHandler(this.Tb_Humidity_DecShowPlace_Leave);
            //
            // label62
            //
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label62.Location = new System.Drawing.Point(167, 19);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(15, 13);
            this.label62.TabIndex = 28;
            this.label62.Text = "%";
            //
            // Tb_Humidity_DecSetPlaces
            //
            this.Tb_Humidity_DecSetPlaces.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Humidity_DecSetPlaces.Location = new System.Drawing.Point(107, 123);
            this.Tb_Humidity_DecSetPlaces.MaxLength = 2;
            this.Tb_Humidity_DecSetPlaces.Name = "Tb_Humidity_DecSetPlaces";
            this.Tb_Humidity_DecSetPlaces.Size = new System.Drawing.Size(53, 20);
            this.Tb_Humidity_DecSetPlaces.TabIndex = 16;
            this.Tb_Humidity_DecSetPlaces.Enter += new System.EventHandler(this.Tb_Humidity_DecSetPlaces_Enter);
            this.Tb_Humidity_DecSetPlaces.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Humidity_DecSetPlaces_KeyDown);
            this.Tb_Humidity_DecSetPlaces.Leave += new System.EventHandler(this.Tb_Humidity_DecSetPlaces_Leave);
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label30.Location = new System.Drawing.Point(167, 40);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(15, 13);
            this.label30.TabIndex = 28;
            this.label30.Text = "%";
            //
            // Tb_Humidity_Step1
            //
            this.Tb_Humidity_Step1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Humidity_Step1.Location = new System.Drawing.Point(107, 145);
            this.Tb_Humidity_Step1.MaxLength = 6;
            this.Tb_Humidity_Step1.Name = "Tb_Humidity_Step1";
            this.Tb_Humidity_Step1.Size = new System.Drawing.Size(53, 20);
            this.Tb_Humidity_Step1.TabIndex = 16;
            this.Tb_Humidity_Step1.Enter += new System.EventHandler(this.Tb_Humidity_Step1_Enter);
            this.Tb_Humidity_Step1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Humidity_Step1_KeyDown);
            this.Tb_Humidity_Step1.Leave += new System.EventHandler(this.Tb_Humidity_Step1_Leave);
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(5, 148);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 13);
            this.label12.TabIndex = 21;
            this.label12.Text = "Step 1:";
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(6, 82);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 13);
            this.label13.TabIndex = 26;
            this.label13.Text = "Corr RH:";
            //
            // label60
            //
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label60.Location = new System.Drawing.Point(5, 126);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(84, 13);
            this.label60.TabIndex = 22;
            this.label60.Text = "Dec set places: ";
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(6, 61);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 13);
            this.label15.TabIndex = 25;
            this.label15.Text = "Max RH:";
            //
            // label61
            //
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label61.Location = new System.Drawing.Point(6, 19);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(45, 13);
            this.label61.TabIndex = 24;
            this.label61.Text = "Set RH:";
            //
            // Tb_Humidity_MaxRH
            //
            this.Tb_Humidity_MaxRH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Humidity_MaxRH.Location = new System.Drawing.Point(107, 58);
            this.Tb_Humidity_MaxRH.MaxLength = 6;
            this.Tb_Humidity_MaxRH.Name = "Tb_Humidity_MaxRH";
            this.Tb_Humidity_MaxRH.Size = new System.Drawing.Size(53, 20);
            this.Tb_Humidity_MaxRH.TabIndex = 18;
            this.Tb_Humidity_MaxRH.Enter += new System.EventHandler(this.Tb_Humidity_MaxRH_Enter);
            this.Tb_Humidity_MaxRH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Humidity_MaxRH_KeyDown);
            this.Tb_Humidity_MaxRH.Leave += new System.EventHandler(this.Tb_Humidity_MaxRH_Leave);
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(6, 40);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 13);
            this.label16.TabIndex = 24;
            this.label16.Text = "Min RH:";
            //
            // Tb_Humidity_MinRH
            //
            this.Tb_Humidity_MinRH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Humidity_MinRH.Location = new System.Drawing.Point(107, 37);
            this.Tb_Humidity_MinRH.MaxLength = 6;
            this.Tb_Humidity_MinRH.Name = "Tb_Humidity_MinRH";
            this.Tb_Humidity_MinRH.Size = new System.Drawing.Size(53, 20);
            this.Tb_Humidity_MinRH.TabIndex = 19;
            this.Tb_Humidity_MinRH.Enter += new System.EventHandler(this.Tb_Humidity_MinRH_Enter);
            this.Tb_Humidity_MinRH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Humidity_MinRH_KeyDown);
            this.Tb_Humidity_MinRH.Leave += new System.EventHandler(this.Tb_Humidity_MinRH_Leave);
            //
            // Tb_Humidity_SetRH
            //
            this.Tb_Humidity_SetRH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Humidity_SetRH.Location = new System.Drawing.Point(107, 16);
            this.Tb_Humidity_SetRH.MaxLength = 6;
            this.Tb_Humidity_SetRH.Name = "Tb_Humidity_SetRH";
            this.Tb_Humidity_SetRH.Size = new System.Drawing.Size(53, 20);
            this.Tb_Humidity_SetRH.TabIndex = 19;
            this.Tb_Humidity_SetRH.Enter += new System.EventHandler(this.Tb_Humidity_SetRH_Enter);
            this.Tb_Humidity_SetRH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Humidity_SetRH_KeyDown);
            this.Tb_Humidity_SetRH.Leave += new System.EventHandler(this.Tb_Humidity_SetRH_Leave);
            //
            // Tb_Humidity_CorrRH
            //
            this.Tb_Humidity_CorrRH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Humidity_CorrRH.Location = new System.Drawing.Point(107, 79);
            this.Tb_Humidity_CorrRH.MaxLength = 6;
            this.Tb_Humidity_CorrRH.Name = "Tb_Humidity_CorrRH";
            this.Tb_Humidity_CorrRH.Size = new System.Drawing.Size(53, 20);
            this.Tb_Humidity_CorrRH.TabIndex = 17;
            this.Tb_Humidity_CorrRH.Enter += new System.EventHandler(this.Tb_Humidity_CorrRH_Enter);
            this.Tb_Humidity_CorrRH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Humidity_CorrRH_KeyDown);
            this.Tb_Humidity_CorrRH.Leave += new System.EventHandler(this.Tb_Humidity_CorrRH_Leave);
            //
            // TPDigital
            //
            this.TPDigital.Controls.Add(this.GboxDigitalOutputs);
            this.TPDigital.Controls.Add(this.GbDigitalDI);
            this.TPDigital.Location = new System.Drawing.Point(4, 40);
            this.TPDigital.Name = "TPDigital";
            this.TPDigital.Padding = new System.Windows.Forms.Padding(3);
            this.TPDigital.Size = new System.Drawing.Size(435, 330);
            this.TPDigital.TabIndex = 1;
            this.TPDigital.Text = "Digital";
            this.TPDigital.UseVisualStyleBackColor = true;
            //
            // GboxDigitalOutputs
            //
            this.GboxDigitalOutputs.Controls.Add(this.Cb_Digital_WaitTime);
            this.GboxDigitalOutputs.Controls.Add(this.PanelDO1);
            this.GboxDigitalOutputs.Controls.Add(this.label18);
            this.GboxDigitalOutputs.Controls.Add(this.label59);
            this.GboxDigitalOutputs.Location = new System.Drawing.Point(6, 103);
            this.GboxDigitalOutputs.Name = "GboxDigitalOutputs";
            this.GboxDigitalOutputs.Size = new System.Drawing.Size(326, 95);
            this.GboxDigitalOutputs.TabIndex = 57;
            this.GboxDigitalOutputs.TabStop = false;
            this.GboxDigitalOutputs.Text = "Digital outputs";
            //
            // Cb_Digital_WaitTime
            //
            this.Cb_Digital_WaitTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Digital_WaitTime.FormattingEnabled = true;
            this.Cb_Digital_WaitTime.Items.AddRange(new object[] { "1", "10", "20", "30", "40", "50", "100", "200", "255" });
            this.Cb_Digital_WaitTime.Location = new System.Drawing.Point(76, 65);
            this.Cb_Digital_WaitTime.MaxLength = 3;
            this.Cb_Digital_WaitTime.Name = "Cb_Digital_WaitTime";
            this.Cb_Digital_WaitTime.Size = new System.Drawing.Size(68, 21);
            this.Cb_Digital_WaitTime.TabIndex = 54;
            this.Cb_Digital_WaitTime.Text = "1";
            this.Cb_Digital_WaitTime.SelectedIndexChanged += new System.EventHandler(this.Cb_Digital_WaitTime_SelectedIndexChanged);
            //
            // PanelDO1
            //
            this.PanelDO1.Controls.Add(this.label9);
            this.PanelDO1.Controls.Add(this.label14);
            this.PanelDO1.Controls.Add(this.Cb_Digital_DO1_OfflineAction);
            this.PanelDO1.Controls.Add(this.Cb_Digital_DO1_StartAction);
            this.PanelDO1.Location = new System.Drawing.Point(6, 15);
            this.PanelDO1.Name = "PanelDO1";
            this.PanelDO1.Size = new System.Drawing.Size(310, 25);
            this.PanelDO1.TabIndex = 58;
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(2, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 13);
            this.label9.TabIndex = 51;
            this.label9.Text = "DO1 Offline:";
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(170, 5);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 13);
            this.label14.TabIndex = 50;
            this.label14.Text = "Start action ";
            //
            // Cb_Digital_DO1_OfflineAction
            //
            this.Cb_Digital_DO1_OfflineAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Digital_DO1_OfflineAction.FormattingEnabled = true;
            this.Cb_Digital_DO1_OfflineAction.Items.AddRange(new object[] { "None", "Relay On", "Relay Off" });
            this.Cb_Digital_DO1_OfflineAction.Location = new System.Drawing.Point(70, 2);
            this.Cb_Digital_DO1_OfflineAction.Name = "Cb_Digital_DO1_OfflineAction";
            this.Cb_Digital_DO1_OfflineAction.Size = new System.Drawing.Size(68, 21);
            this.Cb_Digital_DO1_OfflineAction.TabIndex = 46;
            this.Cb_Digital_DO1_OfflineAction.Text = "None";
            this.Cb_Digital_DO1_OfflineAction.SelectedIndexChanged += new System.EventHandler(this.Cb_Digital_DO1_OfflineAction_SelectedIndexChanged);
            //
            // Cb_Digital_DO1_StartAction
            //
            this.Cb_Digital_DO1_StartAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Digital_DO1_StartAction.FormattingEnabled = true;
            this.Cb_Digital_DO1_StartAction.Items.AddRange(new object[] { "None", "Relay On", "Relay Off" });
            this.Cb_Digital_DO1_StartAction.Location = new System.Drawing.Point(240, 2);
            this.Cb_Digital_DO1_StartAction.Name = "Cb_Digital_DO1_StartAction";
            this.Cb_Digital_DO1_StartAction.Size = new System.Drawing.Size(68, 21);
            this.Cb_Digital_DO1_StartAction.TabIndex = 45;
            this.Cb_Digital_DO1_StartAction.Text = "None";
            this.Cb_Digital_DO1_StartAction.SelectedIndexChanged += new System.EventHandler(this.Cb_Digital_DO1_StartAction_SelectedIndexChanged);
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.Location = new System.Drawing.Point(150, 68);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(12, 13);
            this.label18.TabIndex = 50;
            this.label18.Text = "s";
            //
            // label59
            //
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label59.Location = new System.Drawing.Point(8, 68);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(54, 13);
            this.label59.TabIndex = 55;
            this.label59.Text = "Wait time:";
            //
            // GbDigitalDI
            //
            this.GbDigitalDI.Controls.Add(this.PanelLatchPUSH);
            this.GbDigitalDI.Controls.Add(this.PanelLatchDI1);
            this.GbDigitalDI.Location = new System.Drawing.Point(6, 5);
            this.GbDigitalDI.Name = "GbDigitalDI";
            this.GbDigitalDI.Size = new System.Drawing.Size(326, 92);
            this.GbDigitalDI.TabIndex = 56;
            this.GbDigitalDI.TabStop = false;
            this.GbDigitalDI.Text = "Digital inputs";
            //
            // PanelLatchPUSH
            //
            this.PanelLatchPUSH.Controls.Add(this.BtLatchPush);
            this.PanelLatchPUSH.Controls.Add(this.Cb_Digital_LatchStatePUSHEnabled);
            this.PanelLatchPUSH.Controls.Add(this.LbLatchStatePUSH);
            this.PanelLatchPUSH.Controls.Add(this.Bt_Digital_PUSHClear);
            this.PanelLatchPUSH.Location = new System.Drawing.Point(6, 63);
            this.PanelLatchPUSH.Name = "PanelLatchPUSH";
            this.PanelLatchPUSH.Size = new System.Drawing.Size(310, 25);
            this.PanelLatchPUSH.TabIndex = 58;
            //
            // BtLatchPush
            //
            this.BtLatchPush.BackColor = System.Drawing.Color.Transparent;
            this.BtLatchPush.Enabled = false;
            this.BtLatchPush.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLatchPush.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLatchPush.Location = new System.Drawing.Point(2, 2);
            this.BtLatchPush.Name = "BtLatchPush";
            this.BtLatchPush.Size = new System.Drawing.Size(57, 21);
            this.BtLatchPush.TabIndex = 44;
            this.BtLatchPush.Text = "L PUSH";
            this.BtLatchPush.UseVisualStyleBackColor = true;
            //
            // Cb_Digital_LatchStatePUSHEnabled
            //
            this.Cb_Digital_LatchStatePUSHEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Digital_LatchStatePUSHEnabled.FormattingEnabled = true;
            this.Cb_Digital_LatchStatePUSHEnabled.Items.AddRange(new object[] { "Disabled", "Log(1)" });
            this.Cb_Digital_LatchStatePUSHEnabled.Location = new System.Drawing.Point(240, 2);
            this.Cb_Digital_LatchStatePUSHEnabled.Name = "Cb_Digital_LatchStatePUSHEnabled";
            this.Cb_Digital_LatchStatePUSHEnabled.Size = new System.Drawing.Size(68, 21);
            this.Cb_Digital_LatchStatePUSHEnabled.TabIndex = 33;
            this.Cb_Digital_LatchStatePUSHEnabled.Text = "Disabled";
            this.Cb_Digital_LatchStatePUSHEnabled.SelectedIndexChanged += new System.EventHandler(this.Cb_Digital_LatchStatePUSHEnabled_SelectedIndexChanged);
            //
            // LbLatchStatePUSH
            //
            this.LbLatchStatePUSH.AutoSize = true;
            this.LbLatchStatePUSH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbLatchStatePUSH.Location = new System.Drawing.Point(170, 5);
            this.LbLatchStatePUSH.Name = "LbLatchStatePUSH";
            this.LbLatchStatePUSH.Size = new System.Drawing.Size(63, 13);
            this.LbLatchStatePUSH.TabIndex = 38;
            this.LbLatchStatePUSH.Text = "Latch state:";
            //
            // Bt_Digital_PUSHClear
            //
            this.Bt_Digital_PUSHClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Bt_Digital_PUSHClear.Location = new System.Drawing.Point(70, 2);
            this.Bt_Digital_PUSHClear.Name = "Bt_Digital_PUSHClear";
            this.Bt_Digital_PUSHClear.Size = new System.Drawing.Size(68, 20);
            this.Bt_Digital_PUSHClear.TabIndex = 43;
            this.Bt_Digital_PUSHClear.Text = "Clear latch";
            this.Bt_Digital_PUSHClear.UseVisualStyleBackColor = true;
            this.Bt_Digital_PUSHClear.Click += new System.EventHandler(this.Bt_Digital_PUSHClear_Click);
            //
            // PanelLatchDI1
            //
            this.PanelLatchDI1.Controls.Add(this.BtLatchDI1);
            this.PanelLatchDI1.Controls.Add(this.LbLatchStateDI1);
            this.PanelLatchDI1.Controls.Add(this.Cb_Digital_LatchStateDI1Enabled);
            this.PanelLatchDI1.Controls.Add(this.Bt_Digital_LatchDI1Clear);
            this.PanelLatchDI1.Location = new System.Drawing.Point(6, 13);
            this.PanelLatchDI1.Name = "PanelLatchDI1";
            this.PanelLatchDI1.Size = new System.Drawing.Size(310, 25);
            this.PanelLatchDI1.TabIndex = 58;
            //
            // BtLatchDI1
            //
            this.BtLatchDI1.BackColor = System.Drawing.Color.Transparent;
            this.BtLatchDI1.Enabled = false;
            this.BtLatchDI1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLatchDI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLatchDI1.Location = new System.Drawing.Point(2, 2);
            this.BtLatchDI1.Name = "BtLatchDI1";
            this.BtLatchDI1.Size = new System.Drawing.Size(57, 21);
            this.BtLatchDI1.TabIndex = 34;
            this.BtLatchDI1.Text = "L DI1";
            this.BtLatchDI1.UseVisualStyleBackColor = true;
            //
            // LbLatchStateDI1
            //
            this.LbLatchStateDI1.AutoSize = true;
            this.LbLatchStateDI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbLatchStateDI1.Location = new System.Drawing.Point(170, 5);
            this.LbLatchStateDI1.Name = "LbLatchStateDI1";
            this.LbLatchStateDI1.Size = new System.Drawing.Size(63, 13);
            this.LbLatchStateDI1.TabIndex = 39;
            this.LbLatchStateDI1.Text = "Latch state:";
            //
            // Cb_Digital_LatchStateDI1Enabled
            //
            this.Cb_Digital_LatchStateDI1Enabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Digital_LatchStateDI1Enabled.FormattingEnabled = true;
            this.Cb_Digital_LatchStateDI1Enabled.Items.AddRange(new object[] { "Disabled", "Log(1)", "Log(0)" });
            this.Cb_Digital_LatchStateDI1Enabled.Location = new System.Drawing.Point(240, 2);
            this.Cb_Digital_LatchStateDI1Enabled.Name = "Cb_Digital_LatchStateDI1Enabled";
            this.Cb_Digital_LatchStateDI1Enabled.Size = new System.Drawing.Size(68, 21);
            this.Cb_Digital_LatchStateDI1Enabled.TabIndex = 36;
            this.Cb_Digital_LatchStateDI1Enabled.Text = "Disabled";
            this.Cb_Digital_LatchStateDI1Enabled.SelectedIndexChanged += new System.EventHandler(this.Cb_Digital_LatchStateDI1Enabled_SelectedIndexChanged);
            //
            // Bt_Digital_LatchDI1Clear
            //
            this.Bt_Digital_LatchDI1Clear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Bt_Digital_LatchDI1Clear.Location = new System.Drawing.Point(70, 2);
            this.Bt_Digital_LatchDI1Clear.Name = "Bt_Digital_LatchDI1Clear";
            this.Bt_Digital_LatchDI1Clear.Size = new System.Drawing.Size(68, 20);
            this.Bt_Digital_LatchDI1Clear.TabIndex = 40;
            this.Bt_Digital_LatchDI1Clear.Text = "Clear latch";
            this.Bt_Digital_LatchDI1Clear.UseVisualStyleBackColor = true;
            this.Bt_Digital_LatchDI1Clear.Click += new System.EventHandler(this.Bt_Digital_LatchDI1Clear_Click);
            //
            // TPSettings
            //
            this.TPSettings.Controls.Add(this.GbWriteProtect);
            this.TPSettings.Controls.Add(this.GbShowTime);
            this.TPSettings.Controls.Add(this.GbMbReceive);
            this.TPSettings.Controls.Add(this.GbKnobSettings);
            this.TPSettings.Controls.Add(this.GbShowMode);
            this.TPSettings.Controls.Add(this.GbInstantEdit);
            this.TPSettings.Controls.Add(this.GbQuickEdit);
            this.TPSettings.Controls.Add(this.GbSerialPort);
            this.TPSettings.Location = new System.Drawing.Point(4, 40);
            this.TPSettings.Name = "TPSettings";
            this.TPSettings.Size = new System.Drawing.Size(435, 330);
            this.TPSettings.TabIndex = 7;
            this.TPSettings.Text = "Settings";
            this.TPSettings.UseVisualStyleBackColor = true;
            //
            // GbWriteProtect
            //
            this.GbWriteProtect.Controls.Add(this.label24);
            this.GbWriteProtect.Controls.Add(this.Chb_Settings_WriteProtect_Enable);
            this.GbWriteProtect.Controls.Add(this.label101);
            this.GbWriteProtect.Controls.Add(this.Tb_Settings_DelayTime);
            this.GbWriteProtect.Location = new System.Drawing.Point(3, 278);
            this.GbWriteProtect.Name = "GbWriteProtect";
            this.GbWriteProtect.Size = new System.Drawing.Size(125, 49);
            this.GbWriteProtect.TabIndex = 14;
            this.GbWriteProtect.TabStop = false;
            this.GbWriteProtect.Text = "Write protect";
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label24.Location = new System.Drawing.Point(111, 24);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(12, 13);
            this.label24.TabIndex = 5;
            this.label24.Text = "s";
            //
            // Chb_Settings_WriteProtect_Enable
            //
            this.Chb_Settings_WriteProtect_Enable.AutoSize = true;
            this.Chb_Settings_WriteProtect_Enable.Location = new System.Drawing.Point(6, 23);
            this.Chb_Settings_WriteProtect_Enable.Name = "Chb_Settings_WriteProtect_Enable";
            this.Chb_Settings_WriteProtect_Enable.Size = new System.Drawing.Size(15, 14);
            this.Chb_Settings_WriteProtect_Enable.TabIndex = 4;
            this.Chb_Settings_WriteProtect_Enable.UseVisualStyleBackColor = true;
            this.Chb_Settings_WriteProtect_Enable.CheckedChanged += new System.EventHandler(this.Chb_Settings_WriteProtect_Enable_CheckedChanged);
            //
            // label101
            //
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label101.Location = new System.Drawing.Point(19, 23);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(56, 13);
            this.label101.TabIndex = 3;
            this.label101.Text = "Delay time";
            //
            // Tb_Settings_DelayTime
            //
            this.Tb_Settings_DelayTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tb_Settings_DelayTime.Location = new System.Drawing.Point(78, 20);
            this.Tb_Settings_DelayTime.Name = "Tb_Settings_DelayTime";
            this.Tb_Settings_DelayTime.Size = new System.Drawing.Size(32, 20);
            this.Tb_Settings_DelayTime.TabIndex = 2;
            this.Tb_Settings_DelayTime.Enter += new System.EventHandler(this.Tb_Settings_DelayTime_Enter);
            this.Tb_Settings_DelayTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Settings_DelayTime_KeyDown);
            this.Tb_Settings_DelayTime.Leave += new System.EventHandler(this.Tb_Settings_DelayTime_Leave);
            //
            // GbShowTime
            //
            this.GbShowTime.Controls.Add(this.Tb_Settings_LongPushTime);
            this.GbShowTime.Controls.Add(this.label71);
            this.GbShowTime.Controls.Add(this.label73);
            this.GbShowTime.Controls.Add(this.Tb_Settings_EditReturnTime);
            this.GbShowTime.Controls.Add(this.label70);
            this.GbShowTime.Controls.Add(this.Tb_Settings_ShowTime);
            this.GbShowTime.Location = new System.Drawing.Point(134, 187);
            this.GbShowTime.Name = "GbShowTime";
            this.GbShowTime.Size = new System.Drawing.Size(142, 76);
            this.GbShowTime.TabIndex = 14;
            this.GbShowTime.TabStop = false;
            //
            // Tb_Settings_LongPushTime
            //
            this.Tb_Settings_LongPushTime.Location = new System.Drawing.Point(84, 50);
            this.Tb_Settings_LongPushTime.Name = "Tb_Settings_LongPushTime";
            this.Tb_Settings_LongPushTime.Size = new System.Drawing.Size(52, 20);
            this.Tb_Settings_LongPushTime.TabIndex = 2;
            this.Tb_Settings_LongPushTime.Enter += new System.EventHandler(this.Tb_Settings_LongPushTime_Enter);
            this.Tb_Settings_LongPushTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Settings_LongPushTime_KeyDown);
            this.Tb_Settings_LongPushTime.Leave += new System.EventHandler(this.Tb_Settings_LongPushTime_Leave);
            //
            // label71
            //
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label71.Location = new System.Drawing.Point(6, 33);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(77, 13);
            this.label71.TabIndex = 3;
            this.label71.Text = "Edit return time";
            //
            // label73
            //
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label73.Location = new System.Drawing.Point(6, 53);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(79, 13);
            this.label73.TabIndex = 3;
            this.label73.Text = "Long push time";
            //
            // Tb_Settings_EditReturnTime
            //
            this.Tb_Settings_EditReturnTime.Location = new System.Drawing.Point(84, 30);
            this.Tb_Settings_EditReturnTime.Name = "Tb_Settings_EditReturnTime";
            this.Tb_Settings_EditReturnTime.Size = new System.Drawing.Size(52, 20);
            this.Tb_Settings_EditReturnTime.TabIndex = 2;
            this.Tb_Settings_EditReturnTime.Enter += new System.EventHandler(this.Tb_Settings_EditReturnTime_Enter);
            this.Tb_Settings_EditReturnTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Settings_EditReturnTime_KeyDown);
            this.Tb_Settings_EditReturnTime.Leave += new System.EventHandler(this.Tb_Settings_EditReturnTime_Leave);
            //
            // label70
            //
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label70.Location = new System.Drawing.Point(6, 13);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(56, 13);
            this.label70.TabIndex = 3;
            this.label70.Text = "Show time";
            //
            // Tb_Settings_ShowTime
            //
            this.Tb_Settings_ShowTime.Location = new System.Drawing.Point(84, 10);
            this.Tb_Settings_ShowTime.Name = "Tb_Settings_ShowTime";
            this.Tb_Settings_ShowTime.Size = new System.Drawing.Size(52, 20);
            this.Tb_Settings_ShowTime.TabIndex = 2;
            this.Tb_Settings_ShowTime.Enter += new System.EventHandler(this.Tb_Settings_ShowTime_Enter);
            this.Tb_Settings_ShowTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_Settings_ShowTime_KeyDown);
            this.Tb_Settings_ShowTime.Leave += new System.EventHandler(this.Tb_Settings_ShowTime_Leave);
            //
            // GbMbReceive
            //
            this.GbMbReceive.Controls.Add(this.label130);
            this.GbMbReceive.Controls.Add(this.label126);
            this.GbMbReceive.Controls.Add(this.Cb_Settings_MBReceive_Timeout);
            this.GbMbReceive.Controls.Add(this.Cb_Settings_MBReceive_AnswerDelay);
            this.GbMbReceive.Controls.Add(this.Chb_Settings_MBReceive_PerPartes);
            this.GbMbReceive.Controls.Add(this.label129);
            this.GbMbReceive.Controls.Add(this.label125);
            this.GbMbReceive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GbMbReceive.Location = new System.Drawing.Point(282, 228);
            this.GbMbReceive.Name = "GbMbReceive";
            this.GbMbReceive.Size = new System.Drawing.Size(142, 99);
            this.GbMbReceive.TabIndex = 13;
            this.GbMbReceive.TabStop = false;
            this.GbMbReceive.Text = "MB receive";
            //
            // label130
            //
            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label130.Location = new System.Drawing.Point(120, 70);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(20, 13);
            this.label130.TabIndex = 3;
            this.label130.Text = "ms";
            //
            // label126
            //
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label126.Location = new System.Drawing.Point(120, 45);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(20, 13);
            this.label126.TabIndex = 3;
            this.label126.Text = "ms";
            //
            // Cb_Settings_MBReceive_Timeout
            //
            this.Cb_Settings_MBReceive_Timeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Settings_MBReceive_Timeout.FormattingEnabled = true;
            this.Cb_Settings_MBReceive_Timeout.Items.AddRange(new object[] { "0", "10", "100", "150" });
            this.Cb_Settings_MBReceive_Timeout.Location = new System.Drawing.Point(75, 42);
            this.Cb_Settings_MBReceive_Timeout.Name = "Cb_Settings_MBReceive_Timeout";
            this.Cb_Settings_MBReceive_Timeout.Size = new System.Drawing.Size(43, 21);
            this.Cb_Settings_MBReceive_Timeout.TabIndex = 2;
            this.Cb_Settings_MBReceive_Timeout.SelectedIndexChanged += new System.EventHandler(this.Cb_Settings_MBReceive_Timeout_SelectedIndexChanged);
            this.Cb_Settings_MBReceive_Timeout.Enter += new System.EventHandler(this.Cb_Settings_MBReceive_Timeout_Enter);
            this.Cb_Settings_MBReceive_Timeout.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Cb_Settings_MBReceive_Timeout_KeyDown);
            this.Cb_Settings_MBReceive_Timeout.Leave += new System.EventHandler(this.Cb_Settings_MBReceive_Timeout_Leave);
            //
            // Cb_Settings_MBReceive_AnswerDelay
            //
            this.Cb_Settings_MBReceive_AnswerDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cb_Settings_MBReceive_AnswerDelay.FormattingEnabled = true;
            this.Cb_Settings_MBReceive_AnswerDelay.Items.AddRange(new object[] { "0", "10", "100", "150" });
            this.Cb_Settings_MBReceive_AnswerDelay.Location = new System.Drawing.Point(75, 65);
            this.Cb_Settings_MBReceive_AnswerDelay.Name = "Cb_Settings_MBReceive_AnswerDelay";
            this.Cb_Settings_MBReceive_AnswerDelay.Size = new System.Drawing.Size(43, 21);
            this.Cb_Settings_MBReceive_AnswerDelay.TabIndex = 2;
            this.Cb_Settings_MBReceive_AnswerDelay.SelectedIndexChanged += new System.EventHandler(this.Cb_Settings_MBReceive_AnswerDelay_SelectedIndexChanged);
            this.Cb_Settings_MBReceive_AnswerDelay.Enter += new System.EventHandler(this.Cb_Settings_MBReceive_AnswerDelay_Enter);
            this.Cb_Settings_MBReceive_AnswerDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Cb_Settings_MBReceive_AnswerDelay_KeyDown);
            this.Cb_Settings_MBReceive_AnswerDelay.Leave += new System.EventHandler(this.Cb_Settings_MBReceive_AnswerDelay_Leave);
            //
            // Chb_Settings_MBReceive_PerPartes
            //
            this.Chb_Settings_MBReceive_PerPartes.AutoSize = true;
            this.Chb_Settings_MBReceive_PerPartes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_MBReceive_PerPartes.Location = new System.Drawing.Point(6, 19);
            this.Chb_Settings_MBReceive_PerPartes.Name = "Chb_Settings_MBReceive_PerPartes";
            this.Chb_Settings_MBReceive_PerPartes.Size = new System.Drawing.Size(115, 17);
            this.Chb_Settings_MBReceive_PerPartes.TabIndex = 1;
            this.Chb_Settings_MBReceive_PerPartes.Text = "Per partes function";
            this.Chb_Settings_MBReceive_PerPartes.UseVisualStyleBackColor = true;
            this.Chb_Settings_MBReceive_PerPartes.CheckedChanged += new System.EventHandler(this.Chb_Settings_MBReceive_PerPartes_CheckedChanged);
            //
            // label129
            //
            this.label129.AutoSize = true;
            this.label129.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label129.Location = new System.Drawing.Point(2, 70);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(70, 13);
            this.label129.TabIndex = 0;
            this.label129.Text = "Answer delay";
            //
            // label125
            //
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label125.Location = new System.Drawing.Point(2, 45);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(45, 13);
            this.label125.TabIndex = 0;
            this.label125.Text = "Timeout";
            //
            // GbKnobSettings
            //
            this.GbKnobSettings.Controls.Add(this.Chb_Settings_KnobSettings_InstantEdit);
            this.GbKnobSettings.Controls.Add(this.Chb_Settings_KnobSettings_LongEdit);
            this.GbKnobSettings.Controls.Add(this.label106);
            this.GbKnobSettings.Controls.Add(this.label105);
            this.GbKnobSettings.Location = new System.Drawing.Point(134, 263);
            this.GbKnobSettings.Name = "GbKnobSettings";
            this.GbKnobSettings.Size = new System.Drawing.Size(142, 64);
            this.GbKnobSettings.TabIndex = 12;
            this.GbKnobSettings.TabStop = false;
            this.GbKnobSettings.Text = "Knob settings";
            //
            // Chb_Settings_KnobSettings_InstantEdit
            //
            this.Chb_Settings_KnobSettings_InstantEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_KnobSettings_InstantEdit.FormattingEnabled = true;
            this.Chb_Settings_KnobSettings_InstantEdit.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" });
            this.Chb_Settings_KnobSettings_InstantEdit.Location = new System.Drawing.Point(84, 15);
            this.Chb_Settings_KnobSettings_InstantEdit.Name = "Chb_Settings_KnobSettings_InstantEdit";
            this.Chb_Settings_KnobSettings_InstantEdit.Size = new System.Drawing.Size(52, 21);
            this.Chb_Settings_KnobSettings_InstantEdit.TabIndex = 1;
            this.Chb_Settings_KnobSettings_InstantEdit.SelectedIndexChanged += new System.EventHandler(this.Chb_Settings_KnobSettings_InstantEdit_SelectedIndexChanged);
            //
            // Chb_Settings_KnobSettings_LongEdit
            //
            this.Chb_Settings_KnobSettings_LongEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Chb_Settings_KnobSettings_LongEdit.FormattingEnabled = true;
            this.Chb_Settings_KnobSettings_LongEdit.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" });
            this.Chb_Settings_KnobSettings_LongEdit.Location = new System.Drawing.Point(84, 36);
            this.Chb_Settings_KnobSettings_LongEdit.Name = "Chb_Settings_KnobSettings_LongEdit";
            this.Chb_Settings_KnobSettings_LongEdit.Size = new System.Drawing.Size(52, 21);
            this.Chb_Settings_KnobSettings_LongEdit.TabIndex = 1;
            this.Chb_Settings_KnobSettings_LongEdit.SelectedIndexChanged += new System.EventHandler(this.Chb_Settings_KnobSettings_LongEdit_SelectedIndexChanged);
            //
            // label106
            //
            this.label106.AutoSize = true;
            this.label106.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label106.Location = new System.Drawing.Point(6, 18);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(59, 13);
            this.label106.TabIndex = 0;
            this.label106.Text = "Instant edit";
            //
            // label105
            //
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label105.Location = new System.Drawing.Point(6, 39);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(51, 13);
            this.label105.TabIndex = 0;
            this.label105.Text = "Long edit";
            //
            // GbShowMode
            //
            this.GbShowMode.Controls.Add(this.Chb_Settings_ShowMode_SetTemp);
            this.GbShowMode.Controls.Add(this.Chb_Settings_ShowMode_CO2);
            this.GbShowMode.Controls.Add(this.Chb_Settings_ShowMode_TPO);
            this.GbShowMode.Controls.Add(this.Chb_Settings_ShowMode_Remote4);
            this.GbShowMode.Controls.Add(this.Chb_Settings_ShowMode_Remote3);
        }
    }
}
