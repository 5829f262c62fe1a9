/*
 * Runs the offset and gain adjustment dialog for the AD group of a unit that has up to eight
 * channel rows. Initialize runs the base setup for the AD group, then asks the operator to shift
 * the unit's mode, and opens the dialog only if both succeed. The Load handler starts the error
 * watch, fills in the unit name and disables the rows past m_channelNum. The Offset and Gain
 * buttons turn the checked channel boxes into a bit mask, pause the error watch, send
 * SetChangeAllow with OFF, ask the operator to confirm and then adjust through m_handler, marking
 * finished channels in their status boxes. On closing, a mask of the channels that show a status
 * goes to CancelBase.
 */
using System;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeFXV
{
    /// <summary>
    /// Subclass of OffsetGainDlg that passes the AD group type and INTELLIOFFSETGAIN_TIMER_VAL_AD
    /// to every base call it makes.
    /// </summary>
    public class OffsetGainADDlg : OffsetGainDlg
    {
        /// <summary>
        /// Designer container released in Dispose; InitializeComponent never assigns it, so it
        /// stays null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button  m_closeButton;
        private System.Windows.Forms.Label   m_headlineLabel;
        private System.Windows.Forms.Label   m_unitNameLabel;
        private System.Windows.Forms.TextBox m_unitNameTextBox;
        private System.Windows.Forms.Label   m_errCodeLabel;
        private System.Windows.Forms.TextBox m_errCodeTextBox;
        private System.Windows.Forms.Button  m_errDetailsButton;
        private System.Windows.Forms.Button  m_errClearButton;

        private System.Windows.Forms.Label   m_description;

        private System.Windows.Forms.Label    m_chSelectLabel;
        private System.Windows.Forms.Label    m_offsetStateLabel;
        private System.Windows.Forms.Label    m_gainStateLabel;
        /// <summary>
        /// One selection box per channel row, used to pick channels for both the offset and the
        /// gain step; there are no separate gain selection boxes.
        /// </summary>
        private System.Windows.Forms.CheckBox m_offsetCh1CheckBox;
        private System.Windows.Forms.CheckBox m_offsetCh2CheckBox;
        private System.Windows.Forms.CheckBox m_offsetCh3CheckBox;
        private System.Windows.Forms.CheckBox m_offsetCh4CheckBox;
        private System.Windows.Forms.CheckBox m_offsetCh5CheckBox;
        private System.Windows.Forms.CheckBox m_offsetCh6CheckBox;
        private System.Windows.Forms.CheckBox m_offsetCh7CheckBox;
        private System.Windows.Forms.CheckBox m_offsetCh8CheckBox;
        /// <summary>
        /// Per-channel status boxes in the offset and gain columns. SetStatusDisp writes the
        /// completed text into them, and GetModifyStatus reads them back on close.
        /// </summary>
        private System.Windows.Forms.TextBox  m_offsetCh1TextBox;
        private System.Windows.Forms.TextBox  m_gainCh1TextBox;
        private System.Windows.Forms.TextBox  m_gainCh2TextBox;
        private System.Windows.Forms.TextBox  m_gainCh3TextBox;
        private System.Windows.Forms.TextBox  m_gainCh4TextBox;
        private System.Windows.Forms.TextBox  m_gainCh5TextBox;
        private System.Windows.Forms.TextBox  m_gainCh6TextBox;
        private System.Windows.Forms.TextBox  m_gainCh7TextBox;
        private System.Windows.Forms.TextBox  m_gainCh8TextBox;
        private System.Windows.Forms.TextBox  m_offsetCh2TextBox;
        private System.Windows.Forms.TextBox  m_offsetCh3TextBox;
        private System.Windows.Forms.TextBox  m_offsetCh4TextBox;
        private System.Windows.Forms.TextBox  m_offsetCh5TextBox;
        private System.Windows.Forms.TextBox  m_offsetCh6TextBox;
        private System.Windows.Forms.TextBox  m_offsetCh7TextBox;
        private System.Windows.Forms.TextBox  m_offsetCh8TextBox;

        /// <summary>
        /// Both adjustment buttons are disabled by KillButtonEnable after a communication failure.
        /// </summary>
        private System.Windows.Forms.Button   m_offsetButton;
        private System.Windows.Forms.Button   m_gainButton;
        private System.Windows.Forms.GroupBox m_groupBox;

        public OffsetGainADDlg() : base()
        {
            // Must run first, because every statement below dereferences controls that
            // InitializeComponent creates.
            InitializeComponent();
            // Each tick runs OnTimer, which calls TimerBase for the AD group with
            // INTELLIOFFSETGAIN_TIMER_VAL_AD.
            m_timer          = new System.Windows.Forms.Timer();
            m_timer.Tick    += new System.EventHandler(this.OnTimer);

            // Hands this form's controls to the base-class fields, so base code that reads these
            // fields reaches these controls; this must come after InitializeComponent or the
            // fields would hold null.
            m_mfcUnitName    = m_unitNameTextBox;
            m_mfcErrCode     = m_errCodeTextBox;
            m_mfcErrClear    = m_errClearButton;
            m_mfcClose       = m_closeButton;
            m_mfcUnitErrDetails = m_errDetailsButton;

            // Status and info boxes are display-only. GetModifyStatus treats any non-empty status
            // box as a modified channel, so text typed by the operator would change the mask sent
            // on close.
            m_unitNameTextBox.ReadOnly = true;
            m_errCodeTextBox.ReadOnly  = true;
            m_offsetCh1TextBox.ReadOnly = true;
            m_offsetCh2TextBox.ReadOnly = true;
            m_offsetCh3TextBox.ReadOnly = true;
            m_offsetCh4TextBox.ReadOnly = true;
            m_offsetCh5TextBox.ReadOnly = true;
            m_offsetCh6TextBox.ReadOnly = true;
            m_offsetCh7TextBox.ReadOnly = true;
            m_offsetCh8TextBox.ReadOnly = true;
            m_gainCh1TextBox.ReadOnly   = true;
            m_gainCh2TextBox.ReadOnly   = true;
            m_gainCh3TextBox.ReadOnly   = true;
            m_gainCh4TextBox.ReadOnly   = true;
            m_gainCh5TextBox.ReadOnly   = true;
            m_gainCh6TextBox.ReadOnly   = true;
            m_gainCh7TextBox.ReadOnly   = true;
            m_gainCh8TextBox.ReadOnly   = true;

            // All visible texts come from the string table at runtime; the designer leaves the
            // auto-size labels at zero width until these assignments.
            m_stringTable = Mileria.GXW3.Resource.StringTable.Managed.StringTable.CreateStringTable(this);

            this.Text                    = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_APPNAME_ANALOGDIMMING);
            m_headlineLabel.Text         = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_1_SETTING);
            m_unitNameLabel.Text         = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_5_UNITNAME);
            m_errCodeLabel.Text          = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_6_ERRORCODE);
            m_errClearButton.Text        = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_9_ERRCLEAR);
            m_groupBox.Text              = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_APPNAME_ANALOGDIMMING);
            m_chSelectLabel.Text         = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_10_CHANNEL);
            m_offsetStateLabel.Text      = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_11_OFFSET);
            m_gainStateLabel.Text        = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_12_GAIN);
            m_offsetCh1CheckBox.Text     = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_16_CH1);
            m_offsetCh2CheckBox.Text     = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_17_CH2);
            m_offsetCh3CheckBox.Text     = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_18_CH3);
            m_offsetCh4CheckBox.Text     = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_19_CH4);
            m_offsetCh5CheckBox.Text     = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_20_CH5);
            m_offsetCh6CheckBox.Text     = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_21_CH6);
            m_offsetCh7CheckBox.Text     = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_22_CH7);
            m_offsetCh8CheckBox.Text     = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_23_CH8);
            m_offsetButton.Text          = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_13_OFFSET);
            m_gainButton.Text            = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_14_GAIN);
            m_description.Text           = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_20_MESSAGE);
            m_closeButton.Text           = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_15_CLOSE);
            m_errDetailsButton.Text      = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_17_ERRORDETAILS);

        }       

        /// <summary>
        /// The caller must check the result. False means the base setup failed or the mode shift
        /// was declined or failed, and the cab client has already been disposed in that case.
        /// </summary>
        public bool Initialize()
        {
            // shiftMode talks to the unit through m_handler, so it only runs after the base setup
            // for the AD group succeeds.
            if ( !base.Initialize((uint)OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_AD))
            {
                // Each failure path releases the cab client before returning, so a false result
                // leaves no open connection for the caller to close.
                m_handler.DisposeCabClient();
                return false;
            }
            if (!shiftMode())
            {
                m_handler.DisposeCabClient();
                return false;
            }

            // Reached only when both the base setup and the mode shift succeeded.
            OnInitDialog();

            return true;
        }



        /// <summary>
        /// Runs the offset step for the checked channels. A FAILURE result sets m_commErr and
        /// disables the buttons through KillButtonEnable; TIMEOUT shows a message and leaves the
        /// buttons and status boxes as they were; any other result is handled as success.
        /// </summary>
        private void OnSetOffset()
        {
            string msg                  = "";
            // The wait cursor is set back to Default on each return path below.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            //set change allow flag
            UInt16 chSelectInfo = 0;
            // Bit n-1 is set for each checked channel n; for example, channels 1 and 3 checked
            // give 0x0005.
            chSelectInfo = GetChSelectInfo();
            if (chSelectInfo == 0)
            {
                //channel error process
                //  1. show message
                msg = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_6_NO_SELECT);
                System.Windows.Forms.MessageBox.Show(msg,
                                                    m_stringTable.GetString((Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME),
                                                    System.Windows.Forms.MessageBoxButtons.OK,
                                                    System.Windows.Forms.MessageBoxIcon.Information );    

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }

            // The error watch is paused while the unit is being adjusted. Every return below this
            // point restarts it with StartErrorWatch, and any new exit path must do the same. The
            // no-selection return above comes before the pause, so the watch keeps running in that
            // case.
            StopErrorWatch();

            // Placeholder only; the SetChangeAllow call below always overwrites it.
            OffsetGainCabHandler.OFFSETGAIN_RESULT result = OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

            // This call is sent before the operator is asked, with OFF as the second argument and
            // the selected channel mask. If it fails, the question is never shown.
            result = m_handler.SetChangeAllow(OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_AD, 
                                              (uint)OffsetGainCabHandler.OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_OFF,
                                              false,
                                              chSelectInfo);
            if (OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE == result)
            {
                m_commErr = true;
                KillButtonEnable();
                StartErrorWatch(INTELLIOFFSETGAIN_TIMER_VAL_AD);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }

            //select message
            msg = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_4_SET_OFFSET_MESSAGE);
            // Button2 (No) is the default, so pressing Enter declines the adjustment.
            System.Windows.Forms.DialogResult dresult = 
                System.Windows.Forms.MessageBox.Show( msg,
                                                m_stringTable.GetString((Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME),
                                                 System.Windows.Forms.MessageBoxButtons.YesNo,
                                                 System.Windows.Forms.MessageBoxIcon.Warning,
                                                 System.Windows.Forms.MessageBoxDefaultButton.Button2
                                                 );    

            // Any answer other than Yes, including closing the box, repeats SetChangeAllow with ON
            // for the same channels before returning.
            if (System.Windows.Forms.DialogResult.Yes != dresult)
            {
                
                //Set flag
                result = m_handler.SetChangeAllow(OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_AD, 
                                                  (uint)OffsetGainCabHandler.OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_ON,
                                                   false,
                                                   chSelectInfo);
                // A failure here still falls through to restart the watch, because the return
                // below is shared by both outcomes.
                if (OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE == result)
                {
                    m_commErr = true;
                    KillButtonEnable();
                }
                StartErrorWatch(INTELLIOFFSETGAIN_TIMER_VAL_AD);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }
            

            //Offset
            result = m_handler.SetOffset(chSelectInfo);
            // FAILURE is a communication error: m_commErr is set and the adjustment buttons are
            // disabled until the dialog is reopened.
            if (OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE == result)
            {
                m_commErr = true;
                KillButtonEnable();
                StartErrorWatch(INTELLIOFFSETGAIN_TIMER_VAL_AD);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return ;
            }

            // On a timeout the status boxes are not updated and SetSettingFlg is not called, so
            // the channel does not count as modified.
            if(OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT == result)
            {
                //show message
                msg = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_9_OFFSET_TIMEOUT);
                System.Windows.Forms.MessageBox.Show( msg,
                                                m_stringTable.GetString((Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME),
                                                 System.Windows.Forms.MessageBoxButtons.OK,
                                                 System.Windows.Forms.MessageBoxIcon.Information );   

                StartErrorWatch(INTELLIOFFSETGAIN_TIMER_VAL_AD);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }

            // Writes the completed text into the offset column for every checked channel and
            // records that a setting was made.
            SetStatusDisp(OFFSET_CHANNEL);
            SetSettingFlg(true);
            StartErrorWatch(INTELLIOFFSETGAIN_TIMER_VAL_AD);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }


        /// <summary>
        /// Runs the gain step. It mirrors OnSetOffset but uses the gain prompt, SetGain, the gain
        /// timeout message and the gain status column, with the same handling of FAILURE, TIMEOUT
        /// and success.
        /// </summary>
        private void OnSetGain()
        {
            string msg  ="";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            
            //set change allow flag
            UInt16 chSelectInfo = 0;
            // Uses the same selection boxes as the offset step; for example, only channel 2
            // checked gives 0x0002.
            chSelectInfo = GetChSelectInfo();
            if (chSelectInfo == 0)
            {
                //channel error process
                //  1. show message
                msg = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_6_NO_SELECT);
                System.Windows.Forms.MessageBox.Show(msg,
                                                     m_stringTable.GetString((Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME),
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Information );   

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }

            // The gain step follows the same order as the offset step: pause the watch, send
            // SetChangeAllow with OFF, ask, then either undo with ON or adjust. Every return from
            // here on restarts the watch.
            StopErrorWatch();

            OffsetGainCabHandler.OFFSETGAIN_RESULT result = OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

            result = m_handler.SetChangeAllow(OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_AD, 
                                              (uint)OffsetGainCabHandler.OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_OFF,
                                              false,
                                              chSelectInfo);
            if (OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE == result)
            {
                m_commErr = true;
                KillButtonEnable();
                StartErrorWatch(INTELLIOFFSETGAIN_TIMER_VAL_AD);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }

            //select message
            msg = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_5_SET_GAIN_MESSAGE);
            System.Windows.Forms.DialogResult dresult = 
                System.Windows.Forms.MessageBox.Show( msg,
                                                m_stringTable.GetString((Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME),
                                                 System.Windows.Forms.MessageBoxButtons.YesNo,
                                                 System.Windows.Forms.MessageBoxIcon.Warning,
                                                 System.Windows.Forms.MessageBoxDefaultButton.Button2
                                                 );    

            if (System.Windows.Forms.DialogResult.Yes != dresult)
            {
                
                //Set flag
                result = m_handler.SetChangeAllow(OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_AD, 
                                                  (uint)OffsetGainCabHandler.OFFSETGAIN_TOGGLE_VALUE.OFFSETGAIN_VALUE_ON,
                                                   false,
                                                   chSelectInfo);
                if (OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE == result)
                {
                    m_commErr = true;
                    KillButtonEnable();
                }
                StartErrorWatch(INTELLIOFFSETGAIN_TIMER_VAL_AD);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }
            

            //Gain
            result = m_handler.SetGain(chSelectInfo);
            // Same handling as the offset step: m_commErr is set and the adjustment buttons are
            // disabled.
            if (OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE == result)
            {
                m_commErr = true;
                KillButtonEnable();
                StartErrorWatch(INTELLIOFFSETGAIN_TIMER_VAL_AD);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }

            // Shows the gain timeout message without marking any channel as done.
            if(OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT == result)
            {
                //show message
                msg = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_8_GAIN_TIMEOUT);
                System.Windows.Forms.MessageBox.Show( msg,
                                                m_stringTable.GetString((Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME),
                                                 System.Windows.Forms.MessageBoxButtons.OK,
                                                 System.Windows.Forms.MessageBoxIcon.Information );   

                StartErrorWatch(INTELLIOFFSETGAIN_TIMER_VAL_AD);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }


            // The gain column, not the offset column, receives the completed text here.
            SetStatusDisp(GAIN_CHANNEL);
            SetSettingFlg(true);
            StartErrorWatch(INTELLIOFFSETGAIN_TIMER_VAL_AD);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Disables the rows above m_channelNum, counting down from INTELLIOFFSETGAIN_MAX_CH. For
        /// example, if INTELLIOFFSETGAIN_MAX_CH is 8 and m_channelNum is 4, the loop runs for i = 0
        /// to 3 and disables rows 8, 7, 6 and 5. If m_channelNum equals the maximum, the loop does
        /// not run.
        /// </summary>
        private void SetCHControl()
        {
            int channel = 0;
            
            channel = INTELLIOFFSETGAIN_MAX_CH - m_channelNum;
            for (int i = 0; i < channel; i++)
            {
                // Controls are looked up by Name. The string indexer returns null when no control
                // has that name, and the next line would then throw, so the prefix, number and
                // suffix must match a Name set in InitializeComponent.
                System.Windows.Forms.CheckBox check = (System.Windows.Forms.CheckBox)m_groupBox.Controls[OFFSET_CHANNEL + (INTELLIOFFSETGAIN_MAX_CH - i).ToString() + CHECKBOX_STR];
                // Disabled boxes are not cleared, but GetChSelectInfo and GetModifyStatus only
                // loop up to m_channelNum, so these rows never enter a mask.
                check.Enabled = false;
                System.Windows.Forms.TextBox chTextO = (System.Windows.Forms.TextBox)m_groupBox.Controls[OFFSET_CHANNEL + (INTELLIOFFSETGAIN_MAX_CH - i).ToString() + TEXTBOX_STR];
                chTextO.Enabled = false;
                System.Windows.Forms.TextBox chTextG = (System.Windows.Forms.TextBox)m_groupBox.Controls[GAIN_CHANNEL + (INTELLIOFFSETGAIN_MAX_CH - i).ToString() + TEXTBOX_STR];
                chTextG.Enabled = false;
            }
            
        }

        /// <summary>
        /// Leaves only the close button usable after a communication or error-clear failure;
        /// nothing in this class enables these buttons again.
        /// </summary>
        public override void KillButtonEnable()
        {
            m_offsetButton.Enabled      = false;
            m_gainButton.Enabled        = false;
            m_errClearButton.Enabled    = false;
            m_errDetailsButton.Enabled  = false;

            // Focus moves to the close button because it is the only one of these controls that
            // stays enabled.
            m_closeButton.Focus();
        }

        /// <summary>
        /// A false result from ClearError locks the dialog down in the same way as a communication
        /// failure during adjustment.
        /// </summary>
        private void OnErrorClear()
        {
            bool result = ClearError(ref m_handler, INTELLIOFFSETGAIN_TIMER_VAL_AD);
            if (!result)
            {
                KillButtonEnable();
            }
        }

        /// <summary>
        /// Handles FormClosing, which runs for the close button, the Escape key (the form's
        /// CancelButton) and the window's close box. The event args go to CancelBase together with
        /// the modified-channel mask.
        /// </summary>
        private void OnCancel( object sender, System.Windows.Forms.FormClosingEventArgs e )
        {
            // Skipped while the Load handler is still running, which is the only time
            // m_formLoading is true.
            if (!m_formLoading)
            {
                // Computed from the status boxes at closing time, so it reflects every offset or
                // gain step that succeeded in this session.
                UInt16 iModifyStatus = GetModifyStatus();
                CancelBase(ref m_handler, iModifyStatus, OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_AD, INTELLIOFFSETGAIN_TIMER_VAL_AD, e);
            }
        }
        /// <summary>
        /// Returns 0 when no box is checked, which both adjustment methods treat as "nothing
        /// selected" and answer with a message.
        /// </summary>
        private UInt16 GetChSelectInfo()
        {
            UInt16 select             = 0;

            for (int i = 1; i <= m_channelNum; i++)
            {
                System.Windows.Forms.CheckBox check   = (System.Windows.Forms.CheckBox)this.m_groupBox.Controls[OFFSET_CHANNEL + i.ToString() + CHECKBOX_STR];
                if (check.Checked)
                {
                    // Channel numbers start at 1 while bits start at 0; with at most eight rows
                    // the mask fits in the low byte of the UInt16.
                    select |= (UInt16)(1 << (i - 1));
                }
            }

            return select;
        }



        /// <summary>
        /// controlID picks the column prefix, OFFSET_CHANNEL or GAIN_CHANNEL. The rows to update
        /// are still chosen by the offset-named selection boxes, because those boxes serve both
        /// steps.
        /// </summary>
        private void SetStatusDisp(string controlID)
        {
            string msg                = "";
            msg                       = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_10_COMPLETED);

            for (int i = 1; i <= m_channelNum; i++)
            {
                System.Windows.Forms.CheckBox check   = (System.Windows.Forms.CheckBox)this.m_groupBox.Controls[OFFSET_CHANNEL + i.ToString() + CHECKBOX_STR];
                if (check.Checked)
                {
                    System.Windows.Forms.TextBox statusTxt = (System.Windows.Forms.TextBox)this.m_groupBox.Controls[controlID + i.ToString() + TEXTBOX_STR];
                    statusTxt.Text = msg;
                }
            }

        }

        /// <summary>
        /// A channel counts as modified if either its offset or its gain status box holds text. For
        /// example, an offset done on channel 2 and a gain done on channel 5 give 0x0002 | 0x0010 =
        /// 0x0012.
        /// </summary>
        private UInt16 GetModifyStatus()
        {
            int i;
            
            UInt16 status = 0;
            for (i = 1; i <= m_channelNum; i++)
            {
                System.Windows.Forms.TextBox offsetTxt = (System.Windows.Forms.TextBox)this.m_groupBox.Controls[OFFSET_CHANNEL + i.ToString() + TEXTBOX_STR];
                System.Windows.Forms.TextBox gainTxt   = (System.Windows.Forms.TextBox)this.m_groupBox.Controls[GAIN_CHANNEL + i.ToString() + TEXTBOX_STR];

                // Any non-empty text counts, not only the completed message, which is one reason
                // the status boxes are read-only.
                if ((!offsetTxt.Text.Equals(""))||(!gainTxt.Text.Equals("")))
                {
                    status |= (UInt16)(1 << (i - 1));
                }
            }

            return status;
        }
        private void OffsetButton_Click(object sender, EventArgs e)
        {
            OnSetOffset();
        }

        private void GainButton_Click(object sender, EventArgs e)
        {
            OnSetGain();
        }

        private void ErrClearButton_Click(object sender, EventArgs e)
        {
            OnErrorClear();
        }

        /// <summary>
        /// Close raises FormClosing, so the cancel handling in OnCancel runs on this path as well.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// m_formLoading is true while this handler runs, so OnCancel ignores a FormClosing that
        /// fires during load.
        /// </summary>
        private void OffsetGainADDlg_Load(object sender, EventArgs e)
        {
            m_formLoading = true;

            // The watch starts before the unit name and channel rows are set up, so its first tick
            // may come before those steps complete.
            StartErrorWatch(INTELLIOFFSETGAIN_TIMER_VAL_AD);
            SetUnitName();
            SetCHControl();

            m_formLoading           = false;
        }

        /// <summary>
        /// Asks to confirm the mode shift and then sends ShiftMode for the AD group. It returns
        /// true only on SUCCESS; a declined prompt, TIMEOUT or any other result returns false, and
        /// only TIMEOUT shows a message.
        /// </summary>
        private bool shiftMode()
        {
            OffsetGainCabHandler.OFFSETGAIN_RESULT result = OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_FAILURE;

            string msg                  = "";
            msg = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_13_SHIFT_MESSAGE);
            System.Windows.Forms.DialogResult dresult = 
                System.Windows.Forms.MessageBox.Show( msg,
                                                m_stringTable.GetString((Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME),
                                                 System.Windows.Forms.MessageBoxButtons.YesNo,
                                                 System.Windows.Forms.MessageBoxIcon.Warning,
                                                 System.Windows.Forms.MessageBoxDefaultButton.Button2
                                                 );    

            // No is the default button, so declining is the Enter-key answer, and closing the box
            // also counts as declining.
            if (System.Windows.Forms.DialogResult.Yes != dresult)
            {
                return false;
            }

            //ShiftMode
            result = m_handler.ShiftMode(OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_AD);
            // Results other than SUCCESS and TIMEOUT return false without any message here.
            if(OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_SUCCESS != result )
            {
                if(OffsetGainCabHandler.OFFSETGAIN_RESULT.OFFSETGAIN_RESULT_TIMEOUT == result)
                {
                    //show message
                    msg = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.IDS_SD_OFFSETGAIN_15_SHIFT_TIMEOUT);
                    System.Windows.Forms.MessageBox.Show( msg,
                                                    m_stringTable.GetString((Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID)Mileria.GXW3.Resource.Common.StringID.IDS_COMMON_APPNAME),
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Information );   
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs on each tick of m_timer; StartErrorWatch and StopErrorWatch in the base class are
        /// given the same timer value.
        /// </summary>
        private void OnTimer( object sender, EventArgs e )
        {
            TimerBase(ref m_handler, OffsetGainCabHandler.OFFSETGAIN_GROUP_TYPE.OFFSETGAIN_GROUP_AD, INTELLIOFFSETGAIN_TIMER_VAL_AD);
        }

        /// <summary>
        /// Opens the unit error details through the base class; the button starts disabled in the
        /// designer settings.
        /// </summary>
        private void ErrDetailsButton_Click(object sender, EventArgs e)
        {
            OnUnitErrorDetails();
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary> 
        /// Designerのサポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.m_description = new System.Windows.Forms.Label();
            this.m_groupBox = new System.Windows.Forms.GroupBox();
            this.m_gainButton = new System.Windows.Forms.Button();
            this.m_offsetButton = new System.Windows.Forms.Button();
            this.m_offsetCh8TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh7TextBox= new System.Windows.Forms.TextBox();
            this.m_offsetCh6TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh5TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh4TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh3TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh2TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh8TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh7TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh6TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh5TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh4TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh3TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh2TextBox = new System.Windows.Forms.TextBox();
            this.m_gainCh1TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh1TextBox = new System.Windows.Forms.TextBox();
            this.m_offsetCh8CheckBox = new System.Windows.Forms.CheckBox();
            this.m_offsetCh7CheckBox = new System.Windows.Forms.CheckBox();
            this.m_offsetCh6CheckBox = new System.Windows.Forms.CheckBox();
            this.m_offsetCh5CheckBox = new System.Windows.Forms.CheckBox();
            this.m_offsetCh4CheckBox = new System.Windows.Forms.CheckBox();
            this.m_offsetCh3CheckBox = new System.Windows.Forms.CheckBox();
            this.m_offsetCh2CheckBox = new System.Windows.Forms.CheckBox();
            this.m_offsetCh1CheckBox = new System.Windows.Forms.CheckBox();
            this.m_gainStateLabel = new System.Windows.Forms.Label();
            this.m_offsetStateLabel = new System.Windows.Forms.Label();
            this.m_chSelectLabel = new System.Windows.Forms.Label();
            this.m_errClearButton = new System.Windows.Forms.Button();
            this.m_errDetailsButton = new System.Windows.Forms.Button();
            this.m_errCodeTextBox = new System.Windows.Forms.TextBox();
            this.m_errCodeLabel = new System.Windows.Forms.Label();
            this.m_unitNameTextBox = new System.Windows.Forms.TextBox();
            this.m_unitNameLabel = new System.Windows.Forms.Label();
            this.m_headlineLabel = new System.Windows.Forms.Label();
            this.m_closeButton = new System.Windows.Forms.Button();
            this.m_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_description
            // 
            this.m_description.AutoSize = true;
            this.m_description.Location = new System.Drawing.Point(10, 330);
            this.m_description.Name = "m_description";
            this.m_description.Size = new System.Drawing.Size(0, 12);
            this.m_description.TabIndex = 9;
            // 
            // m_groupBox
            // 
            this.m_groupBox.Controls.Add(this.m_gainButton);
            this.m_groupBox.Controls.Add(this.m_offsetButton);
            this.m_groupBox.Controls.Add(this.m_offsetCh8TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh7TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh6TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh5TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh4TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh3TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh2TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh8TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh7TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh6TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh5TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh4TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh3TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh2TextBox);
            this.m_groupBox.Controls.Add(this.m_gainCh1TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh1TextBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh8CheckBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh7CheckBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh6CheckBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh5CheckBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh4CheckBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh3CheckBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh2CheckBox);
            this.m_groupBox.Controls.Add(this.m_offsetCh1CheckBox);
            this.m_groupBox.Controls.Add(this.m_gainStateLabel);
            this.m_groupBox.Controls.Add(this.m_offsetStateLabel);
            this.m_groupBox.Controls.Add(this.m_chSelectLabel);
            this.m_groupBox.Location = new System.Drawing.Point(12, 87);
            this.m_groupBox.Name = "m_groupBox";
            this.m_groupBox.Size = new System.Drawing.Size(551, 229);
            this.m_groupBox.TabIndex = 2;
            this.m_groupBox.TabStop = false;
            // 
            // m_gainButton
            // 
            this.m_gainButton.Location = new System.Drawing.Point(363, 57);
            this.m_gainButton.Name = "m_gainButton";
            this.m_gainButton.Size = new System.Drawing.Size(118, 23);
            this.m_gainButton.TabIndex = 12;
            this.m_gainButton.UseVisualStyleBackColor = true;
            this.m_gainButton.Click += new System.EventHandler(this.GainButton_Click);
            // 
            // m_offsetButton
            // 
            this.m_offsetButton.AllowDrop = true;
            this.m_offsetButton.Location = new System.Drawing.Point(363, 28);
            this.m_offsetButton.Name = "m_offsetButton";
            this.m_offsetButton.Size = new System.Drawing.Size(118, 23);
            this.m_offsetButton.TabIndex = 11;
            this.m_offsetButton.UseCompatibleTextRendering = true;
            this.m_offsetButton.UseVisualStyleBackColor = true;
            this.m_offsetButton.Click += new System.EventHandler(this.OffsetButton_Click);
            // 
            // m_offsetCh8TextBox
            // 
            this.m_offsetCh8TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh8TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh8TextBox.Location = new System.Drawing.Point(107, 191);
            this.m_offsetCh8TextBox.Name = "m_offsetCh8TextBox";
            this.m_offsetCh8TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh8TextBox.TabIndex = 4;
            this.m_offsetCh8TextBox.TabStop = false;
            this.m_offsetCh8TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh7TextBox
            // 
            this.m_offsetCh7TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh7TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh7TextBox.Location = new System.Drawing.Point(107, 169);
            this.m_offsetCh7TextBox.Name = "m_offsetCh7TextBox";
            this.m_offsetCh7TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh7TextBox.TabIndex = 4;
            this.m_offsetCh7TextBox.TabStop = false;
            this.m_offsetCh7TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh6TextBox
            // 
            this.m_offsetCh6TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh6TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh6TextBox.Location = new System.Drawing.Point(107, 147);
            this.m_offsetCh6TextBox.Name = "m_offsetCh6TextBox";
            this.m_offsetCh6TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh6TextBox.TabIndex = 4;
            this.m_offsetCh6TextBox.TabStop = false;
            this.m_offsetCh6TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh5TextBox
            // 
            this.m_offsetCh5TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh5TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh5TextBox.Location = new System.Drawing.Point(107, 125);
            this.m_offsetCh5TextBox.Name = "m_offsetCh5TextBox";
            this.m_offsetCh5TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh5TextBox.TabIndex = 4;
            this.m_offsetCh5TextBox.TabStop = false;
            this.m_offsetCh5TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh4TextBox
            // 
            this.m_offsetCh4TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh4TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh4TextBox.Location = new System.Drawing.Point(107, 103);
            this.m_offsetCh4TextBox.Name = "m_offsetCh4TextBox";
            this.m_offsetCh4TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh4TextBox.TabIndex = 4;
            this.m_offsetCh4TextBox.TabStop = false;
            this.m_offsetCh4TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh3TextBox
            // 
            this.m_offsetCh3TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh3TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh3TextBox.Location = new System.Drawing.Point(107, 81);
            this.m_offsetCh3TextBox.Name = "m_offsetCh3TextBox";
            this.m_offsetCh3TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh3TextBox.TabIndex = 4;
            this.m_offsetCh3TextBox.TabStop = false;
            this.m_offsetCh3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh2TextBox
            // 
            this.m_offsetCh2TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh2TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh2TextBox.Location = new System.Drawing.Point(107, 59);
            this.m_offsetCh2TextBox.Name = "m_offsetCh2TextBox";
            this.m_offsetCh2TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh2TextBox.TabIndex = 4;
            this.m_offsetCh2TextBox.TabStop = false;
            this.m_offsetCh2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh8TextBox
            // 
            this.m_gainCh8TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh8TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh8TextBox.Location = new System.Drawing.Point(231, 191);
            this.m_gainCh8TextBox.Name = "m_gainCh8TextBox";
            this.m_gainCh8TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh8TextBox.TabIndex = 4;
            this.m_gainCh8TextBox.TabStop = false;
            this.m_gainCh8TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh7TextBox
            // 
            this.m_gainCh7TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh7TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh7TextBox.Location = new System.Drawing.Point(231, 169);
            this.m_gainCh7TextBox.Name = "m_gainCh7TextBox";
            this.m_gainCh7TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh7TextBox.TabIndex = 4;
            this.m_gainCh7TextBox.TabStop = false;
            this.m_gainCh7TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh6TextBox
            // 
            this.m_gainCh6TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh6TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh6TextBox.Location = new System.Drawing.Point(231, 147);
            this.m_gainCh6TextBox.Name = "m_gainCh6TextBox";
            this.m_gainCh6TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh6TextBox.TabIndex = 4;
            this.m_gainCh6TextBox.TabStop = false;
            this.m_gainCh6TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh5TextBox
            // 
            this.m_gainCh5TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh5TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh5TextBox.Location = new System.Drawing.Point(231, 125);
            this.m_gainCh5TextBox.Name = "m_gainCh5TextBox";
            this.m_gainCh5TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh5TextBox.TabIndex = 4;
            this.m_gainCh5TextBox.TabStop = false;
            this.m_gainCh5TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh4TextBox
            // 
            this.m_gainCh4TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh4TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh4TextBox.Location = new System.Drawing.Point(231, 103);
            this.m_gainCh4TextBox.Name = "m_gainCh4TextBox";
            this.m_gainCh4TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh4TextBox.TabIndex = 4;
            this.m_gainCh4TextBox.TabStop = false;
            this.m_gainCh4TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh3TextBox
            // 
            this.m_gainCh3TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh3TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh3TextBox.Location = new System.Drawing.Point(231, 81);
            this.m_gainCh3TextBox.Name = "m_gainCh3TextBox";
            this.m_gainCh3TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh3TextBox.TabIndex = 4;
            this.m_gainCh3TextBox.TabStop = false;
            this.m_gainCh3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh2TextBox
            // 
            this.m_gainCh2TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh2TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh2TextBox.Location = new System.Drawing.Point(231, 59);
            this.m_gainCh2TextBox.Name = "m_gainCh2TextBox";
            this.m_gainCh2TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh2TextBox.TabIndex = 4;
            this.m_gainCh2TextBox.TabStop = false;
            this.m_gainCh2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_gainCh1TextBox
            // 
            this.m_gainCh1TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_gainCh1TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_gainCh1TextBox.Location = new System.Drawing.Point(231, 36);
            this.m_gainCh1TextBox.Name = "m_gainCh1TextBox";
            this.m_gainCh1TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_gainCh1TextBox.TabIndex = 4;
            this.m_gainCh1TextBox.TabStop = false;
            this.m_gainCh1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh1TextBox
            // 
            this.m_offsetCh1TextBox.BackColor = System.Drawing.SystemColors.Control;
            this.m_offsetCh1TextBox.ForeColor = System.Drawing.Color.Blue;
            this.m_offsetCh1TextBox.Location = new System.Drawing.Point(107, 36);
            this.m_offsetCh1TextBox.Name = "m_offsetCh1TextBox";
            this.m_offsetCh1TextBox.Size = new System.Drawing.Size(100, 19);
            this.m_offsetCh1TextBox.TabIndex = 4;
            this.m_offsetCh1TextBox.TabStop = false;
            this.m_offsetCh1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_offsetCh8CheckBox
            // 
            this.m_offsetCh8CheckBox.AutoSize = true;
            this.m_offsetCh8CheckBox.Location = new System.Drawing.Point(21, 193);
            this.m_offsetCh8CheckBox.Name = "m_offsetCh8CheckBox";
            this.m_offsetCh8CheckBox.Size = new System.Drawing.Size(15, 14);
            this.m_offsetCh8CheckBox.TabIndex = 10;
            this.m_offsetCh8CheckBox.UseVisualStyleBackColor = true;
            // 
            // m_offsetCh7CheckBox
            // 
            this.m_offsetCh7CheckBox.AutoSize = true;
            this.m_offsetCh7CheckBox.Location = new System.Drawing.Point(21, 171);
            this.m_offsetCh7CheckBox.Name = "m_offsetCh7CheckBox";
            this.m_offsetCh7CheckBox.Size = new System.Drawing.Size(15, 14);
            this.m_offsetCh7CheckBox.TabIndex = 9;
            this.m_offsetCh7CheckBox.UseVisualStyleBackColor = true;
            // 
            // m_offsetCh6CheckBox
            // 
            this.m_offsetCh6CheckBox.AutoSize = true;
            this.m_offsetCh6CheckBox.Location = new System.Drawing.Point(21, 149);
            this.m_offsetCh6CheckBox.Name = "m_offsetCh6CheckBox";
            this.m_offsetCh6CheckBox.Size = new System.Drawing.Size(15, 14);
            this.m_offsetCh6CheckBox.TabIndex = 8;
            this.m_offsetCh6CheckBox.UseVisualStyleBackColor = true;
            // 
            // m_offsetCh5CheckBox
            // 
            this.m_offsetCh5CheckBox.AutoSize = true;
            this.m_offsetCh5CheckBox.Location = new System.Drawing.Point(21, 127);
            this.m_offsetCh5CheckBox.Name = "m_offsetCh5CheckBox";
            this.m_offsetCh5CheckBox.Size = new System.Drawing.Size(15, 14);
            this.m_offsetCh5CheckBox.TabIndex = 7;
            this.m_offsetCh5CheckBox.UseVisualStyleBackColor = true;
            // 
            // m_offsetCh4CheckBox
            // 
            this.m_offsetCh4CheckBox.AutoSize = true;
            this.m_offsetCh4CheckBox.Location = new System.Drawing.Point(21, 105);
            this.m_offsetCh4CheckBox.Name = "m_offsetCh4CheckBox";
            this.m_offsetCh4CheckBox.Size = new System.Drawing.Size(15, 14);
            this.m_offsetCh4CheckBox.TabIndex = 6;
            this.m_offsetCh4CheckBox.UseVisualStyleBackColor = true;
            // 
            // m_offsetCh3CheckBox
            // 
            this.m_offsetCh3CheckBox.AutoSize = true;
            this.m_offsetCh3CheckBox.Location = new System.Drawing.Point(21, 83);
            this.m_offsetCh3CheckBox.Name = "m_offsetCh3CheckBox";
            this.m_offsetCh3CheckBox.Size = new System.Drawing.Size(15, 14);
            this.m_offsetCh3CheckBox.TabIndex = 5;
            this.m_offsetCh3CheckBox.UseVisualStyleBackColor = true;
            // 
            // m_offsetCh2CheckBox
            // 
            this.m_offsetCh2CheckBox.AutoSize = true;
            this.m_offsetCh2CheckBox.Location = new System.Drawing.Point(21, 61);
            this.m_offsetCh2CheckBox.Name = "m_offsetCh2CheckBox";
            this.m_offsetCh2CheckBox.Size = new System.Drawing.Size(15, 14);
            this.m_offsetCh2CheckBox.TabIndex = 4;
            this.m_offsetCh2CheckBox.UseVisualStyleBackColor = true;
            // 
            // m_offsetCh1CheckBox
            // 
            this.m_offsetCh1CheckBox.AutoSize = true;
            this.m_offsetCh1CheckBox.Location = new System.Drawing.Point(21, 39);
            this.m_offsetCh1CheckBox.Name = "m_offsetCh1CheckBox";
            this.m_offsetCh1CheckBox.Size = new System.Drawing.Size(15, 14);
            this.m_offsetCh1CheckBox.TabIndex = 3;
            this.m_offsetCh1CheckBox.UseVisualStyleBackColor = true;
            // 
            // m_gainStateLabel
            // 
            this.m_gainStateLabel.AutoSize = true;
            this.m_gainStateLabel.Location = new System.Drawing.Point(240, 18);
            this.m_gainStateLabel.Name = "m_gainStateLabel";
            this.m_gainStateLabel.Size = new System.Drawing.Size(0, 12);
            this.m_gainStateLabel.TabIndex = 2;
            // 
            // m_offsetStateLabel
            // 
            this.m_offsetStateLabel.AutoSize = true;
            this.m_offsetStateLabel.Location = new System.Drawing.Point(112, 18);
            this.m_offsetStateLabel.Name = "m_offsetStateLabel";
            this.m_offsetStateLabel.Size = new System.Drawing.Size(0, 12);
            this.m_offsetStateLabel.TabIndex = 1;
            // 
            // m_chSelectLabel
            // 
            this.m_chSelectLabel.AutoSize = true;
            this.m_chSelectLabel.Location = new System.Drawing.Point(19, 18);
            this.m_chSelectLabel.Name = "m_chSelectLabel";
            this.m_chSelectLabel.Size = new System.Drawing.Size(0, 12);
            this.m_chSelectLabel.TabIndex = 0;
            // 
            // m_errClearButton
            // 
            this.m_errClearButton.Enabled = false;
            this.m_errClearButton.Location = new System.Drawing.Point(384, 63);
            this.m_errClearButton.Name = "m_errClearButton";
            this.m_errClearButton.Size = new System.Drawing.Size(179, 23);
            this.m_errClearButton.TabIndex = 14;
            this.m_errClearButton.UseVisualStyleBackColor = true;
            this.m_errClearButton.Click += new System.EventHandler(this.ErrClearButton_Click);
            // 
            // m_errDetailsButton
            // 
            this.m_errDetailsButton.Enabled = false;
            this.m_errDetailsButton.Location = new System.Drawing.Point(469, 34);
            this.m_errDetailsButton.Name = "m_errDetailsButton";
            this.m_errDetailsButton.Size = new System.Drawing.Size(94, 23);
            this.m_errDetailsButton.TabIndex = 13;
            this.m_errDetailsButton.UseVisualStyleBackColor = true;
            this.m_errDetailsButton.Click += new System.EventHandler(this.ErrDetailsButton_Click);
            // 
            // m_errCodeTextBox
            // 
            this.m_errCodeTextBox.Location = new System.Drawing.Point(384, 36);
            this.m_errCodeTextBox.Name = "m_errCodeTextBox";
            this.m_errCodeTextBox.Size = new System.Drawing.Size(79, 19);
            this.m_errCodeTextBox.TabIndex = 5;
            this.m_errCodeTextBox.TabStop = false;
            this.m_errCodeTextBox.Text = "---";
            this.m_errCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_errCodeLabel
            // 
            this.m_errCodeLabel.AutoSize = true;
            this.m_errCodeLabel.Location = new System.Drawing.Point(321, 39);
            this.m_errCodeLabel.Name = "m_errCodeLabel";
            this.m_errCodeLabel.Size = new System.Drawing.Size(0, 12);
            this.m_errCodeLabel.TabIndex = 4;
            // 
            // m_unitNameTextBox
            // 
            this.m_unitNameTextBox.Location = new System.Drawing.Point(120, 36);
            this.m_unitNameTextBox.Name = "m_unitNameTextBox";
            this.m_unitNameTextBox.Size = new System.Drawing.Size(194, 19);
            this.m_unitNameTextBox.TabIndex = 3;
            this.m_unitNameTextBox.TabStop = false;
            this.m_unitNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_unitNameLabel
            // 
            this.m_unitNameLabel.AutoSize = true;
            this.m_unitNameLabel.Location = new System.Drawing.Point(31, 39);
            this.m_unitNameLabel.Name = "m_unitNameLabel";
            this.m_unitNameLabel.Size = new System.Drawing.Size(0, 12);
            this.m_unitNameLabel.TabIndex = 2;
            // 
            // m_headlineLabel
            // 
            this.m_headlineLabel.AutoSize = true;
            this.m_headlineLabel.Location = new System.Drawing.Point(13, 13);
            this.m_headlineLabel.Name = "m_headlineLabel";
            this.m_headlineLabel.Size = new System.Drawing.Size(0, 12);
            this.m_headlineLabel.TabIndex = 1;
            // 
            // m_closeButton
            // 
            this.m_closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_closeButton.Location = new System.Drawing.Point(457, 343);
            this.m_closeButton.Name = "m_closeButton";
            this.m_closeButton.Size = new System.Drawing.Size(106, 23);
            this.m_closeButton.TabIndex = 1;
            this.m_closeButton.UseVisualStyleBackColor = true;
            this.m_closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // OffsetGainADDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_closeButton;
            this.ClientSize = new System.Drawing.Size(576, 378);
            this.Controls.Add(this.m_description);
            this.Controls.Add(this.m_groupBox);
            this.Controls.Add(this.m_errClearButton);
            this.Controls.Add(this.m_errDetailsButton);
            this.Controls.Add(this.m_errCodeTextBox);
            this.Controls.Add(this.m_errCodeLabel);
            this.Controls.Add(this.m_unitNameTextBox);
            this.Controls.Add(this.m_unitNameLabel);
            this.Controls.Add(this.m_headlineLabel);
            this.Controls.Add(this.m_closeButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OffsetGainADDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnCancel);
            this.Load += new System.EventHandler(this.OffsetGainADDlg_Load);
            this.m_groupBox.ResumeLayout(false);
            this.m_groupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
