/*
 * Lets the user step the offset or gain of one channel of a DA-group unit, using the + and -
 * buttons and the amount in the adjust combo box. Initialize first runs the base setup and a
 * confirmed mode shift. It then gives each channel an InternalValue table holding offset and gain
 * values for each user range. Every channel, range, radio-button or tuning change reads or updates
 * the current channel's table and sends the value through m_handler. A timer drives the base
 * class's error display and is stopped during each tuning write. On a communication failure,
 * m_commErr is set and every button except Close is disabled.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Mileria.GXW3.Resource.StringTable.Managed;
using Mileria.GXW3.Resource.Common;

#endregion Using Directives

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeFXV
{
/// <summary>
///  DAオフセット・ゲイン調整ウィンドウクラス
/// </summary>
public class OffsetGainDADlg : OffsetGainDlg
{
	/// <summary>調整量コンボボックスの最大入力長</summary>
	private const int INTELLIOFFSETGAIN_ADJUSTCOMBO_MAXLEN = 4;
	/// <summary>チューニングタイプ：+</summary>
	private const int TUNING_TYPE_PLUS = 1;
	/// <summary>チューニングタイプ：-</summary>
	private const int TUNING_TYPE_MINUS = 2;

	/// <summary>選択中のチャンネル</summary>
	private int m_channel;
	/// <summary>ラジオボタン種別（0:オフセット 1:ゲイン）</summary>
	private int m_radioType;
	/// <summary>チャンネルごとのオフセット・ゲイン内部値</summary>
	private InternalValue[] m_internalOffsetGain;

	private System.ComponentModel.IContainer components;

    /// <summary>ヘッドライン</summary>	
	private System.Windows.Forms.Label m_headlineLabel;
    /// <summary>ユニット名ラベル</summary>	
	private System.Windows.Forms.Label m_unitNameLabel;
    /// <summary>ユニット名ボックス</summary>	
	private System.Windows.Forms.TextBox m_unitNameTextBox;
    /// <summary>エラーコードラベル</summary>	
	private System.Windows.Forms.Label m_errCodeLabel;
    /// <summary>エラーコードボックス</summary>	
	private System.Windows.Forms.TextBox m_errCodeTextBox;
    /// <summary>エラー詳細ボタン</summary>	
	private System.Windows.Forms.Button m_errDetailsButton;
    /// <summary>エラー解除ボタン</summary>	
	private System.Windows.Forms.Button m_errClearButton;
    /// <summary>グループボックス</summary>	
	private System.Windows.Forms.GroupBox m_groupBox;
    /// <summary>画面を閉じるボタン</summary>	
	private System.Windows.Forms.Button m_closeButton;
    /// <summary>説明ラベル</summary>	
	private System.Windows.Forms.Label m_description;
    /// <summary>CH8 gainテキストボックス</summary>	
	private System.Windows.Forms.TextBox m_gainCh8TextBox;
    /// <summary>CH8 offsetボックス</summary>	
	private System.Windows.Forms.TextBox m_offsetCh8TextBox;
    /// <summary>CH7 gainテキストボックス</summary>	
	private System.Windows.Forms.TextBox m_gainCh7TextBox;
    /// <summary>CH7 offsetボックス</summary>	
	private System.Windows.Forms.TextBox m_offsetCh7TextBox;
    /// <summary>CH6 gainテキストボックス</summary>	
	private System.Windows.Forms.TextBox m_gainCh6TextBox;
    /// <summary>CH6 offsetボックス</summary>	
	private System.Windows.Forms.TextBox m_offsetCh6TextBox;
    /// <summary>CH5 gainテキストボックス</summary>	
	private System.Windows.Forms.TextBox m_gainCh5TextBox;
    /// <summary>CH5 offsetテキストボックス</summary>	
	private System.Windows.Forms.TextBox m_offsetCh5TextBox;
    /// <summary>CH4 gainテキストボックス</summary>	
	private System.Windows.Forms.TextBox m_gainCh4TextBox;
    /// <summary>CH4 offsetボックス</summary>	
	private System.Windows.Forms.TextBox m_offsetCh4TextBox;
    /// <summary>CH3 gainテキストボックス</summary>	
	private System.Windows.Forms.TextBox m_gainCh3TextBox;
    /// <summary>CH3 offsetボックス</summary>	
	private System.Windows.Forms.TextBox m_offsetCh3TextBox;
    /// <summary>CH2 gainテキストボックス</summary>	
	private System.Windows.Forms.TextBox m_gainCh2TextBox;
    /// <summary>CH2 offsetテキストボックス</summary>	
	private System.Windows.Forms.TextBox m_offsetCh2TextBox;
    /// <summary>CH1 gainテキストボックス</summary>	
	private System.Windows.Forms.TextBox m_gainCh1TextBox;
    /// <summary>CH1 offsetテキストボックス</summary>	
	private System.Windows.Forms.TextBox m_offsetCh1TextBox;
    /// <summary>gain statuslabel</summary>	
	private System.Windows.Forms.Label m_gainStateLabel;
    /// <summary>offset statuslabel</summary>	
	private System.Windows.Forms.Label m_offsetStateLabel;
    /// <summary>CH8 offsetlabel</summary>	
	private System.Windows.Forms.Label m_offsetCh8Label;
    /// <summary>CH7 offsetlabel</summary>	
	private System.Windows.Forms.Label m_offsetCh7Label;
    /// <summary>CH6 offsetlabel</summary>	
	private System.Windows.Forms.Label m_offsetCh6Label;
    /// <summary>CH5 offsetlabel</summary>	
	private System.Windows.Forms.Label m_offsetCh5Label;
    /// <summary>CH4 offsetlabel</summary>	
	private System.Windows.Forms.Label m_offsetCh4Label;
    /// <summary>CH3 offsetlabel</summary>	
	private System.Windows.Forms.Label m_offsetCh3Label;
    /// <summary>CH2 offsetlabel</summary>	
	private System.Windows.Forms.Label m_offsetCh2Label;
    /// <summary>CH1 offsetlabel</summary>	
	private System.Windows.Forms.Label m_offsetCh1Label;
    /// <summary>CH labellabel</summary>	
	private System.Windows.Forms.Label m_chNoLabel;
    /// <summary>hintlabel</summary>	
	private System.Windows.Forms.Label m_hintLabel;
    /// <summary>-ボタン</summary>	
	private System.Windows.Forms.Button m_minusButton;
    /// <summary>+ボタン</summary>	
	private System.Windows.Forms.Button m_plusButton;
    /// <summary>ゲインラジオボタン</summary>	
	private System.Windows.Forms.RadioButton m_gainRadioButton;
    /// <summary>オフセットラジオボタン</summary>	
	private System.Windows.Forms.RadioButton m_offsetRadioButton;
    /// <summary>調整量コンボボックス</summary>	
	private System.Windows.Forms.ComboBox m_adjustComboBox;
    /// <summary>ユーザーレンジコンボボックス</summary>	
	private System.Windows.Forms.ComboBox m_userRangeComboBox;
    /// <summary>チャンネルコンボボックス</summary>	
	private System.Windows.Forms.ComboBox m_chComboBox;
    /// <summary>調整量ラベル</summary>	
	private System.Windows.Forms.Label m_adjustLabel;
    /// <summary>ユーザーレンジラベル</summary>	
	private System.Windows.Forms.Label m_userRangeLabel;
    /// <summary>チャンネル選択ラベル</summary>	
	private System.Windows.Forms.Label m_chNoSelectLabel;

#region Constructor

	/// <summary>コンストラクタ</summary>
	public OffsetGainDADlg()
	{
		///
		/// Required for Windows Form Designer support
		///
		InitializeComponent();
		///
		///Create timer object
		///
		m_timer = new Timer();
		// The timer is only wired here; it first runs when the Load handler calls StartErrorWatch,
		// and every tick goes to TimerBase.
		m_timer.Tick += new EventHandler(OnTimer);
		///
		/// Set Control ID
		///
		m_mfcUnitName	= m_unitNameTextBox;
		// These are base-class fields, so shared base routines such as SetUnitName, ClearError and
		// TimerBase act on this dialog's own unit-name box, error-code box and buttons.
		m_mfcErrCode	= m_errCodeTextBox;
		m_mfcErrClear	= m_errClearButton;
		m_mfcClose		= m_closeButton;
		m_mfcUnitErrDetails = m_errDetailsButton;

		///
		///Set ReadOnly
		///
		m_unitNameTextBox.ReadOnly = true;
		m_errCodeTextBox.ReadOnly = true;
		// The per-channel boxes only show a status string written by SetStatusDisp;
		// GetModifyStatus later treats any non-empty box as a modified channel.
		m_offsetCh1TextBox.ReadOnly = true;
		m_offsetCh2TextBox.ReadOnly = true;
		m_offsetCh3TextBox.ReadOnly = true;
		m_offsetCh4TextBox.ReadOnly = true;
		m_offsetCh5TextBox.ReadOnly = true;
		m_offsetCh6TextBox.ReadOnly = true;
		m_offsetCh7TextBox.ReadOnly = true;
		m_offsetCh8TextBox.ReadOnly = true;
		m_gainCh1TextBox.ReadOnly = true;
		m_gainCh2TextBox.ReadOnly = true;
		m_gainCh3TextBox.ReadOnly = true;
		m_gainCh4TextBox.ReadOnly = true;
		m_gainCh5TextBox.ReadOnly = true;
		m_gainCh6TextBox.ReadOnly = true;
		m_gainCh7TextBox.ReadOnly = true;
		m_gainCh8TextBox.ReadOnly = true;

		///
		/// Set Combobox
		///
		m_chComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		// DropDownList keeps SelectedIndex a real list index, which is used as the channel index
		// into m_internalOffsetGain. The adjust combo stays editable so an amount can be typed.
		m_channel = 0;
		m_radioType = 0;
		m_userRangeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;

		///
		/// Create StringTable
		///
		m_stringTable = StringTable.CreateStringTable( this );

		///
		/// Set form strings
		///
		this.Text						= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_TEXT);
		m_headlineLabel.Text			= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_HEADLINE);
		m_unitNameLabel.Text			= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_UNIT);
		m_errCodeLabel.Text				= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_ERRCODE);
		m_errClearButton.Text			= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_ERRCLEAR);
		m_groupBox.Text					= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_TEXT);
		m_chNoSelectLabel.Text			= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_CHSELECT);

		m_userRangeLabel.Text			= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_USERRANGE);

		m_offsetRadioButton.Text		= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_OFFSET);
		m_gainRadioButton.Text			= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_GAIN);
		m_adjustLabel.Text				= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_TUNING);
		m_plusButton.Text				= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_PLUS);
		m_minusButton.Text				= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_MINUS);
		m_chNoLabel.Text				= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_CHNO);
		m_offsetStateLabel.Text			= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_OFFSETSTATE);
		m_gainStateLabel.Text			= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_GAINSTATE);
		m_offsetCh1Label.Text			= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_OFFSET_CH1);
		m_offsetCh2Label.Text			= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_OFFSET_CH2);
		m_offsetCh3Label.Text			= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_OFFSET_CH3);
		m_offsetCh4Label.Text			= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_OFFSET_CH4);
		m_offsetCh5Label.Text			= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_OFFSET_CH5);
		m_offsetCh6Label.Text			= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_OFFSET_CH6);
		m_offsetCh7Label.Text			= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_OFFSET_CH7);
		m_offsetCh8Label.Text			= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_OFFSET_CH8);
		m_description.Text				= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_DESCRIPTION);
		m_closeButton.Text				= m_stringTable.GetString(GXW3StringID.IDS_COMMON_BTN_CLOSE);
		m_errDetailsButton.Text			= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_ERRDETAILS);
		m_hintLabel.Text				= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_HINT);

}

#endregion Constructor

#region Public functions

	/// <summary>
	/// 初期化処理
	/// </summary>
	/// <returns>初期化結果</returns> 
	public bool Initialize()
	{
		// When base setup fails, the cab client is disposed before returning false, and the same
		// is done when the mode shift fails or is declined.
		if(!base.Initialize((uint)OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_DA))
		{
			m_handler.DisposeCabClient();
			return false;
		}

		// shiftMode asks for confirmation first, so answering No ends initialization here and no
		// tables are created.
		if(!shiftMode())
		{
			m_handler.DisposeCabClient();
			return false;
		}

		// One table per channel in use, indexed by m_channel; each InternalValue builds its own
		// arrays, so tuning one channel never changes another.
		m_internalOffsetGain = new InternalValue[m_channelNum];
		for(int index = 0; index < m_internalOffsetGain.Length; ++index)
		{
			m_internalOffsetGain[index] = new InternalValue();
		}

		// The tables must exist before this point, because any later channel, range or radio
		// change indexes m_internalOffsetGain.
		this.OnInitDialog();

		return true;

	}

#endregion Public functions

#region Private functions

	/// <summary>
	/// 「+」または「-」ボタンが押された時の動作
	/// </summary>
	/// <param name="tuningType">チューニングタイプ</param>
	private void OnSetTuning(int tuningType)
	{
		string						strMsg			= "";
		string						strAdjust		= "";
		bool						onlyOffset		= false;
		short						tune			= 0;
		uint						data			= 0;
		OffsetGainCabHandler.OFFSETGAIN_RESULT			result			= OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

		// The wait cursor is reset to Default on every return path below.
		Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

		// チューニング量のストリングの取得
		strAdjust = m_adjustComboBox.Text;
		// If parsing fails, tune stays 0. Typed input is limited to digits and four characters by
		// the key filter and MaxLength, so "3000" gives 3000, and the range check below then
		// decides.
		Int16.TryParse(strAdjust, out tune);

		// チューニング量：1～3000以外はエラー
		if ((INTELLIOFFSETGAIN_TUNING_VAL_MIN > tune) || (INTELLIOFFSETGAIN_TUNING_VAL_MAX < tune))
		{
			// エラーメッセージ
			strMsg = m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_TUNING_VALUE);
			MessageBox.Show(strMsg, 
							m_stringTable.GetString((GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME),
							MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

			// The amount text is selected and focused so the user can retype it at once after the
			// message.
			m_adjustComboBox.SelectAll();
			m_adjustComboBox.Focus();

			Cursor.Current = System.Windows.Forms.Cursors.Default;
			return;
		}

		if(TUNING_TYPE_MINUS == tuningType)
		{
			// For minus, the negated short is later cast to uint and added. For example, gain 8000
			// plus (uint)(-100) wraps to 7900 in unchecked arithmetic, so adding it acts as a
			// subtraction.
			tune *= -1;
		}

		// The periodic error check is paused so the timer does not run while the tuning value is
		// being sent.
		GetChSelectInfo();
		// 表示更新動作中断
		StopErrorWatch();

		onlyOffset = m_offsetRadioButton.Checked;

		string		targetControlID	= "";
		result = OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

		// The row is the selected user range (0 to 5) and the column is m_radioType (0 offset, 1
		// gain). For example, range 0 gain starts at 8000 and becomes 8100 after +100.
		data = m_internalOffsetGain[m_channel].Get(m_userRangeComboBox.SelectedIndex, m_radioType);

		data += (uint)tune;
 
		// The new value is stored before the handler call, so the table already holds the stepped
		// value when the call returns.
		m_internalOffsetGain[m_channel].Set(m_userRangeComboBox.SelectedIndex, m_radioType, data);
		result = m_handler.SetOffsetGainOfTuning(m_channel, data, onlyOffset);
		if(OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE == result)
		{
			// After a failed write, the buttons are disabled but error watching is restarted, so
			// the error display keeps refreshing.
			m_commErr = true;
			this.KillButtonEnable();
			StartErrorWatch(INTELLIOFFSETGAIN_TIMER_VAL_DA);
			Cursor.Current = System.Windows.Forms.Cursors.Default;
			return;
		}
		
		if(onlyOffset)
		{
			// The prefix chooses whether the status text goes into the offset or the gain box of
			// the selected channel.
			targetControlID = OFFSET_CHANNEL;
		}
		else
		{
			targetControlID = GAIN_CHANNEL;
		}					
		SetStatusDisp(targetControlID);

		// SetSettingFlg is called only after a successful write, just before error watching
		// restarts.
		SetSettingFlg(true);

		StartErrorWatch(INTELLIOFFSETGAIN_TIMER_VAL_DA);
		
		Cursor.Current = System.Windows.Forms.Cursors.Default;

		return;
	}

	/// <summary>
	/// チャンネルコンボボックス選択肢処理
	/// </summary>
	private void SetCHCombo()
	{
		// Items are removed from the top index down so the remaining indexes stay valid. With
		// INTELLIOFFSETGAIN_MAX_CH of 8 and m_channelNum of 4, indexes 7, 6, 5 and 4 go, leaving
		// CH1 to CH4.
		for(int i = INTELLIOFFSETGAIN_MAX_CH - 1; i >= m_channelNum; --i)
		{
			m_chComboBox.Items.RemoveAt(i);
		}

		///
		///Set Ch Control
		///
		SetCHControl();

		// This runs while m_formLoading is true, so the SelectedIndexChanged it raises returns
		// early and no channel change reaches the handler.
		m_chComboBox.SelectedIndex = 0;
		m_channel = m_chComboBox.SelectedIndex;
	}

	/// <summary>
	/// 使用チャンネル数に応じたコントロールの属性の制御
	/// </summary>
	private void SetCHControl() 
	{
     
		int availablecount = 0;

		// Counts the unused channels from the top. With 8 and 4 this is 4, and the loop below
		// visits channels 8, 7, 6 and 5.
		availablecount = INTELLIOFFSETGAIN_MAX_CH - m_channelNum;

		for (int index = 0; index < availablecount; index++)
		{
			// The composed name must match a designer Name exactly. The string indexer of Controls
			// returns null for an unknown key, and the cast result would then throw on the Enabled
			// assignment.
			Label label = (Label)m_groupBox.Controls[
				OFFSET_CHANNEL + (INTELLIOFFSETGAIN_MAX_CH - index).ToString() + LABEL_STR];
				
			label.Enabled = false;

			TextBox offsetBox = (TextBox)m_groupBox.Controls[
				OFFSET_CHANNEL + (INTELLIOFFSETGAIN_MAX_CH - index).ToString() + TEXTBOX_STR];
			
			offsetBox.Enabled = false;

			TextBox gainBox = (TextBox)m_groupBox.Controls[
				GAIN_CHANNEL + (INTELLIOFFSETGAIN_MAX_CH - index).ToString() + TEXTBOX_STR];
			
			gainBox.Enabled = false;

		}

	}
 
	/// <summary>
	/// チャンネル選択情報の取得
	/// </summary>
	/// <returns>選択チャンネルのビット情報</returns>
	private UInt16 GetChSelectInfo()
	{
		int	channel		= 0;
		ushort	selectCh	= 0;

		channel = m_chComboBox.SelectedIndex;

		// Sets one bit per selected channel; index 2 (CH3) gives 0x0004.
		selectCh |= (UInt16)(0x0001 << (channel));
		return selectCh;
	}

	/// <summary>
	/// ユーザーレンジコンボボックス選択肢処理
	/// </summary>
	private void SetUserRangeCombo()
	{
		// The six entries must line up with the six rows of InternalValue.OffsetGainValue, because
		// SelectedIndex is used directly as the row index.
		m_userRangeComboBox.Items.Add(m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_USERRANGE_0));
		m_userRangeComboBox.Items.Add(m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_USERRANGE_1));
		m_userRangeComboBox.Items.Add(m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_USERRANGE_2));
		m_userRangeComboBox.Items.Add(m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_USERRANGE_3));
		m_userRangeComboBox.Items.Add(m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_USERRANGE_4));
		m_userRangeComboBox.Items.Add(m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_USERRANGE_5));
		// Raised during Load, so OnChangeRangeComboBox returns early on this selection.
		m_userRangeComboBox.SelectedIndex = 0;
	}

	/// <summary>
	/// ボタン活性変更
	/// </summary>
	///
	public override void KillButtonEnable()
	{
		// Only the Close button stays usable. Focus moves to it so the dialog can be dismissed
		// after a failure.
		m_minusButton.Enabled = false;
		m_plusButton.Enabled = false;
		m_errClearButton.Enabled = false;
		m_errDetailsButton.Enabled = false;
		m_closeButton.Focus();
	}

	/// <summary>
	/// ステータス表示
	/// </summary>
	/// <param name="controlID">コントロールID</param>
	private void SetStatusDisp(string controlID)
	{
		int	channel			= 0;
		string	strStatus		;

		strStatus		= m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_STATE);

		channel = m_chComboBox.SelectedIndex;

		// Text-box names are 1-based while SelectedIndex is 0-based; index 0 with the offset
		// prefix targets the CH1 offset box.
		TextBox stateBox = (TextBox)m_groupBox.Controls
			[controlID + (channel + 1).ToString() + TEXTBOX_STR];
		stateBox.Text = strStatus;

	  }

	/// <summary>
	/// ユーザーレンジコンボボックス選択変更の処理
	/// </summary>
	///
 	private void OnChangeRangeComboBox(System.Object sender, System.EventArgs e)
	{	
		if(m_formLoading)
		{
			return;
		}	

		uint	data		= 0;

		// Sends the stored value for the newly selected range and the current offset/gain choice
		// of m_channel, so the module gets that range's last value.
		data = m_internalOffsetGain[m_channel].Get(m_userRangeComboBox.SelectedIndex, m_radioType);
		OffsetGainCabHandler.OFFSETGAIN_RESULT result = m_handler.
			ChangeRangeSetting(m_channel, m_userRangeComboBox.SelectedIndex, data, m_offsetRadioButton.Checked);

		// Unlike OnSetTuning, this path does not touch error watching; it only flags the error and
		// disables the buttons.
		if(OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS != result)
		{
			m_commErr = true;
			this.KillButtonEnable();

			Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

	}

	/// <summary>
	/// チャンネルコンボボックス選択変更の処理
	/// </summary>
	///
	private void OnChangeChannelComboBox(System.Object sender, System.EventArgs e)
	{	
		if(m_formLoading)
		{
			return;
		}

		// m_channel still holds the previously selected channel here; it is updated only after the
		// call succeeds, so the module is switched to the channel now picked in the combo box.
		OffsetGainCabHandler.OFFSETGAIN_RESULT result = m_handler.ChangeChannel(m_chComboBox.SelectedIndex);
		if(OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS != result)
		{
			m_commErr = true;
			this.KillButtonEnable();
			Cursor.Current = System.Windows.Forms.Cursors.Default;
			return;
		}	

		// Updating m_channel before the range call makes OnChangeRangeComboBox read the new
		// channel's table rather than the old one's.
		m_channel = m_chComboBox.SelectedIndex;

		// Reuses the range handler to push the new channel's value for the selected range and
		// offset/gain choice.
		this.OnChangeRangeComboBox(sender, e);

	}

	/// <summary>
	/// 終了前処理
	/// </summary>
	///
	private void OnCancel(Object sender, FormClosingEventArgs e)
	{
		if(m_formLoading)
		{
			return;
		}
		ushort	modify     = 0;
		// Bit n-1 is set for each channel n whose status boxes were written. The mask and the
		// FormClosing event args both go to CancelBase.
		modify = GetModifyStatus();
 
		base.CancelBase(
			ref m_handler,
			modify,
			OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_DA,
			INTELLIOFFSETGAIN_TIMER_VAL_DA,
			e
			);
    }

	private void CloseButton_Click(Object sender, EventArgs e)
	{
		// Close raises FormClosing, which runs OnCancel.
		this.Close();
	}

	private void ErrClearButton_Click(System.Object sender, System.EventArgs e)
	{
		this.OnErrorClear();
	}
 
	private void PlusButton_Click(System.Object sender, System.EventArgs e)
	{
		this.OnSetTuning(TUNING_TYPE_PLUS);
	}
 
	private void MinusButton_Click(System.Object sender, System.EventArgs e)
	{
		this.OnSetTuning(TUNING_TYPE_MINUS);
	}
	/// <summary>
	/// エラークリア処理
	/// </summary>
	///
	private void OnErrorClear()
	{
		bool result = ClearError(ref m_handler, INTELLIOFFSETGAIN_TIMER_VAL_DA);

		// On success, nothing more is done here; on failure, the action buttons are disabled, as
		// for a communication error.
		if (true == result)
		{
			return;
		}

		this.KillButtonEnable();
	}
 
	private void m_adjustComboBox_KeyPress(System.Object sender, KeyPressEventArgs e)
	{
		// Only digits and backspace reach the combo box; every other key is marked handled and
		// dropped.
		if(Char.IsDigit(e.KeyChar) || (e.KeyChar == '\b'))
		{
			e.Handled = false;
		}
		else
		{
			e.Handled = true;
			return;
		}
	}

	/// <summary>
	/// ダイアログロード時の処理
	/// </summary>
	private void OffsetGainDADlg_Load(object sender, EventArgs e)
	{
		// While this flag is true, the SelectedIndexChanged and CheckedChanged handlers return at
		// once, so filling the controls sends nothing to the module.
		m_formLoading = true;
		///Start Timer	
		StartErrorWatch(INTELLIOFFSETGAIN_TIMER_VAL_DA);

		///Set UnitName
		SetUnitName();

		///Set ChannelCombobox
		SetCHCombo();

		///Set UserRangeCombobox
		SetUserRangeCombo();
		
		// Four characters are enough for values up to 3000, as offered in the designer list.
		m_adjustComboBox.MaxLength = INTELLIOFFSETGAIN_ADJUSTCOMBO_MAXLEN;
		m_adjustComboBox.SelectedIndex = 0;
		/// OFFSETラジオボタンをONにする。
		this.m_offsetRadioButton.Checked = true;

		// From here on, user changes to channel, range or radio button call m_handler.
		m_formLoading = false;

	}

	/// <summary>
	/// シフトモード実行の動作
	/// </summary>
	/// <returns>処理結果</returns>
	private bool shiftMode()
	{
		OffsetGainCabHandler.OFFSETGAIN_RESULT	result = OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
		string					strMsg;

		// シフトモード実行試行確認メッセージの表示
		strMsg = m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_FLASH_CONFIRM);
		// MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter declines the
		// shift.
		DialogResult msgResult = MessageBox.Show(strMsg,
							m_stringTable.GetString((GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME),
							MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button2);

		if(System.Windows.Forms.DialogResult.Yes != msgResult)
		{
			return false;
		}

		result = m_handler.ShiftMode(OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_DA);

        if (OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS != result)
		{
			// Only a timeout shows a message; any other failure returns false silently, and
			// Initialize then disposes the cab client.
			if(OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT == result)
			{
				// タイムアウトならエラーメッセージの表示
				strMsg = m_stringTable.GetString(GXW3StringID.IDS_OFFSETGAIN_FLASH_TIMEOUT);
				MessageBox.Show(strMsg, 
								m_stringTable.GetString((GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME),
								MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			return false;
		}
		return true;
	}

	/// <summary>
	/// 変更項目有無の判断処理
	/// </summary>
	/// <returns>変更項目情報</returns>
	private ushort GetModifyStatus()
	{
		ushort modify = 0;
		for(int index = 1; index <= m_channelNum ; index++)
		{
			TextBox offsetBox = (TextBox)m_groupBox.Controls[
				OFFSET_CHANNEL + index.ToString() + TEXTBOX_STR];
			TextBox gainBox = (TextBox)m_groupBox.Controls[
				GAIN_CHANNEL + index.ToString() + TEXTBOX_STR];
			// A channel counts as modified if either its offset or its gain box has text. For
			// example, writes to CH1 and CH3 give 0x0005.
			if(!((offsetBox.Text.Equals("") && gainBox.Text.Equals(""))))
			{
				modify |= (ushort)(0x0001 << (index - 1));
			}

		}

		return modify;
	}

	/// <summary>
	/// ラジオボタン変更時の処理
	/// </summary>
	private void OnChangeRadioButton(System.Object sender, System.EventArgs e)
	{	
		if(m_formLoading)
		{
			return;
		}

		OffsetGainCabHandler.OFFSETGAIN_RESULT	result		= OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;
		uint	data		= 0;

		if(this.m_offsetRadioButton.Checked)
		{
			// m_radioType is the column index into InternalValue: 0 for offset, 1 for gain.
			m_radioType = 0;
		}
		else
		{
			m_radioType = 1;
		}

		data = m_internalOffsetGain[m_channel].Get(m_userRangeComboBox.SelectedIndex,m_radioType);
		// Sends the stored value for the newly chosen type so the module switches to it. Error
		// watching is not paused here, unlike in OnSetTuning.
		result = m_handler.SetOffsetGainOfTuning(m_channel, data, m_offsetRadioButton.Checked);

		if(OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE == result)
		{
			m_commErr = true;
			this.KillButtonEnable();
			Cursor.Current = System.Windows.Forms.Cursors.Default;
	
		}

		return;

	}
	/// <summary>
	/// 表示更新用タイマのコールバック関数
	/// </summary>
	/// <param name="sender">コンポーネント</param>
	/// <param name="e">イベントデータ</param>
	private void OnTimer(System.Object sender, System.EventArgs e)
	{
        // All periodic work is delegated to the base class with the DA group and the DA timer
        // interval.
        this.TimerBase ( ref m_handler, OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_DA, INTELLIOFFSETGAIN_TIMER_VAL_DA);
	}


 
	private void ErrDetailsButton_Click(System.Object sender, System.EventArgs e)
	{
		this.OnUnitErrorDetails();
	}

	/// <summary>
	/// リソースの解放
	/// </summary>
	/// <param name="disposing">マネージリソースを解放する場合はtrue</param>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
        base.Dispose( disposing );
	}
	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
			this.m_headlineLabel = new System.Windows.Forms.Label();
			this.m_unitNameLabel = new System.Windows.Forms.Label();
			this.m_unitNameTextBox = new System.Windows.Forms.TextBox();
			this.m_errCodeLabel = new System.Windows.Forms.Label();
			this.m_errCodeTextBox = new System.Windows.Forms.TextBox();
			this.m_errDetailsButton = new System.Windows.Forms.Button();
			this.m_errClearButton = new System.Windows.Forms.Button();
			this.m_groupBox = new System.Windows.Forms.GroupBox();
			this.m_gainCh8TextBox = new System.Windows.Forms.TextBox();
			this.m_offsetCh8TextBox = new System.Windows.Forms.TextBox();
			this.m_gainCh7TextBox = new System.Windows.Forms.TextBox();
			this.m_offsetCh7TextBox = new System.Windows.Forms.TextBox();
			this.m_gainCh6TextBox = new System.Windows.Forms.TextBox();
			this.m_offsetCh6TextBox = new System.Windows.Forms.TextBox();
			this.m_gainCh5TextBox = new System.Windows.Forms.TextBox();
			this.m_offsetCh5TextBox = new System.Windows.Forms.TextBox();
			this.m_gainCh4TextBox = new System.Windows.Forms.TextBox();
			this.m_offsetCh4TextBox = new System.Windows.Forms.TextBox();
			this.m_gainCh3TextBox = new System.Windows.Forms.TextBox();
			this.m_offsetCh3TextBox = new System.Windows.Forms.TextBox();
			this.m_gainCh2TextBox = new System.Windows.Forms.TextBox();
			this.m_offsetCh2TextBox = new System.Windows.Forms.TextBox();
			this.m_gainCh1TextBox = new System.Windows.Forms.TextBox();
			this.m_offsetCh1TextBox = new System.Windows.Forms.TextBox();
			this.m_gainStateLabel = new System.Windows.Forms.Label();
			this.m_offsetStateLabel = new System.Windows.Forms.Label();
			this.m_offsetCh8Label = new System.Windows.Forms.Label();
			this.m_offsetCh7Label = new System.Windows.Forms.Label();
			this.m_offsetCh6Label = new System.Windows.Forms.Label();
			this.m_offsetCh5Label = new System.Windows.Forms.Label();
			this.m_offsetCh4Label = new System.Windows.Forms.Label();
			this.m_offsetCh3Label = new System.Windows.Forms.Label();
			this.m_offsetCh2Label = new System.Windows.Forms.Label();
			this.m_offsetCh1Label = new System.Windows.Forms.Label();
			this.m_chNoLabel = new System.Windows.Forms.Label();
			this.m_hintLabel = new System.Windows.Forms.Label();
			this.m_minusButton = new System.Windows.Forms.Button();
			this.m_plusButton = new System.Windows.Forms.Button();
			this.m_gainRadioButton = new System.Windows.Forms.RadioButton();
			this.m_offsetRadioButton = new System.Windows.Forms.RadioButton();
			this.m_adjustComboBox = new System.Windows.Forms.ComboBox();
			this.m_userRangeComboBox = new System.Windows.Forms.ComboBox();
			this.m_chComboBox = new System.Windows.Forms.ComboBox();
			this.m_adjustLabel = new System.Windows.Forms.Label();
			this.m_userRangeLabel = new System.Windows.Forms.Label();
			this.m_chNoSelectLabel = new System.Windows.Forms.Label();
			this.m_closeButton = new System.Windows.Forms.Button();
			this.m_description = new System.Windows.Forms.Label();
			this.m_groupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_headlineLabel
			// 
			this.m_headlineLabel.AutoSize = true;
			this.m_headlineLabel.Location = new System.Drawing.Point(13, 13);
			this.m_headlineLabel.Name = "m_headlineLabel";
			this.m_headlineLabel.Size = new System.Drawing.Size(0, 12);
			this.m_headlineLabel.TabIndex = 0;
			// 
			// m_unitNameLabel
			// 
			this.m_unitNameLabel.AutoSize = true;
			this.m_unitNameLabel.Location = new System.Drawing.Point(28, 37);
			this.m_unitNameLabel.Name = "m_unitNameLabel";
			this.m_unitNameLabel.Size = new System.Drawing.Size(0, 12);
			this.m_unitNameLabel.TabIndex = 1;
			// 
			// m_unitNameTextBox
			// 
			this.m_unitNameTextBox.Location = new System.Drawing.Point(117, 34);
			this.m_unitNameTextBox.Name = "m_unitNameTextBox";
			this.m_unitNameTextBox.Size = new System.Drawing.Size(184, 19);
			this.m_unitNameTextBox.TabIndex = 0;
			this.m_unitNameTextBox.TabStop = false;
			this.m_unitNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// m_errCodeLabel
			// 
			this.m_errCodeLabel.AutoSize = true;
			this.m_errCodeLabel.Location = new System.Drawing.Point(307, 37);
			this.m_errCodeLabel.Name = "m_errCodeLabel";
			this.m_errCodeLabel.Size = new System.Drawing.Size(0, 12);
			this.m_errCodeLabel.TabIndex = 1;
			// 
			// m_errCodeTextBox
			// 
			this.m_errCodeTextBox.Location = new System.Drawing.Point(372, 34);
			this.m_errCodeTextBox.Name = "m_errCodeTextBox";
			this.m_errCodeTextBox.Size = new System.Drawing.Size(79, 19);
			this.m_errCodeTextBox.TabIndex = 0;
			this.m_errCodeTextBox.TabStop = false;
			this.m_errCodeTextBox.Text = "---";
			this.m_errCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// m_errDetailsButton
			// 
			this.m_errDetailsButton.Enabled = false;
			this.m_errDetailsButton.Location = new System.Drawing.Point(457, 32);
			this.m_errDetailsButton.Name = "m_errDetailsButton";
			this.m_errDetailsButton.Size = new System.Drawing.Size(94, 23);
			this.m_errDetailsButton.TabIndex = 10;
			this.m_errDetailsButton.UseVisualStyleBackColor = true;
			this.m_errDetailsButton.Click += new System.EventHandler(this.ErrDetailsButton_Click);
			// 
			// m_errClearButton
			// 
			this.m_errClearButton.Enabled = false;
			this.m_errClearButton.Location = new System.Drawing.Point(372, 61);
			this.m_errClearButton.Name = "m_errClearButton";
			this.m_errClearButton.Size = new System.Drawing.Size(179, 23);
			this.m_errClearButton.TabIndex = 11;
			this.m_errClearButton.UseVisualStyleBackColor = true;
			this.m_errClearButton.Click += new System.EventHandler(this.ErrClearButton_Click);
			// 
			// m_groupBox
			// 
			this.m_groupBox.Controls.Add(this.m_gainCh8TextBox);
			this.m_groupBox.Controls.Add(this.m_offsetCh8TextBox);
			this.m_groupBox.Controls.Add(this.m_gainCh7TextBox);
			this.m_groupBox.Controls.Add(this.m_offsetCh7TextBox);
			this.m_groupBox.Controls.Add(this.m_gainCh6TextBox);
			this.m_groupBox.Controls.Add(this.m_offsetCh6TextBox);
			this.m_groupBox.Controls.Add(this.m_gainCh5TextBox);
			this.m_groupBox.Controls.Add(this.m_offsetCh5TextBox);
			this.m_groupBox.Controls.Add(this.m_gainCh4TextBox);
			this.m_groupBox.Controls.Add(this.m_offsetCh4TextBox);
			this.m_groupBox.Controls.Add(this.m_gainCh3TextBox);
			this.m_groupBox.Controls.Add(this.m_offsetCh3TextBox);
			this.m_groupBox.Controls.Add(this.m_gainCh2TextBox);
			this.m_groupBox.Controls.Add(this.m_offsetCh2TextBox);
			this.m_groupBox.Controls.Add(this.m_gainCh1TextBox);
			this.m_groupBox.Controls.Add(this.m_offsetCh1TextBox);
			this.m_groupBox.Controls.Add(this.m_gainStateLabel);
			this.m_groupBox.Controls.Add(this.m_offsetStateLabel);
			this.m_groupBox.Controls.Add(this.m_offsetCh8Label);
			this.m_groupBox.Controls.Add(this.m_offsetCh7Label);
			this.m_groupBox.Controls.Add(this.m_offsetCh6Label);
			this.m_groupBox.Controls.Add(this.m_offsetCh5Label);
			this.m_groupBox.Controls.Add(this.m_offsetCh4Label);
			this.m_groupBox.Controls.Add(this.m_offsetCh3Label);
			this.m_groupBox.Controls.Add(this.m_offsetCh2Label);
			this.m_groupBox.Controls.Add(this.m_offsetCh1Label);
			this.m_groupBox.Controls.Add(this.m_chNoLabel);
			this.m_groupBox.Controls.Add(this.m_hintLabel);
			this.m_groupBox.Controls.Add(this.m_minusButton);
			this.m_groupBox.Controls.Add(this.m_plusButton);
			this.m_groupBox.Controls.Add(this.m_gainRadioButton);
			this.m_groupBox.Controls.Add(this.m_offsetRadioButton);
			this.m_groupBox.Controls.Add(this.m_adjustComboBox);
			this.m_groupBox.Controls.Add(this.m_userRangeComboBox);
			this.m_groupBox.Controls.Add(this.m_chComboBox);
			this.m_groupBox.Controls.Add(this.m_adjustLabel);
			this.m_groupBox.Controls.Add(this.m_userRangeLabel);
			this.m_groupBox.Controls.Add(this.m_chNoSelectLabel);
			this.m_groupBox.Location = new System.Drawing.Point(15, 88);
			this.m_groupBox.Name = "m_groupBox";
			this.m_groupBox.Size = new System.Drawing.Size(536, 456);
			this.m_groupBox.TabIndex = 5;
			this.m_groupBox.TabStop = false;
			// 
			// m_gainCh8TextBox
			// 
			this.m_gainCh8TextBox.BackColor = System.Drawing.SystemColors.Control;
			this.m_gainCh8TextBox.ForeColor = System.Drawing.Color.Blue;
			this.m_gainCh8TextBox.Location = new System.Drawing.Point(201, 410);
			this.m_gainCh8TextBox.Name = "m_gainCh8TextBox";
			this.m_gainCh8TextBox.Size = new System.Drawing.Size(100, 19);
			this.m_gainCh8TextBox.TabIndex = 0;
			this.m_gainCh8TextBox.TabStop = false;
			this.m_gainCh8TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// m_offsetCh8TextBox
			// 
			this.m_offsetCh8TextBox.BackColor = System.Drawing.SystemColors.Control;
			this.m_offsetCh8TextBox.ForeColor = System.Drawing.Color.Blue;
			this.m_offsetCh8TextBox.Location = new System.Drawing.Point(95, 410);
			this.m_offsetCh8TextBox.Name = "m_offsetCh8TextBox";
			this.m_offsetCh8TextBox.Size = new System.Drawing.Size(100, 19);
			this.m_offsetCh8TextBox.TabIndex = 0;
			this.m_offsetCh8TextBox.TabStop = false;
			this.m_offsetCh8TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// m_gainCh7TextBox
			// 
			this.m_gainCh7TextBox.BackColor = System.Drawing.SystemColors.Control;
			this.m_gainCh7TextBox.ForeColor = System.Drawing.Color.Blue;
			this.m_gainCh7TextBox.Location = new System.Drawing.Point(201, 390);
			this.m_gainCh7TextBox.Name = "m_gainCh7TextBox";
			this.m_gainCh7TextBox.Size = new System.Drawing.Size(100, 19);
			this.m_gainCh7TextBox.TabIndex = 0;
			this.m_gainCh7TextBox.TabStop = false;
			this.m_gainCh7TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// m_offsetCh7TextBox
			// 
			this.m_offsetCh7TextBox.BackColor = System.Drawing.SystemColors.Control;
			this.m_offsetCh7TextBox.ForeColor = System.Drawing.Color.Blue;
			this.m_offsetCh7TextBox.Location = new System.Drawing.Point(95, 390);
			this.m_offsetCh7TextBox.Name = "m_offsetCh7TextBox";
			this.m_offsetCh7TextBox.Size = new System.Drawing.Size(100, 19);
			this.m_offsetCh7TextBox.TabIndex = 0;
			this.m_offsetCh7TextBox.TabStop = false;
			this.m_offsetCh7TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// m_gainCh6TextBox
			// 
			this.m_gainCh6TextBox.BackColor = System.Drawing.SystemColors.Control;
			this.m_gainCh6TextBox.ForeColor = System.Drawing.Color.Blue;
			this.m_gainCh6TextBox.Location = new System.Drawing.Point(201, 370);
			this.m_gainCh6TextBox.Name = "m_gainCh6TextBox";
			this.m_gainCh6TextBox.Size = new System.Drawing.Size(100, 19);
			this.m_gainCh6TextBox.TabIndex = 0;
			this.m_gainCh6TextBox.TabStop = false;
			this.m_gainCh6TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// m_offsetCh6TextBox
			// 
			this.m_offsetCh6TextBox.BackColor = System.Drawing.SystemColors.Control;
			this.m_offsetCh6TextBox.ForeColor = System.Drawing.Color.Blue;
			this.m_offsetCh6TextBox.Location = new System.Drawing.Point(95, 370);
			this.m_offsetCh6TextBox.Name = "m_offsetCh6TextBox";
			this.m_offsetCh6TextBox.Size = new System.Drawing.Size(100, 19);
			this.m_offsetCh6TextBox.TabIndex = 0;
			this.m_offsetCh6TextBox.TabStop = false;
			this.m_offsetCh6TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// m_gainCh5TextBox
			// 
			this.m_gainCh5TextBox.BackColor = System.Drawing.SystemColors.Control;
			this.m_gainCh5TextBox.ForeColor = System.Drawing.Color.Blue;
			this.m_gainCh5TextBox.Location = new System.Drawing.Point(201, 350);
			this.m_gainCh5TextBox.Name = "m_gainCh5TextBox";
			this.m_gainCh5TextBox.Size = new System.Drawing.Size(100, 19);
			this.m_gainCh5TextBox.TabIndex = 0;
			this.m_gainCh5TextBox.TabStop = false;
			this.m_gainCh5TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// m_offsetCh5TextBox
			// 
			this.m_offsetCh5TextBox.BackColor = System.Drawing.SystemColors.Control;
			this.m_offsetCh5TextBox.ForeColor = System.Drawing.Color.Blue;
			this.m_offsetCh5TextBox.Location = new System.Drawing.Point(95, 350);
			this.m_offsetCh5TextBox.Name = "m_offsetCh5TextBox";
			this.m_offsetCh5TextBox.Size = new System.Drawing.Size(100, 19);
			this.m_offsetCh5TextBox.TabIndex = 0;
			this.m_offsetCh5TextBox.TabStop = false;
			this.m_offsetCh5TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// m_gainCh4TextBox
			// 
			this.m_gainCh4TextBox.BackColor = System.Drawing.SystemColors.Control;
			this.m_gainCh4TextBox.ForeColor = System.Drawing.Color.Blue;
			this.m_gainCh4TextBox.Location = new System.Drawing.Point(201, 330);
			this.m_gainCh4TextBox.Name = "m_gainCh4TextBox";
			this.m_gainCh4TextBox.Size = new System.Drawing.Size(100, 19);
			this.m_gainCh4TextBox.TabIndex = 0;
			this.m_gainCh4TextBox.TabStop = false;
			this.m_gainCh4TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// m_offsetCh4TextBox
			// 
			this.m_offsetCh4TextBox.BackColor = System.Drawing.SystemColors.Control;
			this.m_offsetCh4TextBox.ForeColor = System.Drawing.Color.Blue;
			this.m_offsetCh4TextBox.Location = new System.Drawing.Point(95, 330);
			this.m_offsetCh4TextBox.Name = "m_offsetCh4TextBox";
			this.m_offsetCh4TextBox.Size = new System.Drawing.Size(100, 19);
			this.m_offsetCh4TextBox.TabIndex = 0;
			this.m_offsetCh4TextBox.TabStop = false;
			this.m_offsetCh4TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// m_gainCh3TextBox
			// 
			this.m_gainCh3TextBox.BackColor = System.Drawing.SystemColors.Control;
			this.m_gainCh3TextBox.ForeColor = System.Drawing.Color.Blue;
			this.m_gainCh3TextBox.Location = new System.Drawing.Point(201, 310);
			this.m_gainCh3TextBox.Name = "m_gainCh3TextBox";
			this.m_gainCh3TextBox.Size = new System.Drawing.Size(100, 19);
			this.m_gainCh3TextBox.TabIndex = 0;
			this.m_gainCh3TextBox.TabStop = false;
			this.m_gainCh3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// m_offsetCh3TextBox
			// 
			this.m_offsetCh3TextBox.BackColor = System.Drawing.SystemColors.Control;
			this.m_offsetCh3TextBox.ForeColor = System.Drawing.Color.Blue;
			this.m_offsetCh3TextBox.Location = new System.Drawing.Point(95, 310);
			this.m_offsetCh3TextBox.Name = "m_offsetCh3TextBox";
			this.m_offsetCh3TextBox.Size = new System.Drawing.Size(100, 19);
			this.m_offsetCh3TextBox.TabIndex = 0;
			this.m_offsetCh3TextBox.TabStop = false;
			this.m_offsetCh3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// m_gainCh2TextBox
			// 
			this.m_gainCh2TextBox.BackColor = System.Drawing.SystemColors.Control;
			this.m_gainCh2TextBox.ForeColor = System.Drawing.Color.Blue;
			this.m_gainCh2TextBox.Location = new System.Drawing.Point(201, 290);
			this.m_gainCh2TextBox.Name = "m_gainCh2TextBox";
			this.m_gainCh2TextBox.Size = new System.Drawing.Size(100, 19);
			this.m_gainCh2TextBox.TabIndex = 0;
			this.m_gainCh2TextBox.TabStop = false;
			this.m_gainCh2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// m_offsetCh2TextBox
			// 
			this.m_offsetCh2TextBox.BackColor = System.Drawing.SystemColors.Control;
			this.m_offsetCh2TextBox.ForeColor = System.Drawing.Color.Blue;
			this.m_offsetCh2TextBox.Location = new System.Drawing.Point(95, 290);
			this.m_offsetCh2TextBox.Name = "m_offsetCh2TextBox";
			this.m_offsetCh2TextBox.Size = new System.Drawing.Size(100, 19);
			this.m_offsetCh2TextBox.TabIndex = 0;
			this.m_offsetCh2TextBox.TabStop = false;
			this.m_offsetCh2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// m_gainCh1TextBox
			// 
			this.m_gainCh1TextBox.BackColor = System.Drawing.SystemColors.Control;
			this.m_gainCh1TextBox.ForeColor = System.Drawing.Color.Blue;
			this.m_gainCh1TextBox.Location = new System.Drawing.Point(201, 270);
			this.m_gainCh1TextBox.Name = "m_gainCh1TextBox";
			this.m_gainCh1TextBox.Size = new System.Drawing.Size(100, 19);
			this.m_gainCh1TextBox.TabIndex = 0;
			this.m_gainCh1TextBox.TabStop = false;
			this.m_gainCh1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// m_offsetCh1TextBox
			// 
			this.m_offsetCh1TextBox.BackColor = System.Drawing.SystemColors.Control;
			this.m_offsetCh1TextBox.ForeColor = System.Drawing.Color.Blue;
			this.m_offsetCh1TextBox.Location = new System.Drawing.Point(95, 270);
			this.m_offsetCh1TextBox.Name = "m_offsetCh1TextBox";
			this.m_offsetCh1TextBox.Size = new System.Drawing.Size(100, 19);
			this.m_offsetCh1TextBox.TabIndex = 0;
			this.m_offsetCh1TextBox.TabStop = false;
			this.m_offsetCh1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// m_gainStateLabel
			// 
			this.m_gainStateLabel.AutoSize = true;
			this.m_gainStateLabel.Location = new System.Drawing.Point(209, 251);
			this.m_gainStateLabel.Name = "m_gainStateLabel";
			this.m_gainStateLabel.Size = new System.Drawing.Size(0, 12);
			this.m_gainStateLabel.TabIndex = 4;
			// 
			// m_offsetStateLabel
			// 
			this.m_offsetStateLabel.AutoSize = true;
			this.m_offsetStateLabel.Location = new System.Drawing.Point(96, 251);
			this.m_offsetStateLabel.Name = "m_offsetStateLabel";
			this.m_offsetStateLabel.Size = new System.Drawing.Size(0, 12);
			this.m_offsetStateLabel.TabIndex = 4;
			// 
			// m_offsetCh8Label
			// 
			this.m_offsetCh8Label.AutoSize = true;
			this.m_offsetCh8Label.Location = new System.Drawing.Point(43, 413);
			this.m_offsetCh8Label.Name = "m_offsetCh8Label";
			this.m_offsetCh8Label.Size = new System.Drawing.Size(0, 12);
			this.m_offsetCh8Label.TabIndex = 4;
			// 
			// m_offsetCh7Label
			// 
			this.m_offsetCh7Label.AutoSize = true;
			this.m_offsetCh7Label.Location = new System.Drawing.Point(43, 393);
			this.m_offsetCh7Label.Name = "m_offsetCh7Label";
			this.m_offsetCh7Label.Size = new System.Drawing.Size(0, 12);
			this.m_offsetCh7Label.TabIndex = 4;
			// 
			// m_offsetCh6Label
			// 
			this.m_offsetCh6Label.AutoSize = true;
			this.m_offsetCh6Label.Location = new System.Drawing.Point(43, 373);
			this.m_offsetCh6Label.Name = "m_offsetCh6Label";
			this.m_offsetCh6Label.Size = new System.Drawing.Size(0, 12);
			this.m_offsetCh6Label.TabIndex = 4;
			// 
			// m_offsetCh5Label
			// 
			this.m_offsetCh5Label.AutoSize = true;
			this.m_offsetCh5Label.Location = new System.Drawing.Point(43, 353);
			this.m_offsetCh5Label.Name = "m_offsetCh5Label";
			this.m_offsetCh5Label.Size = new System.Drawing.Size(0, 12);
			this.m_offsetCh5Label.TabIndex = 4;
			// 
			// m_offsetCh4Label
			// 
			this.m_offsetCh4Label.AutoSize = true;
			this.m_offsetCh4Label.Location = new System.Drawing.Point(43, 333);
			this.m_offsetCh4Label.Name = "m_offsetCh4Label";
			this.m_offsetCh4Label.Size = new System.Drawing.Size(0, 12);
			this.m_offsetCh4Label.TabIndex = 4;
			// 
			// m_offsetCh3Label
			// 
			this.m_offsetCh3Label.AutoSize = true;
			this.m_offsetCh3Label.Location = new System.Drawing.Point(43, 313);
			this.m_offsetCh3Label.Name = "m_offsetCh3Label";
			this.m_offsetCh3Label.Size = new System.Drawing.Size(0, 12);
			this.m_offsetCh3Label.TabIndex = 4;
			// 
			// m_offsetCh2Label
			// 
			this.m_offsetCh2Label.AutoSize = true;
			this.m_offsetCh2Label.Location = new System.Drawing.Point(43, 293);
			this.m_offsetCh2Label.Name = "m_offsetCh2Label";
			this.m_offsetCh2Label.Size = new System.Drawing.Size(0, 12);
			this.m_offsetCh2Label.TabIndex = 4;
			// 
			// m_offsetCh1Label
			// 
			this.m_offsetCh1Label.AutoSize = true;
			this.m_offsetCh1Label.Location = new System.Drawing.Point(43, 273);
			this.m_offsetCh1Label.Name = "m_offsetCh1Label";
			this.m_offsetCh1Label.Size = new System.Drawing.Size(0, 12);
			this.m_offsetCh1Label.TabIndex = 4;
			// 
			// m_chNoLabel
			// 
			this.m_chNoLabel.AutoSize = true;
			this.m_chNoLabel.Location = new System.Drawing.Point(24, 251);
			this.m_chNoLabel.Name = "m_chNoLabel";
			this.m_chNoLabel.Size = new System.Drawing.Size(0, 12);
			this.m_chNoLabel.TabIndex = 4;
			// 
			// m_hintLabel
			// 
			this.m_hintLabel.AutoSize = true;
			this.m_hintLabel.Location = new System.Drawing.Point(57, 122);
			this.m_hintLabel.Name = "m_hintLabel";
			this.m_hintLabel.Size = new System.Drawing.Size(0, 12);
			this.m_hintLabel.TabIndex = 4;
			// 
			// m_minusButton
			// 
			this.m_minusButton.Location = new System.Drawing.Point(275, 92);
			this.m_minusButton.Name = "m_minusButton";
			this.m_minusButton.Size = new System.Drawing.Size(58, 23);
			this.m_minusButton.TabIndex = 11;
			this.m_minusButton.UseVisualStyleBackColor = true;
			this.m_minusButton.Click += new System.EventHandler(this.MinusButton_Click);
			// 
			// m_plusButton
			// 
			this.m_plusButton.Location = new System.Drawing.Point(211, 92);
			this.m_plusButton.Name = "m_plusButton";
			this.m_plusButton.Size = new System.Drawing.Size(58, 23);
			this.m_plusButton.TabIndex = 10;
			this.m_plusButton.UseVisualStyleBackColor = true;
			this.m_plusButton.Click += new System.EventHandler(this.PlusButton_Click);
			// 
			// m_gainRadioButton
			// 
			this.m_gainRadioButton.AutoSize = true;
			this.m_gainRadioButton.Location = new System.Drawing.Point(170, 69);
			this.m_gainRadioButton.Name = "m_gainRadioButton";
			this.m_gainRadioButton.Size = new System.Drawing.Size(14, 13);
			this.m_gainRadioButton.TabIndex = 7;
			this.m_gainRadioButton.TabStop = true;
			this.m_gainRadioButton.UseVisualStyleBackColor = true;
			// 
			// m_offsetRadioButton
			// 
			this.m_offsetRadioButton.AutoSize = true;
			this.m_offsetRadioButton.Location = new System.Drawing.Point(43, 69);
			this.m_offsetRadioButton.Name = "m_offsetRadioButton";
			this.m_offsetRadioButton.Size = new System.Drawing.Size(14, 13);
			this.m_offsetRadioButton.TabIndex = 6;
			this.m_offsetRadioButton.TabStop = true;
			this.m_offsetRadioButton.UseVisualStyleBackColor = true;
			this.m_offsetRadioButton.CheckedChanged += new System.EventHandler(this.OnChangeRadioButton);
			// 
			// m_adjustComboBox
			// 
			this.m_adjustComboBox.FormattingEnabled = true;
			this.m_adjustComboBox.Items.AddRange(new object[] {
            "1",
            "100",
            "500",
            "1000",
            "2000",
            "3000"});
			this.m_adjustComboBox.Location = new System.Drawing.Point(121, 94);
			this.m_adjustComboBox.Name = "m_adjustComboBox";
			this.m_adjustComboBox.Size = new System.Drawing.Size(79, 20);
			this.m_adjustComboBox.TabIndex = 9;
			this.m_adjustComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_adjustComboBox_KeyPress);
			// 
			// m_userRangeComboBox
			// 
			this.m_userRangeComboBox.FormattingEnabled = true;
			this.m_userRangeComboBox.Location = new System.Drawing.Point(133, 42);
			this.m_userRangeComboBox.Name = "m_userRangeComboBox";
			this.m_userRangeComboBox.Size = new System.Drawing.Size(200, 20);
			this.m_userRangeComboBox.TabIndex = 5;
			this.m_userRangeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnChangeRangeComboBox);
			// 
			// m_chComboBox
			// 
			this.m_chComboBox.FormattingEnabled = true;
			this.m_chComboBox.Items.AddRange(new object[] {
            "CH1",
            "CH2",
            "CH3",
            "CH4",
            "CH5",
            "CH6",
            "CH7",
            "CH8"});
			this.m_chComboBox.Location = new System.Drawing.Point(133, 20);
			this.m_chComboBox.Name = "m_chComboBox";
			this.m_chComboBox.Size = new System.Drawing.Size(79, 20);
			this.m_chComboBox.TabIndex = 3;
			this.m_chComboBox.SelectedIndexChanged += new System.EventHandler(this.OnChangeChannelComboBox);
			// 
			// m_adjustLabel
			// 
			this.m_adjustLabel.AutoSize = true;
			this.m_adjustLabel.Location = new System.Drawing.Point(57, 98);
			this.m_adjustLabel.Name = "m_adjustLabel";
			this.m_adjustLabel.Size = new System.Drawing.Size(0, 12);
			this.m_adjustLabel.TabIndex = 8;
			// 
			// m_userRangeLabel
			// 
			this.m_userRangeLabel.AutoSize = true;
			this.m_userRangeLabel.Location = new System.Drawing.Point(51, 46);
			this.m_userRangeLabel.Name = "m_userRangeLabel";
			this.m_userRangeLabel.Size = new System.Drawing.Size(0, 12);
			this.m_userRangeLabel.TabIndex = 4;
			// 
			// m_chNoSelectLabel
			// 
			this.m_chNoSelectLabel.AutoSize = true;
			this.m_chNoSelectLabel.Location = new System.Drawing.Point(41, 24);
			this.m_chNoSelectLabel.Name = "m_chNoSelectLabel";
			this.m_chNoSelectLabel.Size = new System.Drawing.Size(0, 12);
			this.m_chNoSelectLabel.TabIndex = 2;
			// 
			// m_closeButton
			// 
			this.m_closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.m_closeButton.Location = new System.Drawing.Point(445, 582);
			this.m_closeButton.Name = "m_closeButton";
			this.m_closeButton.Size = new System.Drawing.Size(106, 23);
			this.m_closeButton.TabIndex = 1;
			this.m_closeButton.UseVisualStyleBackColor = true;
			this.m_closeButton.Click += new System.EventHandler(this.CloseButton_Click);
			// 
			// m_description
			// 
			this.m_description.AutoSize = true;
			this.m_description.Location = new System.Drawing.Point(12, 557);
			this.m_description.Name = "m_description";
			this.m_description.Size = new System.Drawing.Size(0, 12);
			this.m_description.TabIndex = 6;
			// 
			// OffsetGainDADlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.m_closeButton;
			this.ClientSize = new System.Drawing.Size(565, 617);
			this.Controls.Add(this.m_description);
			this.Controls.Add(this.m_closeButton);
			this.Controls.Add(this.m_groupBox);
			this.Controls.Add(this.m_errClearButton);
			this.Controls.Add(this.m_errDetailsButton);
			this.Controls.Add(this.m_errCodeTextBox);
			this.Controls.Add(this.m_unitNameTextBox);
			this.Controls.Add(this.m_errCodeLabel);
			this.Controls.Add(this.m_unitNameLabel);
			this.Controls.Add(this.m_headlineLabel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OffsetGainDADlg";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnCancel);
			this.Load += new System.EventHandler(this.OffsetGainDADlg_Load);
			this.m_groupBox.ResumeLayout(false);
			this.m_groupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

	}
	#endregion //Windows Form Designer generated code

    #endregion Private functions

	/// <summary>
	/// レンジごとのオフセット・ゲイン内部値
	/// </summary>
	private class InternalValue
	{
		/// <summary>内部値テーブル（[レンジ][0:オフセット 1:ゲイン]）</summary>
		public uint[][] OffsetGainValue = new uint[][]
		{
			new uint[] { 0, 8000 },
			new uint[] { 0, 16000 },
			new uint[] { 0, 16000 },
			new uint[] { 0, 4000 },
			new uint[] { 0, 16000 },
			new uint[] { 0, 16000 }
		};

		/// <summary>
		/// The tables come from the field initializer, so each instance starts with offset 0 in
		/// every range and the gain defaults shown in its table.
		/// </summary>
		public InternalValue()
		{
		}

		/// <summary>
		/// 内部値の取得
		/// </summary>
		/// <param name="range">レンジ</param>
		/// <param name="type">種別</param>
		/// <returns>内部値</returns>
		public uint Get(int range, int type)
		{
			// There is no bounds check: range must be 0 to 5 and type 0 or 1, or an
			// IndexOutOfRangeException is thrown.
			return OffsetGainValue[range][type];
		}

		/// <summary>
		/// 内部値の設定
		/// </summary>
		/// <param name="range">レンジ</param>
		/// <param name="type">種別</param>
		/// <param name="value">内部値</param>
		public void Set(int range, int type, uint value)
		{
			// Overwrites the single cell; later Get calls for the same range and type return this
			// value.
			OffsetGainValue[range][type] = value;
		}
	}
}

}
