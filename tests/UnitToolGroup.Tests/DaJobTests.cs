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
            using (TestPlc plc = new TestPlc("SD6660=500", "SD6665=3", "SD6705=3"))
            using (OffsetGainDADlg dlg = new OffsetGainDADlg())
            {
                Assert.True(dlg.Initialize(1u));
                OffsetGainCabHandler handler = Field<OffsetGainCabHandler>(dlg, "m_handler");
                Assert.Equal(6660, handler.GetDeviceNum(OffsetGainCabHandler.OFFSETGAIN_TABLE_TYPE.DA_SDDevice, (int)OffsetGainCabHandler.SDDEVICE_ITEM_DA.DigitalValue));
                Assert.Equal(SUCCESS, handler.ShiftMode(DA));
                Call(dlg, "OffsetGainDADlg_Load", null, EventArgs.Empty);

                Assert.Equal("4DA", Field<TextBox>(dlg, "m_unitNameTextBox").Text);
                Assert.Equal(4, Field<ComboBox>(dlg, "m_chComboBox").Items.Count);
                Assert.Equal(6, Field<ComboBox>(dlg, "m_userRangeComboBox").Items.Count);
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
                Func<int, int, uint> get = (range, side) => (uint)value.GetType().GetMethod("Get").Invoke(value, new object[] { range, side });
                Assert.Equal(0u, get(0, 0));

                // Gain of range 0 moved up by 100, as OnSetTuning does for +.
                uint data = get(0, 1) + 100;
                value.GetType().GetMethod("Set").Invoke(value, new object[] { 0, 1, data });
                Assert.Equal(SUCCESS, handler.SetOffsetGainOfTuning(0, data, false));

                Assert.Equal(8100u, plc["SD6660"]);
                Assert.Equal(8100u, plc["SD6693"]);
                Assert.Equal(0u, plc["SD6692"]);
                Assert.Equal(8100u, get(0, 1));
                Assert.Equal(0u, get(0, 0));
                Assert.Equal(16000u, get(1, 1));
            }
        }

        [Fact]
        public void DaRangeAndChannelChange_SendTheStoredValueAgain()
        {
            using (TestPlc plc = new TestPlc())
            {
                OffsetGainCabHandler handler = Open(DA);

                Assert.Equal(SUCCESS, handler.ChangeRangeSetting(1, 2, 16000, true));
                Assert.Equal(16000u, plc["SD6700"]);
                Assert.Equal(2u, plc["SD6705"]);
                Assert.Equal(16000u, plc["SD6732"]);
                Assert.Equal(0u, plc["SM6700"]);
                Assert.Equal(0u, plc["SM6701"]);

                Assert.Equal(SUCCESS, handler.ChangeChannel(1));
                Assert.Equal(1u, plc["SM6700"]);
                Assert.Equal(1u, plc["SM6701"]);
            }
        }
    }
}
