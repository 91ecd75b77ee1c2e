namespace DesktopTimer
{
    partial class LapTimeForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LapTimeForm));
            this.LapList = new System.Windows.Forms.ListBox();
            this.LineCheck = new System.Windows.Forms.CheckBox();
            this.LapCheck = new System.Windows.Forms.CheckBox();
            this.PassageCheck = new System.Windows.Forms.CheckBox();
            this.CloseButton = new System.Windows.Forms.Button();
            this.CopyButton = new System.Windows.Forms.Button();
            this.LapToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // LapList
            // 
            this.LapList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LapList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.LapList.FormattingEnabled = true;
            this.LapList.ItemHeight = 12;
            this.LapList.Location = new System.Drawing.Point(12, 12);
            this.LapList.Name = "LapList";
            this.LapList.Size = new System.Drawing.Size(180, 88);
            this.LapList.TabIndex = 0;
            this.LapToolTip.SetToolTip(this.LapList, "ストップウォッチのラップデータです");
            this.LapList.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.LapList_DrawItem);
            this.LapList.Resize += new System.EventHandler(this.LapList_Resize);
            // 
            // LineCheck
            // 
            this.LineCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LineCheck.AutoSize = true;
            this.LineCheck.Checked = true;
            this.LineCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.LineCheck.Location = new System.Drawing.Point(12, 106);
            this.LineCheck.Name = "LineCheck";
            this.LineCheck.Size = new System.Drawing.Size(48, 16);
            this.LineCheck.TabIndex = 1;
            this.LineCheck.Text = "行数";
            this.LapToolTip.SetToolTip(this.LineCheck, "チェックを入れると行数を表示します");
            this.LineCheck.UseVisualStyleBackColor = true;
            this.LineCheck.Click += new System.EventHandler(this.LineCheck_Click);
            // 
            // LapCheck
            // 
            this.LapCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LapCheck.AutoSize = true;
            this.LapCheck.Checked = true;
            this.LapCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.LapCheck.Location = new System.Drawing.Point(66, 106);
            this.LapCheck.Name = "LapCheck";
            this.LapCheck.Size = new System.Drawing.Size(48, 16);
            this.LapCheck.TabIndex = 2;
            this.LapCheck.Text = "ラップ";
            this.LapToolTip.SetToolTip(this.LapCheck, "チェックを入れるとラップを表示します");
            this.LapCheck.UseVisualStyleBackColor = true;
            this.LapCheck.Click += new System.EventHandler(this.LineCheck_Click);
            // 
            // PassageCheck
            // 
            this.PassageCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PassageCheck.AutoSize = true;
            this.PassageCheck.Checked = true;
            this.PassageCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PassageCheck.Location = new System.Drawing.Point(120, 106);
            this.PassageCheck.Name = "PassageCheck";
            this.PassageCheck.Size = new System.Drawing.Size(72, 16);
            this.PassageCheck.TabIndex = 3;
            this.PassageCheck.Text = "経過時間";
            this.LapToolTip.SetToolTip(this.PassageCheck, "チェックを入れると経過時間を表示します");
            this.PassageCheck.UseVisualStyleBackColor = true;
            this.PassageCheck.Click += new System.EventHandler(this.LineCheck_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.Location = new System.Drawing.Point(117, 128);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 23);
            this.CloseButton.TabIndex = 5;
            this.CloseButton.Text = "閉じる";
            this.LapToolTip.SetToolTip(this.CloseButton, "このウィンドウを閉じます");
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // CopyButton
            // 
            this.CopyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CopyButton.Location = new System.Drawing.Point(36, 128);
            this.CopyButton.Name = "CopyButton";
            this.CopyButton.Size = new System.Drawing.Size(75, 23);
            this.CopyButton.TabIndex = 4;
            this.CopyButton.Text = "データコピー";
            this.LapToolTip.SetToolTip(this.CopyButton, "ラップデータをクリップボードにコピーします");
            this.CopyButton.UseVisualStyleBackColor = true;
            this.CopyButton.Click += new System.EventHandler(this.CopyButton_Click);
            // 
            // LapTimeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(204, 163);
            this.Controls.Add(this.CopyButton);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.PassageCheck);
            this.Controls.Add(this.LapCheck);
            this.Controls.Add(this.LineCheck);
            this.Controls.Add(this.LapList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(220, 202);
            this.Name = "LapTimeForm";
            this.Text = "ラップ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LapTimeForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox LineCheck;
        private System.Windows.Forms.CheckBox LapCheck;
        private System.Windows.Forms.CheckBox PassageCheck;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Button CopyButton;
        private System.Windows.Forms.ToolTip LapToolTip;
        public System.Windows.Forms.ListBox LapList;
    }
}
