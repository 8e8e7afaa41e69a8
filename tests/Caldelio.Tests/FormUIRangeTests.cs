/*
 * Checks that FormUI for station 60 refuses out-of-range input without writing it, and rewrites
 * only the byte that a value owns. Each test primes registers in Rig.Device and opens the window
 * at an access level. It then drives the window's own event handlers the way typing, Return and
 * focus changes would, and compares the registers and the recorded message texts in Ui.Messages.
 */
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>FormUI (station 60, a UI045): values the window must refuse or write in range.</summary>
    public class FormUIRangeTests
    {
        static FormUI Open(int level)
        {
            Ui.AnswerBoxes();
            // The level is set before Rig.Open because the window lays itself out from it when it
            // opens; Close puts it back to 0 so the next test starts at level 0.
            FormMain.heslo = level;
            return (FormUI)Rig.Open(60);
        }

        static void Close(Form w)
        {
            Rig.Close(w);
            FormMain.heslo = 0;
        }

        static void Enter(FormUI w, string box, string text)
        {
            Ui.Get<Control>(w, box).Text = text;
            // Calls the box's _KeyDown handler with Return, the key that commits a typed value.
            Ui.Call(w, box + "_KeyDown", w, new KeyEventArgs(Keys.Return));
        }

        static int Reg(int register)
        {
            return Rig.Device[60, register];
        }

        [Fact]
        public void ANegativeModuleAddressIsRestoredAndNotWritten()
        {
            int before = Reg(3);
            FormUI w = Open(0);
            ComboBox address = Ui.Get<ComboBox>(w, "CbNewAddress");
            // The Enter handler runs first so the window has the address it shows on focus, which
            // a refused value is put back to.
            Ui.Click(w, "CbNewAddress_Enter");
            string shown = address.Text;
            address.Text = "-5";
            Ui.Click(w, "CbNewAddress_Leave");
            Assert.Equal(before, Reg(3));
            Assert.Equal(shown, address.Text);
            Close(w);
        }

        [Fact]
        public void NegativeDecimalPlacesAreRefused()
        {
            Rig.Device[60, 48] = 0x0201;
            Rig.Device[60, 49] = 0x0201;
            FormUI w = Open(2);
            Ui.Get<TextBox>(w, "Tb_Temperature_DecSetPlace").Text = "2";
            Enter(w, "Tb_Temperature_DecShowPlace", "-1");
            // The text is set to "-1" again so the Leave handler sees the bad value whatever the
            // Return handler left in the box. That makes two messages for the temperature box and
            // a third for humidity.
            Ui.Get<TextBox>(w, "Tb_Temperature_DecShowPlace").Text = "-1";
            Ui.Click(w, "Tb_Temperature_DecShowPlace_Leave");
            Ui.Get<TextBox>(w, "Tb_Humidity_DecShowPlace").Text = "1";
            Enter(w, "Tb_Humidity_DecSetPlaces", "-1");
            // Both registers keep 0x0201, so none of the three refusals wrote a byte.
            Assert.Equal(new[] { 0x0201, 0x0201 }, new[] { Reg(48), Reg(49) });
            Assert.Equal(Enumerable.Repeat("Only number (0 -> 2)", 3), Ui.Messages);
            Close(w);
        }

        [Fact]
        public void StepsAboveOneByteAreRefusedAndLeaveTheOtherStepAlone()
        {
            // Register 56: humidity step in the high byte, temperature step in the low byte.
            Rig.Device[60, 56] = 0x3205;
            FormUI w = Open(2);
            // A humidity step of 10 and a temperature step of 3 are both refused. At the scale
            // that turns 1.5 into 150 they exceed the 255 a byte holds.
            Enter(w, "Tb_Humidity_Step1", "10");
            Enter(w, "Tb_Temperature_Step", "3");
            Assert.Equal(0x3205, Reg(56));
            Enter(w, "Tb_Temperature_Step", (1.5).ToString());
            // 1.5 gives 150 = 0x96 in the low byte, and the humidity byte 0x32 is kept: 0x3205
            // becomes 0x3296.
            Assert.Equal(0x3296, Reg(56));
            Assert.Equal(new[] { "Only number (0 -> 100)", "Only number (-199,99 -> +199,99)" }, Ui.Messages);
            // After the two refusals the window must not be left locked.
            Assert.True(Ui.Unlocked(w));
            Close(w);
        }

        [Fact]
        public void SmallValuesAreNotWrittenAsZero()
        {
            Rig.Device[60, 15] = 2;
            Rig.Device[60, 62] = 0x0A19;
            Rig.Device[60, 64] = 0x0A19;
            FormUI w = Open(2);
            Enter(w, "Tb_Temperature_SetHeatingCurve", (0.3).ToString());
            Enter(w, "Tb_Settings_EditReturnTime", (0.01).ToString());
            Enter(w, "Tb_Settings_LongPushTime", (0.01).ToString());
            // The heating curve 0.3 is refused and register 15 keeps 2. Each 0.01 arrives as the
            // byte 1 and replaces only its own byte: 0x0A19 becomes 0x0119 for the return time
            // (high byte) and 0x0A01 for the long push (low byte).
            Assert.Equal(new[] { 2, 0x0119, 0x0A01 }, new[] { Reg(15), Reg(62), Reg(64) });
            Assert.Equal(new[] { "Only number (1 -> 4)" }, Ui.Messages);
            Close(w);
        }

        [Fact]
        public void ARejectedMinimumTemperatureShowsTheValueLastSent()
        {
            Rig.Device[60, 26] = 500;
            FormUI w = Open(2);
            TextBox min = Ui.Get<TextBox>(w, "Tb_Temperature_SetTemp_Min");
            min.Text = "5";
            Ui.Click(w, "Tb_Temperature_SetTemp_Min_Enter");
            Enter(w, "Tb_Temperature_SetTemp_Min", (5.5).ToString());
            // 5.5 is written as 550, replacing the 500 read on open.
            Assert.Equal(550, Reg(26));
            Enter(w, "Tb_Temperature_SetTemp_Min", "x");
            // After "x" is refused the box shows 5.5, the value last sent, not the "5" it held
            // when focus entered.
            Assert.Equal((5.5).ToString(), min.Text);
            Close(w);
        }
    }
}
