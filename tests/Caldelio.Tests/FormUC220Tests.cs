/*
 * Checks FormUC220 on station 31 through the helpers of FormUC120Tests. It covers a negative
 * heating setpoint written both on Enter and on leaving the box, and parity and stop bits read
 * from register 4.
 */
using System.Windows.Forms;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>FormUC220 (station 31): cases beyond those it shares with FormUC120 (FormUC120Tests).</summary>
    public class FormUC220Tests
    {
        [Fact]
        public void NegativeDayHeatingSetpointIsWrittenOnReturnAndOnLeave()
        {
            FormUC120Tests.With(31, w =>
            {
                FormUC120Tests.Tab(w, 3);
                Ui.Click(w, "Tb_Temperature_SetDayHeatingTemp_Enter");
                FormUC120Tests.Enter(w, "Tb_Temperature_SetDayHeatingTemp", "-2.5");
                // -2.5 is stored in hundredths as a 16-bit two's complement word: -250 becomes
                // 0x10000 - 250 = 0xFF06.
                Assert.Equal(0xFF06, Rig.Device[31, 14]);
                FormUC120Tests.Get<TextBox>(w, "Tb_Temperature_SetDayHeatingTemp").Text = "-3";
                Ui.Click(w, "Tb_Temperature_SetDayHeatingTemp_Leave");
                // Leaving the box writes as well: -3 gives -300, which is 0xFED4.
                Assert.Equal(0xFED4, Rig.Device[31, 14]);
                Assert.Empty(Ui.Messages);
            });
            // Rig.Device is shared, so a value written here would otherwise stay for later tests
            // on station 31.
            Rig.Device[31, 14] = 2100;
        }

        [Fact]
        public void NoParityIsShownWithTwoStopBits()
        {
            Rig.Device[31, 4] = 2;
            FormUC120Tests.With(31, w =>
            {
                FormUC120Tests.Tab(w, 5);
                Assert.Equal("Odd", FormUC120Tests.Get<ComboBox>(w, "CbSerialPortSettingsParity").Text);
                Rig.Device[31, 4] = 4;
                // Switching to tab 6 and back makes the window show register 4 again, now 4
                // instead of 2.
                FormUC120Tests.Tab(w, 6);
                FormUC120Tests.Tab(w, 5);
                Assert.Equal(new[] { "None", "Two" }, new[] { FormUC120Tests.Get<ComboBox>(w, "CbSerialPortSettingsParity").Text,
                    FormUC120Tests.Get<ComboBox>(w, "CbSerialPortSettingsStopBits").Text });
            });
            Rig.Device[31, 4] = 1;
        }
    }
}
