namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeFXV
{
    partial class OffsetGainUnitErrDetailDlg
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.m_errCodeLabel = new System.Windows.Forms.Label();
            this.m_contentLabel = new System.Windows.Forms.Label();
            this.m_disposalLabel = new System.Windows.Forms.Label();
            this.m_errCodeTextBox = new System.Windows.Forms.TextBox();
            this.m_descriptionTextBox = new System.Windows.Forms.TextBox();
            this.m_solutionTextBox = new System.Windows.Forms.TextBox();
            this.m_closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // m_errCodeLabel
            // 
            this.m_errCodeLabel.AutoSize = true;
            this.m_errCodeLabel.Location = new System.Drawing.Point(15, 13);
            this.m_errCodeLabel.Name = "m_errCodeLabel";
            this.m_errCodeLabel.Size = new System.Drawing.Size(48, 12);
            this.m_errCodeLabel.TabIndex = 2;
            this.m_errCodeLabel.Text = "コード(&C)";
            // 
            // m_contentLabel
            // 
            this.m_contentLabel.AutoSize = true;
            this.m_contentLabel.Location = new System.Drawing.Point(15, 47);
            this.m_contentLabel.Name = "m_contentLabel";
            this.m_contentLabel.Size = new System.Drawing.Size(44, 12);
            this.m_contentLabel.TabIndex = 3;
            this.m_contentLabel.Text = "内容(&E)";
            // 
            // m_disposalLabel
            // 
            this.m_disposalLabel.AutoSize = true;
            this.m_disposalLabel.Location = new System.Drawing.Point(15, 172);
            this.m_disposalLabel.Name = "m_disposalLabel";
            this.m_disposalLabel.Size = new System.Drawing.Size(45, 12);
            this.m_disposalLabel.TabIndex = 5;
            this.m_disposalLabel.Text = "処置(&N)";
            // 
            // m_errCodeTextBox
            // 
            this.m_errCodeTextBox.Location = new System.Drawing.Point(81, 10);
            this.m_errCodeTextBox.Name = "m_errCodeTextBox";
            this.m_errCodeTextBox.Size = new System.Drawing.Size(401, 19);
            this.m_errCodeTextBox.TabIndex = 3;
            this.m_errCodeTextBox.TabStop = false;
            // 
            // m_descriptionTextBox
            // 
            this.m_descriptionTextBox.Location = new System.Drawing.Point(81, 44);
            this.m_descriptionTextBox.Multiline = true;
            this.m_descriptionTextBox.Name = "m_descriptionTextBox";
            this.m_descriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_descriptionTextBox.Size = new System.Drawing.Size(401, 112);
            this.m_descriptionTextBox.TabIndex = 4;
            // 
            // m_solutionTextBox
            // 
            this.m_solutionTextBox.Location = new System.Drawing.Point(81, 169);
            this.m_solutionTextBox.Multiline = true;
            this.m_solutionTextBox.Name = "m_solutionTextBox";
            this.m_solutionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_solutionTextBox.Size = new System.Drawing.Size(401, 117);
            this.m_solutionTextBox.TabIndex = 6;
            // 
            // m_closeButton
            // 
            this.m_closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_closeButton.Location = new System.Drawing.Point(389, 306);
            this.m_closeButton.Name = "m_closeButton";
            this.m_closeButton.Size = new System.Drawing.Size(93, 22);
            this.m_closeButton.TabIndex = 1;
            this.m_closeButton.Text = "閉じる";
            this.m_closeButton.UseVisualStyleBackColor = true;
            this.m_closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // OffsetGainUnitErrDetailDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_closeButton;
            this.ClientSize = new System.Drawing.Size(494, 340);
            this.Controls.Add(this.m_closeButton);
            this.Controls.Add(this.m_solutionTextBox);
            this.Controls.Add(this.m_descriptionTextBox);
            this.Controls.Add(this.m_errCodeTextBox);
            this.Controls.Add(this.m_disposalLabel);
            this.Controls.Add(this.m_contentLabel);
            this.Controls.Add(this.m_errCodeLabel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OffsetGainUnitErrDetailDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "OffsetGainUnitErrDetailDlg";
            this.Load += new System.EventHandler(this.OffsetGainUnitErrDetailDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label m_errCodeLabel;
        private System.Windows.Forms.Label m_contentLabel;
        private System.Windows.Forms.Label m_disposalLabel;
        private System.Windows.Forms.TextBox m_errCodeTextBox;
        private System.Windows.Forms.TextBox m_descriptionTextBox;
        private System.Windows.Forms.TextBox m_solutionTextBox;
        private System.Windows.Forms.Button m_closeButton;
    }
}
