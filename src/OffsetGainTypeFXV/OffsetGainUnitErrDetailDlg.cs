/*
 * Modal form that shows one unit error code with its description and solution texts. The
 * constructor builds the controls, makes the text boxes read-only and loads the title, labels and
 * button text from the string table. SetShowErrorDetail only stores values, and the Load handler
 * copies them into the boxes. SetShowErrorDetail must therefore be called before the form is
 * shown, because later calls do not change the visible text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Mileria.GXW3.Resource.StringTable.Managed;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeFXV {
    /// <summary>
    /// 警告対象ユニットエラー詳細ダイアログクラス
    /// </summary>
    public partial class OffsetGainUnitErrDetailDlg : Form {
        /// <summary>エラーコード</summary>
        private uint m_errCode;
        /// <summary>エラー内容</summary>
        private string m_description;
        /// <summary>エラー対処法</summary>
        private string m_solution;
        /// <summary>文字列テーブル</summary>
        protected StringTable m_stringTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OffsetGainUnitErrDetailDlg() {
            // InitializeComponent runs first because the lines below change the controls it
            // creates.
            InitializeComponent();

            // 文字列テーブルの取得
            m_stringTable = StringTable.CreateStringTable<OffsetGainUnitErrDetailDlg>(this);
            // 初期化
            m_errCodeTextBox.ReadOnly = true;
            // The boxes are read-only, so the user can select and copy the text but not edit it.
            m_descriptionTextBox.ReadOnly = true;
            m_solutionTextBox.ReadOnly = true;
            // ダイアログタイトル取得
            this.Text = m_stringTable.GetString(GXW3StringID.IDS_UNITTOOL_ERRORDETAILDLG_TITLE);
            // ラベル
            m_errCodeLabel.Text = m_stringTable.GetString(GXW3StringID.IDS_UNITTOOL_ERROR_DETAIL_STATUS_LBL);
            // The designer texts are replaced here with strings from the table.
            m_contentLabel.Text = m_stringTable.GetString(GXW3StringID.IDS_UNITTOOL_ERROR_DETAIL_CONTENTS_LBL);
            m_disposalLabel.Text = m_stringTable.GetString(GXW3StringID.IDS_UNITTOOL_ERROR_DETAIL_RESPONED_LBL);
            // 閉じるボタン
            m_closeButton.Text = m_stringTable.GetString(GXW3StringID.IDS_COMMON_BUTTON_CLOSE);

            // ダイアログのスタイルを設定する
            FormBorderStyle = FormBorderStyle.FixedDialog;
        }

        /// <summary>
        /// エラーダイアログに表示するエラーコード情報の設定
        /// </summary>
        /// <param name="errCode">エラーコード</param>
        /// <param name="description">エラー内容</param>
        /// <param name="solution">エラー対処法</param>
        public void SetShowErrorDetail(UInt32 errCode, string description, string solution) {
            // The values are only stored; nothing on screen changes until the Load event.
            m_errCode = errCode;
            m_description = description;
            m_solution = solution;
        }

        /// <summary>
        /// ダイアログ初期化
        /// </summary>
        /// <returns>true：正常終了／false：エラー終了</returns>
        private Boolean OnInitDialog() {
            // Uses the same four-digit uppercase hex format as the parent dialog, so 26 shows as
            // "001A".
            m_errCodeTextBox.Text = String.Format("{0:X4}", m_errCode);
            m_descriptionTextBox.Text = m_description;
            m_solutionTextBox.Text = m_solution;

            // Always returns true; the Load handler ignores the result.
            return true;
        }

        /// <summary>
        /// ダイアログ終了イベント処理関数
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントの関連情報</param>
        private void CloseButton_Click(object sender, EventArgs e) {
            // Closing ends ShowDialog. The button is also the form's CancelButton, so Esc closes
            // the dialog the same way.
            Close();
        }

        /// <summary>
        /// ロードイベント処理関数
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントの関連情報</param>
        private void OffsetGainUnitErrDetailDlg_Load(object sender, EventArgs e) {
            // Fills the boxes from the stored values each time the form loads.
            OnInitDialog();
        }
    }
}
