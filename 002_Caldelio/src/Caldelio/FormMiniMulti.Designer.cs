namespace Caldelio {
    using System;
    using System.Windows.Forms;
    
    
    public partial class FormMiniMulti : System.Windows.Forms.Form {
        
        private void CbAO2_Leave(object sender, System.EventArgs e) {
            string message;
            string caption;
            System.Windows.Forms.MessageBoxButtons buttons;
            System.Windows.Forms.DialogResult result;
            try {
                if ((System.Convert.ToDouble(this.CbAO2.Text) <= 10)) {
                    System.Threading.Monitor.Enter(this);
                    this.longvalue = (System.Convert.ToInt64((System.Convert.ToDouble(this.CbAO2.Text) / 2.4420024420024420E-08)) / 100000);
                    this.SetMaskValue(65535L, System.Convert.ToUInt16(this.longvalue), 10);
                    this.lastvalue = this.CbAO2.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else {
                    message = "Only number (0-10)";
                    caption = "Only number (0-10)";
                    buttons = System.Windows.Forms.MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    this.CbAO2.Text = this.lastvalue;
                }
            }
            catch (System.Exception) {
                message = "Only number (0-10)";
                caption = "Only number (0-10)";
                buttons = System.Windows.Forms.MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                this.CbAO2.Text = this.lastvalue;
            }
        }
        
        private void CbAO2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            string message;
            string caption;
            System.Windows.Forms.MessageBoxButtons buttons;
            System.Windows.Forms.DialogResult result;
            try {
                if ((e.KeyCode == System.Windows.Forms.Keys.Return)) {
                    if ((System.Convert.ToDouble(this.CbAO2.Text) <= 10)) {
                        System.Threading.Monitor.Enter(this);
                        this.longvalue = (System.Convert.ToInt64((System.Convert.ToDouble(this.CbAO2.Text) / 2.4420024420024420E-08)) / 100000);
                        this.SetMaskValue(65535L, System.Convert.ToUInt16(this.longvalue), 10);
                        this.lastvalue = this.CbAO2.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else {
                        message = "Only number (0-10)";
                        caption = "Only number (0-10)";
                        buttons = System.Windows.Forms.MessageBoxButtons.OK;
                        result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                        this.CbAO2.Text = this.lastvalue;
                    }
                }
            }
            catch (System.Exception) {
                message = "Only number (0-10)";
                caption = "Only number (0-10)";
                buttons = System.Windows.Forms.MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                this.CbAO2.Text = this.lastvalue;
            }
        }
        
        private void BtWritealleeprom_Click(object sender, System.EventArgs e) {
            this.writealltoeeprom();
        }
        
        private void BtInitialization_Click(object sender, System.EventArgs e) {
            string portsFound;
            this.ReadingTimer.Enabled = false;
            this.BtInitialization.Visible = false;
            this.TbInfo.Text = "";
            ((ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusDriverParameters)(this.mDriver.DriverParameters)).MaxTelegramDuration = System.TimeSpan.FromMilliseconds(200);
            this.SetMaskValue(16L, 16, 2);
            this.CreateAndRegisterVariables(2);
            this.mDriver.UpdateItem(this.mStatusItem);
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attribute;
            this.doublevalue = this.mStatus.GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.PreferUpdatedValue, out attribute, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Scaled);
            if (((System.Convert.ToInt32(this.doublevalue) & 1024) 
                        > 0)) {
                this.readsettings();
                this.TbInfo.AppendText("Initialization eeprom: OK!\r\n");
                string serialport;
                string[] arrayport = this.ports;
                int counter = 0;
                while ((counter < arrayport.Length)) {
                    serialport = arrayport[counter];
                    try {
                        if (this.CalibratorSerialPort.IsOpen) {
                            this.CalibratorSerialPort.Close();
                        }
                        this.CalibratorSerialPort.PortName = serialport;
                        this.CalibratorSerialPort.BaudRate = 9600;
                        this.CalibratorSerialPort.Open();
                        this.CalibratorSerialPort.ReadTimeout = 250;
                        this.CalibratorSerialPort.Write("*IDN?\n");
                        System.Threading.Thread.Sleep(500);
                        portsFound = this.CalibratorSerialPort.ReadLine();
                        if (portsFound.Contains("CALYS10")) {
                            this.CalibratorSerialPort.Write("REM\n");
                            this.TbInfo.AppendText(("Calys 10 connected! (" 
                                            + (serialport + ")\r\n")));
                            this.kalibrujCalys10();
                        }
                    }
                    catch {
                    }
                    counter = (counter + 1);
                }
            }
            else {
                this.TbInfo.AppendText("Must set init mode!\r\n");
                this.TbInfo.AppendText("Calibration break!\r\n");
            }
            this.ReadingTimer.Enabled = true;
            this.readsettings();
            System.Windows.Forms.Application.DoEvents();
            this.TbInfo.AppendText("Finish!\r\n");
            this.BtInitialization.Visible = true;
        }
        
        private void CbBaudrate_SelectedIndexChanged(object sender, System.EventArgs e) {
            ushort sendvalue;
            if ((this.allowwrite == true)) {
                if ((this.CbBaudrate.Text == "1200")) {
                    this.br = 10;
                }
                if ((this.CbBaudrate.Text == "2400")) {
                    this.br = 11;
                }
                if ((this.CbBaudrate.Text == "4800")) {
                    this.br = 12;
                }
                if ((this.CbBaudrate.Text == "9600")) {
                    this.br = 13;
                }
                if ((this.CbBaudrate.Text == "19200")) {
                    this.br = 14;
                }
                if ((this.CbBaudrate.Text == "38400")) {
                    this.br = 15;
                }
                if ((this.CbBaudrate.Text == "57600")) {
                    this.br = 16;
                }
                if ((this.CbBaudrate.Text == "115200")) {
                    this.br = 17;
                }
                sendvalue = ((ushort)((this.br << 8)));
                this.SetMaskValue(65280L, sendvalue, 3);
                this.CbBaudrate.BackColor = System.Drawing.SystemColors.Window;
            }
        }
        
        private void CbOffllineActDO1_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbOffllineActDO1.Text == "None")) {
                    this.SetMaskValue(256L, 0, 5);
                }
                if ((this.CbOffllineActDO1.Text == "Relay On")) {
                    this.SetMaskValue(256L, 256, 5);
                    this.SetMaskValue(1L, 1, 6);
                }
                if ((this.CbOffllineActDO1.Text == "Relay Off")) {
                    this.SetMaskValue(256L, 256, 5);
                    this.SetMaskValue(1L, 0, 6);
                }
            }
        }
        
        private void CbOffllineActDO2_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbOffllineActDO2.Text == "None")) {
                    this.SetMaskValue(512L, 0, 5);
                }
                if ((this.CbOffllineActDO2.Text == "Relay On")) {
                    this.SetMaskValue(512L, 512, 5);
                    this.SetMaskValue(2L, 2, 6);
                }
                if ((this.CbOffllineActDO2.Text == "Relay Off")) {
                    this.SetMaskValue(512L, 512, 5);
                    this.SetMaskValue(2L, 0, 6);
                }
            }
        }
        
        private void CbOffllineActDO3_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbOffllineActDO3.Text == "None")) {
                    this.SetMaskValue(1024L, 0, 5);
                }
                if ((this.CbOffllineActDO3.Text == "Relay On")) {
                    this.SetMaskValue(1024L, 1024, 5);
                    this.SetMaskValue(4L, 4, 6);
                }
                if ((this.CbOffllineActDO3.Text == "Relay Off")) {
                    this.SetMaskValue(1024L, 1024, 5);
                    this.SetMaskValue(4L, 0, 6);
                }
            }
        }
        
        private void CbOffllineActDO4_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbOffllineActDO4.Text == "None")) {
                    this.SetMaskValue(2048L, 0, 5);
                }
                if ((this.CbOffllineActDO4.Text == "Relay On")) {
                    this.SetMaskValue(2048L, 2048, 5);
                    this.SetMaskValue(8L, 8, 6);
                }
                if ((this.CbOffllineActDO4.Text == "Relay Off")) {
                    this.SetMaskValue(2048L, 2048, 5);
                    this.SetMaskValue(8L, 0, 6);
                }
            }
        }
        
        private void CbOffllineActDO5_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbOffllineActDO5.Text == "None")) {
                    this.SetMaskValue(4096L, 0, 5);
                }
                if ((this.CbOffllineActDO5.Text == "Relay On")) {
                    this.SetMaskValue(4096L, 4096, 5);
                    this.SetMaskValue(16L, 16, 6);
                }
                if ((this.CbOffllineActDO5.Text == "Relay Off")) {
                    this.SetMaskValue(4096L, 4096, 5);
                    this.SetMaskValue(16L, 0, 6);
                }
            }
        }
        
        private void CbOffllineActDO6_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbOffllineActDO6.Text == "None")) {
                    this.SetMaskValue(8192L, 0, 5);
                }
                if ((this.CbOffllineActDO6.Text == "Relay On")) {
                    this.SetMaskValue(8192L, 8192, 5);
                    this.SetMaskValue(32L, 32, 6);
                }
                if ((this.CbOffllineActDO6.Text == "Relay Off")) {
                    this.SetMaskValue(8192L, 8192, 5);
                    this.SetMaskValue(32L, 0, 6);
                }
            }
        }
        
        private void CbOffllineActDO7_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbOffllineActDO7.Text == "None")) {
                    this.SetMaskValue(16384L, 0, 5);
                }
                if ((this.CbOffllineActDO7.Text == "Relay On")) {
                    this.SetMaskValue(16384L, 16384, 5);
                    this.SetMaskValue(64L, 64, 6);
                }
                if ((this.CbOffllineActDO7.Text == "Relay Off")) {
                    this.SetMaskValue(16384L, 16384, 5);
                    this.SetMaskValue(64L, 0, 6);
                }
            }
        }
        
        private void CbStartActDO1_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbStartActDO1.Text == "None")) {
                    this.SetMaskValue(1L, 0, 7);
                }
                if ((this.CbStartActDO1.Text == "Relay On")) {
                    this.SetMaskValue(1L, 1, 7);
                    this.SetMaskValue(256L, 256, 7);
                }
                if ((this.CbStartActDO1.Text == "Relay Off")) {
                    this.SetMaskValue(1L, 1, 7);
                    this.SetMaskValue(256L, 0, 7);
                }
            }
        }
        
        private void CbStartActDO2_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbStartActDO2.Text == "None")) {
                    this.SetMaskValue(2L, 0, 7);
                }
                if ((this.CbStartActDO2.Text == "Relay On")) {
                    this.SetMaskValue(2L, 2, 7);
                    this.SetMaskValue(512L, 512, 7);
                }
                if ((this.CbStartActDO2.Text == "Relay Off")) {
                    this.SetMaskValue(2L, 2, 7);
                    this.SetMaskValue(512L, 0, 7);
                }
            }
        }
        
        private void CbStartActDO3_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbStartActDO3.Text == "None")) {
                    this.SetMaskValue(4L, 0, 7);
                }
                if ((this.CbStartActDO3.Text == "Relay On")) {
                    this.SetMaskValue(4L, 4, 7);
                    this.SetMaskValue(1024L, 1024, 7);
                }
                if ((this.CbStartActDO3.Text == "Relay Off")) {
                    this.SetMaskValue(4L, 4, 7);
                    this.SetMaskValue(1024L, 0, 7);
                }
            }
        }
        
        private void CbStartActDO4_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbStartActDO4.Text == "None")) {
                    this.SetMaskValue(8L, 0, 7);
                }
                if ((this.CbStartActDO4.Text == "Relay On")) {
                    this.SetMaskValue(8L, 8, 7);
                    this.SetMaskValue(2048L, 2048, 7);
                }
                if ((this.CbStartActDO4.Text == "Relay Off")) {
                    this.SetMaskValue(8L, 8, 7);
                    this.SetMaskValue(2048L, 0, 7);
                }
            }
        }
        
        private void CbStartActDO5_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbStartActDO5.Text == "None")) {
                    this.SetMaskValue(16L, 0, 7);
                }
                if ((this.CbStartActDO5.Text == "Relay On")) {
                    this.SetMaskValue(16L, 16, 7);
                    this.SetMaskValue(4096L, 4096, 7);
                }
                if ((this.CbStartActDO5.Text == "Relay Off")) {
                    this.SetMaskValue(16L, 16, 7);
                    this.SetMaskValue(4096L, 0, 7);
                }
            }
        }
        
        private void CbStartActDO6_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbStartActDO6.Text == "None")) {
                    this.SetMaskValue(32L, 0, 7);
                }
                if ((this.CbStartActDO6.Text == "Relay On")) {
                    this.SetMaskValue(32L, 32, 7);
                    this.SetMaskValue(8192L, 8192, 7);
                }
                if ((this.CbStartActDO6.Text == "Relay Off")) {
                    this.SetMaskValue(32L, 32, 7);
                    this.SetMaskValue(8192L, 0, 7);
                }
            }
        }
        
        private void CbStartActDO7_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.allowwrite == true)) {
                if ((this.CbStartActDO7.Text == "None")) {
                    this.SetMaskValue(64L, 0, 7);
                }
                if ((this.CbStartActDO7.Text == "Relay On")) {
                    this.SetMaskValue(64L, 64, 7);
                    this.SetMaskValue(16384L, 16384, 7);
                }
                if ((this.CbStartActDO7.Text == "Relay Off")) {
                    this.SetMaskValue(64L, 64, 7);
                    this.SetMaskValue(16384L, 0, 7);
                }
            }
        }
        
        private void CbWaitTime_Enter(object sender, System.EventArgs e) {
            this.lastvalue = this.CbWaitTime.Text;
        }
        
        private void CbWaitTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if ((e.KeyCode == System.Windows.Forms.Keys.Return)) {
                try {
                    if ((System.Convert.ToDouble(this.CbWaitTime.Text) <= 255)) {
                        long sendvalue = (System.Convert.ToInt64(this.CbWaitTime.Text) << 8);
                        this.SetMaskValue(65280L, System.Convert.ToUInt16(sendvalue), 6);
                    }
                    else {
                        this.CbWaitTime.Text = this.lastvalue;
                    }
                }
                catch (System.Exception) {
                    this.CbWaitTime.Text = this.lastvalue;
                }
            }
        }
        
        private void CbWaitTime_Leave(object sender, System.EventArgs e) {
            try {
                if ((System.Convert.ToDouble(this.CbWaitTime.Text) <= 255)) {
                    long sendvalue = (System.Convert.ToInt64(this.CbWaitTime.Text) << 8);
                    this.SetMaskValue(65280L, System.Convert.ToUInt16(sendvalue), 6);
                }
                else {
                    this.CbWaitTime.Text = this.lastvalue;
                }
            }
            catch (System.Exception) {
                this.CbWaitTime.Text = this.lastvalue;
            }
        }
        
        private void CbWaitTime_SelectedIndexChanged(object sender, System.EventArgs e) {
            try {
                if ((System.Convert.ToDouble(this.CbWaitTime.Text) <= 255)) {
                    long sendvalue = (System.Convert.ToInt64(this.CbWaitTime.Text) << 8);
                    this.SetMaskValue(65280L, System.Convert.ToUInt16(sendvalue), 6);
                }
                else {
                    this.CbWaitTime.Text = this.lastvalue;
                }
            }
            catch (System.Exception) {
                this.CbWaitTime.Text = this.lastvalue;
            }
        }
        
        private void CbAO1_Enter(object sender, System.EventArgs e) {
            this.lastvalue = this.CbAO1.Text;
        }
        
        private void CbAO2_Enter(object sender, System.EventArgs e) {
            this.lastvalue = this.CbAO2.Text;
        }
        
        private class Register {
            
            private int channel;
            
            private int adress;
            
            private int register;
            
            private long longvalue;
            
            private string stringvalue;
            
            private int errorvalue;
            
            public Register(int channel, int adress, int register) {
                this.adress = adress;
                this.register = register;
                this.channel = channel;
                foreach (long[,] value in Galsavel.FormMain.Blocks[this.channel]) {
                    if ((value[0, 0] == System.Convert.ToInt64(adress))) {
                        if (((value[0, 1] <= register) 
                                    & (register <= (value[0, 2] + value[0, 1])))) {
                            this.longvalue = value[1, (register - value[0, 1])];
                            this.stringvalue = System.Convert.ToString(value[2, (register - value[0, 1])]);
                            this.errorvalue = System.Convert.ToInt32(value[0, 3]);
                            return;
                        }
                    }
                }
            }
            
            public void Update(int channel, int adress, int register) {
                this.adress = adress;
                this.register = register;
                foreach (long[,] value in Galsavel.FormMain.Blocks[channel]) {
                    if ((value[0, 0] == System.Convert.ToInt64(adress))) {
                        if (((value[0, 1] <= register) 
                                    & (register <= (value[0, 2] + value[0, 1])))) {
                            this.longvalue = value[1, (register - value[0, 1])];
                            this.stringvalue = System.Convert.ToString(value[2, (register - value[0, 1])]);
                            this.errorvalue = System.Convert.ToInt32(value[0, 3]);
                            return;
                        }
                    }
                }
            }
            
            public long LongValue {
                get {
                    return this.longvalue;
                }
            }
            
            public string StringValue {
                get {
                    return this.stringvalue;
                }
            }
            
            public int ErrorValue {
                get {
                    return this.errorvalue;
                }
            }
        }
        
        private class Popis {
            
            private int channel;
            
            private int adress;
            
            private string statusvalue;
            
            private int statusindex;
            
            public Popis() {
            }
            
            public void Update(int channel, int adress, string statusvalue, int statusindex) {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;
                foreach (string[,] value in Galsavel.FormMain.FormResume) {
                    if ((value[0, 0] == System.Convert.ToString(channel))) {
                        if ((value[0, 1] == System.Convert.ToString(adress))) {
                            value[2, statusindex] = statusvalue;
                            return;
                        }
                    }
                }
            }
            
            public void Remove(int channel, int adress) {
                this.adress = adress;
                this.channel = channel;
                foreach (string[,] value in Galsavel.FormMain.FormResume) {
                    if ((value[0, 0] == System.Convert.ToString(channel))) {
                        if ((value[0, 1] == System.Convert.ToString(adress))) {
                            Galsavel.FormMain.FormResume.Remove(value);
                            return;
                        }
                    }
                }
            }
            
            public string StringValue {
                get {
                    return this.statusvalue;
                }
            }
        }
    }
}
