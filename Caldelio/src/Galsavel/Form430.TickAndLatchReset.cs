/*
 * Polls a module over channel at realadresamodulu430 on each reading-timer tick. Each tick shows
 * link status, an init flag, 32 digital inputs and 32 latched inputs as button colours, and an
 * uptime and an EEPROM write counter on the status bar, and it passes each of the 32 direct input
 * states to Popis.Update. The other handlers write settings back through SetMaskValue with a bit
 * mask, a value and a third argument of 3, 8, 10 or 11. The baud-rate code and the new address
 * share 3, in the high and low bytes. The latch polarity of DI1–DI5 goes to 8, and the latch
 * enable bits of the 32 inputs go to 10 and 11. EEPROM initialization uses mStatus and mDriver
 * instead, writing a command value and reading back a status bit.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Galsavel
{
    public partial class Form430 : Form
    {
        /// <summary>
        /// Rereads everything in a fixed order: 3 for status, 5 and 6 for DI1–DI32, 7 and 8 for
        /// LDI1–LDI32, 13 and 14 for uptime, 15 for the EEPROM write count. One Register object,
        /// stav, is reused, so each group's bit tests must sit after its own Update and before the
        /// next one. There is no early return: when ErrorValue is 1 the status bar says
        /// Disconnected, but every later read and every Popis.Update call still runs.
        /// </summary>
        private void ReadingTimer_Tick(object sender, EventArgs e)
        {
            // The third argument selects what is read; 3 supplies ErrorValue and the init flag
            // tested below.
            Register stav = new Register(channel, realadresamodulu430, 3);
            // A new Popis is made each tick. It gets one call for each of the 32 direct inputs,
            // with "1" or "0" and a zero-based index, whether or not the input changed since the
            // last tick.
            Popis sqllogtabl = new Popis();

            // Any ErrorValue other than 1 counts as connected.
            if (stav.ErrorValue == 1)
            { toolStripStatusSTATUS.Text = "Disconnected!"; }
            else
            { toolStripStatusSTATUS.Text = "Connected..."; }

            // Bit 8 (mask 256) of register 3 shows or hides the INIT label. The same mask means
            // DI9 once stav has moved on to register 5.
            if ((stav.LongValue & 256) == 0)
            { toolStripStatusINIT.Visible = false; }
            else
            { toolStripStatusINIT.Visible = true; }

            //Reading DI1 - DI16
            stav.Update(channel, realadresamodulu430, 5);
            // Each block tests one bit, lowest first: mask 1 is DI1, mask 2 is DI2, up to mask
            // 32768 for DI16. For example a value of 5 (binary 101) lights DI1 and DI3 and leaves
            // DI2 empty. Only the low 16 bits are looked at.
            if ((stav.LongValue & 1) > 0)
            {
                BtDI1.BackColor = Color.LightGreen;
                // The last argument is the input number minus one, so DI1 logs as 0 and DI16 as
                // 15.
                sqllogtabl.Update(channel, realadresamodulu430, "1", 0);
            }
            else
            {
                // Color.Empty gives no colour of its own, so the button goes back to its default
                // look rather than to a fixed off colour.
                BtDI1.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 0);
            }

            if ((stav.LongValue & 2) > 0)
            {
                BtDI2.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 1);
            }
            else
            {
                BtDI2.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 1);
            }

            if ((stav.LongValue & 4) > 0)
            {
                BtDI3.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430,"1", 2);
            }
            else
            {
                BtDI3.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 2);
            }

            if ((stav.LongValue & 8) > 0)
            {
                BtDI4.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 3);
            }
            else
            {
                BtDI4.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 3);
            }

            if ((stav.LongValue & 16) > 0)
            {
                BtDI5.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 4);
            }
            else
            {
                BtDI5.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 4);
            }

            if ((stav.LongValue & 32) > 0)
            {
                BtDI6.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 5);
            }
            else
            {
                BtDI6.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 5);
            }

            if ((stav.LongValue & 64) > 0)
            {
                BtDI7.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 6);
            }
            else
            {
                BtDI7.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 6);
            }

            if ((stav.LongValue & 128) > 0)
            {
                BtDI8.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 7);
            }
            else
            {
                BtDI8.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 7);
            }

            if ((stav.LongValue & 256) > 0)
            {
                BtDI9.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 8);
            }
            else
            {
                BtDI9.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 8);
            }

            if ((stav.LongValue & 512) > 0)
            {
                BtDI10.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 9);
            }
            else
            {
                BtDI10.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 9);
            }

            if ((stav.LongValue & 1024) > 0)
            {
                BtDI11.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 10);
            }
            else
            {
                BtDI11.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 10);
            }

            if ((stav.LongValue & 2048) > 0)
            {
                BtDI12.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 11);
            }
            else
            {
                BtDI12.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 11);
            }

            if ((stav.LongValue & 4096) > 0)
            {
                BtDI13.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 12);
            }
            else
            {
                BtDI13.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 12);
            }

            if ((stav.LongValue & 8192) > 0)
            {
                BtDI14.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 13);
            }
            else
            {
                BtDI14.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 13);
            }

            if ((stav.LongValue & 16384) > 0)
            {
                BtDI15.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 14);
            }
            else
            {
                BtDI15.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 14);
            }

            // Mask 32768 is the top bit of the 16, DI16, logged as index 15.
            if ((stav.LongValue & 32768) > 0)
            {
                BtDI16.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 15);
            }
            else
            {
                BtDI16.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 15);
            }

            //Reading DI17 - DI32
            stav.Update(channel, realadresamodulu430, 6);
            // Register 6 reuses masks 1 to 32768 for DI17–DI32, so mask 1 here is DI17 and logs
            // index 16. In general the index is 16 plus the bit position.
            if ((stav.LongValue & 1) > 0)
            {
                BtDI17.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 16);
            }
            else
            {
                BtDI17.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 16);
            }

            if ((stav.LongValue & 2) > 0)
            {
                BtDI18.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 17);
            }
            else
            {
                BtDI18.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 17);
            }

            if ((stav.LongValue & 4) > 0)
            {
                BtDI19.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 18);
            }
            else
            {
                BtDI19.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 18);
            }

            if ((stav.LongValue & 8) > 0)
            {
                BtDI20.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 19);
            }
            else
            {
                BtDI20.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 19);
            }

            if ((stav.LongValue & 16) > 0)
            {
                BtDI21.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 20);
            }
            else
            {
                BtDI21.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 20);
            }

            if ((stav.LongValue & 32) > 0)
            {
                BtDI22.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 21);
            }
            else
            {
                BtDI22.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 21);
            }

            if ((stav.LongValue & 64) > 0)
            {
                BtDI23.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 22);
            }
            else
            {
                BtDI23.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 22);
            }

            if ((stav.LongValue & 128) > 0)
            {
                BtDI24.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 23);
            }
            else
            {
                BtDI24.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 23);
            }

            if ((stav.LongValue & 256) > 0)
            {
                BtDI25.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 24);
            }
            else
            {
                BtDI25.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 24);
            }

            if ((stav.LongValue & 512) > 0)
            {
                BtDI26.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 25);
            }
            else
            {
                BtDI26.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 25);
            }

            if ((stav.LongValue & 1024) > 0)
            {
                BtDI27.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 26);
            }
            else
            {
                BtDI27.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 26);
            }

            if ((stav.LongValue & 2048) > 0)
            {
                BtDI28.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 27);
            }
            else
            {
                BtDI28.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 27);
            }

            if ((stav.LongValue & 4096) > 0)
            {
                BtDI29.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 28);
            }
            else
            {
                BtDI29.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 28);
            }

            if ((stav.LongValue & 8192) > 0)
            {
                BtDI30.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 29);
            }
            else
            {
                BtDI30.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 29);
            }

            if ((stav.LongValue & 16384) > 0)
            {
                BtDI31.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 30);
            }
            else
            {
                BtDI31.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 30);
            }

            if ((stav.LongValue & 32768) > 0)
            {
                BtDI32.BackColor = Color.LightGreen;
                sqllogtabl.Update(channel, realadresamodulu430, "1", 31);
            }
            else
            {
                BtDI32.BackColor = Color.Empty;
                sqllogtabl.Update(channel, realadresamodulu430, "0", 31);
            }


            //Reading LDI1 - LDI16
            stav.Update(channel, realadresamodulu430, 7);
            // The latched inputs only change button colours; unlike DI1–DI32 they are not passed
            // to Popis.Update.
            if ((stav.LongValue & 1) > 0)
            { BtLDI1.BackColor = Color.LightGreen; }
            else
            { BtLDI1.BackColor = Color.Empty; }

            if ((stav.LongValue & 2) > 0)
            { BtLDI2.BackColor = Color.LightGreen; }
            else
            { BtLDI2.BackColor = Color.Empty; }

            if ((stav.LongValue & 4) > 0)
            { BtLDI3.BackColor = Color.LightGreen; }
            else
            { BtLDI3.BackColor = Color.Empty; }

            if ((stav.LongValue & 8) > 0)
            { BtLDI4.BackColor = Color.LightGreen; }
            else
            { BtLDI4.BackColor = Color.Empty; }

            if ((stav.LongValue & 16) > 0)
            { BtLDI5.BackColor = Color.LightGreen; }
            else
            { BtLDI5.BackColor = Color.Empty; }

            if ((stav.LongValue & 32) > 0)
            { BtLDI6.BackColor = Color.LightGreen; }
            else
            { BtLDI6.BackColor = Color.Empty; }

            if ((stav.LongValue & 64) > 0)
            { BtLDI7.BackColor = Color.LightGreen; }
            else
            { BtLDI7.BackColor = Color.Empty; }

            if ((stav.LongValue & 128) > 0)
            { BtLDI8.BackColor = Color.LightGreen; }
            else
            { BtLDI8.BackColor = Color.Empty; }

            if ((stav.LongValue & 256) > 0)
            { BtLDI9.BackColor = Color.LightGreen; }
            else
            { BtLDI9.BackColor = Color.Empty; }

            if ((stav.LongValue & 512) > 0)
            { BtLDI10.BackColor = Color.LightGreen; }
            else
            { BtLDI10.BackColor = Color.Empty; }

            if ((stav.LongValue & 1024) > 0)
            { BtLDI11.BackColor = Color.LightGreen; }
            else
            { BtLDI11.BackColor = Color.Empty; }

            if ((stav.LongValue & 2048) > 0)
            { BtLDI12.BackColor = Color.LightGreen; }
            else
            { BtLDI12.BackColor = Color.Empty; }

            if ((stav.LongValue & 4096) > 0)
            { BtLDI13.BackColor = Color.LightGreen; }
            else
            { BtLDI13.BackColor = Color.Empty; }

            if ((stav.LongValue & 8192) > 0)
            { BtLDI14.BackColor = Color.LightGreen; }
            else
            { BtLDI14.BackColor = Color.Empty; }

            if ((stav.LongValue & 16384) > 0)
            { BtLDI15.BackColor = Color.LightGreen; }
            else
            { BtLDI15.BackColor = Color.Empty; }

            if ((stav.LongValue & 32768) > 0)
            { BtLDI16.BackColor = Color.LightGreen; }
            else
            { BtLDI16.BackColor = Color.Empty; }

            //Reading LDI17 - LDI32
            stav.Update(channel, realadresamodulu430, 8);
            // Register 8 maps the same way: mask 1 is LDI17 and mask 32768 is LDI32.
            if ((stav.LongValue & 1) > 0)
            { BtLDI17.BackColor = Color.LightGreen; }
            else
            { BtLDI17.BackColor = Color.Empty; }

            if ((stav.LongValue & 2) > 0)
            { BtLDI18.BackColor = Color.LightGreen; }
            else
            { BtLDI18.BackColor = Color.Empty; }

            if ((stav.LongValue & 4) > 0)
            { BtLDI19.BackColor = Color.LightGreen; }
            else
            { BtLDI19.BackColor = Color.Empty; }

            if ((stav.LongValue & 8) > 0)
            { BtLDI20.BackColor = Color.LightGreen; }
            else
            { BtLDI20.BackColor = Color.Empty; }

            if ((stav.LongValue & 16) > 0)
            { BtLDI21.BackColor = Color.LightGreen; }
            else
            { BtLDI21.BackColor = Color.Empty; }

            if ((stav.LongValue & 32) > 0)
            { BtLDI22.BackColor = Color.LightGreen; }
            else
            { BtLDI22.BackColor = Color.Empty; }

            if ((stav.LongValue & 64) > 0)
            { BtLDI23.BackColor = Color.LightGreen; }
            else
            { BtLDI23.BackColor = Color.Empty; }

            if ((stav.LongValue & 128) > 0)
            { BtLDI24.BackColor = Color.LightGreen; }
            else
            { BtLDI24.BackColor = Color.Empty; }

            if ((stav.LongValue & 256) > 0)
            { BtLDI25.BackColor = Color.LightGreen; }
            else
            { BtLDI25.BackColor = Color.Empty; }

            if ((stav.LongValue & 512) > 0)
            { BtLDI26.BackColor = Color.LightGreen; }
            else
            { BtLDI26.BackColor = Color.Empty; }

            if ((stav.LongValue & 1024) > 0)
            { BtLDI27.BackColor = Color.LightGreen; }
            else
            { BtLDI27.BackColor = Color.Empty; }

            if ((stav.LongValue & 2048) > 0)
            { BtLDI28.BackColor = Color.LightGreen; }
            else
            { BtLDI28.BackColor = Color.Empty; }

            if ((stav.LongValue & 4096) > 0)
            { BtLDI29.BackColor = Color.LightGreen; }
            else
            { BtLDI29.BackColor = Color.Empty; }

            if ((stav.LongValue & 8192) > 0)
            { BtLDI30.BackColor = Color.LightGreen; }
            else
            { BtLDI30.BackColor = Color.Empty; }

            if ((stav.LongValue & 16384) > 0)
            { BtLDI31.BackColor = Color.LightGreen; }
            else
            { BtLDI31.BackColor = Color.Empty; }

            if ((stav.LongValue & 32768) > 0)
            { BtLDI32.BackColor = Color.LightGreen; }
            else
            { BtLDI32.BackColor = Color.Empty; }

            //Reading uptime
            stav.Update(channel, realadresamodulu430, 13);
            // The uptime is split over two 16-bit registers; the low word from 13 is held in
            // uptime until the high word is read.
            uptime = Convert.ToInt64(stav.LongValue);

            stav.Update(channel, realadresamodulu430, 14);
            // The value from 14 is shifted left 16 bits and added to the low word. With 13 reading
            // 100 and 14 reading 2, the text is 100 + 2 × 65536 = 131172.
            toolStripStatusUPTIME.Text = Convert.ToString(uptime + Convert.ToInt64(stav.LongValue<<16));

            //Reading eepromwrite
            stav.Update(channel, realadresamodulu430, 15);
            // The value read for 15 is shown as it comes, with no scaling.
            toolStripStatusEEPROMWRITE.Text = Convert.ToString(stav.LongValue);
        }

        /// <summary>
        /// Turns the chosen baud rate into a code and writes it into the high byte of register 3.
        /// While allowwrite is false, a change of selection only changes the combo and writes
        /// nothing.
        /// </summary>
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Each rate maps to a code from 10 (1200) to 17 (115200). Text matching none of
                // the eight leaves br with whatever value it last held, and that value is still
                // written below.
                if (CbBaudrate.Text == "1200") { br = 10; }
                if (CbBaudrate.Text == "2400") { br = 11; }
                if (CbBaudrate.Text == "4800") { br = 12; }
                if (CbBaudrate.Text == "9600") { br = 13; }
                if (CbBaudrate.Text == "19200") { br = 14; }
                if (CbBaudrate.Text == "38400") { br = 15; }
                if (CbBaudrate.Text == "57600") { br = 16; }
                if (CbBaudrate.Text == "115200") { br = 17; }

                // Moves the code into the high byte: 9600 gives 13 << 8 = 3328 (0x0D00).
                ushort valtoWrite = (ushort)(br << 8);
                // Mask 65280 is 0xFF00, so only the high byte of register 3 is targeted. The low
                // byte is where the CbNewAddress handlers write the address with mask 255.
                SetMaskValue(65280, valtoWrite, 3);
                // Returns the combo to the standard window colour after the value is sent.
                CbBaudrate.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        /// <summary>
        /// Sends the command value 16 through mStatus and mDriver, then reads the same variable
        /// back. It reports success only if bit 10 (0x400) is set in the reply, and on success
        /// reloads the form's settings with readsettings. TbInfo is cleared first so only this
        /// run's messages show.
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e)
        {
            TbInfo.Text = "";
            TbInfo.AppendText("Initializating eeprom...\r\n");

            // Command value placed on the output side of mStatus to start the initialization.
            const Int64 c_EepromInit = (Int64)16;

            // Sets up mStatus and mStatusItem with argument 2 before they are used; the same call
            // is made again before the read-back.
            CreateAndRegisterVariables(2);

            // This read is needed for its out parameter: attributes is filled here and passed to
            // SetInt64Value next, while the value in i is replaced straight away.
            Int64 i = mStatus.GetInt64(ValueSelection.Input, out attributes, ValueTransformation.Scaled);

            i = c_EepromInit;//var nastavena na 16
            // Stages 16 as the scaled output value; WriteItem on mStatusItem is the step that
            // sends it.
            mStatus.SetInt64Value(ValueSelection.Output, i, attributes, ValueTransformation.Scaled);

            //zapsani do promenne
            mDriver.WriteItem(mStatusItem);

            // Called again between the write and the read-back. UpdateItem and GetInt64 below work
            // on whatever mStatus and mStatusItem hold after this call.
            CreateAndRegisterVariables(2);

            // The read-back goes through UpdateItem and then an unscaled GetInt64 on the input
            // side, unlike the scaled write above.
            mDriver.UpdateItem(mStatusItem);

            // The reply becomes a string here and an int again for the bit test. 0x400 is 1024, so
            // a reply of 1040 (1024 + 16) passes and 16 alone fails.
            string vstup = mStatus.GetInt64(ValueSelection.Input, out attributes, ValueTransformation.Unscaled).ToString();

            //Masking EP_Update_INIT_state bit
            if ((Convert.ToInt32(vstup) & 0x400) > 0)
            {
                // readsettings runs only on success, so after a failure the form keeps showing
                // what it held before.
                readsettings();
                TbInfo.AppendText("Initialization eeprom: OK!\r\n");
            }
            else { TbInfo.AppendText("Initialization eeprom: Failed!\r\n"); }
        }

        /// <summary>
        /// Only delegates to writealltoeeprom; all the work happens there.
        /// </summary>
        private void BtWriteAllToEeprom_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        /// <summary>
        /// Checks the typed or picked address and writes it into the low byte of register 3.
        /// lastvalue holds the text to fall back to, so any rejected entry snaps back to it. The
        /// KeyDown and Leave handlers repeat the same check and write, so a change to the allowed
        /// range has to be made in all three. Unlike the baud-rate combo, these three handlers do
        /// not look at allowwrite.
        /// </summary>
        private void CbNewAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The two tests can never both be true, so the XOR works as OR: 0, negative
                // values and any value above 255 put back the last accepted text. Text that is not a number, or is
                // outside the Int16 range, throws and is restored in the catch.
                if (Convert.ToInt16(CbNewAddress.Text) > 255 ^ Convert.ToInt16(CbNewAddress.Text) <= 0)
                {
                    // Puts back the last accepted text for entries such as 300 or -4.
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    // After the range check the Int16 lies in 1 to 255, so the cast to ushort
                    // keeps it unchanged.
                    ushort valtoWrite = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    // Mask 255 (0x00FF) targets the low byte of register 3 and leaves the high
                    // byte, used by the baud-rate code, to its own mask.
                    SetMaskValue(255, valtoWrite, 3);
                    // Recorded after the write, so later rejected entries return to this value.
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                // Text such as "abc" (format error) and "70000" (overflow) end up here and are
                // treated like an out-of-range number.
                CbNewAddress.Text = lastvalue;
            }
        }

        /// <summary>
        /// Until an entry is accepted, the fallback is whatever the box showed when focus arrived.
        /// </summary>
        private void CbNewAddress_Enter(object sender, EventArgs e)
        {
            lastvalue = CbNewAddress.Text;
        }

        /// <summary>
        /// Applies the address only on Return; every other key is left alone, and the same 1 to 255
        /// check decides between writing and restoring.
        /// </summary>
        private void CbNewAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (Convert.ToInt16(CbNewAddress.Text) > 255 ^ Convert.ToInt16(CbNewAddress.Text) <= 0)
                    { CbNewAddress.Text = lastvalue; }
                    else
                    {
                        ushort valtoWrite = (ushort)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(255, valtoWrite, 3);
                        lastvalue = CbNewAddress.Text;
                    }
                }
                catch (Exception)
                { CbNewAddress.Text = lastvalue; }
            }
        }

        /// <summary>
        /// Runs the same check when focus leaves, so an address typed without pressing Return is
        /// still written or rolled back.
        /// </summary>
        private void CbNewAddress_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt16(CbNewAddress.Text) > 255 ^ Convert.ToInt16(CbNewAddress.Text) <= 0)
                { CbNewAddress.Text = lastvalue; }
                else
                {
                    ushort valtoWrite = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(255, valtoWrite, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            { CbNewAddress.Text = lastvalue; }
        }

        /// <summary>
        /// Each zero button writes its input's bit to 0 and then back to 1, in register 10 for
        /// LDI1–LDI16 or in register 11 for LDI17–LDI32. The order matters: the bit passes through
        /// 0 and ends set whatever it held before, the same value the latch combos write for Log(0)
        /// and Log(1). With the two calls swapped, the bit would end cleared.
        /// </summary>
        private void BtZeroLDI1_Click(object sender, EventArgs e)
        {
            SetMaskValue(1, 0, 10);
            SetMaskValue(1, 1, 10);
        }

        /// <summary>
        /// Same pattern with mask 2 for LDI2; the mask doubles with each input up to 32768 for
        /// LDI16.
        /// </summary>
        private void BtZeroLDI2_Click(object sender, EventArgs e)
        {
            SetMaskValue(2, 0, 10);
            SetMaskValue(2, 2, 10);
        }

        private void BtZeroLDI3_Click(object sender, EventArgs e)
        {
            SetMaskValue(4, 0, 10);
            SetMaskValue(4, 4, 10);
        }

        private void BtZeroLDI4_Click(object sender, EventArgs e)
        {
            SetMaskValue(8, 0, 10);
            SetMaskValue(8, 8, 10);
        }

        private void BtZeroLDI5_Click(object sender, EventArgs e)
        {
            SetMaskValue(16, 0, 10);
            SetMaskValue(16, 16, 10);
        }

        private void BtZeroLDI6_Click(object sender, EventArgs e)
        {
            SetMaskValue(32, 0, 10);
            SetMaskValue(32, 32, 10);
        }

        private void BtZeroLDI7_Click(object sender, EventArgs e)
        {
            SetMaskValue(64, 0, 10);
            SetMaskValue(64, 64, 10);
        }

        private void BtZeroLDI8_Click(object sender, EventArgs e)
        {
            SetMaskValue(128, 0, 10);
            SetMaskValue(128, 128, 10);
        }

        private void BtZeroLDI9_Click(object sender, EventArgs e)
        {
            SetMaskValue(256, 0, 10);
            SetMaskValue(256, 256, 10);
        }

        private void BtZeroLDI10_Click(object sender, EventArgs e)
        {
            SetMaskValue(512, 0, 10);
            SetMaskValue(512, 512, 10);
        }

        private void BtZeroLDI11_Click(object sender, EventArgs e)
        {
            SetMaskValue(1024, 0, 10);
            SetMaskValue(1024, 1024, 10);
        }

        private void BtZeroLDI12_Click(object sender, EventArgs e)
        {
            SetMaskValue(2048, 0, 10);
            SetMaskValue(2048, 2048, 10);
        }

        private void BtZeroLDI13_Click(object sender, EventArgs e)
        {
            SetMaskValue(4096, 0, 10);
            SetMaskValue(4096, 4096, 10);
        }

        private void BtZeroLDI14_Click(object sender, EventArgs e)
        {
            SetMaskValue(8192, 0, 10);
            SetMaskValue(8192, 8192, 10);
        }

        private void BtZeroLDI15_Click(object sender, EventArgs e)
        {
            SetMaskValue(16384, 0, 10);
            SetMaskValue(16384, 16384, 10);
        }

        private void BtZeroLDI16_Click(object sender, EventArgs e)
        {
            SetMaskValue(32768, 0, 10);
            SetMaskValue(32768, 32768, 10);
        }

        /// <summary>
        /// From LDI17 the masks start again at 1, but in register 11.
        /// </summary>
        private void BtZeroLDI17_Click(object sender, EventArgs e)
        {
            SetMaskValue(1, 0, 11);
            SetMaskValue(1, 1, 11);
        }

        private void BtZeroLDI18_Click(object sender, EventArgs e)
        {
            SetMaskValue(2, 0, 11);
            SetMaskValue(2, 2, 11);
        }

        private void BtZeroLDI19_Click(object sender, EventArgs e)
        {
            SetMaskValue(4, 0, 11);
            SetMaskValue(4, 4, 11);
        }

        private void BtZeroLDI20_Click(object sender, EventArgs e)
        {
            SetMaskValue(8, 0, 11);
            SetMaskValue(8, 8, 11);
        }

        private void BtZeroLDI21_Click(object sender, EventArgs e)
        {
            SetMaskValue(16, 0, 11);
            SetMaskValue(16, 16, 11);
        }

        private void BtZeroLDI22_Click(object sender, EventArgs e)
        {
            SetMaskValue(32, 0, 11);
            SetMaskValue(32, 32, 11);
        }

        private void BtZeroLDI23_Click(object sender, EventArgs e)
        {
            SetMaskValue(64, 0, 11);
            SetMaskValue(64, 64, 11);
        }

        private void BtZeroLDI24_Click(object sender, EventArgs e)
        {
            SetMaskValue(128, 0, 11);
            SetMaskValue(128, 128, 11);
        }

        private void BtZeroLDI25_Click(object sender, EventArgs e)
        {
            SetMaskValue(256, 0, 11);
            SetMaskValue(256, 256, 11);
        }

        private void BtZeroLDI26_Click(object sender, EventArgs e)
        {
            SetMaskValue(512, 0, 11);
            SetMaskValue(512, 512, 11);
        }

        private void BtZeroLDI27_Click(object sender, EventArgs e)
        {
            SetMaskValue(1024, 0, 11);
            SetMaskValue(1024, 1024, 11);
        }

        private void BtZeroLDI28_Click(object sender, EventArgs e)
        {
            SetMaskValue(2048, 0, 11);
            SetMaskValue(2048, 2048, 11);
        }

        private void BtZeroLDI29_Click(object sender, EventArgs e)
        {
            SetMaskValue(4096, 0, 11);
            SetMaskValue(4096, 4096, 11);
        }

        private void BtZeroLDI30_Click(object sender, EventArgs e)
        {
            SetMaskValue(8192, 0, 11);
            SetMaskValue(8192, 8192, 11);
        }

        private void BtZeroLDI31_Click(object sender, EventArgs e)
        {
            SetMaskValue(16384, 0, 11);
            SetMaskValue(16384, 16384, 11);
        }

        /// <summary>
        /// Top bit of register 11, LDI32.
        /// </summary>
        private void BtZeroLDI32_Click(object sender, EventArgs e)
        {
            SetMaskValue(32768, 0, 11);
            SetMaskValue(32768, 32768, 11);
        }

        /// <summary>
        /// Sets the latch mode of DI1 from the combo text. Disabled clears bit 1 of register 10 and
        /// leaves register 8 as it is. Log(0) and Log(1) first write the polarity bit in register 8
        /// (0 or the mask) and then set the enable bit in register 10, so the polarity is written
        /// before latching is enabled. Any other text writes nothing.
        /// </summary>
        private void CbLatchStateDI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbLatchStateDI1.Text == "Disabled")
                { SetMaskValue(1, 0, 10); }
                if (CbLatchStateDI1.Text == "Log(0)")
                { SetMaskValue(1, 0, 8); SetMaskValue(1, 1, 10); }
                if (CbLatchStateDI1.Text == "Log(1)")
                { SetMaskValue(1, 1, 8); SetMaskValue(1, 1, 10); }
            }
        }

        /// <summary>
        /// Same as DI1 with mask 2 in registers 8 and 10.
        /// </summary>
        private void CbLatchStateDI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbLatchStateDI2.Text == "Disabled")
                { SetMaskValue(2, 0, 10); }
                if (CbLatchStateDI2.Text == "Log(0)")
                { SetMaskValue(2, 0, 8); SetMaskValue(2, 2, 10); }
                if (CbLatchStateDI2.Text == "Log(1)")
                { SetMaskValue(2, 2, 8); SetMaskValue(2, 2, 10); }
            }
        }

        /// <summary>
        /// Mask 4 for DI3.
        /// </summary>
        private void CbLatchStateDI3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbLatchStateDI3.Text == "Disabled")
                { SetMaskValue(4, 0, 10);}
                if (CbLatchStateDI3.Text == "Log(0)")
                { SetMaskValue(4, 0, 8); SetMaskValue(4, 4, 10); }
                if (CbLatchStateDI3.Text == "Log(1)")
                { SetMaskValue(4, 4, 8); SetMaskValue(4, 4, 10); }
            }
        }

        /// <summary>
        /// Mask 8 for DI4.
        /// </summary>
        private void CbLatchStateDI4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbLatchStateDI4.Text == "Disabled")
                { SetMaskValue(8, 0, 10); }
                if (CbLatchStateDI4.Text == "Log(0)")
                { SetMaskValue(8, 0, 8); SetMaskValue(8, 8, 10); }
                if (CbLatchStateDI4.Text == "Log(1)")
                { SetMaskValue(8, 8, 8); SetMaskValue(8, 8, 10); }
            }
        }

        /// <summary>
        /// Mask 16 for DI5; its bit in register 10 is the one BtZeroLDI5 pulses.
        /// </summary>
        private void CbLatchStateDI5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbLatchStateDI5.Text == "Disabled")
                { SetMaskValue(16, 0, 10); }
                if (CbLatchStateDI5.Text == "Log(0)")
                { SetMaskValue(16, 0, 8); SetMaskValue(16, 16, 10); }
                if (CbLatchStateDI5.Text == "Log(1)")
                { SetMaskValue(16, 16, 8); SetMaskValue(16, 16, 10); }
            }
        }
    }
}
