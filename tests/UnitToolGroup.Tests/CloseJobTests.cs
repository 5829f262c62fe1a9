/*
 * Checks that closing the dialog either registers the adjusted channels or restores the settings
 * saved when the mode was shifted. ControllerDouble records every device it writes, in order. That
 * record lets the tests check both which devices were written and their order, even where the
 * final PLC value is 0 again.
 */
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeFXV;
using Xunit;
using static UnitToolGroup.Tests.TestPlc;

namespace UnitToolGroup.Tests
{
    /// <summary>
    /// Job 10 of shared/JOBS.md: saving the adjusted channels and restoring the saved settings.
    /// </summary>
    public class CloseJobTests
    {
        [Fact]
        public void CloseYes_RegistersEachAdjustedChannel()
        {
            using (TestPlc plc = new TestPlc())
            {
                ControllerDouble controller = new ControllerDouble();
                OffsetGainCabHandler handler = Open(AD, controller);
                uint errCode = 0;

                // Mask 0x5 covers channels 0 and 2, so only their register devices (SD6334,
                // SD6414) are written and channel 1's SD6374 is not.
                Assert.Equal(SUCCESS, handler.RegisterOffsetGain(0x5, AD, ref errCode));
                Assert.Equal(0u, errCode);
                Assert.Contains("SD6334", controller.Written);
                Assert.Contains("SD6414", controller.Written);
                Assert.DoesNotContain("SD6374", controller.Written);
                // SD6334 appears in Written but reads 0, so the register request is written and
                // then cleared again. The SM6333 and SM6413 flags likewise end at 0.
                Assert.Equal(0u, plc["SD6334"]);
                Assert.Equal(0u, plc["SM6333"]);
                Assert.Equal(0u, plc["SM6413"]);
            }
        }

        [Fact]
        public void CloseYes_UnitErrorFailsWithItsCodeAndDisarmsTheChannel()
        {
            // SM6339 flags a unit error on channel 0 and SD6339 holds its code. RegisterOffsetGain
            // returns FAILURE with that code in errCode and leaves the channel's register devices
            // at 0.
            using (TestPlc plc = new TestPlc("SM6339=1", "SD6339=418"))
            {
                OffsetGainCabHandler handler = Open(AD);
                uint errCode = 0;

                Assert.Equal(FAILURE, handler.RegisterOffsetGain(0x1, AD, ref errCode));
                Assert.Equal(418u, errCode);
                Assert.Equal(0u, plc["SD6334"]);
                Assert.Equal(0u, plc["SM6333"]);
            }
        }

        [Fact]
        public void Close_RestoresTheSavedSettingsWithTheChangeRequestLast()
        {
            // These values are in place before ShiftMode overwrites them, so after FinalizeForAD
            // the 1 and the 7 can only come from the saved settings.
            using (TestPlc plc = new TestPlc("SD6303=1", "SD6345=7"))
            {
                ControllerDouble controller = new ControllerDouble();
                OffsetGainCabHandler handler = Open(AD, controller);
                Assert.Equal(SUCCESS, handler.ShiftMode(AD));
                // Clearing the record after ShiftMode leaves only the writes made by FinalizeForAD
                // to check.
                controller.Written.Clear();

                Assert.Equal(SUCCESS, handler.FinalizeForAD());
                Assert.Equal(1u, plc["SD6303"]);
                Assert.Equal(7u, plc["SD6345"]);
                Assert.Equal(0u, plc["SM6304"]);
                Assert.Equal(0u, plc["SM6301"]);
                // The last four writes are the change requests SM6301 + n*40 for channels 0 to 3.
                // Every restored setting is therefore written before any change request.
                Assert.Equal(new[] { "SM6301", "SM6341", "SM6381", "SM6421" }, controller.Written.GetRange(controller.Written.Count - 4, 4));
            }
        }
    }
}
