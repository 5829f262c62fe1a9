// Stand-in for the host's string table, not the host's own code: the string IDs that the
// plug-in names, and their texts, read from strings.txt beside this file.
using System.Collections.Generic;
using System.IO;

namespace Mileria.GXW3.Resource.StringTable.Managed
{
    /// <summary>
    /// String IDs of the host. The plug-in also casts plain numbers to this type (2000001 and up in
    /// its StringID class, 4000000 and 5000000 plus an error code for the error details), so the
    /// named members stay below those numbers.
    /// </summary>
    public enum GXW3StringID
    {
        IDS_COMMON_APPNAME = 1,
        IDS_COMMON_BTN_CLOSE = 2,
        IDS_COMMON_BUTTON_CLOSE = 3,
        IDS_ERROR_SHIFTCHANGE = 4,
        IDS_ERROR_UNIT_IS_NOT_SELECTED = 5,
        IDS_NULL_CAB_CLIENT = 6,
        IDS_OFFSETGAIN_CHNO = 7,
        IDS_OFFSETGAIN_CHSELECT = 8,
        IDS_OFFSETGAIN_COMMERR = 9,
        IDS_OFFSETGAIN_DESCRIPTION = 10,
        IDS_OFFSETGAIN_ERRCLEAR = 11,
        IDS_OFFSETGAIN_ERRCODE = 12,
        IDS_OFFSETGAIN_ERRDETAILS = 13,
        IDS_OFFSETGAIN_FLASH_CONFIRM = 14,
        IDS_OFFSETGAIN_FLASH_TIMEOUT = 15,
        IDS_OFFSETGAIN_GAIN = 16,
        IDS_OFFSETGAIN_GAINSTATE = 17,
        IDS_OFFSETGAIN_HEADLINE = 18,
        IDS_OFFSETGAIN_HINT = 19,
        IDS_OFFSETGAIN_MINUS = 20,
        IDS_OFFSETGAIN_MSG_IS_NOT_SUPPORTED = 21,
        IDS_OFFSETGAIN_OFFSET = 22,
        IDS_OFFSETGAIN_OFFSETSTATE = 23,
        IDS_OFFSETGAIN_OFFSET_CH1 = 24,
        IDS_OFFSETGAIN_OFFSET_CH2 = 25,
        IDS_OFFSETGAIN_OFFSET_CH3 = 26,
        IDS_OFFSETGAIN_OFFSET_CH4 = 27,
        IDS_OFFSETGAIN_OFFSET_CH5 = 28,
        IDS_OFFSETGAIN_OFFSET_CH6 = 29,
        IDS_OFFSETGAIN_OFFSET_CH7 = 30,
        IDS_OFFSETGAIN_OFFSET_CH8 = 31,
        IDS_OFFSETGAIN_PLUS = 32,
        IDS_OFFSETGAIN_SAVE_FAILED = 33,
        IDS_OFFSETGAIN_SAVE_TUNING = 34,
        IDS_OFFSETGAIN_SOLUTION_IS_NOT_SUPPORTED = 35,
        IDS_OFFSETGAIN_STATE = 36,
        IDS_OFFSETGAIN_TEXT = 37,
        IDS_OFFSETGAIN_TUNING = 38,
        IDS_OFFSETGAIN_TUNING_VALUE = 39,
        IDS_OFFSETGAIN_UNIT = 40,
        IDS_OFFSETGAIN_UNIT_ERR_NON = 41,
        IDS_OFFSETGAIN_UNIT_PUTTING_VALUE = 42,
        IDS_OFFSETGAIN_UNIT_QUIT = 43,
        IDS_OFFSETGAIN_USERRANGE = 44,
        IDS_OFFSETGAIN_USERRANGE_0 = 45,
        IDS_OFFSETGAIN_USERRANGE_1 = 46,
        IDS_OFFSETGAIN_USERRANGE_2 = 47,
        IDS_OFFSETGAIN_USERRANGE_3 = 48,
        IDS_OFFSETGAIN_USERRANGE_4 = 49,
        IDS_OFFSETGAIN_USERRANGE_5 = 50,
        IDS_SD_OFFSETGAIN_10_CHANNEL = 51,
        IDS_SD_OFFSETGAIN_10_COMPLETED = 52,
        IDS_SD_OFFSETGAIN_11_OFFSET = 53,
        IDS_SD_OFFSETGAIN_12_GAIN = 54,
        IDS_SD_OFFSETGAIN_13_OFFSET = 55,
        IDS_SD_OFFSETGAIN_13_SHIFT_MESSAGE = 56,
        IDS_SD_OFFSETGAIN_14_GAIN = 57,
        IDS_SD_OFFSETGAIN_15_CLOSE = 58,
        IDS_SD_OFFSETGAIN_15_SHIFT_TIMEOUT = 59,
        IDS_SD_OFFSETGAIN_16_CH1 = 60,
        IDS_SD_OFFSETGAIN_17_CH2 = 61,
        IDS_SD_OFFSETGAIN_17_ERRORDETAILS = 62,
        IDS_SD_OFFSETGAIN_18_CH3 = 63,
        IDS_SD_OFFSETGAIN_19_CH4 = 64,
        IDS_SD_OFFSETGAIN_1_SETTING = 65,
        IDS_SD_OFFSETGAIN_20_CH5 = 66,
        IDS_SD_OFFSETGAIN_20_MESSAGE = 67,
        IDS_SD_OFFSETGAIN_21_CH6 = 68,
        IDS_SD_OFFSETGAIN_22_CH7 = 69,
        IDS_SD_OFFSETGAIN_23_CH8 = 70,
        IDS_SD_OFFSETGAIN_4_SET_OFFSET_MESSAGE = 71,
        IDS_SD_OFFSETGAIN_5_SET_GAIN_MESSAGE = 72,
        IDS_SD_OFFSETGAIN_5_UNITNAME = 73,
        IDS_SD_OFFSETGAIN_6_ERRORCODE = 74,
        IDS_SD_OFFSETGAIN_6_NO_SELECT = 75,
        IDS_SD_OFFSETGAIN_8_GAIN_TIMEOUT = 76,
        IDS_SD_OFFSETGAIN_9_ERRCLEAR = 77,
        IDS_SD_OFFSETGAIN_9_OFFSET_TIMEOUT = 78,
        IDS_SD_OFFSETGAIN_APPNAME_ANALOGDIMMING = 79,
        IDS_SELECT_UNIT = 80,
        IDS_UNITTOOL_ERRORDETAILDLG_TITLE = 81,
        IDS_UNITTOOL_ERROR_DETAIL_CONTENTS_LBL = 82,
        IDS_UNITTOOL_ERROR_DETAIL_RESPONED_LBL = 83,
        IDS_UNITTOOL_ERROR_DETAIL_STATUS_LBL = 84,
    }

