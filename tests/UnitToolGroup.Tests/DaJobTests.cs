/*
 * Checks the 4DA at adapter 1: opening the dialog, tuning a stored value, and resending stored
 * values when the channel or range is picked. The channel stride is 40, as on the AD. Channel n's
 * digital value is SD6660 + n*40, its range SD6665 + n*40, its offset SD6692 + n*40 and its gain
 * SD6693 + n*40. The dialog keeps one InternalValue per channel, indexed by range and by side (0
 * offset, 1 gain). The tests build and drive these through reflection to set up stored values.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeFXV;
using Xunit;
using static UnitToolGroup.Tests.TestPlc;

namespace UnitToolGroup.Tests
{
    /// <summary>
    /// Jobs 4-6 of shared/JOBS.md on the 4DA at adapter 1, whose devices lie 360 above the table's.
    /// </summary>
    public class DaJobTests
    {
        [Fact]
        public void OpenDa_ListsItsChannelsAndRangesAndWritesDaDefaults()
        {
            // Non-zero starting values show that opening the dialog writes the DA defaults over
            // them.
            using (TestPlc plc = new TestPlc("SD6660=500", "SD6665=3", "SD6705=3"))
            using (OffsetGainDADlg dlg = new OffsetGainDADlg())
            {
                Assert.True(dlg.Initialize(1u));
                OffsetGainCabHandler handler = Field<OffsetGainCabHandler>(dlg, "m_handler");
                // For adapter 1, GetDeviceNum returns the DigitalValue device SD6660, 360 above
                // the table's entry.
                Assert.Equal(6660, handler.GetDeviceNum(OffsetGainCabHandler.OFFSETGAIN_TABLE_TYPE.DA_SDDevice, (int)OffsetGainCabHandler.SDDEVICE_ITEM_DA.DigitalValue));
                Assert.Equal(SUCCESS, handler.ShiftMode(DA));
                Call(dlg, "OffsetGainDADlg_Load", null, EventArgs.Empty);

                Assert.Equal("4DA", Field<TextBox>(dlg, "m_unitNameTextBox").Text);
                Assert.Equal(4, Field<ComboBox>(dlg, "m_chComboBox").Items.Count);
                Assert.Equal(6, Field<ComboBox>(dlg, "m_userRangeComboBox").Items.Count);
                // The digital value and the range devices of channels 0 and 1 are back at 0 once
                // the dialog has loaded.
                Assert.Equal(0u, plc["SD6660"]);
                Assert.Equal(0u, plc["SD6665"]);
                Assert.Equal(0u, plc["SD6705"]);
                // Channel 0's change and output requests are off again, the others' change requests on.
                Assert.Equal(0u, plc["SM6660"]);
                Assert.Equal(0u, plc["SM6661"]);
                Assert.Equal(1u, plc["SM6700"]);
            }
        }

        [Fact]
        public void DaTuning_StoresTheOutputOfTheStoredValuePlusAmount()
        {
            using (TestPlc plc = new TestPlc())
            {
                OffsetGainCabHandler handler = Open(DA);
                // The channel's InternalValue, the private class of OffsetGainDADlg.
                object value = Activator.CreateInstance(typeof(OffsetGainDADlg).GetNestedType("InternalValue", BindingFlags.NonPublic));
                // get(range, side) reads one stored value: side 0 is the offset, side 1 the gain.
                Func<int, int, uint> get = (range, side) => (uint)value.GetType().GetMethod("Get").Invoke(value, new object[] { range, side });
                Assert.Equal(0u, get(0, 0));

                // Gain of range 0 moved up by 100, as OnSetTuning does for +.
                uint data = get(0, 1) + 100;
                value.GetType().GetMethod("Set").Invoke(value, new object[] { 0, 1, data });
                Assert.Equal(SUCCESS, handler.SetOffsetGainOfTuning(0, data, false));

                // The tuned value goes both to the output SD6660 and to channel 0's gain SD6693,
                // while its offset SD6692 stays 0.
                Assert.Equal(8100u, plc["SD6660"]);
                Assert.Equal(8100u, plc["SD6693"]);
                Assert.Equal(0u, plc["SD6692"]);
                Assert.Equal(8100u, get(0, 1));
                Assert.Equal(0u, get(0, 0));
                // Only range 0's gain changed: range 1 keeps its own default gain of 16000.
                Assert.Equal(16000u, get(1, 1));
            }
        }

        [Fact]
        public void DaChannelAndRangePicked_SendTheStoredValueOfThePickedChannelAgain()
        {
            using (TestPlc plc = new TestPlc())
            using (OffsetGainDADlg dlg = new OffsetGainDADlg())
            {
                Assert.True(dlg.Initialize(1u));
                Assert.Equal(SUCCESS, Field<OffsetGainCabHandler>(dlg, "m_handler").ShiftMode(DA));
                // One InternalValue a channel, as the dialog's Initialize() makes them; CH3 holds
                // its own offsets for ranges 0 and 2.
                Type internalValue = typeof(OffsetGainDADlg).GetNestedType("InternalValue", BindingFlags.NonPublic);
                // The array is built to replace the dialog's m_internalOffsetGain, so Load sees
                // one stored set per channel. Index 2 is CH3.
                Array values = Array.CreateInstance(internalValue, 4);
                for (int ch = 0; ch < 4; ch++)
                {
                    values.SetValue(Activator.CreateInstance(internalValue), ch);
                }
                internalValue.GetMethod("Set").Invoke(values.GetValue(2), new object[] { 0, 0, 700u });
                internalValue.GetMethod("Set").Invoke(values.GetValue(2), new object[] { 2, 0, 1234u });
                // The field is replaced before Load so that picking a channel reads these values
                // and not the ones made by Initialize.
                typeof(OffsetGainDADlg).GetField("m_internalOffsetGain", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dlg, values);
                Call(dlg, "OffsetGainDADlg_Load", null, EventArgs.Empty);

                Field<ComboBox>(dlg, "m_chComboBox").SelectedIndex = 2;
                // ChangeChannel switched the module to CH3, not back to CH1, whose requests stay off.
                Assert.Equal(0u, plc["SM6660"]);
                Assert.Equal(0u, plc["SM6661"]);
                // Picking index 2 sends CH3's range 0 offset, 700, to its output SD6740 (6660 +
                // 2*40) and its offset device SD6772.
                Assert.Equal(700u, plc["SD6740"]);
                Assert.Equal(700u, plc["SD6772"]);

                Field<ComboBox>(dlg, "m_userRangeComboBox").SelectedIndex = 2;
                // Picking range 2 writes 2 to CH3's range device SD6745 and sends that range's
                // stored offset, 1234. The change request SM6740 ends at 0.
                Assert.Equal(2u, plc["SD6745"]);
                Assert.Equal(1234u, plc["SD6740"]);
                Assert.Equal(1234u, plc["SD6772"]);
                Assert.Equal(0u, plc["SM6740"]);
            }
        }
    }
}
