using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeFXV;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.UnitToolCommonOperationControllerFXV;
using Xunit;

// Every test points the stand-in at its own PLC file through one environment variable.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UnitToolGroup.Tests
{
    /// <summary>
    /// A PLC file of the host stand-in for one test: a 4-channel 4AD at adapter 0, a 4-channel
    /// 4DA at adapter 1 and the given device lines.
    /// </summary>
    internal sealed class TestPlc : IDisposable
    {
        public const OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE AD = OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_AD;
        public const OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE DA = OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_DA;
        public const OffsetGainCabHandler.OFFSETGAIN_RESULT SUCCESS = OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
        public const OffsetGainCabHandler.OFFSETGAIN_RESULT FAILURE = OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
        public const OffsetGainCabHandler.OFFSETGAIN_RESULT TIMEOUT = OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT;

        private readonly string m_path = Path.GetTempFileName();

        public TestPlc(params string[] devices)
        {
            List<string> lines = new List<string> { "ADP0=4AD,6141,4", "ADP1=4DA,6161,4" };
            lines.AddRange(devices);
            File.WriteAllLines(m_path, lines);
            Environment.SetEnvironmentVariable("GXW3_PLC_FILE", m_path);
        }

        /// <summary>Value of a device in the file; 0 when it is not listed.</summary>
        public uint this[string device]
        {
            get
            {
                foreach (string line in File.ReadAllLines(m_path))
                {
                    if (line.StartsWith(device + "="))
                    {
                        return uint.Parse(line.Substring(device.Length + 1));
                    }
                }
                return 0;
            }
        }

        /// <summary>Adds device lines, as a person editing the file would.</summary>
        public void Add(params string[] devices)
        {
            File.AppendAllLines(m_path, devices);
        }

        public void Dispose()
        {
            File.Delete(m_path);
        }

        /// <summary>
        /// Selects and opens the unit of a group, as OffsetGainDlg.Initialize does, optionally
        /// through a controller double in place of the stand-in.
        /// </summary>
        public static OffsetGainCabHandler Open(OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE group, IUnitToolCommonOperationControllerFXV controller = null)
        {
            OffsetGainCabHandler handler = new OffsetGainCabHandler();
            if (controller != null)
            {
                typeof(OffsetGainCabHandler).GetField("m_cabClient", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(handler, controller);
            }
            ushort channels = 0;
            Assert.True(handler.ShowUnitSelectDlg((uint)group, ref channels));
            Assert.True(handler.Open());
            return handler;
        }

        /// <summary>A field of an object, private ones of its base classes too.</summary>
        public static T Field<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                {
                    return (T)field.GetValue(target);
                }
            }
            throw new MissingFieldException(name);
        }

        /// <summary>Calls a method that the dialog keeps private and that shows no message box.</summary>
        public static object Call(object target, string name, params object[] args)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (method != null)
                {
                    return method.Invoke(target, args);
                }
            }
            throw new MissingMethodException(name);
        }
    }

    /// <summary>
    /// Test double of the host's controller: passes every call on to the stand-in, records the
    /// devices written, in order, and fails the read of one device.
    /// </summary>
    internal sealed class ControllerDouble : IUnitToolCommonOperationControllerFXV
    {
        private readonly UnitToolCommonOperationControllerFXVProxy m_plc = new UnitToolCommonOperationControllerFXVProxy();

        /// <summary>Device whose read fails</summary>
        public string FailingRead;
        /// <summary>Devices written, in order</summary>
        public readonly List<string> Written = new List<string>();

        public bool Initialize() { return m_plc.Initialize(); }
        public bool SetInitialParameter(ref int returnCode) { return m_plc.SetInitialParameter(ref returnCode); }
        public void SetTitle(string title) { m_plc.SetTitle(title); }
        public void SetCodeFilterAry(ST_GD2COMUIINTELLITOOL_UNITCODETYPE[] filterAry, bool useFilter) { m_plc.SetCodeFilterAry(filterAry, useFilter); }
        public int DoModal() { return m_plc.DoModal(); }
        public string GetUnitName() { return m_plc.GetUnitName(); }
        public int GetChCnt() { return m_plc.GetChCnt(); }
        public int GetAdpNo() { return m_plc.GetAdpNo(); }
        public uint GetProperCode() { return m_plc.GetProperCode(); }
        public bool GetSystemInformationData(ushort id, int index, ref int size, ref byte[] data, ref int errorCode) { return m_plc.GetSystemInformationData(id, index, ref size, ref data, ref errorCode); }
        public bool GetStatus(ref int isConnected) { return m_plc.GetStatus(ref isConnected); }
        public bool DeviceReadOpen(ref int error) { return m_plc.DeviceReadOpen(ref error); }
        public bool DeviceReadClose(ref int error) { return m_plc.DeviceReadClose(ref error); }
        public void ShowNaviErrorMessage() { m_plc.ShowNaviErrorMessage(); }

        public bool DeviceReadRun(ulong bitCount, ulong wordCount, ulong dwordCount, ulong bufferCount,
            string bitDevices, string wordDevices, string dwordDevices, string bufferDevices,
            ref ushort[] bitValues, ref ushort[] wordValues, ref ulong[] bitOffsets, ref ulong[] wordOffsets,
            int option, ref int error)
        {
            if (bitDevices == FailingRead || wordDevices == FailingRead)
            {
                return false;
            }
            return m_plc.DeviceReadRun(bitCount, wordCount, dwordCount, bufferCount, bitDevices, wordDevices, dwordDevices, bufferDevices,
                ref bitValues, ref wordValues, ref bitOffsets, ref wordOffsets, option, ref error);
        }

        public bool DeviceWriteRun(ulong bitCount, ulong wordCount, ulong dwordCount, ulong bufferCount,
            string bitDevices, string wordDevices, string dwordDevices, string bufferDevices,
            ushort[] bitValues, ushort[] wordValues, ulong[] bitOffsets, ulong[] wordOffsets, ref int error)
        {
            if (bitCount > 0)
            {
                Written.AddRange(bitDevices.Split('\0'));
            }
            if (wordCount > 0)
            {
                Written.AddRange(wordDevices.Split('\0'));
            }
            return m_plc.DeviceWriteRun(bitCount, wordCount, dwordCount, bufferCount, bitDevices, wordDevices, dwordDevices, bufferDevices,
                bitValues, wordValues, bitOffsets, wordOffsets, ref error);
        }
    }
}