    /// <summary>
    /// String table: one text for each ID, taken from strings.txt, where a line reads
    /// <c>key=text</c>, the key being the ID's member name or its number, <c>\n</c> stands
    /// for a line break and <c>#</c> starts a comment line.
    /// </summary>
    public class StringTable
    {
        /// <summary>The texts of strings.txt by key, read once</summary>
        private static Dictionary<string, string> s_texts;

        /// <summary>
        /// Creates the string table for a caller.
        /// </summary>
        /// <param name="owner">caller</param>
        /// <returns>string table</returns>
        public static StringTable CreateStringTable(object owner)
        {
            return new StringTable();
        }

        /// <summary>
        /// Creates the string table for a caller.
        /// </summary>
        /// <typeparam name="T">type of the caller</typeparam>
        /// <param name="owner">caller</param>
        /// <returns>string table</returns>
        public static StringTable CreateStringTable<T>(T owner)
        {
            return new StringTable();
        }

        /// <summary>
        /// Returns the text of an ID.
        /// </summary>
        /// <param name="id">string ID</param>
        /// <returns>the text, or null where the table has none</returns>
        public string GetString(GXW3StringID id)
        {
            string text;
            // A named member gives its name, any other number the number itself.
            return Texts.TryGetValue(id.ToString(), out text) ? text : null;
        }

        /// <summary>The texts of strings.txt by key</summary>
        private static Dictionary<string, string> Texts
        {
            get
            {
                if (s_texts == null)
                {
                    Dictionary<string, string> texts = new Dictionary<string, string>();
                    using (Stream stream = typeof(StringTable).Assembly.GetManifestResourceStream("strings.txt"))
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            int separator = line.IndexOf('=');
                            if (separator > 0 && !line.StartsWith("#"))
                            {
                                texts[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Replace("\\n", "\n");
                            }
                        }
                    }
                    s_texts = texts;
                }
                return s_texts;
            }
        }
    }
}
