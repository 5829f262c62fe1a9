/*
 * Base form for offset/gain tuning dialogs. It selects a unit, opens an OffsetGainCabHandler and
 * polls that handler for unit error codes on a Windows Forms timer. Initialize must succeed first,
 * because SetUnitName and the close path use m_handler. ClearError, TimerBase and CancelBase each
 * stop the timer before talking to the handler and start it again afterwards, so no tick runs
 * while a request or a message box is pending. ChangeErrorControls keeps the last code in
 * m_errCode, and OnUnitErrorDetails turns that code into description and solution texts for
 * OffsetGainUnitErrDetailDlg.
 */
using System;
using System.Windows.Forms;
using Mileria.GXW3.Resource.StringTable.Managed;
using Mileria.GXW3.Resource.Common;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeFXV
{
    /// <summary>
    /// OffsetGain共通ダイアログクラス
    /// </summary>
    public partial class OffsetGainDlg:Form
    {
        /// <summary>OFFSETGAIN_MAX_CH</summary>
        protected const int INTELLIOFFSETGAIN_MAX_CH = 8;
        /// <summary>INTELLIOFFSETGAIN_TUNING_VAL_MIN</summary>
        protected const UInt32 INTELLIOFFSETGAIN_TUNING_VAL_MIN = 1;
        /// <summary>INTELLIOFFSETGAIN_TUNING_VAL_MAX</summary>
        protected const UInt32 INTELLIOFFSETGAIN_TUNING_VAL_MAX = 3000;
        /// <summary>OFFSET_CHANNEL</summary>
        protected const string OFFSET_CHANNEL = "m_offsetCh";
        /// <summary>GAIN_CHANNEL</summary>
        protected const string GAIN_CHANNEL = "m_gainCh";
        /// <summary>TEXTBOX_STR</summary>
        protected const string TEXTBOX_STR = "TextBox";
        /// <summary>CHECKBOX_STR</summary>
        protected const string CHECKBOX_STR = "CheckBox";
        /// <summary>LABEL_STR</summary>
        protected const string LABEL_STR = "Label";
        /// <summary>INTELLIOFFSETGAIN_TIMER_VAL_AD</summary>
        protected const UInt32 INTELLIOFFSETGAIN_TIMER_VAL_AD = 1000;
        /// <summary>INTELLIOFFSETGAIN_TIMER_VAL_DA</summary>
        protected const UInt32 INTELLIOFFSETGAIN_TIMER_VAL_DA = 1000;

        /// <summary>
        /// 単位エラー詳細メッセージID(エラー原因メッセージ)
        /// </summary>
        private const uint ERR_MSG_ID_DESCRIPTION = 4000000;
        /// <summary>
        /// 単位エラー詳細メッセージID(エラー処置メッセージ)
        /// </summary>
        private const uint ERR_MSG_ID_SOLUTION = 5000000;
        /// <summary>
        /// リソース管理用文字列(改行コード)
        /// </summary>
        private const string CONTROL_CHAR_CR = "\r";
        /// <summary>
        /// リソース管理用文字列(改行コード)
        /// </summary>
        private const string CONTROL_CHAR_LF = "\n";
        /// <summary>
        /// リソース管理用文字列(改行コード)
        /// </summary>
        private const string CONTROL_CHAR_CRLF = "\r\n";

        /// <summary>ユニット名コントロール</summary>
        protected TextBox m_mfcUnitName;
        /// <summary>エラーコードコントロール</summary>
        protected TextBox m_mfcErrCode;
        /// <summary>エラークリアコントロール</summary>
        protected Button m_mfcErrClear;
        /// <summary>閉じるコントロール</summary>
        protected Button m_mfcClose;
        /// <summary>Unit エラー詳細コントロール</summary>
        protected Button m_mfcUnitErrDetails;
        /// <summary>通信エラー検知フラグ</summary>
        protected Boolean m_commErr;
        /// <summary>フォーム表示中フラグ</summary>
        protected Boolean m_formLoading;
        /// <summary>OffsetGain保持変数</summary>
        protected OffsetGainCabHandler m_handler;
        /// <summary>文字列テーブル</summary>
        protected StringTable m_stringTable;
        /// <summary>タイマ変数</summary>
        protected Timer m_timer;

        /// <summary>設定判定フラグ</summary>
        private Boolean m_settingCheckFlg;
        /// <summary>エラー判定フラグ</summary>
        private Boolean m_errFlg;
        /// <summary>エラーコード</summary>
        private UInt32  m_errCode;
        /// <summary>チャネル数</summary>
        protected int m_channelNum;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OffsetGainDlg()
        {
            // All flags start false and the stored code starts at 0, so the dialog begins in the
            // "no error, nothing set" state until ChangeErrorControls or SetSettingFlg changes it.
            m_settingCheckFlg = false;
            m_errFlg = false;
            m_errCode = 0;
            m_commErr = false;
            m_formLoading = false;
            // Channel count defaults to 8 until Initialize replaces it with the value returned
            // through channelNum.
            m_channelNum = INTELLIOFFSETGAIN_MAX_CH;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="groupType">グループタイプ</param>
        /// <returns>true/false</returns>
        public virtual Boolean Initialize(UInt32 groupType)
        {
            // A new handler is created on each call and replaces any earlier one held in
            // m_handler.
            m_handler = new OffsetGainCabHandler();
            ushort channelNum = 0;
            // channelNum is filled in by the unit selection dialog; on false the handler is never
            // opened.
            if (!m_handler.ShowUnitSelectDlg(groupType, ref channelNum))
            {
                // ShowUnitSelectDlg returned false, so m_channelNum keeps its previous value and
                // Open is never attempted.
                return false;
            }
            // The channel count is taken from the selection output only after the selection
            // succeeds. For example, 4 replaces the default of 8.
            m_channelNum = channelNum;
            // If Open fails, the method returns false but m_channelNum has already been updated to
            // the selected unit's count.
            if (!m_handler.Open())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// ダイアログ初期化
        /// </summary>
        protected void OnInitDialog()
        {
            // ダイアログのスタイルを設定する
            StartPosition = FormStartPosition.CenterScreen;
            // A fixed dialog border stops the user from resizing the form.
            FormBorderStyle = FormBorderStyle.FixedDialog;
        }

        /// <summary>
        /// ユニット名設定
        /// </summary>
        public void SetUnitName()
        {
            // Reads from m_handler, so this works only after Initialize has created the handler;
            // before that m_handler is null.
            m_mfcUnitName.Text = m_handler.GetUnitName();
        }

        /// <summary>
        /// エラークリア処理
        /// </summary>
        /// <param name="offsetGainCabHandler">offsetGainCabHandler</param>
        /// <param name="interval">タイマー値</param>
        /// <returns>true:正常／false:異常</returns>
        public Boolean ClearError(ref OffsetGainCabHandler offsetGainCabHandler, UInt32 interval)
        {
            // A null handler returns false without touching the cursor or the timer, so polling
            // stays as it was.
            if (offsetGainCabHandler == null)
            {
                return false;
            }

            // The wait cursor covers the clear request and is reset to Default just before the
            // final return, on both the success and the failure path.
            Cursor.Current = Cursors.WaitCursor;
            // タイマ停止
            StopErrorWatch();
            // エラーコード初期化処理実行
            OffsetGainCabHandler.OFFSETGAIN_RESULT result = OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
            // The timer was stopped just above, so no poll tick can change the error display while
            // the clear request or its message box is pending.
            result = offsetGainCabHandler.ClearError();
            // Any result other than success counts as a communication error: m_commErr is set and
            // the error display keeps its current code.
            if (result != OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS)
            {
                // 通信エラー
                m_commErr = true;
                string errMsg = m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_COMMERR);
                MessageBox.Show(errMsg, m_stringTable.GetString((GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // On success the display resets to the no-error state: code 0, with the clear and
                // details buttons disabled.
                ChangeErrorControls(0, false);
                // フォーカスを閉じるに遷移
                m_mfcClose.Focus();
            }

            // Polling restarts on both paths, using the interval the caller passed in.
            StartErrorWatch(interval);

            Cursor.Current = Cursors.Default;

            // True only means a handler was given; a failed clear also returns true, after its
            // message box.
            return true;
        }

        /// <summary>
        /// 設定判定フラグ設定処理
        /// </summary>
        /// <param name="settingFlg">フラグ</param>
        protected void SetSettingFlg(Boolean settingFlg)
        {
            // CancelBase reads this flag to decide whether closing asks about saving or only shows
            // the "enter values" prompt.
            m_settingCheckFlg = settingFlg;
        }
        
        /// <summary>
        /// 設定判定フラグ取得処理
        /// </summary>
        /// <returns>フラグ設定</returns>
        private Boolean GetSettingFlg()
        {
            return m_settingCheckFlg;
        }

        /// <summary>
        /// コントロールのエラー表示状態を変更します
        /// </summary>
        /// <param name="errCode">検知したエラーコード</param>
        /// <param name="errState">true:エラー画面 / false:通常画面 </param>
        protected void ChangeErrorControls(uint errCode, bool errState)
        {
            string errCodeStr = "";
            // エラーの検知可能性があるコントロールについて有効/無効を設定
            m_mfcErrClear.Enabled = errState;
            // The error clear and error details buttons are enabled only in the error state.
            m_mfcUnitErrDetails.Enabled = errState;

            // OnUnitErrorDetails later looks up m_errCode, so it is updated together with the text
            // shown.
            m_errFlg = errState;
            m_errCode = errCode;

            // エラーコード用のテキストボックスをエラー値にセット
            if ( errCode != 0 )
            {
                // Shown as uppercase hex padded to four digits, so 26 shows as "001A". Codes above
                // 0xFFFF print more than four digits.
                errCodeStr = String.Format("{0:X4}", errCode);
                m_mfcErrCode.Text = errCodeStr;
            }
            else
            {
                // Code 0 shows the no-error string instead of "0000".
                errCodeStr = m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_UNIT_ERR_NON);
                m_mfcErrCode.Text = errCodeStr;
            }
        }

        /// <summary>
        /// キャンセル処理
        /// </summary>
        /// <param name="offsetGainCabHandler">offsetGainCabHandler</param>
        /// <param name="modifyStatus">modifyStatus</param>
        /// <param name="type">type</param>
        /// <param name="interval">タイマー値</param>
        /// <param name="e">FormClosingEventArgs</param>
        public void CancelBase(ref OffsetGainCabHandler offsetGainCabHandler,
            UInt16 modifyStatus, 
            OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE type, 
            UInt32 interval,
            FormClosingEventArgs e)        
        {
            string infoMsg = "";
            OffsetGainCabHandler.OFFSETGAIN_RESULT result = OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
            uint errCode = 0;
            Boolean settingFlg = false;
            Boolean resetFlg = false;
            // A null handler returns at once: no prompt, no finalization, and e.Cancel is
            // unchanged, so the form closes.
            if (offsetGainCabHandler == null)
            {
                return;
            }

            // 終了確認メッセージ表示
            settingFlg = GetSettingFlg();
            // When the setting flag is set, the user picks Yes (save), No (revert) or Cancel (stay
            // open), and Cancel is the default button. When the flag is clear, a prompt is shown
            // and the close goes ahead unless e.Cancel was already true.
            if (settingFlg == true)
            {
                infoMsg = m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_UNIT_QUIT);
                DialogResult result1 = MessageBox.Show(infoMsg, m_stringTable.GetString((GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);

                // Polling stops only after the user has answered, and before any save or revert
                // request is sent.
                StopErrorWatch();
                switch (result1)
                {
                    case DialogResult.Yes:
                        // 設定値保存処理
                        result = offsetGainCabHandler.RegisterOffsetGain(modifyStatus, type, ref errCode );
                        // On FAILURE, a non-zero errCode means the unit reported an error, which
                        // is shown and flagged. An errCode of 0 means the register request itself
                        // failed. Both cases cancel the close.
                        if (OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE == result)
                        {
                            // 設定失敗
                            if (errCode != 0)
                            {
                                // エラーコード取得成功
                                ChangeErrorControls(errCode, true);
                                infoMsg = m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_SAVE_TUNING);
                                MessageBox.Show(infoMsg, m_stringTable.GetString((GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                // デバイスアクセス失敗
                                infoMsg = m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_SAVE_FAILED);
                                MessageBox.Show(infoMsg, m_stringTable.GetString((GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            // Keeping the form open lets the error display, and the error details
                            // shown from it, stay available after a failed save.
                            e.Cancel = true;
                        }
                        else if (OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT == result)
                        {
                            // デバイス通信エラー
                            infoMsg = m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_SAVE_FAILED);
                            // A timeout also cancels the close. Any other non-success result
                            // leaves e.Cancel as it came in, so the form may close.
                            MessageBox.Show(infoMsg, m_stringTable.GetString((GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            e.Cancel = true;
                        }
                        break;
                    case DialogResult.Cancel:
                        // ターゲットに保存せず、処理終了
                        e.Cancel = true;
                        // Cancel returns early, so the finalize and dispose steps at the end are
                        // skipped and polling resumes.
                        StartErrorWatch(interval);
                        return;
                    // This branch covers No and any other answer, and reverts the target instead
                    // of saving.
                    default:
                        // 単なる「いいえ」は、ターゲットを戻して処理終了
                        if (OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_DA == type)
                        {
                            // Only DA groups revert with the reset flag set; AD groups turn change
                            // permission off without a reset.
                            resetFlg = true;
                        }
                        else
                        {
                            resetFlg = false;
                        }
                        // Turns change permission off for the group, passing the reset flag chosen
                        // above.
                        result = offsetGainCabHandler.SetChangeAllow(type, (ushort)OffsetGainCabHandler.OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_OFF, resetFlg, 0xFF);
                        // Any result other than success keeps the form open and resumes watching.
                        if (OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS != result)
                        {
                            // A failed revert returns early like Cancel, so the handler is not
                            // finalized.
                            e.Cancel = true;
                            StartErrorWatch(interval);
                            return;
                        }
                        break;
                }
            }
            else
            {
                // 値の設定を行ってください
                infoMsg = m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_UNIT_PUTTING_VALUE);
                // On this path the timer was never stopped; the bottom of the method handles both
                // outcomes.
                MessageBox.Show(infoMsg, m_stringTable.GetString((GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Finalization runs only when the close goes ahead: AD groups call FinalizeForAD and
            // every other type calls FinalizeForDA. Polling then stops and the client of
            // m_handler, the handler Initialize created, is disposed.
            if (e.Cancel == false)
            {
                // ADオフセットゲイン調整用保持エリアの初期化
                if (type == OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_AD)
                {
                    offsetGainCabHandler.FinalizeForAD();
                }
                else
                {
                    offsetGainCabHandler.FinalizeForDA();
                }
                StopErrorWatch();
                m_handler.DisposeCabClient();
            }
            else
            {
                // A cancelled close resumes polling. On the Yes failure paths this is the first
                // restart since the stop above.
                StartErrorWatch(interval);
            }
        }

        /// <summary>
        /// quit入力項目のボタンの活性非活性を変更
        /// </summary>
        public virtual void KillButtonEnable()
        {
            // A virtual hook that does nothing here; TimerBase calls it after a communication
            // error.
            return;
        }

        /// <summary>
        /// タイマ処理
        /// </summary>
        /// <param name="offsetGainCabHandler">offsetGainCabHandler</param>
        /// <param name="offsetGainType">offsetGainType</param>
        /// <param name="interval">タイマー値</param>
        public void TimerBase(ref OffsetGainCabHandler offsetGainCabHandler, OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE offsetGainType, UInt32 interval)
        {
            OffsetGainCabHandler.OFFSETGAIN_RESULT result = OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
            UInt32 errCode = 0;
            // タイマを止める
            StopErrorWatch();
            // エラーコードを取得
            result = offsetGainCabHandler.GetErrorCode(offsetGainType, ref errCode);
            // 通信異常が返ってきた
            if (result != OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS)
            {
                // After a communication failure the timer is not restarted, so polling ends until
                // another call, such as ClearError, starts it. The error display keeps its last
                // state.
                m_commErr = true;
                // KILLボタンを有効にして何もしない。何もリトライしない
                KillButtonEnable();
                return;
            }
            // A non-zero code switches to the error state and zero restores the normal state. A
            // unit error that clears itself therefore disables the buttons again on the next tick.
            if (errCode != 0)
            {
                // エラーが出たので、コントロールをエラー画面にする
                ChangeErrorControls(errCode, true);
            }
            else
            {
                // エラー出ていないので、コントロールを正常にする
                ChangeErrorControls(errCode, false);
            }
            // Polling restarts only after a successful read.
            StartErrorWatch(interval);
        }

        /// <summary>
        /// エラー監視タイマー開始処理
        /// </summary>
        /// <param name="interval">タイマー値</param>
        protected void StartErrorWatch(uint interval)
        {
            // The interval is in milliseconds, so the 1000 constants give one tick per second.
            // Windows Forms rejects an interval of 0 with ArgumentOutOfRangeException.
            m_timer.Interval = (int)interval;
            m_timer.Start();
        }

        /// <summary>
        /// エラー監視タイマー停止処理
        /// </summary>
        protected void StopErrorWatch()
        {
            // Stop is used both for pauses around handler calls and for the final shutdown in
            // CancelBase.
            m_timer.Stop();
        }

        /// <summary>
        /// エラー詳細情報取得処理
        /// </summary>
        /// <param name="errCode">エラーコード</param>
        /// <param name="description">内容</param>
        /// <param name="solution">処置</param>
        /// <returns>true:正常／false:失敗</returns>
        private Boolean GetErrorDetail(uint errCode, ref string description, ref string solution)
        {
            // エラーコードに関連するコメント取得処理
            description = m_stringTable.GetString((GXW3StringID)(errCode + ERR_MSG_ID_DESCRIPTION));
            // Message IDs are derived by offset: error code 4660 (0x1234) looks up ID 4004660. A
            // null or empty result falls back to the not-supported description.
            if (string.IsNullOrEmpty(description))
            {
                description = m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_MSG_IS_NOT_SUPPORTED);
            }

            // Solution IDs use the 5000000 base, so 4660 gives 5004660, with its own not-supported
            // fallback.
            solution = m_stringTable.GetString((GXW3StringID)(errCode + ERR_MSG_ID_SOLUTION));
            if (string.IsNullOrEmpty(solution))
            {
                solution = m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_SOLUTION_IS_NOT_SUPPORTED);
            }

            // Always returns true, so callers see a missing message only as the fallback texts.
            return true;
        }

        /// <summary>
        /// ユニットエラー詳細コントロールの処理
        /// </summary>
        public void OnUnitErrorDetails()
        {
            string errDescription = "";     // エラー内容
            string errSolution = "";        // 対処方法
            bool execOK = false;            // 処理結果フラグ
            
            // Uses m_errCode from the last ChangeErrorControls call, which is 0 if no error has
            // been recorded.
            execOK = GetErrorDetail(m_errCode, ref errDescription, ref errSolution);

            // 改行コード置換(共通ライブラリで取得した内容は\nだけなので置換が必要)
            errDescription = FixNewLineCode(errDescription);
            // Both texts are normalized to CRLF so multiline TextBox controls break lines
            // correctly.
            errSolution = FixNewLineCode(errSolution);

            // execOK is always true here, because GetErrorDetail has no failure path.
            if (execOK)
            {
                // A fresh detail dialog is built for each request. SetShowErrorDetail must come
                // before ShowDialog because the dialog fills its boxes on Load.
                OffsetGainUnitErrDetailDlg dlg = new OffsetGainUnitErrDetailDlg();
                dlg.SetShowErrorDetail(m_errCode, errDescription, errSolution);
                dlg.ShowDialog();

                // A form shown with ShowDialog is not disposed on close, so it is disposed here
                // explicitly.
                dlg.Dispose();
            }
        }

        /// <summary>
        /// 改行コードを置換
        /// </summary>
        /// <param name="strContent">変更前の文字列</param>
        /// <returns>変更後の文字列</returns>
        public string FixNewLineCode(string strContent)
        {

            // Normalizes in three passes: CRLF to LF, then lone CR to LF, then every LF to CRLF.
            // For example, "a\r\nb\rc\n" becomes "a\nb\nc\n" after the first two passes and
            // "a\r\nb\r\nc\r\n" after the last. A null input throws at the first Contains.
            if(strContent.Contains(CONTROL_CHAR_CRLF))
            {
                strContent = strContent.Replace(CONTROL_CHAR_CRLF, CONTROL_CHAR_LF);
            }
            // The CRLF pass runs first so that "\r\n" is not turned into two line breaks here.
            if(strContent.Contains(CONTROL_CHAR_CR))
            {
                strContent = strContent.Replace(CONTROL_CHAR_CR, CONTROL_CHAR_LF);
            }
            // By this point every break is a single LF, so this replacement cannot produce
            // "\r\r\n".
            if(strContent.Contains(CONTROL_CHAR_LF))
            {
                // \n→\r\nの変換
                strContent = strContent.Replace(CONTROL_CHAR_LF, CONTROL_CHAR_CRLF);
            }

            // Text with no line breaks comes back unchanged.
            return strContent;
        }
    }
}
