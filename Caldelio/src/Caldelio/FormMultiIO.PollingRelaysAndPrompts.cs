/*
 * Polls one I/O module on a timer and mirrors its state in the form. It also toggles relays, sets
 * the window layout by access level, runs EEPROM init and calibration, and shows sensor-check
 * prompts. Each tick reads a status word, a digital-input word, a relay word and eight analog
 * words through Register. It paints buttons and labels and hands each channel's text to Popis at
 * an index 0–23 that matches the column labels built in createresumedata. Writes go through
 * mDriver and mStatusItem as read, quality check, bit change, write. The load handler sets
 * adresamoduluIO and reads settings before ReadingTimer is enabled, and the init button pauses
 * that timer while it runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;

namespace Caldelio
{
    #region FormMultiIO    
    using System.IO.Ports;
    public partial class FormMultiIO : Form
    {

        #region TimerTick
        // update variables
       private void tmTick_Tick(object sender, EventArgs e)
        {
            // The whole refresh runs under a lock on the form, the same lock SetRelayValue takes,
            // so a relay toggle and a refresh do not interleave their reads and writes.
            Monitor.Enter(this);
            // Register 3 is the status word: ErrorValue 1 drives the Disconnected text and bit 8
            // drives the INIT indicator. The same Register object is reused below through Update,
            // so LongValue always holds the most recent read.
            Register Status = new Register(channel, adresamoduluIO, 3);
            // Popis receives one text per channel, keyed by index: 0–7 inputs, 8–15 relays, 16–23
            // analog values. This is the same order as the labels in createresumedata.
            Popis Localization = new Popis();
            if (Status.ErrorValue == 1)
            {
                // Only ErrorValue 1 counts as disconnected; any other value shows the connected
                // text.
                toolStripStatusSTATUS.Text = "Disconnected!";
            }
            else
            {
                toolStripStatusSTATUS.Text = "Connected...";
            }
            // Bit 8 is 0x100. For example, LongValue 0x0100 shows the INIT indicator and 0x00FF
            // hides it.
            if ((Status.LongValue & (1 << 8)) == 0)
            {
                toolStripStatusINIT.Visible = false;
            }
            else
            {
                toolStripStatusINIT.Visible = true;
            }

            #region DigitalInputs


            // Register 16 packs the digital inputs. Bits 0–7 colour BtDI1–BtDI8 and are reported
            // to Popis as "1" or "0". Bits 8–15 only colour BtLDI1–BtLDI8. For example, 0x0105
            // sets bits 0, 2 and 8 and lights DI1, DI3 and LDI1.
            Status.Update(channel, adresamoduluIO, 16);

            if ((Status.LongValue & (1 << 0)) > 0)
            {
                BtDI1.BackColor = Color.LightGreen;
                // For inputs the Popis index equals the bit number, so DI1 is index 0.
                Localization.Update(channel, adresamoduluIO, "1", 0);
            }
            else
            {
                // Color.Empty puts the button back to its default back colour instead of a fixed
                // off colour.
                BtDI1.BackColor = Color.Empty;
                Localization.Update(channel, adresamoduluIO, "0", 0);
            }

            if ((Status.LongValue & (1 << 1)) > 0)
            {
                BtDI2.BackColor = Color.LightGreen;
                Localization.Update(channel, adresamoduluIO, "1", 1);
            }
            else
            {
                BtDI2.BackColor = Color.Empty;
                Localization.Update(channel, adresamoduluIO, "0", 1);
            }

            if ((Status.LongValue & (1 << 2)) > 0)
            {
                BtDI3.BackColor = Color.LightGreen;
                Localization.Update(channel, adresamoduluIO, "1", 2);
            }
            else
            {
                BtDI3.BackColor = Color.Empty;
                Localization.Update(channel, adresamoduluIO, "0", 2);
            }

            if ((Status.LongValue & (1 << 3)) > 0)
            {
                BtDI4.BackColor = Color.LightGreen;
                Localization.Update(channel, adresamoduluIO, "1", 3);
            }
            else
            {
                BtDI4.BackColor = Color.Empty;
                Localization.Update(channel, adresamoduluIO, "0", 3);
            }

            if ((Status.LongValue & (1 << 4)) > 0)
            {
                BtDI5.BackColor = Color.LightGreen;
                Localization.Update(channel, adresamoduluIO, "1", 4);
            }
            else
            {
                BtDI5.BackColor = Color.Empty;
                Localization.Update(channel, adresamoduluIO, "0", 4);
            }

            if ((Status.LongValue & (1 << 5)) > 0)
            {
                BtDI6.BackColor = Color.LightGreen;
                Localization.Update(channel, adresamoduluIO, "1", 5);
            }
            else
            {
                BtDI6.BackColor = Color.Empty;
                Localization.Update(channel, adresamoduluIO, "0", 5);
            }

            if ((Status.LongValue & (1 << 6)) > 0)
            {
                BtDI7.BackColor = Color.LightGreen;
                Localization.Update(channel, adresamoduluIO, "1", 6);
            }
            else
            {
                BtDI7.BackColor = Color.Empty;
                Localization.Update(channel, adresamoduluIO, "0", 6);
            }

            if ((Status.LongValue & (1 << 7)) > 0)
            {
                BtDI8.BackColor = Color.LightGreen;
                Localization.Update(channel, adresamoduluIO, "1", 7);
            }
            else
            {
                BtDI8.BackColor = Color.Empty;
                Localization.Update(channel, adresamoduluIO, "0", 7);
            }

            // The upper byte of the same word has no Popis index, so these eight bits change only
            // the screen.
            if ((Status.LongValue & (1 << 8)) > 0)
            {
                BtLDI1.BackColor = Color.LightGreen;
            }
            else
            {
                BtLDI1.BackColor = Color.Empty;
            }

            if ((Status.LongValue & (1 << 9)) > 0)
            {
                BtLDI2.BackColor = Color.LightGreen;
            }
            else
            {
                BtLDI2.BackColor = Color.Empty;
            }

            if ((Status.LongValue & (1 << 10)) > 0)
            {
                BtLDI3.BackColor = Color.LightGreen;
            }
            else
            {
                BtLDI3.BackColor = Color.Empty;
            }

            if ((Status.LongValue & (1 << 11)) > 0)
            {
                BtLDI4.BackColor = Color.LightGreen;
            }
            else
            {
                BtLDI4.BackColor = Color.Empty;
            }

            if ((Status.LongValue & (1 << 12)) > 0)
            {
                BtLDI5.BackColor = Color.LightGreen;
            }
            else
            {
                BtLDI5.BackColor = Color.Empty;
            }

            if ((Status.LongValue & (1 << 13)) > 0)
            {
                BtLDI6.BackColor = Color.LightGreen;
            }
            else
            {
                BtLDI6.BackColor = Color.Empty;
            }

            if ((Status.LongValue & (1 << 14)) > 0)
            {
                BtLDI7.BackColor = Color.LightGreen;
            }
            else
            {
                BtLDI7.BackColor = Color.Empty;
            }

            if ((Status.LongValue & (1 << 15)) > 0)
            {
                BtLDI8.BackColor = Color.LightGreen;
            }
            else
            {
                BtLDI8.BackColor = Color.Empty;
            }
            #endregion

            #region Relays
            // Register 10 holds the relay states in bits 0–7. Bit n maps to BtRelay n+1 and Popis
            // index n+8, so bit 0 is index 8 and bit 7 is index 15.
            Status.Update(channel, adresamoduluIO, 10);
            if ((Status.LongValue & (1 << 0)) > 0)
            {
                BtRelay1.BackColor = Color.LightGreen;
                // "1" here means the relay bit is set in the word just read, not the state last
                // requested through SetRelayValue.
                Localization.Update(channel, adresamoduluIO, "1", 8);
            }
            else
            {
                BtRelay1.BackColor = Color.Empty;
                Localization.Update(channel, adresamoduluIO, "0", 8);
            }

            if ((Status.LongValue & (1 << 1)) > 0)
            {
                BtRelay2.BackColor = Color.LightGreen;
                Localization.Update(channel, adresamoduluIO, "1", 9);
            }
            else
            {
                BtRelay2.BackColor = Color.Empty;
                Localization.Update(channel, adresamoduluIO, "0", 9);
            }

            if ((Status.LongValue & (1 << 2)) > 0)
            {
                BtRelay3.BackColor = Color.LightGreen;
                Localization.Update(channel, adresamoduluIO, "1", 10);
            }
            else
            {
                BtRelay3.BackColor = Color.Empty;
                Localization.Update(channel, adresamoduluIO, "0", 10);
            }

            if ((Status.LongValue & (1 << 3)) > 0)
            {
                BtRelay4.BackColor = Color.LightGreen;
                Localization.Update(channel, adresamoduluIO, "1", 11);
            }
            else
            {
                BtRelay4.BackColor = Color.Empty;
                Localization.Update(channel, adresamoduluIO, "0", 11);
            } if ((Status.LongValue & (1 << 4)) > 0)
            {
                BtRelay5.BackColor = Color.LightGreen;
                Localization.Update(channel, adresamoduluIO, "1", 12);
            }
            else
            {
                BtRelay5.BackColor = Color.Empty;
                Localization.Update(channel, adresamoduluIO, "0", 12);
            }

            if ((Status.LongValue & (1 << 5)) > 0)
            {
                BtRelay6.BackColor = Color.LightGreen;
                Localization.Update(channel, adresamoduluIO, "1", 13);
            }
            else
            {
                BtRelay6.BackColor = Color.Empty;
                Localization.Update(channel, adresamoduluIO, "0", 13);
            }

            if ((Status.LongValue & (1 << 6)) > 0)
            {
                BtRelay7.BackColor = Color.LightGreen;
                Localization.Update(channel, adresamoduluIO, "1", 14);
            }
            else
            {
                BtRelay7.BackColor = Color.Empty;
                Localization.Update(channel, adresamoduluIO, "0", 14);
            }

            if ((Status.LongValue & (1 << 7)) > 0)
            {
                BtRelay8.BackColor = Color.LightGreen;
                Localization.Update(channel, adresamoduluIO, "1", 15);
            }
            else
            {
                BtRelay8.BackColor = Color.Empty;
                Localization.Update(channel, adresamoduluIO, "0", 15);
            }
            #endregion

            #region AnalogValues

            // Registers 17 to 24 are the eight analog inputs, read in turn. Each raw count is
            // scaled linearly as r / 65535 × raw + d, so r is the span reached at a raw value of
            // 65535 and d is the offset. For example, r1 = 10, d1 = 0 and raw 32768 give 5.00008.
            Status.Update(channel, adresamoduluIO, 17);
            // LongValue is converted once, so the scaling runs in double arithmetic and does not
            // truncate as integer division would.
            Double value1 = Convert.ToDouble(Status.LongValue);
            Double hodnotaAI1 = (r1 / 65535d * value1) + d1;
            // The F3 text, not the double, is what the sensor conversions receive. They therefore
            // work on a value rounded to three decimals and written with the current culture's
            // decimal separator, for example "5.000".
            LbAI1Value.Text = String.Format("{0:F3}", hodnotaAI1);
            // The hex label shows the raw count before scaling; 32768 shows as "8000".
            LbAI1HexaValue.Text = String.Format("{0:X}", Status.LongValue);
            // When the range combo names a sensor type, the scaled text goes to the matching
            // conversion and the label is replaced by teplotacidla with two decimals. That one
            // field is read by all five branches on all eight channels, so it is read right after
            // its own call. Any other range text keeps the scaled F3 value.
            if (CbAI1Range.Text == "Ni1000/5000")
            {
                vypocitejNi1000(LbAI1Value.Text);
                LbAI1Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI1Range.Text == "Ni1000/6180")
            {
                // The Ni1000/6180 choice calls vypocitejNi1001, not vypocitejNi1000.
                vypocitejNi1001(LbAI1Value.Text);
                LbAI1Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI1Range.Text == "Pt100/3850")
            {
                vypocitejPt100(LbAI1Value.Text);
                LbAI1Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI1Range.Text == "Pt500/3850")
            {
                vypocitejPt500(LbAI1Value.Text);
                LbAI1Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI1Range.Text == "Pt1000/3850")
            {
                vypocitejPt1000(LbAI1Value.Text);
                LbAI1Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            // Popis gets whatever the label holds at this point, either the scaled value or the
            // converted temperature, so its text format depends on the selected range.
            Localization.Update(channel, adresamoduluIO, LbAI1Value.Text, 16);
            
            // AI2 repeats the same steps with r2 and d2, register 18 and Popis index 17. Each
            // later block moves the register, the scale pair and the index up by one.
            Status.Update(channel, adresamoduluIO, 18);
            Double value2 = Convert.ToDouble(Status.LongValue);
            Double hodnotaAI2 = (r2 / 65535d * value2) + d2;
            LbAI2Value.Text = String.Format("{0:F3}", hodnotaAI2);
            LbAI2HexaValue.Text = String.Format("{0:X}", Status.LongValue);
            if (CbAI2Range.Text == "Ni1000/5000")
            {
                vypocitejNi1000(LbAI2Value.Text);
                LbAI2Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI2Range.Text == "Ni1000/6180")
            {
                vypocitejNi1001(LbAI2Value.Text);
                LbAI2Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI2Range.Text == "Pt100/3850")
            {
                vypocitejPt100(LbAI2Value.Text);
                LbAI2Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI2Range.Text == "Pt500/3850")
            {
                vypocitejPt500(LbAI2Value.Text);
                LbAI2Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI2Range.Text == "Pt1000/3850")
            {
                vypocitejPt1000(LbAI2Value.Text);
                LbAI2Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            Localization.Update(channel, adresamoduluIO, LbAI2Value.Text, 17);
            
            // AI3 uses register 19, r3 and d3, and Popis index 18.
            Status.Update(channel, adresamoduluIO, 19);
            Double value3 = Convert.ToDouble(Status.LongValue);
            Double hodnotaAI3 = (r3 / 65535d * value3) + d3;
            LbAI3Value.Text = String.Format("{0:F3}", hodnotaAI3);
            LbAI3HexaValue.Text = String.Format("{0:X}", Status.LongValue);
            if (CbAI3Range.Text == "Ni1000/5000")
            {
                vypocitejNi1000(LbAI3Value.Text);
                LbAI3Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI3Range.Text == "Ni1000/6180")
            {
                vypocitejNi1001(LbAI3Value.Text);
                LbAI3Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI3Range.Text == "Pt100/3850")
            {
                vypocitejPt100(LbAI3Value.Text);
                LbAI3Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI3Range.Text == "Pt500/3850")
            {
                vypocitejPt500(LbAI3Value.Text);
                LbAI3Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI3Range.Text == "Pt1000/3850")
            {
                vypocitejPt1000(LbAI3Value.Text);
                LbAI3Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            Localization.Update(channel, adresamoduluIO, LbAI3Value.Text, 18);

            
            // AI4 uses register 20, r4 and d4, and Popis index 19.
            Status.Update(channel, adresamoduluIO, 20);
            Double value4 = Convert.ToDouble(Status.LongValue);
            Double hodnotaAI4 = (r4 / 65535d * value4) + d4;
            LbAI4Value.Text = String.Format("{0:F3}", hodnotaAI4);
            LbAI4HexaValue.Text = String.Format("{0:X}", Status.LongValue);
            
            if (CbAI4Range.Text == "Ni1000/5000")
            {
                vypocitejNi1000(LbAI4Value.Text);
                LbAI4Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI4Range.Text == "Ni1000/6180")
            {
                vypocitejNi1001(LbAI4Value.Text);
                LbAI4Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI4Range.Text == "Pt100/3850")
            {
                vypocitejPt100(LbAI4Value.Text);
                LbAI4Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI4Range.Text == "Pt500/3850")
            {
                vypocitejPt500(LbAI4Value.Text);
                LbAI4Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI4Range.Text == "Pt1000/3850")
            {
                vypocitejPt1000(LbAI4Value.Text);
                LbAI4Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            Localization.Update(channel, adresamoduluIO, LbAI4Value.Text, 19);


            // AI5 uses register 21, r5 and d5, and Popis index 20.
            Status.Update(channel, adresamoduluIO, 21);
            Double value5 = Convert.ToDouble(Status.LongValue);
            Double hodnotaAI5 = (r5 / 65535d * value5) + d5;
            LbAI5Value.Text = String.Format("{0:F3}", hodnotaAI5);
            LbAI5HexaValue.Text = String.Format("{0:X}", Status.LongValue);
            if (CbAI5Range.Text == "Ni1000/5000")
            {
                vypocitejNi1000(LbAI5Value.Text);
                LbAI5Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI5Range.Text == "Ni1000/6180")
            {
                vypocitejNi1001(LbAI5Value.Text);
                LbAI5Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI5Range.Text == "Pt100/3850")
            {
                vypocitejPt100(LbAI5Value.Text);
                LbAI5Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI5Range.Text == "Pt500/3850")
            {
                vypocitejPt500(LbAI5Value.Text);
                LbAI5Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI5Range.Text == "Pt1000/3850")
            {
                vypocitejPt1000(LbAI5Value.Text);
                LbAI5Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            Localization.Update(channel, adresamoduluIO, LbAI5Value.Text, 20);


            // AI6 uses register 22, r6 and d6, and Popis index 21.
            Status.Update(channel, adresamoduluIO, 22);
            Double value6 = Convert.ToDouble(Status.LongValue);
            Double hodnotaAI6 = (r6 / 65535d * value6) + d6;
            LbAI6Value.Text = String.Format("{0:F3}", hodnotaAI6);
            LbAI6HexaValue.Text = String.Format("{0:X}", Status.LongValue);
            if (CbAI6Range.Text == "Ni1000/5000")
            {
                vypocitejNi1000(LbAI6Value.Text);
                LbAI6Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI6Range.Text == "Ni1000/6180")
            {
                vypocitejNi1001(LbAI6Value.Text);
                LbAI6Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI6Range.Text == "Pt100/3850")
            {
                vypocitejPt100(LbAI6Value.Text);
                LbAI6Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI6Range.Text == "Pt500/3850")
            {
                vypocitejPt500(LbAI6Value.Text);
                LbAI6Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI6Range.Text == "Pt1000/3850")
            {
                vypocitejPt1000(LbAI6Value.Text);
                LbAI6Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            Localization.Update(channel, adresamoduluIO, LbAI6Value.Text, 21);
            
            // AI7 uses register 23, r7 and d7, and Popis index 22.
            Status.Update(channel, adresamoduluIO, 23);
            Double value7 = Convert.ToDouble(Status.LongValue);
            Double hodnotaAI7 = (r7 / 65535d * value7) + d7;
            LbAI7Value.Text = String.Format("{0:F3}", hodnotaAI7);
            LbAI7HexaValue.Text = String.Format("{0:X}", Status.LongValue);
            if (CbAI7Range.Text == "Ni1000/5000")
            {
                vypocitejNi1000(LbAI7Value.Text);
                LbAI7Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI7Range.Text == "Ni1000/6180")
            {
                vypocitejNi1001(LbAI7Value.Text);
                LbAI7Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI7Range.Text == "Pt100/3850")
            {
                vypocitejPt100(LbAI7Value.Text);
                LbAI7Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI7Range.Text == "Pt500/3850")
            {
                vypocitejPt500(LbAI7Value.Text);
                LbAI7Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI7Range.Text == "Pt1000/3850")
            {
                vypocitejPt1000(LbAI7Value.Text);
                LbAI7Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            Localization.Update(channel, adresamoduluIO, LbAI7Value.Text, 22);

            // AI8 uses register 24, r8 and d8, and Popis index 23, the last column in
            // createresumedata.
            Status.Update(channel, adresamoduluIO, 24);
            Double value8 = Convert.ToDouble(Status.LongValue);
            Double hodnotaAI8 = (r8 / 65535d * value8) + d8;
            LbAI8Value.Text = String.Format("{0:F3}", hodnotaAI8);
            LbAI8HexaValue.Text = String.Format("{0:X}", Status.LongValue);
            if (CbAI8Range.Text == "Ni1000/5000")
            {
                vypocitejNi1000(LbAI8Value.Text);
                LbAI8Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI8Range.Text == "Ni1000/6180")
            {
                vypocitejNi1001(LbAI8Value.Text);
                LbAI8Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI8Range.Text == "Pt100/3850")
            {
                vypocitejPt100(LbAI8Value.Text);
                LbAI8Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI8Range.Text == "Pt500/3850")
            {
                vypocitejPt500(LbAI8Value.Text);
                LbAI8Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            else if (CbAI8Range.Text == "Pt1000/3850")
            {
                vypocitejPt1000(LbAI8Value.Text);
                LbAI8Value.Text = String.Format("{0:F2}", teplotacidla);
            }
            Localization.Update(channel, adresamoduluIO, LbAI8Value.Text, 23);




            #endregion
            // Releases the lock taken at the start of the tick, so a waiting SetRelayValue can
            // proceed.
            Monitor.Exit(this);
        }
        #endregion

        #region SetSpecialValue
        void SetRelayValue(Int64 mask)
        {
            // Takes the same lock as the refresh, so the read-modify-write below is not split by a
            // tick.
            Monitor.Enter(this);
            // Address 9 is handed to CreateAndRegisterVariables. UpdateItem then refreshes
            // mStatusItem, so mStatus holds a current value before any bit is changed.
            CreateAndRegisterVariables(9);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes);
            // Quality is tested as a flag set: any quality that contains the Bad bit stops the
            // write and shows the error box, and the device is not written.
            if ((attributes.Quality & ESG.RcWare.SCADA.Runtime.Shared.Data.Quality.Bad) == ESG.RcWare.SCADA.Runtime.Shared.Data.Quality.Bad)
            {
                String mesage = "Set error!";
                String caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(mesage, caption, buttons);
            }
            else
            {
                // The toggle works on the whole mask. If any mask bit is already set, all mask
                // bits are cleared; otherwise all are set. With the single-bit masks the buttons
                // pass, this flips one relay: 0x05 with mask 4 becomes 0x01, and 0x01 with mask 4
                // becomes 0x05.
                if ((longvalue & mask) > 0)
                {
                    longvalue = longvalue & ~mask;
                }
                else
                {
                    longvalue = longvalue | mask;
                }
                // The new word goes into OutputValue with the attributes just read, and WriteItem
                // sends it. longvalue is a field, so it keeps the last written word after the
                // call.
                mStatus.SetInt64Value(ValueSelection.OutputValue, longvalue, attributes);
                mDriver.WriteItem(mStatusItem);
            }
            Monitor.Exit(this);
        }
        /// <summary>
        /// Replaces the bits under mask in the register at adress with setvalue, using the same
        /// refresh, quality check and write steps as SetRelayValue. setvalue is ORed in without
        /// masking, so it has to lie inside mask. For example, current value 0xA5 with mask 0x0F
        /// and setvalue 0x03 gives 0xA0 | 0x03 = 0xA3.
        /// </summary>
        void SetMaskValue(Int64 mask, UInt16 setvalue, Int32 adress)
        {
            CreateAndRegisterVariables(adress);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes);
            // On a bad-quality read only the error box is shown and nothing is written.
            if ((attributes.Quality & ESG.RcWare.SCADA.Runtime.Shared.Data.Quality.Bad) == ESG.RcWare.SCADA.Runtime.Shared.Data.Quality.Bad)
            {
                String mesage = "Set error!";
                String caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK; 
                DialogResult result = MessageBox.Show(mesage, caption, buttons);
            }
            else
            {
                // Clearing runs before the OR; in the reverse order the clear would also wipe the
                // bits of setvalue.
                longvalue = longvalue & ~mask;
                longvalue = longvalue | setvalue;
                mStatus.SetInt64Value(ValueSelection.OutputValue, longvalue, attributes);
                // The write targets the same mStatusItem that UpdateItem refreshed for this
                // address.
                mDriver.WriteItem(mStatusItem);
            }
        }
        #endregion

        #region LoadPort
        /// <summary>
        /// Order matters here. The module address is set first so that createresumedata copies it
        /// into the header. ReadingTimer is switched on last, so polling starts only once the
        /// layout and settings have been applied.
        /// </summary>
        private void FormMultiIO_Load(object sender, EventArgs e)
        {
            // The address is read from FormTransferChannel.adress, so it must be set there before
            // this form loads.
            adresamoduluIO = FormTransferChannel.adress;
            readusermode();
            readsettings();
            readnastaveni();
            createresumedata();
            ReadingTimer.Enabled = true;
        }
        #endregion

        #region CreateResumeData
        /// <summary>
        /// Builds a 3 × 24 string table. Row 0 holds the channel, the module address, the tag
        /// "MCIO" and the column count "24". Row 1 names the 24 channels in the Popis index order
        /// used by tmTick_Tick. Row 2 stays null. The table is handed to
        /// Galsavel.FormMain.FormResume.Add.
        /// </summary>
        private void createresumedata ()
        {
            String[,] ArrayToSend = new String[3, 24];
            ArrayToSend[0, 0] = channel.ToString();
            ArrayToSend[0, 1] = adresamoduluIO.ToString();
            ArrayToSend[0, 2] = "MCIO";
            // "24" has to match the number of labels in row 1, DI1 through AI8.
            ArrayToSend[0, 3] = "24";
            ArrayToSend[1, 0] = "DI1";
            ArrayToSend[1, 1] = "DI2";
            ArrayToSend[1, 2] = "DI3";
            ArrayToSend[1, 3] = "DI4";
            ArrayToSend[1, 4] = "DI5";
            ArrayToSend[1, 5] = "DI6";
            ArrayToSend[1, 6] = "DI7";
            ArrayToSend[1, 7] = "DI8";
            ArrayToSend[1, 8] = "DO1";
            ArrayToSend[1, 9] = "DO2";
            ArrayToSend[1, 10] = "DO3";
            ArrayToSend[1, 11] = "DO4";
            ArrayToSend[1, 12] = "DO5";
            ArrayToSend[1, 13] = "DO6";
            ArrayToSend[1, 14] = "DO7";
            ArrayToSend[1, 15] = "DO8";
            // The AI columns start at 16, the same index the first analog block in tmTick_Tick
            // passes to Popis.
            ArrayToSend[1, 16] = "AI1";
            ArrayToSend[1, 17] = "AI2";
            ArrayToSend[1, 18] = "AI3";
            ArrayToSend[1, 19] = "AI4";
            ArrayToSend[1, 20] = "AI5";
            ArrayToSend[1, 21] = "AI6";
            ArrayToSend[1, 22] = "AI7";
            ArrayToSend[1, 23] = "AI8";
            Galsavel.FormMain.FormResume.Add(ArrayToSend);
            // This is the port reference that FormMultiIO_FormClosed closes, so it is assigned
            // during load.
            CalibratorPort = Galsavel.FormMain.calibratorport;
        }
        #endregion        

        #region DisplayMode
        /// <summary>
        /// Sets a fixed window size and the visible controls from Galsavel.FormMain.heslo. Minimum
        /// and maximum equal the size, so the user cannot resize the form. heslo 0 gives 475 × 520
        /// and hides both size buttons, 1 gives 795 × 680 with the initialization group, 2 gives
        /// 795 × 520 and 3 gives 960 × 520. Any other value keeps the designer size and visibility.
        /// </summary>
        private void readusermode()
        {
            FormMultiIO sd;
            sd = this;
            // This test is separate from the chain below, and heslo 0 matches none of that chain's
            // branches.
            if (Galsavel.FormMain.heslo == 0)
            {
                sd.MinimumSize = new System.Drawing.Size(475, 520);
                sd.MaximumSize = new System.Drawing.Size(475, 520);
                sd.Size = new System.Drawing.Size(475, 520);
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
            }
            if (Galsavel.FormMain.heslo == 1)//opravneni = vyvojar 
            {
                // Only heslo 1 shows GbInitialization; this is also the one level for which
                // message1 to message8 show no prompt.
                GbInitialization.Visible = true;
                sd.MinimumSize = new System.Drawing.Size(795, 680);
                sd.MaximumSize = new System.Drawing.Size(795, 680);
                sd.Size = new System.Drawing.Size(795, 680);
                label49.Visible = true;
                CbBaudrate.Visible = true;
                groupBox12.Visible = true;
                PbMinSize.Visible = true;
                BtSetVarAO.Visible = true;
                LbAI1_8ApplyToAll.Visible = true;
                CbAI1_8ApplyToAll.Visible = true;
            }
            else if (Galsavel.FormMain.heslo == 2)
            {
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                label49.Visible = true;
                CbBaudrate.Visible = true;
                groupBox12.Visible = true;
                sd.MinimumSize = new System.Drawing.Size(795, 520);
                sd.MaximumSize = new System.Drawing.Size(795, 520);
                sd.Size = new System.Drawing.Size(795, 520);
            }
            else if (Galsavel.FormMain.heslo == 3) //opravneni = admin 
            {
                PbMinSize.Visible = true;
                label49.Visible = true;
                CbBaudrate.Visible = true;
                groupBox12.Visible = true;
                sd.MinimumSize = new System.Drawing.Size(960, 520);
                sd.MaximumSize = new System.Drawing.Size(960, 520);
                sd.Size = new System.Drawing.Size(960, 520);

            }
        }
        #endregion    

        #region Init
        /// <summary>
        /// Runs EEPROM init and, when the module reports init mode, calibration on the UI thread.
        /// Polling is paused and the button hidden for the duration. The driver's
        /// MaxTelegramDuration is raised to 200 ms and afterwards set back to 100 ms.
        /// nastavrozsah10v runs on both outcomes.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // DoEvents processes pending messages, such as an already queued timer tick, before
            // polling is switched off.
            Application.DoEvents();
            ReadingTimer.Enabled = false;
            Application.DoEvents();
            button3.Visible = false;
            TbInitialization.Text = "";
            ((ModbusDriverParameters)mDriver.DriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(200);
            ReadingTimer.Enabled = false;
            // showinit, iniceprom and readiniceprom run in this order before the init-mode check.
            showinit();
            iniceprom();
            readiniceprom();
            // Bit 10 (0x400) of teplota decides whether calibration proceeds. Convert.ToInt32
            // rounds the value first, so 1024.0 passes and 1023.0 (0x3FF) fails.
            if ((Convert.ToInt32(teplota) & (1 << 10)) > 0)
            {
                TbInitialization.AppendText("Initialization eeprom: OK!\r\n");
                // Calibration runs with the configured calibrator, "Calys10" or "Calys150". For any
                // other calibrator, only the EEPROM init is reported.
                if (Galsavel.FormMain.calibratorname == "Calys10")
                {
                    kalibruj10 ();
                }
                else if (Galsavel.FormMain.calibratorname == "Calys150")
                {
                    kalibruj150();
                }
            }
            else
            {
                // Without init mode no calibration runs. The log says so and the method still goes
                // on to nastavrozsah10v and restores polling.
                TbInitialization.AppendText("Must set init mode!\r\n");
                TbInitialization.AppendText("Calibration break!\r\n");
            }
            nastavrozsah10v();
            // Polling resumes before the final log line, so ticks can run again from here.
            ReadingTimer.Enabled = true;
            Application.DoEvents();
            TbInitialization.AppendText("Finish!\r\n");
            button3.Visible = true;
            ((ModbusDriverParameters)mDriver.DriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(100);
            ReadingTimer.Enabled = true;
        }
        #endregion
        #region FormClosed
        /// <summary>
        /// Closing undoes what load and the ticks set up. allowwrite is cleared, the calibrator
        /// port is closed, polling stops, and this module is removed through
        /// frmTransfer.BlockRemove and Popis.Remove.
        /// </summary>
        private void FormMultiIO_FormClosed(object sender, FormClosedEventArgs e)
        {
            allowwrite = false;
            CalibratorPort.Close();
            ReadingTimer.Enabled = false; 
            frmTransfer.BlockRemove(adresamoduluIO);
            // The tick also creates a new Popis each time, and entries are keyed by channel and
            // address, so a new instance is used for the Remove call.
            Popis Localization = new Popis();
            Localization.Remove(channel, adresamoduluIO);
        }
        #endregion



        #region DOSettings
        /// <summary>
        /// Each of the eight handlers passes one bit, 1 &lt;&lt; 0 through 1 &lt;&lt; 7, so a click
        /// toggles exactly one bit of the word that SetRelayValue writes. These are the same bit
        /// positions tmTick_Tick reads from register 10 for BtRelay1 to BtRelay8.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            SetRelayValue(1);
        }

        private void button10_Click(object sender, EventArgs e)
        {
            SetRelayValue(2);

        }

        private void button11_Click(object sender, EventArgs e)
        {
            SetRelayValue(4);

        }

        private void button12_Click(object sender, EventArgs e)
        {
            SetRelayValue(8);
        }

        private void button13_Click(object sender, EventArgs e)
        {
            SetRelayValue(16);
        }

        private void button14_Click(object sender, EventArgs e)
        {
            SetRelayValue(32);
        }

        private void button15_Click(object sender, EventArgs e)
        {
            SetRelayValue(64);
        }

        private void button16_Click(object sender, EventArgs e)
        {
            // 128 is 1 << 7, the highest relay bit shown on BtRelay8.
            SetRelayValue(128);
        }

        #endregion

        #region Message

        /// <summary>
        /// message1 to message8 differ only in the sensor named in the text. For heslo 1 they
        /// return at once with no prompt. For any other level MessageBox.Show is modal, so the
        /// caller waits until OK is pressed.
        /// </summary>
        private void message1()
        {
            if (Galsavel.FormMain.heslo == 1)//opravneni = vyvojar 
            {
                return;
            }
            else
            {
                String mesage = "Check if current sensor connected!";
                String caption = "CHECK!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(mesage, caption, buttons);
            }
        }

        private void message2()
        {
            // Same heslo 1 bypass as message1; every other level sees the prompt.
            if (Galsavel.FormMain.heslo == 1)//opravneni = vyvojar 
            {
                return;
            }
            else
            {
                String mesage = "Check if resistance sensor connected!";
                String caption = "CHECK!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(mesage, caption, buttons);
            }
        }

        private void message3()
        {
            if (Galsavel.FormMain.heslo == 1)//opravneni = vyvojar 
            {
                return;
            }
            else
            {
                String mesage = "Check if voltage sensor connected!";
                String caption = "CHECK!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(mesage, caption, buttons);
            }
        }
        /// <summary>
        /// The Ni1000, Pt100, Pt500 and Pt1000 prompts name the same sensor types as the range
        /// choices that tmTick_Tick converts.
        /// </summary>
        private void message4()
        {
            if (Galsavel.FormMain.heslo == 1)//opravneni = vyvojar 
            {
                return;
            }
            else
            {
                String mesage = "Check if Ni1000 (Tk = 5000ppm/°C) sensor connected!";
                String caption = "CHECK!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(mesage, caption, buttons);
            }
        }
        private void message5()
        {
            if (Galsavel.FormMain.heslo == 1)//opravneni = vyvojar 
            {
                return;
            }
            else
            {
                String mesage = "Check if Ni1000 (Tk = 6180ppm/°C) sensor connected!";
                String caption = "CHECK!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(mesage, caption, buttons);
            }
        }
        private void message6()
        {
            if (Galsavel.FormMain.heslo == 1)//opravneni = vyvojar 
            {
                return;
            }
            else
            {
                
                String mesage = "Check if Pt100 (Tk = 3850ppm/°C) sensor connected!";
                String caption = "CHECK!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(mesage, caption, buttons);
            }
        }
        private void message7()
        {
            if (Galsavel.FormMain.heslo == 1)//opravneni = vyvojar 
            {
                return;
            }
            else
            {
                String mesage = "Check if Pt500 (Tk = 3850ppm/°C) sensor connected!";
                String caption = "CHECK!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(mesage, caption, buttons);
            }
        }
        private void message8()
        {
            if (Galsavel.FormMain.heslo == 1)//opravneni = vyvojar 
            {
                return;
            }
            else
            {
                String mesage = "Check if Pt1000 (Tk = 3850ppm/°C) sensor connected!";
                String caption = "CHECK!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(mesage, caption, buttons);
            }
        }
        #endregion
    }
    #endregion
}
