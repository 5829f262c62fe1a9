/*
 * Checks how the 4AD at adapter 0 handles opening, offset and gain when its device table is backed
 * by a TestPlc. Each channel's devices sit 40 above the previous channel's, so the tests find
 * channel n by adding n*40. Each test opens the handler through Open or the dialog's Initialize
 * and then calls the handler or the dialog's Load handler. It then reads the resulting SM and SD
 * values back from the PLC. Channel masks are bit sets: bit n ticks channel n.
 */
using System.Windows.Forms;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeFXV;
using Xunit;
using static UnitToolGroup.Tests.TestPlc;

namespace UnitToolGroup.Tests
{
    /// <summary>
    /// Jobs 1-3 of shared/JOBS.md on the 4AD at adapter 0, and the rules under them.
    /// </summary>
    public class AdJobTests
    {
        /// <summary>The live analog input of the four channels, with conversion completed</summary>
        private static readonly string[] INPUTS =
        {
            "SM6300=1", "SM6340=1", "SM6380=1", "SM6420=1",
            "SD6302=120", "SD6342=250", "SD6382=4000", "SD6422=16000",
        };

        [Fact]
        public void OpenAd_ShowsUnitAndWritesAdjustmentDefaultsForItsChannels()
        {
            // SD6303 starts at 1 so that the 2 read back below proves ShiftMode overwrote it.
            using (TestPlc plc = new TestPlc("SD6303=1"))
            using (OffsetGainADDlg dlg = new OffsetGainADDlg())
            {
                Assert.True(dlg.Initialize(0u));
                Assert.Equal(SUCCESS, Field<OffsetGainCabHandler>(dlg, "m_handler").ShiftMode(AD));
                Call(dlg, "OffsetGainADDlg_Load", null, System.EventArgs.Empty);

                Assert.Equal("4AD", Field<TextBox>(dlg, "m_unitNameTextBox").Text);
                Assert.True(Field<CheckBox>(dlg, "m_offsetCh4CheckBox").Enabled);
                Assert.False(Field<CheckBox>(dlg, "m_offsetCh5CheckBox").Enabled);
                for (int ch = 0; ch < 4; ch++)
                {
                    // 40 is the per-channel device stride, so channel 2 uses SM6381, SD6383 and so
                    // on.
                    int n = ch * 40;
                    Assert.Equal(1u, plc["SM" + (6301 + n)]);
                    Assert.Equal(2u, plc["SD" + (6303 + n)]);
                    Assert.Equal(200u, plc["SD" + (6304 + n)]);
                    Assert.Equal(1u, plc["SM" + (6304 + n)]);
                }
                // The all-channel mask of SetChangeAllow stops at the unit's channel count.
                Assert.Equal(0u, plc["SM6461"]);
            }
        }

        [Fact]
        public void AdOffset_CopiesInputOfTickedChannelsIntoOffsetValue()
        {
            using (TestPlc plc = new TestPlc(INPUTS))
            {
                OffsetGainCabHandler handler = Open(AD);
                // Mask 0x5 sets bits 0 and 2, so only channels 0 and 2 are allowed to change and
                // get an offset.
                Assert.Equal(SUCCESS, handler.SetChangeAllow(AD, 0, false, 0x5));
                Assert.Equal(SUCCESS, handler.SetOffset(0x5));

                Assert.Equal(120u, plc["SD6332"]);
                Assert.Equal(4000u, plc["SD6412"]);
                // Channel 1 was not ticked, so its offset value SD6372 keeps the PLC's default of
                // 0. The gain value SD6333 of channel 0 is also untouched.
                Assert.Equal(0u, plc["SD6372"]);
                Assert.Equal(0u, plc["SD6333"]);
            }
        }

        [Fact]
        public void AdGain_CopiesInputOfTickedChannelsIntoGainValue()
        {
            using (TestPlc plc = new TestPlc(INPUTS))
            {
                OffsetGainCabHandler handler = Open(AD);
                Assert.Equal(SUCCESS, handler.SetChangeAllow(AD, 0, false, 0x8));
                // Mask 0x8 is bit 3 alone, so only channel 3's input (16000) lands in its gain
                // value SD6453.
                Assert.Equal(SUCCESS, handler.SetGain(0x8));

                Assert.Equal(16000u, plc["SD6453"]);
                Assert.Equal(0u, plc["SD6452"]);
                Assert.Equal(0u, plc["SD6333"]);
            }
        }

        [Fact]
        public void AdOffset_FailsWhenTheInputCannotBeRead()
        {
            using (TestPlc plc = new TestPlc(INPUTS))
            {
                // The controller fails the read of channel 0's input, so SetOffset must report
                // FAILURE and write nothing to SD6332.
                ControllerDouble controller = new ControllerDouble { FailingRead = "SD6302" };
                OffsetGainCabHandler handler = Open(AD, controller);

                Assert.Equal(FAILURE, handler.SetOffset(0x1));
                Assert.Equal(0u, plc["SD6332"]);
            }
        }

        [Fact]
        public void AdOffset_TimesOutWhenConversionNeverCompletesAndAsksForTheChangeAgain()
        {
            using (TestPlc plc = new TestPlc("SM6301=0"))
            {
                OffsetGainCabHandler handler = Open(AD);

                // SM6301 starts at 0 and the conversion flag is never set, so the wait ends in
                // TIMEOUT. The handler has set the change request SM6301 back to 1.
                Assert.Equal(TIMEOUT, handler.SetOffset(0x1));
                Assert.Equal(1u, plc["SM6301"]);
            }
        }
    }
}
