/*
 * Checks error watch, error clear and error details on the AD dialog with adapter 0. TimerBase
 * polls each channel's error flag, SM6339 + n*40, and shows the matching SD code in hex, enabling
 * the clear and details buttons. ClearError resets the flag and refreshes the display.
 * GetErrorDetail looks a code up in the string table and falls back to the not-supported strings
 * when it is not listed.
 */
using System;
using System.Windows.Forms;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeFXV;
using Mileria.GXW3.Resource.StringTable.Managed;
using Xunit;
using static UnitToolGroup.Tests.TestPlc;

namespace UnitToolGroup.Tests
{
    /// <summary>
    /// Jobs 7-9 of shared/JOBS.md: error watch, error clear and error details, on the AD dialog.
    /// </summary>
    public class ErrorJobTests
    {
        [Fact]
        public void ErrorWatch_ShowsTheCodeOfTheFirstFlaggedChannel()
        {
            using (TestPlc plc = new TestPlc())
            using (OffsetGainADDlg dlg = new OffsetGainADDlg())
            {
                Assert.True(dlg.Initialize(0u));
                OffsetGainCabHandler handler = Field<OffsetGainCabHandler>(dlg, "m_handler");
                TextBox errCode = Field<TextBox>(dlg, "m_errCodeTextBox");
                Button errClear = Field<Button>(dlg, "m_errClearButton");
                Button errDetails = Field<Button>(dlg, "m_errDetailsButton");

                // With no flags set, one poll shows "No error" and leaves both buttons disabled.
                dlg.TimerBase(ref handler, AD, 1000);
                Assert.Equal("No error", errCode.Text);
                Assert.False(errClear.Enabled);
                Assert.False(errDetails.Enabled);

                // Channel 2 (SM6419, code 546) and channel 1 (SM6379, code 418) both flag an
                // error. The poll must pick channel 1, the lower one.
                plc.Add("SM6419=1", "SD6419=546", "SM6379=1", "SD6379=418");
                dlg.TimerBase(ref handler, AD, 1000);
                // 418 is 0x1A2, shown as four hex digits.
                Assert.Equal("01A2", errCode.Text);
                Assert.True(errClear.Enabled);
                Assert.True(errDetails.Enabled);
            }
        }

        [Fact]
        public void ErrorClear_ClearsTheFlagThroughSM50()
        {
            using (TestPlc plc = new TestPlc("SM6379=1", "SD6379=418"))
            using (OffsetGainADDlg dlg = new OffsetGainADDlg())
            {
                Assert.True(dlg.Initialize(0u));
                OffsetGainCabHandler handler = Field<OffsetGainCabHandler>(dlg, "m_handler");
                dlg.TimerBase(ref handler, AD, 1000);

                // ClearError resets channel 1's flag, and SM50 reads 0 afterwards. The display
                // then falls back to "No error" with the clear button disabled.
                Assert.True(dlg.ClearError(ref handler, 1000));
                Assert.Equal(0u, plc["SM6379"]);
                Assert.Equal(0u, plc["SM50"]);
                Assert.Equal("No error", Field<TextBox>(dlg, "m_errCodeTextBox").Text);
                Assert.False(Field<Button>(dlg, "m_errClearButton").Enabled);
            }
        }

        [Fact]
        public void ErrorDetails_LooksUpTheCodeAndFallsBackWhereTheTableHasNone()
        {
            using (OffsetGainADDlg dlg = new OffsetGainADDlg())
            {
                // Lone \r, lone \n and \r\n all come out as \r\n.
                Assert.Equal("a\r\nb\r\nc\r\nd", dlg.FixNewLineCode("a\rb\nc\r\nd"));

                // Code 0x1A41 is listed in StringID.cs, as [1301], with a description and a solution.
                StringTable table = StringTable.CreateStringTable(this);
                object[] args = { 0x1A41u, "", "" };
                Assert.True((bool)Call(dlg, "GetErrorDetail", args));
                Assert.StartsWith("[1301]", (string)args[1]);
                Assert.Equal(table.GetString((GXW3StringID)4006721), args[1]);
                Assert.Equal(table.GetString((GXW3StringID)5006721), args[2]);

                // 0x0999 has no entry, yet GetErrorDetail still returns true, filling args[1] and
                // args[2] with the not-supported message and solution.
                args = new object[] { 0x0999u, "", "" };
                Assert.True((bool)Call(dlg, "GetErrorDetail", args));
                Assert.Equal(table.GetString(GXW3StringID.IDS_OFFSETGAIN_MSG_IS_NOT_SUPPORTED), args[1]);
                Assert.Equal(table.GetString(GXW3StringID.IDS_OFFSETGAIN_SOLUTION_IS_NOT_SUPPORTED), args[2]);
            }
        }
    }
}
