// Stand-in for the host's unit-tool controller, not the host's own code: the unit selection and
// the link to the PLC. The PLC is a text file named by the environment variable GXW3_PLC_FILE.
//   ADPn=name,code,channels   an analog adapter at index n (0-5), code in hex, e.g. ADP0=4AD,6141,4
//   SMnnnn=0|1, SDnnnn=value  device values; a device that is not listed reads 0
//   #                         starts a comment
// Every read reads the file afresh, and every write reads it, changes the devices and writes it
// back, so that a person or a test can change a device while a dialog runs.
using System;
using System.Collections.Generic;
using System.IO;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.UnitToolCommonOperationControllerFXV
{
    /// <summary>
    /// Unit code that the unit selection offers
    /// </summary>
    public struct ST_GD2COMUIINTELLITOOL_UNITCODETYPE
    {
        /// <summary>Unit code</summary>
        public uint wProperCode;
        /// <summary>Corresponding unit code</summary>
        public uint wCorrProperCode;
    }

    /// <summary>
    /// The host's unit-tool controller: unit selection, system information and device access
    /// </summary>
    public interface IUnitToolCommonOperationControllerFXV
    {
        /// <summary>Prepares the controller.</summary>
        bool Initialize();
        /// <summary>Sets the connection parameters; returnCode 0 is success.</summary>
        bool SetInitialParameter(ref Int32 returnCode);
        /// <summary>Sets the title of the unit selection.</summary>
        void SetTitle(string title);
        /// <summary>Sets the unit codes that the unit selection offers.</summary>
        void SetCodeFilterAry(ST_GD2COMUIINTELLITOOL_UNITCODETYPE[] filterAry, bool useFilter);
        /// <summary>Runs the unit selection; 1 when a unit was selected.</summary>
        int DoModal();
        /// <summary>Name of the selected unit.</summary>
        string GetUnitName();
        /// <summary>Channel count of the selected unit.</summary>
        int GetChCnt();
        /// <summary>Adapter index of the selected unit.</summary>
        int GetAdpNo();
        /// <summary>Unit code of the selected unit.</summary>
        uint GetProperCode();
        /// <summary>Reads a block of system information; with no buffer, only its size.</summary>
        bool GetSystemInformationData(ushort id, int index, ref int size, ref byte[] data, ref int errorCode);
        /// <summary>Connection state; 1 is connected.</summary>
        bool GetStatus(ref int isConnected);
        /// <summary>Opens device access.</summary>
        bool DeviceReadOpen(ref Int32 error);
        /// <summary>Closes device access.</summary>
        bool DeviceReadClose(ref Int32 error);
        /// <summary>Reads the NUL-separated bit and word device lists into the value arrays.</summary>
        bool DeviceReadRun(ulong bitCount, ulong wordCount, ulong dwordCount, ulong bufferCount,
            string bitDevices, string wordDevices, string dwordDevices, string bufferDevices,
            ref UInt16[] bitValues, ref UInt16[] wordValues, ref ulong[] bitOffsets, ref ulong[] wordOffsets,
            int option, ref Int32 error);
        /// <summary>Writes the value arrays to the NUL-separated bit and word device lists.</summary>
        bool DeviceWriteRun(ulong bitCount, ulong wordCount, ulong dwordCount, ulong bufferCount,
            string bitDevices, string wordDevices, string dwordDevices, string bufferDevices,
            UInt16[] bitValues, UInt16[] wordValues, ulong[] bitOffsets, ulong[] wordOffsets,
            ref Int32 error);
        /// <summary>Tells the user what failed last.</summary>
        void ShowNaviErrorMessage();
    }

    /// <summary>
    /// Stand-in controller over the PLC file. Besides storing values it plays the units' own
    /// reactions: SM50 = 1 clears every error flag and code; a write request SM(6333) with the
    /// write-allow code in SD(6334) resets the code; a 4DA outputs its digital value SD(6300) as
    /// SD(6302). Each device number adds 360 per adapter and 40 per channel.
    /// </summary>
    public class UnitToolCommonOperationControllerFXVProxy : IUnitToolCommonOperationControllerFXV, IDisposable
    {
        /// <summary>Environment variable naming the PLC file</summary>
        public const string PLC_FILE_VARIABLE = "GXW3_PLC_FILE";
        /// <summary>System information: mounted units</summary>
        private const ushort SYSTEM_INFORMATION_MOUNTED_UNIT_STATUS = 0x0701;
        /// <summary>Size of the mounted-unit block</summary>
        private const int MOUNTED_UNIT_STATUS_SIZE = 280;
        /// <summary>Byte of the first adapter record in the mounted-unit block</summary>
        private const int MOUNTED_UNIT_RECORD_POS = 232;
        /// <summary>Slot number of adapter 0</summary>
        private const int ADAPTER_START_SLOT_NO = 113;
        /// <summary>Unit code of a 4AD and of a 4DA</summary>
        private const uint CODE_4AD = 0x6141;
        private const uint CODE_4DA = 0x6161;
        /// <summary>Write-allow codes of a 4AD and of a 4DA</summary>
        private const uint WRITE_ALLOW_CODE_4AD = 57871;
        private const uint WRITE_ALLOW_CODE_4DA = 57872;

        /// <summary>An analog adapter of the PLC file</summary>
        private class Adapter
        {
            public int No;
            public string Name;
            public uint Code;
            public int Channels;
        }

        /// <summary>Unit codes the selection offers</summary>
        private ST_GD2COMUIINTELLITOOL_UNITCODETYPE[] m_filter = new ST_GD2COMUIINTELLITOOL_UNITCODETYPE[0];
        /// <summary>The selected adapter, or null</summary>
        private Adapter m_selected;
        /// <summary>What failed last</summary>
        private string m_lastError = "";

        public bool Initialize()
        {
            return true;
        }

        public bool SetInitialParameter(ref Int32 returnCode)
        {
            returnCode = 0;
            return true;
        }

        public void SetTitle(string title)
        {
        }

        public void SetCodeFilterAry(ST_GD2COMUIINTELLITOOL_UNITCODETYPE[] filterAry, bool useFilter)
        {
            m_filter = filterAry;
        }

        /// <summary>
        /// Selects the first adapter of the PLC file whose code the filter holds.
        /// </summary>
        /// <returns>1 when one was selected, 2 when none fits</returns>
        public int DoModal()
        {
            m_selected = null;
            List<string> lines = Load();
            if (lines != null)
            {
                m_selected = GetAdapters(lines).Find(adapter => Array.Exists(m_filter, filter => filter.wProperCode == adapter.Code));
            }
            return m_selected != null ? 1 : 2;
        }

        public string GetUnitName()
        {
            return m_selected != null ? m_selected.Name : "";
        }

        public int GetChCnt()
        {
            return m_selected != null ? m_selected.Channels : 0;
        }

        public int GetAdpNo()
        {
            return m_selected != null ? m_selected.No : 0;
        }

        public uint GetProperCode()
        {
            return m_selected != null ? m_selected.Code : 0;
        }

        /// <summary>
        /// The mounted-unit block: the k-th adapter of the PLC file at byte 232 + 8k, its slot
        /// (113 + adapter index) and then its unit code, each a little-endian UInt16.
        /// </summary>
        public bool GetSystemInformationData(ushort id, int index, ref int size, ref byte[] data, ref int errorCode)
        {
            if (id != SYSTEM_INFORMATION_MOUNTED_UNIT_STATUS)
            {
                return Fail("system information " + id + " is not available", ref errorCode);
            }
            if (data == null)
            {
                size = MOUNTED_UNIT_STATUS_SIZE;
                return true;
            }
            List<string> lines = Load();
            if (lines == null)
            {
                return Fail("the PLC file is missing", ref errorCode);
            }
            Array.Clear(data, 0, data.Length);
            int pos = MOUNTED_UNIT_RECORD_POS;
            foreach (Adapter adapter in GetAdapters(lines))
            {
                if (pos + 4 > data.Length)
                {
                    break;
                }
                PutUInt16(data, pos, ADAPTER_START_SLOT_NO + adapter.No);
                PutUInt16(data, pos + 2, (int)adapter.Code);
                pos += 8;
            }
            return true;
        }

        public bool GetStatus(ref int isConnected)
        {
            isConnected = File.Exists(PlcFile) ? 1 : 0;
            return true;
        }

        public bool DeviceReadOpen(ref Int32 error)
        {
            return File.Exists(PlcFile) || Fail("the PLC file is missing", ref error);
        }

        public bool DeviceReadClose(ref Int32 error)
        {
            return true;
        }

        public bool DeviceReadRun(ulong bitCount, ulong wordCount, ulong dwordCount, ulong bufferCount,
            string bitDevices, string wordDevices, string dwordDevices, string bufferDevices,
            ref UInt16[] bitValues, ref UInt16[] wordValues, ref ulong[] bitOffsets, ref ulong[] wordOffsets,
            int option, ref Int32 error)
        {
            List<string> lines = Load();
            if (lines == null)
            {
                return Fail("read: the PLC file is missing", ref error);
            }
            string[] bits = SplitDevices(bitDevices, bitCount);
            for (int i = 0; i < bits.Length; i++)
            {
                bitValues[i] = (UInt16)GetDevice(lines, bits[i]);
            }
            string[] words = SplitDevices(wordDevices, wordCount);
            for (int i = 0; i < words.Length; i++)
            {
                wordValues[i] = (UInt16)GetDevice(lines, words[i]);
            }
            return true;
        }

        public bool DeviceWriteRun(ulong bitCount, ulong wordCount, ulong dwordCount, ulong bufferCount,
            string bitDevices, string wordDevices, string dwordDevices, string bufferDevices,
            UInt16[] bitValues, UInt16[] wordValues, ulong[] bitOffsets, ulong[] wordOffsets,
            ref Int32 error)
        {
            List<string> lines = Load();
            if (lines == null)
            {
                return Fail("write: the PLC file is missing", ref error);
            }
            List<Adapter> adapters = GetAdapters(lines);
            string[] bits = SplitDevices(bitDevices, bitCount);
            for (int i = 0; i < bits.Length; i++)
            {
                WriteDevice(lines, adapters, bits[i], bitValues[i]);
            }
            string[] words = SplitDevices(wordDevices, wordCount);
            for (int i = 0; i < words.Length; i++)
            {
                WriteDevice(lines, adapters, words[i], wordValues[i]);
            }
            File.WriteAllLines(PlcFile, lines.ToArray());
            return true;
        }

        public void ShowNaviErrorMessage()
        {
            Console.Error.WriteLine("GXW3 stand-in: " + m_lastError);
        }

        public void Dispose()
        {
        }

        /// <summary>Path of the PLC file</summary>
        private static string PlcFile
        {
            get { return Environment.GetEnvironmentVariable(PLC_FILE_VARIABLE) ?? ""; }
        }

        /// <summary>Lines of the PLC file, or null when it is missing</summary>
        private static List<string> Load()
        {
            return File.Exists(PlcFile) ? new List<string>(File.ReadAllLines(PlcFile)) : null;
        }

        /// <summary>Records what failed for ShowNaviErrorMessage.</summary>
        private bool Fail(string message, ref Int32 error)
        {
            m_lastError = message + " (" + PLC_FILE_VARIABLE + "=" + PlcFile + ")";
            error = 1;
            return false;
        }

        /// <summary>Key of a line, upper case, without its comment; "" when it has none.</summary>
        private static string KeyOf(string line)
        {
            string content = line.Split('#')[0];
            int separator = content.IndexOf('=');
            return separator > 0 ? content.Substring(0, separator).Trim().ToUpperInvariant() : "";
        }

        /// <summary>Value of a line, without its comment.</summary>
        private static string ValueOf(string line)
        {
            string content = line.Split('#')[0];
            return content.Substring(content.IndexOf('=') + 1).Trim();
        }

        /// <summary>The analog adapters, in the order of the file.</summary>
        private static List<Adapter> GetAdapters(List<string> lines)
        {
            List<Adapter> adapters = new List<Adapter>();
            foreach (string line in lines)
            {
                string key = KeyOf(line);
                int no;
                if (key.StartsWith("ADP") && int.TryParse(key.Substring(3), out no))
                {
                    string[] parts = ValueOf(line).Split(',');
                    adapters.Add(new Adapter
                    {
                        No = no,
                        Name = parts[0].Trim(),
                        Code = Convert.ToUInt32(parts[1].Trim(), 16),
                        Channels = int.Parse(parts[2].Trim()),
                    });
                }
            }
            return adapters;
        }

        /// <summary>Device names of a NUL-separated list.</summary>
        private static string[] SplitDevices(string devices, ulong count)
        {
            return count == 0 ? new string[0] : devices.Split('\0');
        }

        /// <summary>Value of a device; 0 when it is not listed.</summary>
        private static uint GetDevice(List<string> lines, string device)
        {
            string key = device.Trim().ToUpperInvariant();
            foreach (string line in lines)
            {
                if (KeyOf(line) == key)
                {
                    return uint.Parse(ValueOf(line));
                }
            }
            return 0;
        }

        /// <summary>Sets a device, replacing its line or adding one.</summary>
        private static void SetDevice(List<string> lines, string device, uint value)
        {
            string key = device.Trim().ToUpperInvariant();
            int index = lines.FindIndex(line => KeyOf(line) == key);
            if (index < 0)
            {
                lines.Add(key + "=" + value);
            }
            else
            {
                lines[index] = key + "=" + value;
            }
        }

        /// <summary>Sets a device and plays the units' reaction to it.</summary>
        private static void WriteDevice(List<string> lines, List<Adapter> adapters, string device, uint value)
        {
            string key = device.Trim().ToUpperInvariant();
            SetDevice(lines, key, value);
            if (key == "SM50" && value == 1)
            {
                // Error clear: every flag and code of every channel, then the request itself.
                foreach (Adapter adapter in adapters)
                {
                    for (int ch = 0; ch < adapter.Channels; ch++)
                    {
                        int errorDevice = 6339 + adapter.No * 360 + ch * 40;
                        SetDevice(lines, "SM" + errorDevice, 0);
                        SetDevice(lines, "SD" + errorDevice, 0);
                    }
                }
                SetDevice(lines, "SM50", 0);
            }
            foreach (Adapter adapter in adapters)
            {
                uint allowCode = adapter.Code == CODE_4AD ? WRITE_ALLOW_CODE_4AD : adapter.Code == CODE_4DA ? WRITE_ALLOW_CODE_4DA : 0;
                for (int ch = 0; ch < adapter.Channels; ch++)
                {
                    int offset = adapter.No * 360 + ch * 40;
                    string allowCodeDevice = "SD" + (6334 + offset);
                    // Write request with the unit's write-allow code: the unit takes the values and
                    // resets the code.
                    if (key == "SM" + (6333 + offset) && value == 1 && allowCode != 0 && GetDevice(lines, allowCodeDevice) == allowCode)
                    {
                        SetDevice(lines, allowCodeDevice, 0);
                    }
                    // A 4DA outputs its digital value.
                    if (adapter.Code == CODE_4DA && key == "SD" + (6300 + offset))
                    {
                        SetDevice(lines, "SD" + (6302 + offset), value);
                    }
                }
            }
        }

        /// <summary>Puts a little-endian UInt16.</summary>
        private static void PutUInt16(byte[] data, int pos, int value)
        {
            data[pos] = (byte)(value & 0xFF);
            data[pos + 1] = (byte)((value >> 8) & 0xFF);
        }
    }
}
