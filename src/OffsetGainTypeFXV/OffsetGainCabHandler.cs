/*
 * Runs an offset and gain adjustment session against an AD or DA unit through an
 * IUnitToolCommonOperationControllerFXV client, by reading and writing SM bit devices and SD word
 * devices. Each device number is a table base for the item, plus m_ADPNo*360, plus channel*40.
 * ShowUnitSelectDlg sets the channel count and ADP number that every address and channel loop
 * depends on, and Open opens device reading. ShiftMode checks the mounted unit, saves each
 * channel's settings into m_saveDeviceAD or m_saveDeviceDA, turns change permission on and writes
 * fixed defaults. FinalizeForAD and FinalizeForDA write that saved state back, and each failed
 * device read or write calls the client's ShowNaviErrorMessage.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

using Mileria.GXW3.Resource.StringTable.Managed;
using Mileria.GXW3.Resource.Common; 
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.UnitToolCommonOperationControllerFXV;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeFXV
{
    /// <summary>
    /// One client and one set of saved channel state per instance. The polling and tuning methods
    /// block the calling thread with Thread.Sleep, so a call from the UI thread freezes it for as
    /// long as the poll lasts, which can be about five seconds.
    /// </summary>
    public class OffsetGainCabHandler
    {
        // オフセット・ゲイン設定機能で使用する定数
        private const int OFFSETGAIN_WATCH_RETRYSPAN_DEFAULT = 500;	// ポーリング間隔(単位 : ms)
        /// <summary>
        /// With the 500 ms polling interval, a Watch call on this timeout makes at most 10 reads
        /// before it reports TIMEOUT.
        /// </summary>
        private const int OFFSETGAIN_WRITE_TIMEOUT_DEFAULT = 5000;	// タイムアウト時間(単位 : ms)

        // エラー番号を判定する定数
        private const int SET_ERROR = 1;

        // 設定できるオフセット・ゲイン設定値の最大数を定義する定数
        private const int INTELLIOFFSETGAIN_MAX_CH = 8;

        // CAB接続状態を判定する定数
        private const int DLG_OK = 1;

        // 書込み許可コードの書込み時に使用する定数
        private const int OFFSETGAIN_WRITE_ALLOW_CODE_AD = 57871;
        private const int OFFSETGAIN_WRITE_ALLOW_CODE_DA = 57872;

        // アラームクリア用定数
        private const int SER_ERROR_CLEAR = 50;

        // チャンネル間デバイスの差
        private const int CHANNEL_INTERVAL = 40;

        // ADP間デバイスの差
        private const int ADP_INTERVAL = 360;

        /// <summary>
        /// CheckSysInfoData steps through the system-information buffer in records of
        /// ANALOG_ADP_SIZE*2 = 8 bytes, ANALOG_ADP_COUNT = 6 of them, so it covers bytes 232 up to
        /// 280.
        /// </summary>
        private const uint ANALOG_ADP_SIZE = 4;               //ADP-4
        private const uint ANALOG_ADP_COUNT = 6;              //ADP数6
        private const ushort ANALOG_ADP_Offset = 116;         //アナログ入力ADPチェック用オフセット(IDから取得できる値)
        /// <summary>
        /// Subtracted from a record's first 16-bit value to get the ADP index compared with
        /// GetAdpNo. For example, a value of 114 gives index 1.
        /// </summary>
        private const ushort ANALOG_ADP_START_SLOT_NO = 113;  //開始アダプタスロット番号

        // ユニット選択時の固有コード
        private const uint PROPER_CODE_FXV_4AD = 0x6141;
        /// <summary>
        /// This code and the AD code above are the only filter codes ShowUnitSelectDlg passes to
        /// the selection dialog, chosen by group type.
        /// </summary>
        private const uint PROPER_CODE_FXV_4DA = 0x6161;

        // システム情報(装着ユニット状態)のID
        private const ushort SYSTEM_INFORMATION_MOUNTED_UNIT_STATUS = 0x0701;

		/// <summary>
		/// Set only by a successful Open and cleared by Close, which skips DeviceReadClose while it
		/// is false.
		/// </summary>
		private bool m_open;
		/// <summary>
		/// Set while ShowErrorMessage has a box open so that no second box is shown.
		/// ShowNaviErrorMessage also checks it and clears it.
		/// </summary>
		private bool m_lock;
		/// <summary>
		/// Lets the body of DisposeCabClient run once, whether it is reached directly or from the
		/// finalizer.
		/// </summary>
		private bool m_disposed;
		/// <summary>
		/// Created on first need by GetCabClient. Read, Write and their bulk versions return false
		/// without a call while it is null, and GetDeviceAddr returns an empty name.
		/// </summary>
		private IUnitToolCommonOperationControllerFXV m_cabClient;
		/// <summary>
		/// ADP index from the selection dialog. GetDeviceNum adds m_ADPNo*360 to every table base,
		/// so ADP 2 moves SM6300 to SM7020.
		/// </summary>
		private ushort m_ADPNo;
		/// <summary>
		/// Upper bound of every per-channel loop. It starts at 8 and is replaced by the dialog's
		/// channel count, which must stay at or below 8 because the two save arrays have 8 slots.
		/// </summary>
		private ushort m_ChannelNum;
		/// <summary>
		/// Guards the m_lock check in ShowErrorMessage and ShowNaviErrorMessage.
		/// </summary>
		private object m_lockErrorMessage = new object();
		/// <summary>
		/// Per-channel AD snapshot. SaveDeviceValueForAD fills it and FinalizeForAD reads it, so
		/// FinalizeForAD depends on a prior save because the inner arrays are null until then.
		/// </summary>
		private ST_SAVE_DEVICE_AD[] m_saveDeviceAD = new ST_SAVE_DEVICE_AD[INTELLIOFFSETGAIN_MAX_CH];
		/// <summary>
		/// Per-channel DA snapshot, filled by SaveDeviceValueForDA and written back by
		/// FinalizeForDA under the same ordering rule.
		/// </summary>
		private ST_SAVE_DEVICE_DA[] m_saveDeviceDA = new ST_SAVE_DEVICE_DA[INTELLIOFFSETGAIN_MAX_CH];

		/// <summary>
		/// Until ShowUnitSelectDlg supplies real values, addresses are computed for ADP 0 and 8
		/// channels.
		/// </summary>
		public OffsetGainCabHandler()
		{
			m_ADPNo = 0;
			m_ChannelNum = INTELLIOFFSETGAIN_MAX_CH;
		}

		/// <summary>
		/// Shows a string-table message in a modal box titled with the application name. A thread
		/// can re-enter a lock it already holds, so the m_lock check is what prevents a nested box
		/// when the modal message loop runs more code on the same thread.
		/// </summary>
		public void ShowErrorMessage(GXW3StringID id)
		{
			lock ( m_lockErrorMessage )
			{
				if ( !m_lock )
				{
					m_lock = true;

					StringTable stBase = StringTable.CreateStringTable<OffsetGainCabHandler>(this);
					string message = stBase.GetString(id);

					MessageBox.Show(
						message,
						stBase.GetString((GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME),
						MessageBoxButtons.OK,
						MessageBoxIcon.Asterisk
					);

					m_lock = false;
				}
			}
		}

		/// <summary>
		/// Leaves the display to the client's own ShowNaviErrorMessage. Nothing is shown when no
		/// client exists or while a ShowErrorMessage box holds m_lock.
		/// </summary>
		public void ShowNaviErrorMessage()
		{
			if ( m_cabClient != null )
			{
				if ( !m_lock )
				{
					lock ( m_lockErrorMessage )
					{
						m_cabClient.ShowNaviErrorMessage();
						m_lock = false;
					}
				}
			}
		}

        /// <summary>
        /// Creates and initializes the client only once. Every failure shows the same message, but
        /// the failed instance is still kept in m_cabClient.
        /// </summary>
        private void GetCabClient()
        {
            if ( m_cabClient == null )
            {
                m_cabClient = new UnitToolCommonOperationControllerFXVProxy();
                if ( m_cabClient == null )
                {
                    ShowErrorMessage(GXW3StringID.IDS_NULL_CAB_CLIENT);
                    return;
                }
                // SetInitialParameter is tried only after Initialize succeeds.
                if ( !m_cabClient.Initialize() )
                {
                    ShowErrorMessage(GXW3StringID.IDS_NULL_CAB_CLIENT);
                    return;
                }
                // returnCode is filled by SetInitialParameter and is examined only when that call
                // returns true, so success needs both a true return and a zero code.
                Int32 returnCode = 0;

                if ( m_cabClient.SetInitialParameter( ref returnCode ) )
                {
                    if ( returnCode != 0 )
                    {
                        ShowErrorMessage(GXW3StringID.IDS_NULL_CAB_CLIENT);
                    }
                }
                else
                {
                    ShowErrorMessage(GXW3StringID.IDS_NULL_CAB_CLIENT);
                }
            }
        }

        /// <summary>
        /// Builds the device name the client expects by prefixing SM or SD to the decimal number.
        /// For example, SM with 6379 gives "SM6379". Returns an empty string when no client exists
        /// or the type is UNKNOWN.
        /// </summary>
        public string GetDeviceAddr( OFFSETGAIN_DEVICE_TYPE devType, Int32 relAddr )  // デバイスアドレスの取得
        {
            string deviceAddr = "";

            if ( m_cabClient != null )
            {
                switch(devType)
                {
					case OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SM:
                        deviceAddr = ("SM"+relAddr);
                        break;

                    case OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SD:
                        deviceAddr = ("SD"+relAddr);
                        break;

					default:
                        break;                    
                }
            }

            return deviceAddr;
        }

        /// <summary>
        /// Reads one bit or one word device. The client call takes separate bit and word counts and
        /// names, so only the slot matching datatype gets count 1 and the address. On failure,
        /// value is left unchanged.
        /// </summary>
        private bool Read( OFFSETGAIN_DEVICE_RW_DATATYPE datatype, string addr, ref uint value )  // デバイスの読込み
        {
            bool result = false;

            ulong[] count = new ulong[3]{0,0,0};
            string[] device = {"","",""};
            UInt16[] bitValue = new UInt16[2];
            UInt16[] wordValue = new UInt16[2];
            ulong[] bitoffset = new ulong[2];
            ulong[] wordoffset = new ulong[2];
            Int32 error = 0;

            if( m_cabClient != null )
            {
                // The enum value is used directly as the array index: BIT is 0 and WORD is 1.
                count[(int)datatype] = 1;
                device[(int)datatype] = addr;

                // Only the bit and word groups are filled. The other two counts are 0 and their
                // names empty, as in every device call in this class.
                result = m_cabClient.DeviceReadRun(
                    count[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT],
                    count[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD],
                    0,
                    0,
                    device[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT], 
                    device[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD],
                    "",
                    "",
                    ref bitValue,
                    ref wordValue,
                    ref bitoffset,
                    ref wordoffset,
                    0,
                    ref error
                );

                if( result == false )
                {
                    ShowNaviErrorMessage();
                }
                else
                {
                    // On success, value takes element 0 of the buffer that matches the type read.
                    switch( datatype )
                    {
                        case OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT:
                            value = bitValue[0];
                            break;

                        case OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD:
                            value = wordValue[0];
                            break;
                        default:
                            break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Reads many bit and word devices in one client call. The counts are the list lengths, and
        /// the names are joined by BuildDeviceString. Callers size bitValue and wordValue to at
        /// least those lengths. Either list may be empty, which gives count 0 and an empty name
        /// string.
        /// </summary>
        private bool ReadALL( List<string> bitDeviceList, List<string> wordDeviceList, ref UInt16[] bitValue, ref UInt16[] wordValue )  // デバイスの一括読込み
        {
            bool result = false;

            ulong[] count = new ulong[3]{0,0,0};
            string[] device = {"","",""};
            ulong[] bitoffset = new ulong[1];
            ulong[] wordoffset = new ulong[1];
            Int32 error = 0;

            if( m_cabClient != null )
            {
                count[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT] = (ulong)bitDeviceList.Count;
                count[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD] = (ulong)wordDeviceList.Count;

                device[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT] = BuildDeviceString( bitDeviceList );
                device[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD] = BuildDeviceString( wordDeviceList );

                result = m_cabClient.DeviceReadRun(
                    count[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT],
                    count[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD],
                    0,
                    0,
                    device[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT], 
                    device[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD],
                    "",
                    "",
                    ref bitValue,
                    ref wordValue,
                    ref bitoffset,
                    ref wordoffset,
                    0,
                    ref error
                );

                if( result == false )
                {
                    ShowNaviErrorMessage();
                }

            }

            return result;
        }

        /// <summary>
        /// Writes one bit or one word device. The cast keeps only the low 16 bits of value, so
        /// 65537 would be written as 1, and the unused type's buffer stays 0 with count 0.
        /// </summary>
        private bool Write( OFFSETGAIN_DEVICE_RW_DATATYPE datatype, string addr, uint value )  // デバイスの書込み
        {
            bool result = false;

            ulong[] count = new ulong[3]{0,0,0};
            string[] device = {"","",""};
            UInt16[] bitValue = new UInt16[1];
            UInt16[] wordValue = new UInt16[1];
            ulong[] bitoffset = new ulong[1];
            ulong[] wordoffset = new ulong[1];
            Int32 error = 0;

            if( m_cabClient != null )
            {
                count[(int)datatype] = 1;
                device[(int)datatype] = addr;

                switch( datatype )
                {
                    case OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT:
                        bitValue[0] = (UInt16)value;
                        break;

                    case OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD:
                        wordValue[0] = (UInt16)value;
                        break;
                    default:
                        break;
                }

                result = m_cabClient.DeviceWriteRun(
                    count[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT],
                    count[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD],
                    0,
                    0,
                    device[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT],
                    device[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD],
                    "",
                    "",
                    bitValue,
                    wordValue,
                    bitoffset,
                    wordoffset,
                    ref error
                );

                if( result == false )
                {
                    ShowNaviErrorMessage();
                }
            }

            return result;
        }

        /// <summary>
        /// Bulk counterpart of Write: one client call carries every listed device. Values are
        /// matched by position, so bitValue[i] goes to bitDeviceList[i] and wordValue[i] to
        /// wordDeviceList[i].
        /// </summary>
        private bool WriteALL( List<string> bitDeviceList, List<string> wordDeviceList, UInt16[] bitValue, UInt16[] wordValue )  // デバイスの一括書込み
        {
            bool result = false;

            ulong[] count = new ulong[3]{0,0,0};
            string[] device = {"","",""};
            ulong[] bitoffset = new ulong[1];
            ulong[] wordoffset = new ulong[1];
            Int32 error = 0;

            if( m_cabClient != null )
            {
                count[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT]  = (ulong)bitDeviceList.Count;
                count[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD] = (ulong)wordDeviceList.Count;

                device[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT]  = BuildDeviceString( bitDeviceList );
                device[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD] = BuildDeviceString( wordDeviceList );

                result = m_cabClient.DeviceWriteRun(
                    count[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT],
                    count[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD],
                    0,
                    0,
                    device[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT], 
                    device[(int)OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD],
                    "",
                    "",
                    bitValue,
                    wordValue,
                    bitoffset,
                    wordoffset,
                    ref error
                );

                if( result == false )
                {
                    ShowNaviErrorMessage();
                }

            }

            return result;
        }

        /// <summary>
        /// Polls a bit device until it equals requestValue. A failed read returns FAILURE at once,
        /// and no match before the limit gives TIMEOUT.
        /// </summary>
        private OFFSETGAIN_RESULT Watch( string addr, int requestValue, int timeout, int retrySpan = OFFSETGAIN_WATCH_RETRYSPAN_DEFAULT )  // デバイス値のポーリングチェック(ビット指定)
        {
            OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT;

            // Elapsed time is counted by adding retrySpan, not by reading a clock, so retrySpan
            // must be positive. With 5000 and 500 the loop makes at most 10 reads, and each read's
            // own duration adds to the real wait.
            for(int elapsed = 0; elapsed < timeout; elapsed += retrySpan)
            {
                uint value = 0;
                bool ret = Read( OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, ref value );
                if( ret == false )
                {
                    result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
                    break;
                }

                if( (int)value == requestValue )
                {
                    result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
                    break;
                }
                else
                {
                    // The sleep also follows the last miss, so a full timeout takes about 10 × 500
                    // ms plus read time.
                    Thread.Sleep(retrySpan);
                }
            }

            return result;
        }

        /// <summary>
        /// Polls a word device like the bit overload, but checks the channel's error state first on
        /// every pass. Because the per-channel GetErrorCode keeps a nonzero errCode without
        /// reading, a caller that passes a nonzero errCode fails on the first pass.
        /// </summary>
        private OFFSETGAIN_RESULT Watch( string addr, int requestValue, int timeout, OFFSETGAIN_GROUP_TYPE offsetGainType, int channel, ref uint errCode )  // デバイス値のポーリングチェック(ワード指定)
        {
            OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT;

            for (int elapsed = 0; elapsed < timeout; elapsed += OFFSETGAIN_WATCH_RETRYSPAN_DEFAULT)
            {
                // 指定したチャンネルのデバイス値確認処理
                OFFSETGAIN_RESULT errorRet = GetErrorCode(offsetGainType, channel, ref errCode);
                // A failed error-flag or error-code read ends the poll at once.
                if (errorRet == OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE)
                {
                    return errorRet;
                }

				// エラーが発生していた場合は処理を終了する
				if (errCode != 0)
				{
					// errCode now carries the code read from the channel's ErrorCode word back to
					// the caller.
					return OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
				}

                uint value = 0;
                // The target word is read only after the error check passes on this pass.
                bool ret = Read( OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, ref value );
                if( ret == false )
                {
                    result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
                    break;
                }

                if( (int)value == requestValue )
                {
                    result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
                    break;
                }
                else
                {
                    Thread.Sleep(OFFSETGAIN_WATCH_RETRYSPAN_DEFAULT);
                }
            }

            return result;
        }

        /// <summary>
        /// Prepares the selected unit for adjustment. It confirms the mounted unit matches the
        /// selection and that the client status is DLG_OK, saves every channel, turns change
        /// permission on for all channels and writes defaults. If enabling or initializing fails,
        /// the saved state is written back. A failed CheckSysInfoData returns FAILURE after its own
        /// message, without the shift-change box.
        /// </summary>
        public OFFSETGAIN_RESULT ShiftMode( OFFSETGAIN_GROUP_TYPE offsetGainType )  // シフト変化発生モード
        {
            OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

            //--------------------
            // システム情報を取得
            //--------------------
            if (!CheckSysInfoData())
            {
                return OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
            }

            // Strings are loaded here because the status failure and the final FAILURE path show
            // the same message.
            StringTable stringTable = StringTable.CreateStringTable<OffsetGainCabHandler>(this);
            String title = stringTable.GetString((GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME);
            String message = stringTable.GetString(GXW3StringID.IDS_ERROR_SHIFTCHANGE);

            bool retOK = false;
            int isConnected = 0;

            // The call must succeed and report exactly DLG_OK (1). Any other value, such as 0, is
            // reported as a shift-change error.
            retOK = m_cabClient.GetStatus( ref isConnected );
            if ( ( retOK == false ) || ( DLG_OK != isConnected ) )
            {
                MessageBox.Show( message,
                                 title,
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Asterisk);
                return OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
            }

            // Only the AD value selects the first branch. Any other group value takes the DA
            // branch.
            if( OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_AD == offsetGainType)
            {
                result = SaveDeviceValueForAD();
                if( OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS == result )
                {
                    // selectCh keeps its default of 0xFF and outputAllow is false, so only the
                    // ADChangeValue or DAChangeValue bit of each channel is turned ON.
                    result = SetChangeAllow( offsetGainType, (uint)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_ON, false );
                    if( OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS != result )
                    {
                        // The restore result is ignored, so the value returned is that of the step
                        // that failed.
                        FinalizeForAD();
                    }
                    else
                    {
                        result = InitializeForAD();
                        if( OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS != result )
                        {
                            FinalizeForAD();
                        }
                    }
                }
            }
            else
            {
                result = SaveDeviceValueForDA();
                if (OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS == result)
                {
                    result = SetChangeAllow( offsetGainType, (uint)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_ON, false );
                    if( OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS != result )
                    {
                        FinalizeForDA();
                    }
                    else
                    {
                        result = InitializeForDA();
                        if( OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS != result )
                        {
                            FinalizeForDA();
                        }
                    }
                }
            }

            if ( result == OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE )
            {
                MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return result;
            }
            return result;
        }

        /// <summary>
        /// Reads every channel's ErrorFlg bit in one bulk read, then fetches the ErrorCode word of
        /// the lowest-numbered flagged channel and stops. errorCode is left untouched when no flag
        /// is set, so callers preset it to 0. SUCCESS means only that the reads worked.
        /// </summary>
        public OFFSETGAIN_RESULT GetErrorCode( OFFSETGAIN_GROUP_TYPE offsetGainType, ref uint errorCode )  // エラーチェック(全チャンネル)
        {
            OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

            bool ret = false;
            string addr = "";
            UInt32 value = 0;
            Int32 relAddr = 0;
            Int32 devNo = 0;
            List<string> readBitDeviceAddr = new List<string>();
            List<string> readWordDeviceAddr = new List<string>();
            UInt16[] destBitValue = new UInt16[m_ChannelNum];
            UInt16[] destWordValue = new UInt16[m_ChannelNum];

            if (offsetGainType == OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_AD)
                devNo = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.AD_SMDevice, (int)SMDEVICE_ITEM_AD.ErrorFlg);
            else
                devNo = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.DA_SMDevice, (int)SMDEVICE_ITEM_DA.ErrorFlg);

            for ( Int32 channelID = 0; channelID < m_ChannelNum; channelID++ )
            {
                // With ADP 0 and the AD table, ErrorFlg (index 12) is 6339, so channel 0 reads
                // SM6339 and channel 1 reads SM6379.
                addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SM, (devNo + channelID * CHANNEL_INTERVAL));
                readBitDeviceAddr.Add(addr);
            }

            // The word list is empty, so only the bit count is nonzero and destWordValue is not
            // filled.
            ret = ReadALL(readBitDeviceAddr, readWordDeviceAddr, ref destBitValue, ref destWordValue);
            if (ret == true)
            {
                for (Int32 channelID = 0; channelID < destBitValue.Length; channelID++)
                {
                    if( destBitValue[channelID] != 0 )
                    {
                        if (offsetGainType == OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_AD)
                        {
                            // AD ErrorCode is index 23 of SDDevAddrTB_AD, 6339, so a flag on
                            // channel 2 with ADP 0 reads SD6419.
                            relAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.AD_SDDevice, (int)SDDEVICE_ITEM_AD.ErrorCode);
                        }
                        else
                        {
                            relAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.DA_SDDevice, (int)SDDEVICE_ITEM_DA.ErrorCode);
                        }

                        addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SD, (relAddr + channelID * CHANNEL_INTERVAL));

                        ret = Read(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, ref value);
                        if (ret == false)
                        {
                            return result;
                        }
                        errorCode = value;
                        break;
                    }
                }

                result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
            }

            return result;
        }

        /// <summary>
        /// Looks up one channel's error. A nonzero errorCode on entry counts as already known and
        /// returns SUCCESS with no device access. Otherwise, a clear ErrorFlg bit gives SUCCESS
        /// with errorCode untouched, and a set flag reads the ErrorCode word into errorCode. A
        /// failed read gives FAILURE.
        /// </summary>
        public OFFSETGAIN_RESULT GetErrorCode( OFFSETGAIN_GROUP_TYPE offsetGainType, int channel, ref uint errorCode )  // エラーチェック(指定チャンネル)
        {
            OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

            // 指定チャンネルのエラーを確認して既にエラーが記録されていたらそのエラーコードを返して終了
            if (0 < errorCode)
            {
                result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
            }
            else
            {
                bool ret = false;
                string addr = "";
                UInt32 value = 0;
                Int32 relAddr = 0;
                Int32 devNo = 0;

                // For DA, ErrorFlg is index 7 of SMDevAddrTB_DA and ErrorCode index 13 of
                // SDDevAddrTB_DA, both 6339, so the addresses match the AD ones.
                if (offsetGainType == OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_AD)
                    devNo = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.AD_SMDevice, (int)SMDEVICE_ITEM_AD.ErrorFlg);
                else
                    devNo = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.DA_SMDevice, (int)SMDEVICE_ITEM_DA.ErrorFlg);

                addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SM, ( devNo + channel * CHANNEL_INTERVAL ) );
                ret = Read(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, ref value);
                if (ret == true)
                {
                    if (value == 0)
                    {
                        // エラーが無いので返却値は成功(0)
                        result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
                    }
                    else {
                        if (offsetGainType == OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_AD)
                        {
                            relAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.AD_SDDevice, (int)SDDEVICE_ITEM_AD.ErrorCode);
                        }
                        else
                        {
                            relAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.DA_SDDevice, (int)SDDEVICE_ITEM_DA.ErrorCode);
                        }

                        addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SD, ( relAddr + channel * CHANNEL_INTERVAL ) );
                        ret = Read(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, ref value);
                        if (ret == true)
                        {
                            errorCode = value;
                            result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Sets bit SM50 and then waits up to 5000 ms for it to read back OFF, returning SUCCESS,
        /// FAILURE or TIMEOUT from that wait. The address is fixed, with no ADP or channel offset
        /// added, unlike addresses from GetDeviceNum.
        /// </summary>
        public OFFSETGAIN_RESULT ClearError()  // アラームクリア用
        {
            OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

            bool ret = false;
            string addr = "";

            // エラークリア操作
            addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SM, SER_ERROR_CLEAR);
            ret = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, (uint)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_ON );
            if (ret == true)
            {
                addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SM, SER_ERROR_CLEAR);
                result = Watch(addr, (int)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_OFF, OFFSETGAIN_WRITE_TIMEOUT_DEFAULT, OFFSETGAIN_WATCH_RETRYSPAN_DEFAULT);
            }

            return result;
        }

        /// <summary>
        /// Commits the adjusted values for each channel whose bit is set in modifyStatus. For each
        /// channel it writes the allow code, sets the write request, and polls until the unit
        /// clears the code. Channels are handled in ascending order, and the first failure stops
        /// the rest.
        /// </summary>
        public OFFSETGAIN_RESULT RegisterOffsetGain( UInt16 modifyStatus, OFFSETGAIN_GROUP_TYPE offsetGainType, ref uint errCode )  // オフセット・ゲイン値をレジスタに書き込む
        {
            OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

            bool ret = false;
            bool output = false;
            string addr = "";
            Int32 writeAllowCodeRelAddr;
            Int32 writeRequestRelAddr;
            UInt32 writeAllowCode;
            // The AD and DA paths differ in address tables and allow code. DA also passes
            // outputAllow true, so SetChangeAllow raises DAOutputValue along with DAChangeValue.
            if( offsetGainType == OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_AD )
            {
                writeAllowCodeRelAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.AD_SDDevice, (int)SDDEVICE_ITEM_AD.OffsetGainWriteAllowCode);
                writeRequestRelAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.AD_SMDevice, (int)SMDEVICE_ITEM_AD.OffsetGainWrite);
                writeAllowCode = OFFSETGAIN_WRITE_ALLOW_CODE_AD;
                output = false;
            }
            else
            {
                writeAllowCodeRelAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.DA_SDDevice, (int)SDDEVICE_ITEM_DA.OffsetGainWriteAllowCode);
                writeRequestRelAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.DA_SMDevice, (int)SMDEVICE_ITEM_DA.OffsetGainWrite);
                writeAllowCode = OFFSETGAIN_WRITE_ALLOW_CODE_DA;
                output = true;
            }
            // Change permission is turned ON for all channels before any write request is made.
            result = SetChangeAllow( offsetGainType, (uint)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_ON, output );
            if( result == OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS )
            {
                // Only channels below m_ChannelNum are examined, and bits at or above it in
                // modifyStatus are ignored.
                for(Int32 channelID = 0; channelID < m_ChannelNum; channelID++ )
                {
                    // For example, a modifyStatus of 0x05 selects channels 0 and 2.
                    if( ((int)modifyStatus & (1 << channelID)) != 0)
                    {
                        addr = GetDeviceAddr( OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SD, ( writeAllowCodeRelAddr + channelID * CHANNEL_INTERVAL ) );
                        ret = Write( OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, writeAllowCode );
                        if (ret == false)
                        {
                            return OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
                        }

                        addr = GetDeviceAddr( OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SM, ( writeRequestRelAddr + channelID * CHANNEL_INTERVAL) );
                        ret = Write( OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, (uint)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_ON );
                        if( ret == false )
                        {
                            return OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
                        }

                        addr = GetDeviceAddr( OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SD, ( writeAllowCodeRelAddr + channelID * CHANNEL_INTERVAL ) );
                        // errCode is passed to the word-polling Watch, which also stops as soon as
                        // the channel's error flag supplies a nonzero code.
                        result = Watch( addr, 0, OFFSETGAIN_WRITE_TIMEOUT_DEFAULT, offsetGainType, channelID, ref errCode);
                        if( result != OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS )
                        {
                            // On FAILURE or TIMEOUT the allow-code word is zeroed and the request
                            // bit turned OFF before the Watch result is returned, so the channel
                            // does not keep a pending request.
                            addr = GetDeviceAddr( OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SD, ( writeAllowCodeRelAddr + channelID * CHANNEL_INTERVAL ) );
                            ret = Write( OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, addr, 0 );
                            if( ret == false )
                            {
                                return OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
                            }

                            addr = GetDeviceAddr( OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SM, ( writeRequestRelAddr + channelID * CHANNEL_INTERVAL ) );
                            ret = Write( OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, (uint)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_OFF );
                            if( ret == false )
                            {
                                return OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
                            }
                            return result;
                        }

                        // After a successful wait, the request bit is turned OFF before the next
                        // selected channel starts.
                        addr = GetDeviceAddr( OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SM, ( writeRequestRelAddr + channelID * CHANNEL_INTERVAL ) );
                        ret = Write( OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, (uint)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_OFF );
                        if( ret == false )
                        {
                            return OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
                        }
                    }
                }
                // A modifyStatus of 0 changes nothing beyond the change permission and still
                // returns SUCCESS.
                result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
            }

            return result;
        }

        /// <summary>
        /// Creates the client if needed and opens device reading. m_open becomes true only on
        /// success, and a failed open calls ShowNaviErrorMessage.
        /// </summary>
        public bool Open()  // ツールのオープン
        {
            bool result = false;

            GetCabClient();
            if ( m_cabClient != null )
            {
                Int32 error = 0;
                result = m_cabClient.DeviceReadOpen( ref error );
                if( result == true )
                {
                    m_open = true;
                }
                else
                {
                    ShowNaviErrorMessage();
                }
            }

            return result;
        }

        /// <summary>
        /// Closes device reading only when Open succeeded, returning false when nothing was open.
        /// m_open is cleared even when the close call fails, so a second Close does not try again.
        /// </summary>
        public bool Close()  // ツールのクローズ
        {
            bool result = false;

            GetCabClient();
            if ( m_cabClient != null )
            {
                if( m_open == true )
                {
                    Int32 error = 0;
                    result = m_cabClient.DeviceReadClose( ref error );
                    if( result == false )
                    {
                        ShowNaviErrorMessage();
                    }
                    m_open = false;
                }
            }

            return result;
        }

        /// <summary>
        /// channel is a bit mask, not an index: bit n selects channel n. With gainCh 0,
        /// SetOffsetGain stores into the offset word.
        /// </summary>
        public OFFSETGAIN_RESULT SetOffset(	uint channel)
        {
            return SetOffsetGain(channel, 0);
        }

        /// <summary>
        /// With offsetCh 0, SetOffsetGain stores into the gain word. A zero mask selects no channel
        /// and returns SUCCESS.
        /// </summary>
        public OFFSETGAIN_RESULT SetGain(uint channel)
        {
            return SetOffsetGain(0, channel);
        }

        /// <summary>
        /// Works only with the AD tables. For each channel selected in either mask, in ascending
        /// order, it waits for ADChangeFlg to turn ON, reads AnalogInputValue and writes that value
        /// to OffsetValue or GainValue. The first failure stops the remaining channels.
        /// </summary>
        private OFFSETGAIN_RESULT SetOffsetGain( uint offsetCh, uint gainCh )  // オフセット・ゲイン値の退避処理
        {

            OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

            Int32 smAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.AD_SMDevice, (int)SMDEVICE_ITEM_AD.ADChangeFlg);
            Int32 sdAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.AD_SDDevice, (int)SDDEVICE_ITEM_AD.AnalogInputValue);
            Int32 offsetAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.AD_SDDevice, (int)SDDEVICE_ITEM_AD.OffsetValue);
            Int32 gainAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.AD_SDDevice, (int)SDDEVICE_ITEM_AD.GainValue);

            for(int ch = 0; ch < m_ChannelNum; ch++)
            {
                bool ret = false;
                string value = "";
                uint saveValue = 0;

                if( 0 != (offsetCh & (1 << ch)) || 0 != (gainCh & (1 << ch)) )
                {
                    value = GetDeviceAddr( OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SM,( smAddr + ch * CHANNEL_INTERVAL ) );

                    // Waits up to 5000 ms, polling every 500 ms, for the channel's ADChangeFlg bit
                    // to read ON.
                    result = Watch( value, (int)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_ON, OFFSETGAIN_WRITE_TIMEOUT_DEFAULT, OFFSETGAIN_WATCH_RETRYSPAN_DEFAULT );
                    if( OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS != result )
                    {
                        // saveChs is whichever mask is nonzero, so SetGain(0x04) gives 0x04.
                        // Change permission is turned ON again for those channels before the wait
                        // result is returned.
                        uint saveChs = offsetCh ==0 ? gainCh : offsetCh;
                        SetChangeAllow( OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_AD, (uint)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_ON, false, saveChs );

                        return result;
                    }


                    value = GetDeviceAddr( OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SD,(sdAddr + ch * CHANNEL_INTERVAL) );
                    // The AnalogInputValue word is read once, so the value stored is the one the
                    // unit holds at this moment.
                    ret = Read(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, value, ref saveValue);
                    if( ret == false )
                    {
                        return OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
                    }

                    // The target is chosen by whether offsetCh is nonzero at all, not by this
                    // channel's bit in it.
                    if( offsetCh != 0 )
                    {
                        value = GetDeviceAddr( OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SD,(offsetAddr + ch * CHANNEL_INTERVAL) );
                    }
                    else
                    {
                        value = GetDeviceAddr( OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SD,(gainAddr + ch * CHANNEL_INTERVAL) );
                    }
                    ret = Write( OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, value, saveValue );
                    if( ret == false )
                    {
                        return OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
                    }
                }
            }

            result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;

            return result;
        }

        /// <summary>
        /// DA tuning step for one channel index. It writes saveValue to DigitalValue, waits a fixed
        /// 500 ms and reads AnalogOutput, then copies that word into OffsetValue when offsetChecked
        /// is true and into GainValue otherwise. Any failed read or write returns FAILURE and skips
        /// the later steps.
        /// </summary>
        public OFFSETGAIN_RESULT SetOffsetGainOfTuning( Int32 channel, uint saveValue, bool offsetChecked )
        {
            OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
            Int32 addr;
            bool ret = false;

            string value = "";
            uint afterSaveValue = 0;

            //アナログ出力設定値
            addr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.DA_SDDevice, (int)SDDEVICE_ITEM_DA.DigitalValue);
            // channel is an index multiplied by 40, unlike the masks SetOffset and SetGain take.
            // With ADP 0, channel 1's DigitalValue is SD6340.
            value = GetDeviceAddr( OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SD, addr + channel * CHANNEL_INTERVAL);
            ret = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, value, saveValue);
            if( ret == true )
            {
                // No polling follows, so the read below sees whatever AnalogOutput holds after
                // this fixed wait.
                Thread.Sleep(OFFSETGAIN_WATCH_RETRYSPAN_DEFAULT);

                addr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.DA_SDDevice, (int)SDDEVICE_ITEM_DA.AnalogOutput);
                value = GetDeviceAddr( OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SD, addr + channel * CHANNEL_INTERVAL);
                ret = Read(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, value, ref afterSaveValue);
                if( ret == true )
                {
                    if(offsetChecked == true)
                    {
                        addr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.DA_SDDevice, (int)SDDEVICE_ITEM_DA.OffsetValue);
                    }
                    else
                    {
                        addr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.DA_SDDevice, (int)SDDEVICE_ITEM_DA.GainValue);
                    }

                    value = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SD, addr + channel * CHANNEL_INTERVAL);
                    ret = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, value, afterSaveValue);
                    if( ret == true )
                    {
                        result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the client's unit name, or an empty string when no client could be created.
        /// </summary>
        public string GetUnitName()  // ユニット情報取得
        {
            string str = "";

            GetCabClient();

            if ( m_cabClient != null )
            {
                str = m_cabClient.GetUnitName();
            }

            return str;
        }

        /// <summary>
        /// Opens the client's selection dialog, filtered to one code: the AD code when groupType
        /// equals the AD enum value and the DA code otherwise. Only a DLG_OK result takes the
        /// channel count and ADP number into the fields and copies the count to channelNum. Any
        /// other result leaves all three unchanged and returns false.
        /// </summary>
        public bool ShowUnitSelectDlg( uint groupType, ref UInt16 channelNum )  // ユニット選択ウインドウ起動
        {
            // ユニット選択ウインドウ起動
            GetCabClient();
            if (m_cabClient == null)
            {
                return false;
            }

            StringTable stBase = StringTable.CreateStringTable<OffsetGainCabHandler>(this);
            String str = stBase.GetString(GXW3StringID.IDS_SELECT_UNIT);

            m_cabClient.SetTitle(str);

            // A single filter entry with a correspondence code of 0 is passed.
            ST_GD2COMUIINTELLITOOL_UNITCODETYPE[] filterAry = new ST_GD2COMUIINTELLITOOL_UNITCODETYPE[1];
            if( groupType == (uint)OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_AD)
            {
                filterAry[0].wProperCode = PROPER_CODE_FXV_4AD;
                filterAry[0].wCorrProperCode = 0;
            }
            else
            {
                filterAry[0].wProperCode = PROPER_CODE_FXV_4DA;
                filterAry[0].wCorrProperCode = 0;
            }

            m_cabClient.SetCodeFilterAry(filterAry, true);

            if (DLG_OK != m_cabClient.DoModal())
            {
                return false;
            }

            // The casts to ushort keep the low 16 bits of the client's values.
            m_ChannelNum = (ushort)m_cabClient.GetChCnt();
            m_ADPNo = (ushort)m_cabClient.GetAdpNo();

            channelNum = m_ChannelNum;
            return true;
        }

        /// <summary>
        /// Maps an item value to a device number. The chosen table gives the base for ADP 0, and
        /// each ADP adds 360. For example, DA_SDDevice with OutputRange (index 4) gives 6305, or
        /// 7025 on ADP 2, and callers add channel*40. An item outside the table throws
        /// IndexOutOfRangeException.
        /// </summary>
        public Int32 GetDeviceNum( OFFSETGAIN_TABLE_TYPE type, Int32 deviceItem )  // デバイス番号を取得
        {
            Int32 retNum = 0;

            switch(type)
            {
                case OFFSETGAIN_TABLE_TYPE.AD_SMDevice:
                    retNum = (Int32)SMDevAddrTB_AD[deviceItem];
                    break;
                case OFFSETGAIN_TABLE_TYPE.AD_SDDevice:
                    retNum = (Int32)SDDevAddrTB_AD[deviceItem];
                    break;
                case OFFSETGAIN_TABLE_TYPE.DA_SMDevice:
                    retNum = (Int32)SMDevAddrTB_DA[deviceItem];
                    break;
                case OFFSETGAIN_TABLE_TYPE.DA_SDDevice:
                    retNum = (Int32)SDDevAddrTB_DA[deviceItem];
                    break;
            }
            // The ADP offset is added even when type matched no case.
            retNum += ( m_ADPNo * ADP_INTERVAL );

            return retNum;
        }

        /// <summary>
        /// Writes toggleValue to the group's change bit for each channel whose bit is set in
        /// selectCh, and for DA with outputAllow also to DAOutputValue for that channel. The
        /// default 0xFF covers channels 0 to 7. The first failed write returns FAILURE, leaving
        /// earlier channels already changed.
        /// </summary>
        public OFFSETGAIN_RESULT SetChangeAllow( OFFSETGAIN_GROUP_TYPE offsetGainType, uint toggleValue, bool outputAllow, uint selectCh = 0xFF )  // 補正値更新操作
        {
            OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
            Int32 smDevAddr;
            Int32 daOutDevAddr = 0;

            if( offsetGainType == OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_AD )
            {
                smDevAddr = GetDeviceNum( OFFSETGAIN_TABLE_TYPE.AD_SMDevice, (int)SMDEVICE_ITEM_AD.ADChangeValue );
            }
            else
            {
                smDevAddr = GetDeviceNum( OFFSETGAIN_TABLE_TYPE.DA_SMDevice, (int)SMDEVICE_ITEM_DA.DAChangeValue );

                if( outputAllow == true )
                {
                    daOutDevAddr = GetDeviceNum( OFFSETGAIN_TABLE_TYPE.DA_SMDevice, (int)SMDEVICE_ITEM_DA.DAOutputValue );
                }
            }

            for(int ch = 0; ch < m_ChannelNum; ch++)
            {
                bool ret = false;
                string value = "";

                // ChangeChannel(2), for example, passes 0x04, so only channel 2 is written.
                if((selectCh & (1 << ch)) != 0)
                {
                    value = GetDeviceAddr( OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SM, ( smDevAddr + ch * CHANNEL_INTERVAL ));

                    ret = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, value, toggleValue);
                    if( ret == false )
                    {
                        return OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
                    }

                    if( outputAllow )
                    {
                        value = GetDeviceAddr( OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SM, ( daOutDevAddr + ch * CHANNEL_INTERVAL ));

                        ret = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, value, toggleValue);
                        if( ret == false )
                        {
                            return OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
                        }
                    }
                }
            }

            result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
            return result;
        }

        /// <summary>
        /// Allocates fresh save arrays for each channel, then makes one bulk read per channel of 9
        /// bits from SMDevSaveDefine_AD and 19 words from SDDevSaveDefine_AD, stored in list order.
        /// A failed read returns FAILURE, and the later channels keep zeroed arrays.
        /// </summary>
        public OFFSETGAIN_RESULT SaveDeviceValueForAD()  // 入力設定値保存
        {
            OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

            for (int channelID = 0; channelID < m_ChannelNum; channelID++)
            {
                // Reallocating discards any earlier snapshot, so a repeated ShiftMode replaces
                // what FinalizeForAD would restore.
                m_saveDeviceAD[channelID].Initialize(SMDevSaveDefine_AD.Length, SDDevSaveDefine_AD.Length);
            }

            for (int channelID = 0; channelID < m_ChannelNum; channelID++)
            {
                // saveDev is a copy of the struct, but its array fields refer to the same arrays,
                // so filling them below updates m_saveDeviceAD.
                ST_SAVE_DEVICE_AD saveDev = m_saveDeviceAD[channelID];
                bool ret = false;
                string addr = "";
                int devAddr = 0;
                List<string> readBitDeviceAddr = new List<string>();
                List<string> readWordDeviceAddr = new List<string>();
                UInt16[] destBitValue = new UInt16[SMDevSaveDefine_AD.Length];
                UInt16[] destWordValue = new UInt16[SDDevSaveDefine_AD.Length];

                for (int i = 0; i < SMDevSaveDefine_AD.Length; i++)
                {
                    devAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.AD_SMDevice, (int)SMDevSaveDefine_AD[i]);
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SM, (devAddr + channelID * CHANNEL_INTERVAL));
                    readBitDeviceAddr.Add(addr);
                }

                for (int i = 0; i < SDDevSaveDefine_AD.Length; i++)
                {
                    devAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.AD_SDDevice, (int)SDDevSaveDefine_AD[i]);
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SD, (devAddr + channelID * CHANNEL_INTERVAL));
                    readWordDeviceAddr.Add(addr);
                }

                ret = ReadALL(readBitDeviceAddr, readWordDeviceAddr, ref destBitValue, ref destWordValue);
                if (ret == false)
                {
                    return result;
                }

                for (int i = 0; i < destBitValue.Length; i++ )
                {
                    saveDev.SMDevSave_AD[i] = destBitValue[i];
                }
                for (int i = 0; i < destWordValue.Length; i++)
                {
                    saveDev.SDDevSave_AD[i] = destWordValue[i];
                }
            }

            result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
            return result;
        }

        /// <summary>
        /// Same as the AD version, using the DA tables: 6 bits beginning with DAChangeValue and 9
        /// words per channel.
        /// </summary>
        public OFFSETGAIN_RESULT SaveDeviceValueForDA()  // 出力設定値保存
        {
            OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

            for (int channelID = 0; channelID < m_ChannelNum; channelID++)
            {
                m_saveDeviceDA[channelID].Initialize(SMDevSaveDefine_DA.Length, SDDevSaveDefine_DA.Length);
            }

            for (int channelID = 0; channelID < m_ChannelNum; channelID++)
            {
                ST_SAVE_DEVICE_DA saveDev = m_saveDeviceDA[channelID];
                bool ret = false;
                string addr = "";
                int devAddr = 0;
                List<string> readBitDeviceAddr = new List<string>();
                List<string> readWordDeviceAddr = new List<string>();
                UInt16[] destBitValue = new UInt16[SMDevSaveDefine_DA.Length];
                UInt16[] destWordValue = new UInt16[SDDevSaveDefine_DA.Length];

                for (int i = 0; i < SMDevSaveDefine_DA.Length; i++)
                {
                    devAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.DA_SMDevice, (int)SMDevSaveDefine_DA[i]);
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SM, (devAddr + channelID * CHANNEL_INTERVAL));
                    readBitDeviceAddr.Add(addr);
                }

                for (int i = 0; i < SDDevSaveDefine_DA.Length; i++)
                {
                    devAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.DA_SDDevice, (int)SDDevSaveDefine_DA[i]);
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SD, (devAddr + channelID * CHANNEL_INTERVAL));
                    readWordDeviceAddr.Add(addr);
                }

                ret = ReadALL(readBitDeviceAddr, readWordDeviceAddr, ref destBitValue, ref destWordValue);
                if (ret == false)
                {
                    return result;
                }

                for (int i = 0; i < destBitValue.Length; i++)
                {
                    saveDev.SMDevSave_DA[i] = destBitValue[i];
                }
                for (int i = 0; i < destWordValue.Length; i++)
                {
                    saveDev.SDDevSave_DA[i] = destWordValue[i];
                }
            }

            result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
            return result;
        }

        /// <summary>
        /// Writes the fixed adjustment defaults from the Initialize define tables to every channel,
        /// one bulk write per channel. It stops at the first failed write, which can leave earlier
        /// channels already changed.
        /// </summary>
        public OFFSETGAIN_RESULT InitializeForAD()  // 入力値補正前の初期化処理
        {
            OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

            for (int channelID = 0; channelID < m_ChannelNum; channelID++)
            {
                bool ret = false;
                string addr = "";
                int devAddr = 0;
                List<string> readBitDeviceAddr = new List<string>();
                List<string> readWordDeviceAddr = new List<string>();
                UInt16[] destBitValue = new UInt16[SMDevInitializeDefine_AD.Length];

                int index;
                // Each define row is {item, value}. The item becomes a per-channel address and the
                // value goes to the same index, which keeps names and values aligned for WriteALL.
                for (index = 0; index < SMDevInitializeDefine_AD.Length; index++)
                {
                    devAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.AD_SMDevice, (int)SMDevInitializeDefine_AD[index][0]);
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SM, (devAddr + channelID * CHANNEL_INTERVAL));
                    readBitDeviceAddr.Add(addr);

                    destBitValue[index] = (UInt16)SMDevInitializeDefine_AD[index][1];
                }

                UInt16[] destWordValue = new UInt16[SDDevInitializeDefine_AD.Length];

                for (int i = 0; i < SDDevInitializeDefine_AD.Length; i++)
                {
                    devAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.AD_SDDevice, (int)SDDevInitializeDefine_AD[i][0]);
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SD, (devAddr + channelID * CHANNEL_INTERVAL));
                    readWordDeviceAddr.Add(addr);

                    // For AD the words written are AveProcessMode 2, AveProcessAssign 200 and
                    // ShiftChangeAmount 0, and the nine listed bits are set ON.
                    destWordValue[i] = (UInt16)SDDevInitializeDefine_AD[i][1];
                }

                // All bits and words for one channel go in a single client call.
                ret = WriteALL(readBitDeviceAddr, readWordDeviceAddr, destBitValue, destWordValue);
                if (ret == false)
                {
                    return result;
                }

            }

            result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
            return result;
        }

        /// <summary>
        /// Writes DigitalValue 0 and OutputRange 0 to every channel, then turns DAChangeValue and
        /// DAOutputValue OFF for channel 0. The value returned comes from that last step, and a
        /// failed channel write returns FAILURE before it.
        /// </summary>
        public OFFSETGAIN_RESULT InitializeForDA()  // 出力値補正前の初期化処理
        {
            OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
            bool ret = false;
            string addr = "";

            for (int channelID = 0; channelID < m_ChannelNum; channelID++)
            {
                Int32 devAddr = 0;
                List<string> readBitDeviceAddr = new List<string>();
                List<string> readWordDeviceAddr = new List<string>();

                // SMDevInitializeDefine_DA is empty, so only word devices are written here and the
                // bit count sent is zero.
                UInt16[] destBitValue = new UInt16[SMDevInitializeDefine_DA.Length];

                int index;
                for (index = 0; index < SMDevInitializeDefine_DA.Length; index++)
                {
                    devAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.DA_SMDevice, (int)SMDevInitializeDefine_DA[index][0]);
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SM, (devAddr + channelID * CHANNEL_INTERVAL));
                    readBitDeviceAddr.Add(addr);

                    destBitValue[index] = (UInt16)SMDevInitializeDefine_DA[index][1];
                }

                UInt16[] destWordValue = new UInt16[SDDevInitializeDefine_DA.Length];
                for (int i = 0; i < SDDevInitializeDefine_DA.Length; i++)
                {
                    devAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.DA_SDDevice, (int)SDDevInitializeDefine_DA[i][0]);
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SD, (devAddr + channelID * CHANNEL_INTERVAL));
                    readWordDeviceAddr.Add(addr);

                    destWordValue[i] = (UInt16)SDDevInitializeDefine_DA[i][1];
                }

                ret = WriteALL(readBitDeviceAddr, readWordDeviceAddr, destBitValue, destWordValue);
                if (ret == false)
                {
                    return result;
                }
            }

            // selectCh 1 is the mask for channel 0 only, so the other channels keep the
            // DAChangeValue bit that ShiftMode turned ON.
            result = SetChangeAllow(OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_DA, (uint)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_OFF, true, 1 );
            if (OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE == result)
            {
                return result;
            }

            return result;
        }

        /// <summary>
        /// Writes the snapshot back in two passes. First, one bulk write per channel covers the
        /// bits from item 1 on and all saved words. Then a second loop writes each channel's saved
        /// ADChangeValue bit (item 0), so that bit is restored only after every other setting. It
        /// must follow SaveDeviceValueForAD.
        /// </summary>
        public OFFSETGAIN_RESULT FinalizeForAD()  // 退避保存した設定値を書込み戻す処理
        {
            OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

            for (int channelID = 0; channelID < m_ChannelNum; channelID++)
            {
                ST_SAVE_DEVICE_AD saveDev = m_saveDeviceAD[channelID];
                bool ret = false;
                string addr = "";
                Int32 devAddr = 0;
                List<string> readBitDeviceAddr = new List<string>();
                List<string> readWordDeviceAddr = new List<string>();
                // One slot fewer because item 0 is left for the second pass. With 9 saved bits, 8
                // are written here, and saved index i goes to slot i-1.
                UInt16[] destBitValue = new UInt16[saveDev.SMDevSave_AD.Length - 1];
                UInt16[] destWordValue = new UInt16[saveDev.SDDevSave_AD.Length];

                for (int i = 1; i < saveDev.SMDevSave_AD.Length; i++)
                {
                    devAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.AD_SMDevice, (int)SMDevSaveDefine_AD[i]);
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SM, (devAddr + channelID * CHANNEL_INTERVAL));
                    readBitDeviceAddr.Add(addr);

                    destBitValue [i - 1] = (UInt16)saveDev.SMDevSave_AD[i];
                }

                for (int i = 0; i < saveDev.SDDevSave_AD.Length; i++)
                {
                    devAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.AD_SDDevice, (int)SDDevSaveDefine_AD[i]);
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SD, (devAddr + channelID * CHANNEL_INTERVAL));
                    readWordDeviceAddr.Add(addr);

                    destWordValue[i] = (UInt16)saveDev.SDDevSave_AD[i];
                }

                ret = WriteALL(readBitDeviceAddr, readWordDeviceAddr, destBitValue, destWordValue);
                if (ret == false)
                {
                    return result;
                }
            }

            // The ADChangeValue address for ADP and channel 0, to which channel*40 is added below.
            Int32 devNum = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.AD_SMDevice, (int)SMDEVICE_ITEM_AD.ADChangeValue);
            for (int channelID = 0; channelID < m_ChannelNum; channelID++)
            {
                ST_SAVE_DEVICE_AD saveDev = m_saveDeviceAD[channelID];
                bool ret = false;
                string addr = "";

                addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SM, (devNum + channelID * CHANNEL_INTERVAL));
                ret = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, saveDev.SMDevSave_AD[0]);
                if (ret == false)
                {
                    return result;
                }
            }

            result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
            return result;
        }

        /// <summary>
        /// Same two passes with the DA tables: 5 bits and 9 words per channel first, including the
        /// saved DAOutputValue, then DAChangeValue for each channel.
        /// </summary>
        public OFFSETGAIN_RESULT FinalizeForDA()  // 退避保存した設定値を書込み戻す処理
        {
            OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

            for (int channelID = 0; channelID < m_ChannelNum; channelID++)
            {
                ST_SAVE_DEVICE_DA saveDev = m_saveDeviceDA[channelID];
                bool ret = false;
                string addr = "";
                Int32 devAddr = 0;
                List<string> readBitDeviceAddr = new List<string>();
                List<string> readWordDeviceAddr = new List<string>();
                UInt16[] destBitValue = new UInt16[saveDev.SMDevSave_DA.Length - 1];
                UInt16[] destWordValue = new UInt16[saveDev.SDDevSave_DA.Length];

                for (int i = 1; i < saveDev.SMDevSave_DA.Length; i++)
                {
                    devAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.DA_SMDevice, (int)SMDevSaveDefine_DA[i]);
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SM, (devAddr + channelID * CHANNEL_INTERVAL));
                    readBitDeviceAddr.Add(addr);

                    destBitValue[i - 1] = (UInt16)saveDev.SMDevSave_DA[i];
                }

                for (int i = 0; i < saveDev.SDDevSave_DA.Length; i++)
                {
                    devAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.DA_SDDevice, (int)SDDevSaveDefine_DA[i]);
                    addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SD, (devAddr + channelID * CHANNEL_INTERVAL));
                    readWordDeviceAddr.Add(addr);

                    destWordValue[i] = (UInt16)saveDev.SDDevSave_DA[i];
                }

                ret = WriteALL(readBitDeviceAddr, readWordDeviceAddr, destBitValue, destWordValue);
                if (ret == false)
                {
                    return result;
                }
            }

            Int32 devNum = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.DA_SMDevice, (int)SMDEVICE_ITEM_DA.DAChangeValue);
            for (int channelID = 0; channelID < m_ChannelNum; channelID++)
            {
                ST_SAVE_DEVICE_DA saveDev = m_saveDeviceDA[channelID];
                bool ret = false;
                string addr = "";

                addr = GetDeviceAddr(OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SM, (devNum + channelID * CHANNEL_INTERVAL));
                ret = Write(OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_BIT, addr, saveDev.SMDevSave_DA[0]);
                if (ret == false)
                {
                    return result;
                }
            }

            result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
            return result;
        }

        /// <summary>
        /// Changes one DA channel's output range. It turns change and output permission ON for the
        /// channel, writes saveDigital and rangeSetting, turns both OFF, waits 500 ms, then copies
        /// AnalogOutput into OffsetValue or GainValue per offsetChecked. channel is an index made
        /// into the mask 1&lt;&lt;channel, so 3 gives 0x08.
        /// </summary>
        public OFFSETGAIN_RESULT ChangeRangeSetting(Int32 channel, Int32 rangeSetting, uint saveDigital, bool offsetChecked )  // 出力レンジ変更時の処理
        {
            OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
            bool ret = false;
            Int32 targetAddr;

            uint daOSselectCh = 0;
            daOSselectCh |=((uint)1 << channel);

            string value = "";
            uint afterSaveValue = 0;

            result = SetChangeAllow( OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_DA, (uint)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_ON, true, daOSselectCh );
            // SetChangeAllow returns only SUCCESS or FAILURE, so this test passes exactly on
            // success.
            if(result != OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE )
            {
                // 書込み値の保存処理
                targetAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.DA_SDDevice, (int)SDDEVICE_ITEM_DA.DigitalValue);
                value = GetDeviceAddr( OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SD, ( targetAddr + channel * CHANNEL_INTERVAL ) );
                // DigitalValue is written before OutputRange while permission is ON.
                ret = Write( OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, value, saveDigital );
                if( ret == false )
                {
                    return OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
                }

                targetAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.DA_SDDevice, (int)SDDEVICE_ITEM_DA.OutputRange);
                value = GetDeviceAddr( OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SD,( targetAddr + channel * CHANNEL_INTERVAL ) );
                ret = Write( OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, value, (UInt32)rangeSetting );
                if( ret == false )
                {
                    return OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
                }
                
                // 書込み値の戻し処理
                result = SetChangeAllow( OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_DA, (uint)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_OFF, true, daOSselectCh );
                if( result != OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE )
                {
                    // Fixed wait before reading AnalogOutput, with no polling.
                    Thread.Sleep(OFFSETGAIN_WATCH_RETRYSPAN_DEFAULT);

                    targetAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.DA_SDDevice, (int)SDDEVICE_ITEM_DA.AnalogOutput);
                    value =  GetDeviceAddr( OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SD,( targetAddr + channel * CHANNEL_INTERVAL ) );
                    ret = Read( OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, value, ref afterSaveValue );
                    if( ret == false )
                    {
                        return OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
                    }

                    if ( offsetChecked == true )
                    {
                        targetAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.DA_SDDevice, (int)SDDEVICE_ITEM_DA.OffsetValue);
                    }
                    else
                    {
                        targetAddr = GetDeviceNum(OFFSETGAIN_TABLE_TYPE.DA_SDDevice, (int)SDDEVICE_ITEM_DA.GainValue);
                    }

                    value =  GetDeviceAddr( OFFSETGAIN_DEVICE_TYPE.OFFSETGAIN_DEVICE_SD,( targetAddr + channel * CHANNEL_INTERVAL ) );
                    ret = Write( OFFSETGAIN_DEVICE_RW_DATATYPE.OFFSETGAIN_DEVICE_RW_WORD, value, afterSaveValue );
                    if( ret == false )
                    {
                        return OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
                    }

                    result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;
                }
            }
            return result;
        }

        /// <summary>
        /// Turns DAChangeValue and DAOutputValue ON for one channel index only, so channel 0 gives
        /// mask 0x01 and other channels are not written.
        /// </summary>
        public OFFSETGAIN_RESULT ChangeChannel( Int32 channel )  // チャンネル変更時の処理
        {
            OFFSETGAIN_RESULT result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

            uint daOSselectCh = 0;
            daOSselectCh |=((uint)1 << channel);

            result = SetChangeAllow( OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_DA, (uint)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_ON, true, daOSselectCh);
            if(result == OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE)
            {
                return result;
            }

            result = OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS;

            return result;
        }

        /// <summary>
        /// Joins names with NUL characters, so SM6300 and SM6301 become "SM6300\0SM6301". An empty
        /// list gives an empty string, and the count sent with the string must equal the number of
        /// names.
        /// </summary>
        private string BuildDeviceString(List<string> device)  // デバイスリストを文字列に変換
        {
            return String.Join( "\0", device );
        }

		/// <summary>
		/// Reaches DisposeCabClient during garbage collection when it was not called directly.
		/// m_disposed keeps Dispose from running twice.
		/// </summary>
		~OffsetGainCabHandler()
		{
			DisposeCabClient();
		}

		/// <summary>
		/// Disposes the client when it is the proxy type and drops the reference, and later calls
		/// do nothing. It does not call DeviceReadClose, so an open session is ended only by Close.
		/// </summary>
		public void DisposeCabClient()
		{
			if(!m_disposed)
			{
				UnitToolCommonOperationControllerFXVProxy cabClient = m_cabClient as UnitToolCommonOperationControllerFXVProxy;
				if (cabClient != null)
				{
					cabClient.Dispose();
				}
				m_cabClient = null;
				m_disposed = true;
			}
		}

		/// <summary>
		/// Confirms that the selected unit is mounted at the selected ADP. Records with a zero
		/// value at offset +2 are skipped. A record whose index matches GetAdpNo ends the scan: it
		/// returns true when the value at +2 equals GetProperCode, and shows the not-selected
		/// message otherwise. No matching record also shows that message and returns false.
		/// </summary>
		private bool CheckSysInfoData()
		{
			Int32 adpch = 0;
			UInt16 tmpPcode;
			byte[] sysInfoData = null;
			int maxSize = -1;
			GetCabClient();
			if (m_cabClient == null)
			{
				return false;
			}

			int errorCode = 0;
			// The first call only learns the size, through maxSize, and the second fills a buffer
			// of that size.
			if (!m_cabClient.GetSystemInformationData(SYSTEM_INFORMATION_MOUNTED_UNIT_STATUS, 0, ref maxSize, ref sysInfoData, ref errorCode))
			{
				ShowNaviErrorMessage();
				return false;
			}
			sysInfoData = new byte[maxSize];
			if (!m_cabClient.GetSystemInformationData(SYSTEM_INFORMATION_MOUNTED_UNIT_STATUS, 0, ref maxSize, ref sysInfoData, ref errorCode))
			{
				ShowNaviErrorMessage();
				return false;
			}

			uint offsetPos = 232; //アナログ入力ADPモジュールチェック用順序情報格納位置
			// Record starts are 232, 240, up to 272, and endpos is 232 + 6*4*2 = 280.
			for (uint i = offsetPos, endpos = (offsetPos + ANALOG_ADP_COUNT * ANALOG_ADP_SIZE * 2); i < endpos; i += ANALOG_ADP_SIZE * 2)
			{
				// The scan stops early once a record start passes the size reported by the client.
				if (maxSize < i)
				{
					break;
				}
				tmpPcode = BitConverter.ToUInt16(sysInfoData, (int)(i + 2));
				if (0 != tmpPcode)
				{
					// A first value of 115, for example, gives index 2, which is compared with the
					// client's GetAdpNo, not with m_ADPNo.
					adpch = BitConverter.ToUInt16(sysInfoData, (int)(i)) - ANALOG_ADP_START_SLOT_NO;
					if (adpch == m_cabClient.GetAdpNo())
					{
						//対象となるADPが見つかったので処理終了
						if (tmpPcode == m_cabClient.GetProperCode())
						{
							return true;
						}
						else
						{
							//異なるユニットが装着されている
							ShowErrorMessage(GXW3StringID.IDS_ERROR_UNIT_IS_NOT_SELECTED);

							return false;
						}
					}
				}
			}

			//対象となるADPがみつからない
			ShowErrorMessage(GXW3StringID.IDS_ERROR_UNIT_IS_NOT_SELECTED);
			return false;
		}

		
        /// <summary>
        /// Saved state of one AD channel: bits in SMDevSaveDefine_AD order and words in
        /// SDDevSaveDefine_AD order. Initialize is called on the array element itself, which
        /// changes the stored struct, whereas calling it on a local copy would not.
        /// </summary>
        private struct ST_SAVE_DEVICE_AD
        {
            public uint[] SMDevSave_AD;
            public uint[] SDDevSave_AD;

            public void Initialize( int sizeofSMSaveDev, int sizeofSDSaveDev )
            {
                SMDevSave_AD = new uint[sizeofSMSaveDev];
                SDDevSave_AD = new uint[sizeofSDSaveDev];
            }
        }

        /// <summary>
        /// Saved state of one DA channel, in SMDevSaveDefine_DA and SDDevSaveDefine_DA order, with
        /// the same rule for Initialize.
        /// </summary>
        private struct ST_SAVE_DEVICE_DA
        {
            public uint[] SMDevSave_DA;
            public uint[] SDDevSave_DA;

            public void Initialize( int sizeofSMSaveDev, int sizeofSDSaveDev )
            {
                SMDevSave_DA = new uint[sizeofSMSaveDev];
                SDDevSave_DA = new uint[sizeofSDSaveDev];
            }
        }

		/// <summary>
		/// The values 0 and 1 are also indexes into the count and device arrays of the read and
		/// write helpers, so their order must match those slots.
		/// </summary>
		public enum OFFSETGAIN_DEVICE_RW_DATATYPE
		{
			OFFSETGAIN_DEVICE_RW_BIT,
			OFFSETGAIN_DEVICE_RW_WORD
		};

		/// <summary>
		/// UNKNOWN makes GetDeviceAddr return an empty string.
		/// </summary>
		public enum OFFSETGAIN_DEVICE_TYPE
		{
			OFFSETGAIN_DEVICE_UNKNOWN,
			OFFSETGAIN_DEVICE_SM,
			OFFSETGAIN_DEVICE_SD,
		};

		/// <summary>
		/// Most methods test only for AD and treat any other value as DA.
		/// </summary>
		public enum OFFSETGAIN_GROUP_TYPE
		{
			OFFSETGAIN_GROUP_AD,
			OFFSETGAIN_GROUP_DA,
		};

		/// <summary>
		/// TIMEOUT is produced only by the Watch overloads and passed on by ClearError,
		/// RegisterOffsetGain and SetOffsetGain, so a caller that tests only for FAILURE will miss
		/// it.
		/// </summary>
		public enum OFFSETGAIN_RESULT
		{
			OFFSETGAIN_RESULT_SUCCESS,
			OFFSETGAIN_RESULT_FAILURE,
			OFFSETGAIN_RESULT_TIMEOUT
		};

		/// <summary>
		/// Selects which of the four address tables GetDeviceNum indexes.
		/// </summary>
		public enum OFFSETGAIN_TABLE_TYPE
		{
			AD_SMDevice,
			AD_SDDevice,
			DA_SMDevice,
			DA_SDDevice
		};

		/// <summary>
		/// OFF is 0 and ON is 1, the raw values written to and compared with bit devices.
		/// </summary>
		public enum OFFSETGAIN_TOGGLE_VALUE
		{
			OFFSETGAIN_VALUE_OFF,
			OFFSETGAIN_VALUE_ON,
		};

        /// <summary>
        /// Each value indexes SDDevAddrTB_AD, so its 24 names must stay in step with the table's 24
        /// entries. For example, ErrorCode (23) maps to 6339.
        /// </summary>
        public enum SDDEVICE_ITEM_AD
        {
            AnalogInputValue,
            AveProcessMode,
            AveProcessAssign,
            InputRange,
            ScalingMaxValue,
            ScalingMinValue,
            ShiftChangeAmount,
            ProcessAlarmAboveMax,
            ProcessAlarmAboveMin,
            ProcessAlarmBelowMax,
            ProcessAlarmBelowMin,
            RateAlarmMax,
            RateAlarmMin,
            RateAlarmPeriod,
            ConvergenceMax,
            ConvergenceMin,
            ConvergenceTime,
            CHDeviationValue,
            CHDeviationTarget1,
            CHDeviationTarget2,
            OffsetValue,
            GainValue,
            OffsetGainWriteAllowCode,
            ErrorCode,
        };

        /// <summary>
        /// Indexes SDDevAddrTB_DA, 14 names to 14 entries. For example, OffsetValue (10) maps to
        /// 6332.
        /// </summary>
        public enum SDDEVICE_ITEM_DA
        {
            DigitalValue,
            AnalogOutput,
            HOLDCLEAR,
            HOLDOutput,
            OutputRange,
            ScalingMaxValue,
            ScalingMinValue,
            ShiftInputAmount,
            AlarmOutputMax,
            AlarmOutputMin,
            OffsetValue,
            GainValue,
            OffsetGainWriteAllowCode,
            ErrorCode,
        };

        /// <summary>
        /// Indexes SMDevAddrTB_AD, 13 names to 13 entries. For example, ADChangeFlg (0) maps to
        /// 6300.
        /// </summary>
        public enum SMDEVICE_ITEM_AD
        {
            ADChangeFlg,
            ADChangeValue,
            ScaleOver,
            Scaling,
            DigitalClip,
            ProcessAlarm,
            RateAlarm,
            ADDisconnectCheck,
            ADDisconnectBack,
            Convergence,
            CHDeviationTrigger,
            OffsetGainWrite,
            ErrorFlg
        };

        /// <summary>
        /// Indexes SMDevAddrTB_DA, 8 names to 8 entries. For example, DAOutputValue (1) maps to
        /// 6301.
        /// </summary>
        public enum SMDEVICE_ITEM_DA
        {
            DAChangeValue,
            DAOutputValue,
            Scaling,
            AlarmOutput,
            DADisconnectCheck,
            DADisconnectBack,
            OffsetGainWrite,
            ErrorFlg,
        };

        /// <summary>
        /// Base device numbers for ADP 0 and channel 0, one per SMDEVICE_ITEM_AD value, to which
        /// GetDeviceNum and callers add the offsets. The arrays are writable instance fields, so a
        /// change affects every later address.
        /// </summary>
        public UInt32[] SMDevAddrTB_AD =
        {	//0    1     2    3    4    5    6    7    8    9   10   11  12 
            6300,6301,6304,6308,6309,6313,6317,6319,6320,6322,6326,6333,6339, // AD用 
		};
        /// <summary>
        /// Base SD numbers for the AD items, in SDDEVICE_ITEM_AD order.
        /// </summary>
        public UInt32[] SDDevAddrTB_AD =
        {	//0    1     2    3    4    5    6    7    8    9   10   11   12   13   14   15   16   17   18   19   20   21   22   23 
            6302,6303,6304,6305,6308,6309,6310,6311,6312,6313,6314,6315,6316,6317,6322,6323,6324,6327,6328,6329,6332,6333,6334,6339, // AD用 
		};
        /// <summary>
        /// Base SM numbers for the DA items, in SMDEVICE_ITEM_DA order.
        /// </summary>
        public UInt32[] SMDevAddrTB_DA =
        {	//0    1     2    3    4    5    6    7 
            6300,6301,6308,6313,6319,6320,6333,6339, // DA用 
		};
        /// <summary>
        /// Base SD numbers for the DA items, in SDDEVICE_ITEM_DA order.
        /// </summary>
        public UInt32[] SDDevAddrTB_DA =
        {	//0    1     2    3    4    5    6    7    8    9   10   11   12   13 
            6300,6302,6303,6304,6305,6308,6309,6310,6311,6312,6332,6333,6334,6339, // DA用 
		};

        /// <summary>
        /// AD bit items saved and restored, in snapshot order. Entry 0 must stay ADChangeValue,
        /// because FinalizeForAD writes saved index 0 separately to that bit.
        /// </summary>
        public UInt32[] SMDevSaveDefine_AD =
        {
            ((int)SMDEVICE_ITEM_AD.ADChangeValue),
            ((int)SMDEVICE_ITEM_AD.ScaleOver),
            ((int)SMDEVICE_ITEM_AD.Scaling),
            ((int)SMDEVICE_ITEM_AD.DigitalClip),
            ((int)SMDEVICE_ITEM_AD.ProcessAlarm),
            ((int)SMDEVICE_ITEM_AD.RateAlarm),
            ((int)SMDEVICE_ITEM_AD.ADDisconnectCheck),
            ((int)SMDEVICE_ITEM_AD.ADDisconnectBack),
            ((int)SMDEVICE_ITEM_AD.Convergence),
        };

        /// <summary>
        /// AD word items saved and restored. AnalogInputValue, OffsetValue, GainValue, the
        /// write-allow code and ErrorCode are not listed, so FinalizeForAD does not write them.
        /// </summary>
        public UInt32[] SDDevSaveDefine_AD =
        {
            ((int)SDDEVICE_ITEM_AD.AveProcessMode),
            ((int)SDDEVICE_ITEM_AD.AveProcessAssign),
            ((int)SDDEVICE_ITEM_AD.InputRange),
            ((int)SDDEVICE_ITEM_AD.ScalingMaxValue),
            ((int)SDDEVICE_ITEM_AD.ScalingMinValue),
            ((int)SDDEVICE_ITEM_AD.ShiftChangeAmount),
            ((int)SDDEVICE_ITEM_AD.ProcessAlarmAboveMax),
            ((int)SDDEVICE_ITEM_AD.ProcessAlarmAboveMin),
            ((int)SDDEVICE_ITEM_AD.ProcessAlarmBelowMax),
            ((int)SDDEVICE_ITEM_AD.ProcessAlarmBelowMin),
            ((int)SDDEVICE_ITEM_AD.RateAlarmMax),
            ((int)SDDEVICE_ITEM_AD.RateAlarmMin),
            ((int)SDDEVICE_ITEM_AD.RateAlarmPeriod),
            ((int)SDDEVICE_ITEM_AD.ConvergenceMax),
            ((int)SDDEVICE_ITEM_AD.ConvergenceMin),
            ((int)SDDEVICE_ITEM_AD.ConvergenceTime),
            ((int)SDDEVICE_ITEM_AD.CHDeviationValue),
            ((int)SDDEVICE_ITEM_AD.CHDeviationTarget1),
            ((int)SDDEVICE_ITEM_AD.CHDeviationTarget2),
        };

        /// <summary>
        /// DA bit items saved and restored. Entry 0 must stay DAChangeValue for the second pass of
        /// FinalizeForDA.
        /// </summary>
        public UInt32[] SMDevSaveDefine_DA =
        {
            ((int)SMDEVICE_ITEM_DA.DAChangeValue),
            ((int)SMDEVICE_ITEM_DA.DAOutputValue),
            ((int)SMDEVICE_ITEM_DA.Scaling),
            ((int)SMDEVICE_ITEM_DA.AlarmOutput),
            ((int)SMDEVICE_ITEM_DA.DADisconnectCheck),
            ((int)SMDEVICE_ITEM_DA.DADisconnectBack),
        };

        /// <summary>
        /// Includes DigitalValue and OutputRange, which InitializeForDA and ChangeRangeSetting
        /// overwrite, so FinalizeForDA writes the saved values back.
        /// </summary>
        public UInt32[] SDDevSaveDefine_DA =
        {
            ((int)SDDEVICE_ITEM_DA.DigitalValue),
            ((int)SDDEVICE_ITEM_DA.HOLDCLEAR),
            ((int)SDDEVICE_ITEM_DA.HOLDOutput),
            ((int)SDDEVICE_ITEM_DA.OutputRange),
            ((int)SDDEVICE_ITEM_DA.ScalingMaxValue),
            ((int)SDDEVICE_ITEM_DA.ScalingMinValue),
            ((int)SDDEVICE_ITEM_DA.ShiftInputAmount),
            ((int)SDDEVICE_ITEM_DA.AlarmOutputMax),
            ((int)SDDEVICE_ITEM_DA.AlarmOutputMin),
        };

        /// <summary>
        /// Rows of {item, value}, and InitializeForAD turns each of these nine bits ON for every
        /// channel.
        /// </summary>
        public uint[][] SMDevInitializeDefine_AD =
        {
            // CH初期化処理
            new uint[]{ ((int)SMDEVICE_ITEM_AD.ScaleOver),                  (int)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_ON },
            new uint[]{ ((int)SMDEVICE_ITEM_AD.Scaling),                    (int)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_ON },
            new uint[]{ ((int)SMDEVICE_ITEM_AD.DigitalClip),                (int)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_ON },
            new uint[]{ ((int)SMDEVICE_ITEM_AD.ProcessAlarm),               (int)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_ON },
            new uint[]{ ((int)SMDEVICE_ITEM_AD.RateAlarm),                  (int)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_ON },
            new uint[]{ ((int)SMDEVICE_ITEM_AD.ADDisconnectCheck),          (int)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_ON },
            new uint[]{ ((int)SMDEVICE_ITEM_AD.ADDisconnectBack),           (int)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_ON },
            new uint[]{ ((int)SMDEVICE_ITEM_AD.Convergence),                (int)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_ON },
            new uint[]{ ((int)SMDEVICE_ITEM_AD.CHDeviationTrigger),         (int)OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_ON }
        };
        /// <summary>
        /// Rows of {item, value} for words, and each value is cast to 16 bits when written.
        /// </summary>
        public uint[][] SDDevInitializeDefine_AD =
        {
            new uint[]{ ((int)SDDEVICE_ITEM_AD.AveProcessMode),             2 },
            new uint[]{ ((int)SDDEVICE_ITEM_AD.AveProcessAssign),           200 },
            new uint[]{ ((int)SDDEVICE_ITEM_AD.ShiftChangeAmount),          0 },
        };

        /// <summary>
        /// Empty, so InitializeForDA sends a bit count of zero.
        /// </summary>
        public uint[][] SMDevInitializeDefine_DA =
            {
            };

        /// <summary>
        /// Sets DigitalValue and OutputRange to 0 on every channel.
        /// </summary>
        public uint[][] SDDevInitializeDefine_DA =
        {
            new uint[]{ ((int)SDDEVICE_ITEM_DA.DigitalValue),            0 },
            new uint[]{ ((int)SDDEVICE_ITEM_DA.OutputRange),             0 },
        };

    }
}
