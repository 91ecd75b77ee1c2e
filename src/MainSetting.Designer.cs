namespace DesktopTimer
{
    partial class MainSetting
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainSetting));
            this.FontLabel = new System.Windows.Forms.Label();
            this.MessageFontCombo = new System.Windows.Forms.ComboBox();
            this.DateSizeLabel = new System.Windows.Forms.Label();
            this.TextSizeNum1 = new System.Windows.Forms.NumericUpDown();
            this.TextSizeNum2 = new System.Windows.Forms.NumericUpDown();
            this.BackgroundImageButton = new System.Windows.Forms.Button();
            this.PositionLabel = new System.Windows.Forms.Label();
            this.Cancel = new System.Windows.Forms.Button();
            this.TopHeightNum2 = new System.Windows.Forms.NumericUpDown();
            this.FormatContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.UndoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RedoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.CutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.AllSelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ReplaseStringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Year4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Year2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MonthNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Month0PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MonthSPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MonthENToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MonthENSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DayNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Day0PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DaySPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WeekENToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WeekENSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WeekJPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AmpmENToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AmpmJPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HourN24ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Hour0P24ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HourSP24ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HourN12ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Hour0P12ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HourSP12ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MinuteNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Minute0PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MinuteSPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SecondNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SEcond0PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SecondSPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MilliSecond1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MilliSecond2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MilliSecond3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MinuteLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SecondLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MilliSecondLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FormatLabel = new System.Windows.Forms.Label();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.FontColorButton = new System.Windows.Forms.Button();
            this.TransColorButton = new System.Windows.Forms.Button();
            this.BorderColorButton = new System.Windows.Forms.Button();
            this.BorderThickNum = new System.Windows.Forms.NumericUpDown();
            this.LeftWidthNum2 = new System.Windows.Forms.NumericUpDown();
            this.MainContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.StartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TimerResetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StopWatchResetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DrawUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HighestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HighToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MiddleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LapTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.SnoozeStopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ModeChangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TimerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StopWatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FixedPositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ContactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CommunityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TwitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LeftWidthLabel2 = new System.Windows.Forms.Label();
            this.TopHeightLabel2 = new System.Windows.Forms.Label();
            this.MainTab = new System.Windows.Forms.TabControl();
            this.DisplayTab = new System.Windows.Forms.TabPage();
            this.MessageText2 = new System.Windows.Forms.RichTextBox();
            this.MessageText1 = new System.Windows.Forms.RichTextBox();
            this.ModeLabel = new System.Windows.Forms.Label();
            this.ModeCombo = new System.Windows.Forms.ComboBox();
            this.AlarmTab = new System.Windows.Forms.TabPage();
            this.AlarmDownButton = new System.Windows.Forms.Button();
            this.AlarmUpButton = new System.Windows.Forms.Button();
            this.AlarmEnabledCheck = new System.Windows.Forms.CheckBox();
            this.AlarmListLabel = new System.Windows.Forms.Label();
            this.AlarmDeleteButton = new System.Windows.Forms.Button();
            this.AlarmCopyButton = new System.Windows.Forms.Button();
            this.AlarmEditButton = new System.Windows.Forms.Button();
            this.AlarmAddButton = new System.Windows.Forms.Button();
            this.AlarmList = new System.Windows.Forms.ListBox();
            this.TimerTab = new System.Windows.Forms.TabPage();
            this.SoundStartStopCheck = new System.Windows.Forms.CheckBox();
            this.SecondLabel = new System.Windows.Forms.Label();
            this.SecondNum = new System.Windows.Forms.NumericUpDown();
            this.VolumeValue = new System.Windows.Forms.NumericUpDown();
            this.VolumeLabel = new System.Windows.Forms.Label();
            this.VolumeBar = new System.Windows.Forms.TrackBar();
            this.SelectSoundText = new System.Windows.Forms.TextBox();
            this.SoundSelectButton = new System.Windows.Forms.Button();
            this.SoundMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DefaultSoundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocalSoundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SoundCancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MinuteLabel = new System.Windows.Forms.Label();
            this.HourLabel = new System.Windows.Forms.Label();
            this.TimerSetLabel = new System.Windows.Forms.Label();
            this.MinuteNum = new System.Windows.Forms.NumericUpDown();
            this.HourNum = new System.Windows.Forms.NumericUpDown();
            this.StartUpCheck = new System.Windows.Forms.CheckBox();
            this.WindowHideTimer = new System.Windows.Forms.Timer(this.components);
            this.DesktopTimerNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.MainToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.AntiAliasCheck = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextSizeNum1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextSizeNum2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopHeightNum2)).BeginInit();
            this.FormatContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BorderThickNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftWidthNum2)).BeginInit();
            this.MainContextMenu.SuspendLayout();
            this.MainTab.SuspendLayout();
            this.DisplayTab.SuspendLayout();
            this.AlarmTab.SuspendLayout();
            this.TimerTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SecondNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumeBar)).BeginInit();
            this.SoundMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MinuteNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HourNum)).BeginInit();
            this.SuspendLayout();
            // 
            // FontLabel
            // 
            this.FontLabel.AutoSize = true;
            this.FontLabel.Location = new System.Drawing.Point(10, 42);
            this.FontLabel.Name = "FontLabel";
            this.FontLabel.Size = new System.Drawing.Size(38, 12);
            this.FontLabel.TabIndex = 2;
            this.FontLabel.Text = "フォント";
            // 
            // MessageFontCombo
            // 
            this.MessageFontCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.MessageFontCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MessageFontCombo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MessageFontCombo.FormattingEnabled = true;
            this.MessageFontCombo.Location = new System.Drawing.Point(54, 35);
            this.MessageFontCombo.Name = "MessageFontCombo";
            this.MessageFontCombo.Size = new System.Drawing.Size(268, 24);
            this.MessageFontCombo.TabIndex = 3;
            this.MainToolTip.SetToolTip(this.MessageFontCombo, "テキストのフォントを選択します");
            this.MessageFontCombo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.MessageFont_DrawItem);
            this.MessageFontCombo.SelectedIndexChanged += new System.EventHandler(this.MessageFont_SelectedIndexChanged);
            // 
            // DateSizeLabel
            // 
            this.DateSizeLabel.AutoSize = true;
            this.DateSizeLabel.Location = new System.Drawing.Point(270, 159);
            this.DateSizeLabel.Name = "DateSizeLabel";
            this.DateSizeLabel.Size = new System.Drawing.Size(58, 12);
            this.DateSizeLabel.TabIndex = 14;
            this.DateSizeLabel.Text = "文字サイズ";
            // 
            // TextSizeNum1
            // 
            this.TextSizeNum1.Location = new System.Drawing.Point(272, 174);
            this.TextSizeNum1.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.TextSizeNum1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TextSizeNum1.Name = "TextSizeNum1";
            this.TextSizeNum1.Size = new System.Drawing.Size(56, 19);
            this.TextSizeNum1.TabIndex = 15;
            this.MainToolTip.SetToolTip(this.TextSizeNum1, "テキスト1の文字サイズを設定します");
            this.TextSizeNum1.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.TextSizeNum1.ValueChanged += new System.EventHandler(this.TextSizeNum1_ValueChanged);
            // 
            // TextSizeNum2
            // 
            this.TextSizeNum2.Location = new System.Drawing.Point(272, 199);
            this.TextSizeNum2.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.TextSizeNum2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TextSizeNum2.Name = "TextSizeNum2";
            this.TextSizeNum2.Size = new System.Drawing.Size(56, 19);
            this.TextSizeNum2.TabIndex = 18;
            this.MainToolTip.SetToolTip(this.TextSizeNum2, "テキスト2の文字サイズを設定します");
            this.TextSizeNum2.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TextSizeNum2.ValueChanged += new System.EventHandler(this.TextSizeNum2_ValueChanged);
            // 
            // BackgroundImageButton
            // 
            this.BackgroundImageButton.Location = new System.Drawing.Point(116, 111);
            this.BackgroundImageButton.Name = "BackgroundImageButton";
            this.BackgroundImageButton.Size = new System.Drawing.Size(100, 40);
            this.BackgroundImageButton.TabIndex = 9;
            this.BackgroundImageButton.Text = "背景設定";
            this.MainToolTip.SetToolTip(this.BackgroundImageButton, "背景イメージを設定します");
            this.BackgroundImageButton.UseVisualStyleBackColor = true;
            this.BackgroundImageButton.Click += new System.EventHandler(this.BackgroundImageButton_Click);
            // 
            // PositionLabel
            // 
            this.PositionLabel.AutoSize = true;
            this.PositionLabel.Location = new System.Drawing.Point(222, 65);
            this.PositionLabel.Name = "PositionLabel";
            this.PositionLabel.Size = new System.Drawing.Size(67, 12);
            this.PositionLabel.TabIndex = 6;
            this.PositionLabel.Text = "縁取りの太さ";
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(280, 296);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(74, 26);
            this.Cancel.TabIndex = 2;
            this.Cancel.Text = "閉じる";
            this.MainToolTip.SetToolTip(this.Cancel, "この設定画面を閉じます");
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // TopHeightNum2
            // 
            this.TopHeightNum2.Location = new System.Drawing.Point(188, 224);
            this.TopHeightNum2.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TopHeightNum2.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.TopHeightNum2.Name = "TopHeightNum2";
            this.TopHeightNum2.Size = new System.Drawing.Size(56, 19);
            this.TopHeightNum2.TabIndex = 1;
            this.MainToolTip.SetToolTip(this.TopHeightNum2, "テキスト2の上端からの位置を設定します");
            this.TopHeightNum2.Value = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.TopHeightNum2.ValueChanged += new System.EventHandler(this.TopHeightNum2_ValueChanged);
            // 
            // FormatContextMenuStrip
            // 
            this.FormatContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UndoToolStripMenuItem,
            this.RedoToolStripMenuItem,
            this.toolStripSeparator1,
            this.CutToolStripMenuItem,
            this.CopyToolStripMenuItem,
            this.PasteToolStripMenuItem,
            this.DeleteToolStripMenuItem,
            this.toolStripSeparator5,
            this.AllSelectToolStripMenuItem,
            this.toolStripSeparator6,
            this.ReplaseStringToolStripMenuItem});
            this.FormatContextMenuStrip.Name = "FormatContextMenuStrip";
            this.FormatContextMenuStrip.Size = new System.Drawing.Size(184, 198);
            this.FormatContextMenuStrip.Opened += new System.EventHandler(this.FormatContextMenuStrip_Opened);
            // 
            // UndoToolStripMenuItem
            // 
            this.UndoToolStripMenuItem.Name = "UndoToolStripMenuItem";
            this.UndoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.UndoToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.UndoToolStripMenuItem.Text = "元に戻す(&U)";
            this.UndoToolStripMenuItem.Click += new System.EventHandler(this.UndoToolStripMenuItem_Click);
            // 
            // RedoToolStripMenuItem
            // 
            this.RedoToolStripMenuItem.Name = "RedoToolStripMenuItem";
            this.RedoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.RedoToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.RedoToolStripMenuItem.Text = "やり直し(&R)";
            this.RedoToolStripMenuItem.Click += new System.EventHandler(this.RedoToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(180, 6);
            // 
            // CutToolStripMenuItem
            // 
            this.CutToolStripMenuItem.Name = "CutToolStripMenuItem";
            this.CutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.CutToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.CutToolStripMenuItem.Text = "切り取り(&T)";
            this.CutToolStripMenuItem.Click += new System.EventHandler(this.CutToolStripMenuItem_Click);
            // 
            // CopyToolStripMenuItem
            // 
            this.CopyToolStripMenuItem.Name = "CopyToolStripMenuItem";
            this.CopyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.CopyToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.CopyToolStripMenuItem.Text = "コピー(&C)";
            this.CopyToolStripMenuItem.Click += new System.EventHandler(this.CopyToolStripMenuItem_Click);
            // 
            // PasteToolStripMenuItem
            // 
            this.PasteToolStripMenuItem.Name = "PasteToolStripMenuItem";
            this.PasteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.PasteToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.PasteToolStripMenuItem.Text = "貼り付け(&P)";
            this.PasteToolStripMenuItem.Click += new System.EventHandler(this.PasteToolStripMenuItem_Click);
            // 
            // DeleteToolStripMenuItem
            // 
            this.DeleteToolStripMenuItem.Name = "DeleteToolStripMenuItem";
            this.DeleteToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.DeleteToolStripMenuItem.Text = "削除(&D)";
            this.DeleteToolStripMenuItem.Click += new System.EventHandler(this.DeleteToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(180, 6);
            // 
            // AllSelectToolStripMenuItem
            // 
            this.AllSelectToolStripMenuItem.Name = "AllSelectToolStripMenuItem";
            this.AllSelectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.AllSelectToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.AllSelectToolStripMenuItem.Text = "すべて選択(&A)";
            this.AllSelectToolStripMenuItem.Click += new System.EventHandler(this.AllSelectToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(180, 6);
            // 
            // ReplaseStringToolStripMenuItem
            // 
            this.ReplaseStringToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Year4ToolStripMenuItem,
            this.Year2ToolStripMenuItem,
            this.MonthNToolStripMenuItem,
            this.Month0PToolStripMenuItem,
            this.MonthSPToolStripMenuItem,
            this.MonthENToolStripMenuItem,
            this.MonthENSToolStripMenuItem,
            this.DayNToolStripMenuItem,
            this.Day0PToolStripMenuItem,
            this.DaySPToolStripMenuItem,
            this.WeekENToolStripMenuItem,
            this.WeekENSToolStripMenuItem,
            this.WeekJPToolStripMenuItem,
            this.AmpmENToolStripMenuItem,
            this.AmpmJPToolStripMenuItem,
            this.HourN24ToolStripMenuItem,
            this.Hour0P24ToolStripMenuItem,
            this.HourSP24ToolStripMenuItem,
            this.HourN12ToolStripMenuItem,
            this.Hour0P12ToolStripMenuItem,
            this.HourSP12ToolStripMenuItem,
            this.MinuteNToolStripMenuItem,
            this.Minute0PToolStripMenuItem,
            this.MinuteSPToolStripMenuItem,
            this.SecondNToolStripMenuItem,
            this.SEcond0PToolStripMenuItem,
            this.SecondSPToolStripMenuItem,
            this.MilliSecond1ToolStripMenuItem,
            this.MilliSecond2ToolStripMenuItem,
            this.MilliSecond3ToolStripMenuItem,
            this.MinuteLToolStripMenuItem,
            this.SecondLToolStripMenuItem,
            this.MilliSecondLToolStripMenuItem});
            this.ReplaseStringToolStripMenuItem.Name = "ReplaseStringToolStripMenuItem";
            this.ReplaseStringToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.ReplaseStringToolStripMenuItem.Text = "置換文字列(&S)";
            this.ReplaseStringToolStripMenuItem.DropDownOpened += new System.EventHandler(this.ReplaseStringToolStripMenuItem_DropDownOpened);
            this.ReplaseStringToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ReplaseStringToolStripMenuItem_DropDownItemClicked);
            // 
            // Year4ToolStripMenuItem
            // 
            this.Year4ToolStripMenuItem.MergeIndex = 0;
            this.Year4ToolStripMenuItem.Name = "Year4ToolStripMenuItem";
            this.Year4ToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.Year4ToolStripMenuItem.Text = "4桁の年";
            // 
            // Year2ToolStripMenuItem
            // 
            this.Year2ToolStripMenuItem.MergeIndex = 1;
            this.Year2ToolStripMenuItem.Name = "Year2ToolStripMenuItem";
            this.Year2ToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.Year2ToolStripMenuItem.Text = "下2桁の年";
            // 
            // MonthNToolStripMenuItem
            // 
            this.MonthNToolStripMenuItem.MergeIndex = 2;
            this.MonthNToolStripMenuItem.Name = "MonthNToolStripMenuItem";
            this.MonthNToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.MonthNToolStripMenuItem.Text = "月";
            // 
            // Month0PToolStripMenuItem
            // 
            this.Month0PToolStripMenuItem.MergeIndex = 3;
            this.Month0PToolStripMenuItem.Name = "Month0PToolStripMenuItem";
            this.Month0PToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.Month0PToolStripMenuItem.Text = "0埋めする月";
            // 
            // MonthSPToolStripMenuItem
            // 
            this.MonthSPToolStripMenuItem.MergeIndex = 4;
            this.MonthSPToolStripMenuItem.Name = "MonthSPToolStripMenuItem";
            this.MonthSPToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.MonthSPToolStripMenuItem.Text = "スペース埋めする月";
            // 
            // MonthENToolStripMenuItem
            // 
            this.MonthENToolStripMenuItem.MergeIndex = 5;
            this.MonthENToolStripMenuItem.Name = "MonthENToolStripMenuItem";
            this.MonthENToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.MonthENToolStripMenuItem.Text = "英語の月";
            // 
            // MonthENSToolStripMenuItem
            // 
            this.MonthENSToolStripMenuItem.MergeIndex = 6;
            this.MonthENSToolStripMenuItem.Name = "MonthENSToolStripMenuItem";
            this.MonthENSToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.MonthENSToolStripMenuItem.Text = "英語の月（省略）";
            // 
            // DayNToolStripMenuItem
            // 
            this.DayNToolStripMenuItem.MergeIndex = 7;
            this.DayNToolStripMenuItem.Name = "DayNToolStripMenuItem";
            this.DayNToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.DayNToolStripMenuItem.Text = "日";
            // 
            // Day0PToolStripMenuItem
            // 
            this.Day0PToolStripMenuItem.MergeIndex = 8;
            this.Day0PToolStripMenuItem.Name = "Day0PToolStripMenuItem";
            this.Day0PToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.Day0PToolStripMenuItem.Text = "0埋めする日";
            // 
            // DaySPToolStripMenuItem
            // 
            this.DaySPToolStripMenuItem.MergeIndex = 9;
            this.DaySPToolStripMenuItem.Name = "DaySPToolStripMenuItem";
            this.DaySPToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.DaySPToolStripMenuItem.Text = "スペース埋めする日";
            // 
            // WeekENToolStripMenuItem
            // 
            this.WeekENToolStripMenuItem.MergeIndex = 10;
            this.WeekENToolStripMenuItem.Name = "WeekENToolStripMenuItem";
            this.WeekENToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.WeekENToolStripMenuItem.Text = "英語の曜日";
            // 
            // WeekENSToolStripMenuItem
            // 
            this.WeekENSToolStripMenuItem.MergeIndex = 11;
            this.WeekENSToolStripMenuItem.Name = "WeekENSToolStripMenuItem";
            this.WeekENSToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.WeekENSToolStripMenuItem.Text = "英語の曜日（省略）";
            // 
            // WeekJPToolStripMenuItem
            // 
            this.WeekJPToolStripMenuItem.MergeIndex = 12;
            this.WeekJPToolStripMenuItem.Name = "WeekJPToolStripMenuItem";
            this.WeekJPToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.WeekJPToolStripMenuItem.Text = "日本語の曜日";
            // 
            // AmpmENToolStripMenuItem
            // 
            this.AmpmENToolStripMenuItem.MergeIndex = 13;
            this.AmpmENToolStripMenuItem.Name = "AmpmENToolStripMenuItem";
            this.AmpmENToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.AmpmENToolStripMenuItem.Text = "AM／PM";
            // 
            // AmpmJPToolStripMenuItem
            // 
            this.AmpmJPToolStripMenuItem.MergeIndex = 14;
            this.AmpmJPToolStripMenuItem.Name = "AmpmJPToolStripMenuItem";
            this.AmpmJPToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.AmpmJPToolStripMenuItem.Text = "午前／午後";
            // 
            // HourN24ToolStripMenuItem
            // 
            this.HourN24ToolStripMenuItem.MergeIndex = 15;
            this.HourN24ToolStripMenuItem.Name = "HourN24ToolStripMenuItem";
            this.HourN24ToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.HourN24ToolStripMenuItem.Text = "時間（24時間表記）";
            // 
            // Hour0P24ToolStripMenuItem
            // 
            this.Hour0P24ToolStripMenuItem.MergeIndex = 16;
            this.Hour0P24ToolStripMenuItem.Name = "Hour0P24ToolStripMenuItem";
            this.Hour0P24ToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.Hour0P24ToolStripMenuItem.Text = "0埋めする時間（24時間表記）";
            // 
            // HourSP24ToolStripMenuItem
            // 
            this.HourSP24ToolStripMenuItem.MergeIndex = 17;
            this.HourSP24ToolStripMenuItem.Name = "HourSP24ToolStripMenuItem";
            this.HourSP24ToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.HourSP24ToolStripMenuItem.Text = "スペース埋めする時間（24時間表記）";
            // 
            // HourN12ToolStripMenuItem
            // 
            this.HourN12ToolStripMenuItem.MergeIndex = 18;
            this.HourN12ToolStripMenuItem.Name = "HourN12ToolStripMenuItem";
            this.HourN12ToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.HourN12ToolStripMenuItem.Text = "時間";
            // 
            // Hour0P12ToolStripMenuItem
            // 
            this.Hour0P12ToolStripMenuItem.MergeIndex = 19;
            this.Hour0P12ToolStripMenuItem.Name = "Hour0P12ToolStripMenuItem";
            this.Hour0P12ToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.Hour0P12ToolStripMenuItem.Text = "0埋めする時間";
            // 
            // HourSP12ToolStripMenuItem
            // 
            this.HourSP12ToolStripMenuItem.MergeIndex = 20;
            this.HourSP12ToolStripMenuItem.Name = "HourSP12ToolStripMenuItem";
            this.HourSP12ToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.HourSP12ToolStripMenuItem.Text = "スペース埋めする時間";
            // 
            // MinuteNToolStripMenuItem
            // 
            this.MinuteNToolStripMenuItem.MergeIndex = 21;
            this.MinuteNToolStripMenuItem.Name = "MinuteNToolStripMenuItem";
            this.MinuteNToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.MinuteNToolStripMenuItem.Text = "分";
            // 
            // Minute0PToolStripMenuItem
            // 
            this.Minute0PToolStripMenuItem.MergeIndex = 22;
            this.Minute0PToolStripMenuItem.Name = "Minute0PToolStripMenuItem";
            this.Minute0PToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.Minute0PToolStripMenuItem.Text = "0埋めする分";
            // 
            // MinuteSPToolStripMenuItem
            // 
            this.MinuteSPToolStripMenuItem.MergeIndex = 23;
            this.MinuteSPToolStripMenuItem.Name = "MinuteSPToolStripMenuItem";
            this.MinuteSPToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.MinuteSPToolStripMenuItem.Text = "スペース埋めする分";
            // 
            // SecondNToolStripMenuItem
            // 
            this.SecondNToolStripMenuItem.MergeIndex = 24;
            this.SecondNToolStripMenuItem.Name = "SecondNToolStripMenuItem";
            this.SecondNToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.SecondNToolStripMenuItem.Text = "秒";
            // 
            // SEcond0PToolStripMenuItem
            // 
            this.SEcond0PToolStripMenuItem.MergeIndex = 25;
            this.SEcond0PToolStripMenuItem.Name = "SEcond0PToolStripMenuItem";
            this.SEcond0PToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.SEcond0PToolStripMenuItem.Text = "0埋めする秒";
            // 
            // SecondSPToolStripMenuItem
            // 
            this.SecondSPToolStripMenuItem.MergeIndex = 26;
            this.SecondSPToolStripMenuItem.Name = "SecondSPToolStripMenuItem";
            this.SecondSPToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.SecondSPToolStripMenuItem.Text = "スペース埋めする秒";
            // 
            // MilliSecond1ToolStripMenuItem
            // 
            this.MilliSecond1ToolStripMenuItem.MergeIndex = 27;
            this.MilliSecond1ToolStripMenuItem.Name = "MilliSecond1ToolStripMenuItem";
            this.MilliSecond1ToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.MilliSecond1ToolStripMenuItem.Text = "1桁ミリ秒";
            // 
            // MilliSecond2ToolStripMenuItem
            // 
            this.MilliSecond2ToolStripMenuItem.MergeIndex = 28;
            this.MilliSecond2ToolStripMenuItem.Name = "MilliSecond2ToolStripMenuItem";
            this.MilliSecond2ToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.MilliSecond2ToolStripMenuItem.Text = "2桁ミリ秒";
            // 
            // MilliSecond3ToolStripMenuItem
            // 
            this.MilliSecond3ToolStripMenuItem.MergeIndex = 29;
            this.MilliSecond3ToolStripMenuItem.Name = "MilliSecond3ToolStripMenuItem";
            this.MilliSecond3ToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.MilliSecond3ToolStripMenuItem.Text = "3桁ミリ秒";
            // 
            // MinuteLToolStripMenuItem
            // 
            this.MinuteLToolStripMenuItem.MergeIndex = 30;
            this.MinuteLToolStripMenuItem.Name = "MinuteLToolStripMenuItem";
            this.MinuteLToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.MinuteLToolStripMenuItem.Text = "累計分";
            // 
            // SecondLToolStripMenuItem
            // 
            this.SecondLToolStripMenuItem.MergeIndex = 31;
            this.SecondLToolStripMenuItem.Name = "SecondLToolStripMenuItem";
            this.SecondLToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.SecondLToolStripMenuItem.Text = "累計秒";
            // 
            // MilliSecondLToolStripMenuItem
            // 
            this.MilliSecondLToolStripMenuItem.MergeIndex = 32;
            this.MilliSecondLToolStripMenuItem.Name = "MilliSecondLToolStripMenuItem";
            this.MilliSecondLToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.MilliSecondLToolStripMenuItem.Text = "累計ミリ秒";
            // 
            // FormatLabel
            // 
            this.FormatLabel.AutoSize = true;
            this.FormatLabel.Location = new System.Drawing.Point(10, 159);
            this.FormatLabel.Name = "FormatLabel";
            this.FormatLabel.Size = new System.Drawing.Size(55, 12);
            this.FormatLabel.TabIndex = 11;
            this.FormatLabel.Text = "フォーマット";
            // 
            // DeleteButton
            // 
            this.DeleteButton.Enabled = false;
            this.DeleteButton.Location = new System.Drawing.Point(222, 111);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(100, 40);
            this.DeleteButton.TabIndex = 10;
            this.DeleteButton.Text = "背景設定解除";
            this.MainToolTip.SetToolTip(this.DeleteButton, "背景イメージの設定を解除します");
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // FontColorButton
            // 
            this.FontColorButton.Location = new System.Drawing.Point(10, 65);
            this.FontColorButton.Name = "FontColorButton";
            this.FontColorButton.Size = new System.Drawing.Size(100, 40);
            this.FontColorButton.TabIndex = 4;
            this.FontColorButton.Text = "文字色\r\n#000000";
            this.MainToolTip.SetToolTip(this.FontColorButton, "テキストの色を設定します");
            this.FontColorButton.UseVisualStyleBackColor = true;
            this.FontColorButton.Click += new System.EventHandler(this.FontColorButton_Click);
            // 
            // TransColorButton
            // 
            this.TransColorButton.Location = new System.Drawing.Point(10, 111);
            this.TransColorButton.Name = "TransColorButton";
            this.TransColorButton.Size = new System.Drawing.Size(100, 40);
            this.TransColorButton.TabIndex = 8;
            this.TransColorButton.Text = "背景透過色\r\n#000000";
            this.MainToolTip.SetToolTip(this.TransColorButton, "背景イメージの透過色を設定します");
            this.TransColorButton.UseVisualStyleBackColor = true;
            this.TransColorButton.Click += new System.EventHandler(this.TransColorButton_Click);
            // 
            // BorderColorButton
            // 
            this.BorderColorButton.Location = new System.Drawing.Point(116, 65);
            this.BorderColorButton.Name = "BorderColorButton";
            this.BorderColorButton.Size = new System.Drawing.Size(100, 40);
            this.BorderColorButton.TabIndex = 5;
            this.BorderColorButton.Text = "縁取り色\r\n#ffffff";
            this.MainToolTip.SetToolTip(this.BorderColorButton, "テキストの縁取りの色を設定します");
            this.BorderColorButton.UseVisualStyleBackColor = true;
            this.BorderColorButton.Click += new System.EventHandler(this.BorderColorButton_Click);
            // 
            // BorderThickNum
            // 
            this.BorderThickNum.Location = new System.Drawing.Point(224, 84);
            this.BorderThickNum.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.BorderThickNum.Name = "BorderThickNum";
            this.BorderThickNum.Size = new System.Drawing.Size(56, 19);
            this.BorderThickNum.TabIndex = 7;
            this.MainToolTip.SetToolTip(this.BorderThickNum, "テキストの縁取りの太さを設定します");
            this.BorderThickNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BorderThickNum.ValueChanged += new System.EventHandler(this.BorderThickNum_ValueChanged);
            // 
            // LeftWidthNum2
            // 
            this.LeftWidthNum2.Location = new System.Drawing.Point(67, 224);
            this.LeftWidthNum2.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.LeftWidthNum2.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.LeftWidthNum2.Name = "LeftWidthNum2";
            this.LeftWidthNum2.Size = new System.Drawing.Size(56, 19);
            this.LeftWidthNum2.TabIndex = 20;
            this.MainToolTip.SetToolTip(this.LeftWidthNum2, "テキスト2の左端からの位置を設定します");
            this.LeftWidthNum2.Value = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
            this.LeftWidthNum2.ValueChanged += new System.EventHandler(this.LeftWidthNum2_ValueChanged);
            // 
            // MainContextMenu
            // 
            this.MainContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StartToolStripMenuItem,
            this.TimerResetToolStripMenuItem,
            this.StopWatchResetToolStripMenuItem,
            this.DrawUpdateToolStripMenuItem,
            this.LapTimeToolStripMenuItem,
            this.toolStripSeparator3,
            this.SnoozeStopToolStripMenuItem,
            this.toolStripSeparator4,
            this.ModeChangeToolStripMenuItem,
            this.SettingToolStripMenuItem,
            this.FixedPositionToolStripMenuItem,
            this.toolStripSeparator2,
            this.HelpToolStripMenuItem,
            this.ExitToolStripMenuItem});
            this.MainContextMenu.Name = "MainMenu";
            this.MainContextMenu.Size = new System.Drawing.Size(226, 264);
            this.MainContextMenu.Opened += new System.EventHandler(this.MainContextMenu_Opened);
            // 
            // StartToolStripMenuItem
            // 
            this.StartToolStripMenuItem.Name = "StartToolStripMenuItem";
            this.StartToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.StartToolStripMenuItem.Text = "タイマースタート(T)";
            this.StartToolStripMenuItem.Click += new System.EventHandler(this.StartToolStripMenuItem_Click);
            // 
            // TimerResetToolStripMenuItem
            // 
            this.TimerResetToolStripMenuItem.Name = "TimerResetToolStripMenuItem";
            this.TimerResetToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.TimerResetToolStripMenuItem.Text = "タイマーリセット(&R)";
            this.TimerResetToolStripMenuItem.Click += new System.EventHandler(this.TimerResetToolStripMenuItem_Click);
            // 
            // StopWatchResetToolStripMenuItem
            // 
            this.StopWatchResetToolStripMenuItem.Name = "StopWatchResetToolStripMenuItem";
            this.StopWatchResetToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.StopWatchResetToolStripMenuItem.Text = "ストップウォッチリセット(&W)";
            this.StopWatchResetToolStripMenuItem.Click += new System.EventHandler(this.StopWatchResetToolStripMenuItem_Click);
            // 
            // DrawUpdateToolStripMenuItem
            // 
            this.DrawUpdateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HighestToolStripMenuItem,
            this.HighToolStripMenuItem,
            this.MiddleToolStripMenuItem,
            this.LowToolStripMenuItem});
            this.DrawUpdateToolStripMenuItem.Name = "DrawUpdateToolStripMenuItem";
            this.DrawUpdateToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.DrawUpdateToolStripMenuItem.Text = "描画の更新頻度(&U)";
            this.DrawUpdateToolStripMenuItem.DropDownOpened += new System.EventHandler(this.DrawUpdateToolStripMenuItem_DropDownOpened);
            this.DrawUpdateToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DrawUpdateToolStripMenuItem_DropDownItemClicked);
            // 
            // HighestToolStripMenuItem
            // 
            this.HighestToolStripMenuItem.MergeIndex = 0;
            this.HighestToolStripMenuItem.Name = "HighestToolStripMenuItem";
            this.HighestToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.HighestToolStripMenuItem.Text = "最高(&T)";
            // 
            // HighToolStripMenuItem
            // 
            this.HighToolStripMenuItem.MergeIndex = 1;
            this.HighToolStripMenuItem.Name = "HighToolStripMenuItem";
            this.HighToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.HighToolStripMenuItem.Text = "高(&H)";
            // 
            // MiddleToolStripMenuItem
            // 
            this.MiddleToolStripMenuItem.MergeIndex = 2;
            this.MiddleToolStripMenuItem.Name = "MiddleToolStripMenuItem";
            this.MiddleToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.MiddleToolStripMenuItem.Text = "中(&M)";
            // 
            // LowToolStripMenuItem
            // 
            this.LowToolStripMenuItem.MergeIndex = 3;
            this.LowToolStripMenuItem.Name = "LowToolStripMenuItem";
            this.LowToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.LowToolStripMenuItem.Text = "低(&L)";
            // 
            // LapTimeToolStripMenuItem
            // 
            this.LapTimeToolStripMenuItem.Name = "LapTimeToolStripMenuItem";
            this.LapTimeToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.LapTimeToolStripMenuItem.Text = "ラップの表示(&L)";
            this.LapTimeToolStripMenuItem.Click += new System.EventHandler(this.LapTimeToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(222, 6);
            // 
            // SnoozeStopToolStripMenuItem
            // 
            this.SnoozeStopToolStripMenuItem.Enabled = false;
            this.SnoozeStopToolStripMenuItem.Name = "SnoozeStopToolStripMenuItem";
            this.SnoozeStopToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.SnoozeStopToolStripMenuItem.Text = "スヌーズ状態のアラームを停止(&A)";
            this.SnoozeStopToolStripMenuItem.Click += new System.EventHandler(this.SnoozeStopToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(222, 6);
            // 
            // ModeChangeToolStripMenuItem
            // 
            this.ModeChangeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ClockToolStripMenuItem,
            this.TimerToolStripMenuItem,
            this.StopWatchToolStripMenuItem});
            this.ModeChangeToolStripMenuItem.Name = "ModeChangeToolStripMenuItem";
            this.ModeChangeToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.ModeChangeToolStripMenuItem.Text = "モード切替(&M)";
            this.ModeChangeToolStripMenuItem.DropDownOpened += new System.EventHandler(this.ModeChangeToolStripMenuItem_DropDownOpened);
            // 
            // ClockToolStripMenuItem
            // 
            this.ClockToolStripMenuItem.Name = "ClockToolStripMenuItem";
            this.ClockToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.ClockToolStripMenuItem.Text = "時計(&C)";
            this.ClockToolStripMenuItem.Click += new System.EventHandler(this.ClockToolStripMenuItem_Click);
            // 
            // TimerToolStripMenuItem
            // 
            this.TimerToolStripMenuItem.Name = "TimerToolStripMenuItem";
            this.TimerToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.TimerToolStripMenuItem.Text = "タイマー(&T)";
            this.TimerToolStripMenuItem.Click += new System.EventHandler(this.TimerToolStripMenuItem_Click);
            // 
            // StopWatchToolStripMenuItem
            // 
            this.StopWatchToolStripMenuItem.Name = "StopWatchToolStripMenuItem";
            this.StopWatchToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.StopWatchToolStripMenuItem.Text = "ストップウォッチ(&S)";
            this.StopWatchToolStripMenuItem.Click += new System.EventHandler(this.StopWatchToolStripMenuItem_Click);
            // 
            // SettingToolStripMenuItem
            // 
            this.SettingToolStripMenuItem.Name = "SettingToolStripMenuItem";
            this.SettingToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.SettingToolStripMenuItem.Text = "各種設定(&S)";
            this.SettingToolStripMenuItem.Click += new System.EventHandler(this.SettingToolStripMenuItem_Click);
            // 
            // FixedPositionToolStripMenuItem
            // 
            this.FixedPositionToolStripMenuItem.CheckOnClick = true;
            this.FixedPositionToolStripMenuItem.Name = "FixedPositionToolStripMenuItem";
            this.FixedPositionToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.FixedPositionToolStripMenuItem.Text = "位置を固定(&P)";
            this.FixedPositionToolStripMenuItem.Click += new System.EventHandler(this.FixedPositionToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(222, 6);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ManualToolStripMenuItem,
            this.ContactToolStripMenuItem,
            this.VersionToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.HelpToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // ManualToolStripMenuItem
            // 
            this.ManualToolStripMenuItem.Name = "ManualToolStripMenuItem";
            this.ManualToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.ManualToolStripMenuItem.Text = "マニュアル";
            this.ManualToolStripMenuItem.Click += new System.EventHandler(this.ManualToolStripMenuItem_Click);
            // 
            // ContactToolStripMenuItem
            // 
            this.ContactToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MailToolStripMenuItem,
            this.CommunityToolStripMenuItem,
            this.TwitterToolStripMenuItem});
            this.ContactToolStripMenuItem.Name = "ContactToolStripMenuItem";
            this.ContactToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.ContactToolStripMenuItem.Text = "連絡先";
            // 
            // MailToolStripMenuItem
            // 
            this.MailToolStripMenuItem.Name = "MailToolStripMenuItem";
            this.MailToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.MailToolStripMenuItem.Text = "メール";
            this.MailToolStripMenuItem.Click += new System.EventHandler(this.MailToolStripMenuItem_Click);
            // 
            // CommunityToolStripMenuItem
            // 
            this.CommunityToolStripMenuItem.Name = "CommunityToolStripMenuItem";
            this.CommunityToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.CommunityToolStripMenuItem.Text = "コミュニティ";
            this.CommunityToolStripMenuItem.Click += new System.EventHandler(this.CommunityToolStripMenuItem_Click);
            // 
            // TwitterToolStripMenuItem
            // 
            this.TwitterToolStripMenuItem.Name = "TwitterToolStripMenuItem";
            this.TwitterToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.TwitterToolStripMenuItem.Text = "Twitter";
            this.TwitterToolStripMenuItem.Click += new System.EventHandler(this.TwitterToolStripMenuItem_Click);
            // 
            // VersionToolStripMenuItem
            // 
            this.VersionToolStripMenuItem.Name = "VersionToolStripMenuItem";
            this.VersionToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.VersionToolStripMenuItem.Text = "バージョン情報";
            this.VersionToolStripMenuItem.Click += new System.EventHandler(this.VersionToolStripMenuItem_Click);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.ExitToolStripMenuItem.Text = "終了(&X)";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // LeftWidthLabel2
            // 
            this.LeftWidthLabel2.AutoSize = true;
            this.LeftWidthLabel2.Location = new System.Drawing.Point(10, 226);
            this.LeftWidthLabel2.Name = "LeftWidthLabel2";
            this.LeftWidthLabel2.Size = new System.Drawing.Size(53, 12);
            this.LeftWidthLabel2.TabIndex = 19;
            this.LeftWidthLabel2.Text = "左端位置";
            // 
            // TopHeightLabel2
            // 
            this.TopHeightLabel2.AutoSize = true;
            this.TopHeightLabel2.Location = new System.Drawing.Point(129, 226);
            this.TopHeightLabel2.Name = "TopHeightLabel2";
            this.TopHeightLabel2.Size = new System.Drawing.Size(53, 12);
            this.TopHeightLabel2.TabIndex = 0;
            this.TopHeightLabel2.Text = "上端位置";
            // 
            // MainTab
            // 
            this.MainTab.Controls.Add(this.DisplayTab);
            this.MainTab.Controls.Add(this.AlarmTab);
            this.MainTab.Controls.Add(this.TimerTab);
            this.MainTab.Location = new System.Drawing.Point(12, 12);
            this.MainTab.Name = "MainTab";
            this.MainTab.SelectedIndex = 0;
            this.MainTab.Size = new System.Drawing.Size(342, 278);
            this.MainTab.TabIndex = 0;
            // 
            // DisplayTab
            // 
            this.DisplayTab.Controls.Add(this.AntiAliasCheck);
            this.DisplayTab.Controls.Add(this.MessageText2);
            this.DisplayTab.Controls.Add(this.MessageText1);
            this.DisplayTab.Controls.Add(this.ModeLabel);
            this.DisplayTab.Controls.Add(this.MessageFontCombo);
            this.DisplayTab.Controls.Add(this.FontLabel);
            this.DisplayTab.Controls.Add(this.ModeCombo);
            this.DisplayTab.Controls.Add(this.LeftWidthLabel2);
            this.DisplayTab.Controls.Add(this.TextSizeNum1);
            this.DisplayTab.Controls.Add(this.TopHeightLabel2);
            this.DisplayTab.Controls.Add(this.DateSizeLabel);
            this.DisplayTab.Controls.Add(this.LeftWidthNum2);
            this.DisplayTab.Controls.Add(this.TextSizeNum2);
            this.DisplayTab.Controls.Add(this.BorderThickNum);
            this.DisplayTab.Controls.Add(this.BackgroundImageButton);
            this.DisplayTab.Controls.Add(this.BorderColorButton);
            this.DisplayTab.Controls.Add(this.PositionLabel);
            this.DisplayTab.Controls.Add(this.TransColorButton);
            this.DisplayTab.Controls.Add(this.TopHeightNum2);
            this.DisplayTab.Controls.Add(this.FontColorButton);
            this.DisplayTab.Controls.Add(this.DeleteButton);
            this.DisplayTab.Controls.Add(this.FormatLabel);
            this.DisplayTab.Location = new System.Drawing.Point(4, 22);
            this.DisplayTab.Name = "DisplayTab";
            this.DisplayTab.Padding = new System.Windows.Forms.Padding(3);
            this.DisplayTab.Size = new System.Drawing.Size(334, 252);
            this.DisplayTab.TabIndex = 0;
            this.DisplayTab.Text = "表示";
            this.DisplayTab.UseVisualStyleBackColor = true;
            // 
            // MessageText2
            // 
            this.MessageText2.ContextMenuStrip = this.FormatContextMenuStrip;
            this.MessageText2.Location = new System.Drawing.Point(10, 199);
            this.MessageText2.Multiline = false;
            this.MessageText2.Name = "MessageText2";
            this.MessageText2.Size = new System.Drawing.Size(256, 19);
            this.MessageText2.TabIndex = 17;
            this.MessageText2.Text = "$yyyy%/$MM%/$dd% $ww%";
            this.MainToolTip.SetToolTip(this.MessageText2, "テキスト2のフォーマットを設定します");
            this.MessageText2.Click += new System.EventHandler(this.MessageText1_Enter);
            this.MessageText2.TextChanged += new System.EventHandler(this.MessageText2_TextChanged);
            this.MessageText2.Enter += new System.EventHandler(this.MessageText1_Enter);
            this.MessageText2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MessageText1_MouseDown);
            // 
            // MessageText1
            // 
            this.MessageText1.ContextMenuStrip = this.FormatContextMenuStrip;
            this.MessageText1.Location = new System.Drawing.Point(10, 174);
            this.MessageText1.Multiline = false;
            this.MessageText1.Name = "MessageText1";
            this.MessageText1.Size = new System.Drawing.Size(256, 19);
            this.MessageText1.TabIndex = 13;
            this.MessageText1.Text = "$t% $hh%:$mm%:$ss%";
            this.MainToolTip.SetToolTip(this.MessageText1, "テキスト1のフォーマットを設定します");
            this.MessageText1.Click += new System.EventHandler(this.MessageText1_Enter);
            this.MessageText1.TextChanged += new System.EventHandler(this.MessageText1_TextChanged);
            this.MessageText1.Enter += new System.EventHandler(this.MessageText1_Enter);
            this.MessageText1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MessageText1_MouseDown);
            // 
            // ModeLabel
            // 
            this.ModeLabel.AutoSize = true;
            this.ModeLabel.Location = new System.Drawing.Point(10, 9);
            this.ModeLabel.Name = "ModeLabel";
            this.ModeLabel.Size = new System.Drawing.Size(57, 12);
            this.ModeLabel.TabIndex = 0;
            this.ModeLabel.Text = "モード切替";
            // 
            // ModeCombo
            // 
            this.ModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModeCombo.FormattingEnabled = true;
            this.ModeCombo.Items.AddRange(new object[] {
            "時計",
            "タイマー",
            "ストップウォッチ"});
            this.ModeCombo.Location = new System.Drawing.Point(73, 6);
            this.ModeCombo.Name = "ModeCombo";
            this.ModeCombo.Size = new System.Drawing.Size(121, 20);
            this.ModeCombo.TabIndex = 1;
            this.MainToolTip.SetToolTip(this.ModeCombo, "モードを切り替えます");
            this.ModeCombo.SelectedIndexChanged += new System.EventHandler(this.ModeCombo_SelectedIndexChanged);
            // 
            // AlarmTab
            // 
            this.AlarmTab.Controls.Add(this.AlarmDownButton);
            this.AlarmTab.Controls.Add(this.AlarmUpButton);
            this.AlarmTab.Controls.Add(this.AlarmEnabledCheck);
            this.AlarmTab.Controls.Add(this.AlarmListLabel);
            this.AlarmTab.Controls.Add(this.AlarmDeleteButton);
            this.AlarmTab.Controls.Add(this.AlarmCopyButton);
            this.AlarmTab.Controls.Add(this.AlarmEditButton);
            this.AlarmTab.Controls.Add(this.AlarmAddButton);
            this.AlarmTab.Controls.Add(this.AlarmList);
            this.AlarmTab.Location = new System.Drawing.Point(4, 22);
            this.AlarmTab.Name = "AlarmTab";
            this.AlarmTab.Padding = new System.Windows.Forms.Padding(3);
            this.AlarmTab.Size = new System.Drawing.Size(334, 252);
            this.AlarmTab.TabIndex = 1;
            this.AlarmTab.Text = "アラーム";
            this.AlarmTab.UseVisualStyleBackColor = true;
            // 
            // AlarmDownButton
            // 
            this.AlarmDownButton.Enabled = false;
            this.AlarmDownButton.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AlarmDownButton.Location = new System.Drawing.Point(289, 73);
            this.AlarmDownButton.Name = "AlarmDownButton";
            this.AlarmDownButton.Size = new System.Drawing.Size(40, 40);
            this.AlarmDownButton.TabIndex = 3;
            this.AlarmDownButton.Text = "↓";
            this.MainToolTip.SetToolTip(this.AlarmDownButton, "アラームリストで選択している項目を1つ下へ移動します");
            this.AlarmDownButton.UseVisualStyleBackColor = true;
            this.AlarmDownButton.Click += new System.EventHandler(this.AlarmDownButton_Click);
            // 
            // AlarmUpButton
            // 
            this.AlarmUpButton.Enabled = false;
            this.AlarmUpButton.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AlarmUpButton.Location = new System.Drawing.Point(289, 25);
            this.AlarmUpButton.Name = "AlarmUpButton";
            this.AlarmUpButton.Size = new System.Drawing.Size(40, 40);
            this.AlarmUpButton.TabIndex = 2;
            this.AlarmUpButton.Text = "↑";
            this.MainToolTip.SetToolTip(this.AlarmUpButton, "アラームリストで選択している項目を1つ上へ移動します");
            this.AlarmUpButton.UseVisualStyleBackColor = true;
            this.AlarmUpButton.Click += new System.EventHandler(this.AlarmUpButton_Click);
            // 
            // AlarmEnabledCheck
            // 
            this.AlarmEnabledCheck.Appearance = System.Windows.Forms.Appearance.Button;
            this.AlarmEnabledCheck.Enabled = false;
            this.AlarmEnabledCheck.Location = new System.Drawing.Point(203, 119);
            this.AlarmEnabledCheck.Name = "AlarmEnabledCheck";
            this.AlarmEnabledCheck.Size = new System.Drawing.Size(60, 30);
            this.AlarmEnabledCheck.TabIndex = 7;
            this.AlarmEnabledCheck.Text = "ON/OFF";
            this.AlarmEnabledCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MainToolTip.SetToolTip(this.AlarmEnabledCheck, "アラームリストで選択している項目のON/OFFを切り替えます");
            this.AlarmEnabledCheck.UseVisualStyleBackColor = true;
            this.AlarmEnabledCheck.Click += new System.EventHandler(this.AlarmEnabledCheck_Click);
            // 
            // AlarmListLabel
            // 
            this.AlarmListLabel.AutoSize = true;
            this.AlarmListLabel.Location = new System.Drawing.Point(9, 8);
            this.AlarmListLabel.Name = "AlarmListLabel";
            this.AlarmListLabel.Size = new System.Drawing.Size(66, 12);
            this.AlarmListLabel.TabIndex = 0;
            this.AlarmListLabel.Text = "アラームリスト";
            // 
            // AlarmDeleteButton
            // 
            this.AlarmDeleteButton.Enabled = false;
            this.AlarmDeleteButton.Location = new System.Drawing.Point(269, 119);
            this.AlarmDeleteButton.Name = "AlarmDeleteButton";
            this.AlarmDeleteButton.Size = new System.Drawing.Size(60, 30);
            this.AlarmDeleteButton.TabIndex = 8;
            this.AlarmDeleteButton.Text = "削除";
            this.MainToolTip.SetToolTip(this.AlarmDeleteButton, "アラームリストで選択している項目を削除します");
            this.AlarmDeleteButton.UseVisualStyleBackColor = true;
            this.AlarmDeleteButton.Click += new System.EventHandler(this.AlarmDeleteButton_Click);
            // 
            // AlarmCopyButton
            // 
            this.AlarmCopyButton.Enabled = false;
            this.AlarmCopyButton.Location = new System.Drawing.Point(137, 119);
            this.AlarmCopyButton.Name = "AlarmCopyButton";
            this.AlarmCopyButton.Size = new System.Drawing.Size(60, 30);
            this.AlarmCopyButton.TabIndex = 6;
            this.AlarmCopyButton.Text = "複製";
            this.MainToolTip.SetToolTip(this.AlarmCopyButton, "アラームリストで選択している項目を複製します");
            this.AlarmCopyButton.UseVisualStyleBackColor = true;
            this.AlarmCopyButton.Click += new System.EventHandler(this.AlarmCopyButton_Click);
            // 
            // AlarmEditButton
            // 
            this.AlarmEditButton.Enabled = false;
            this.AlarmEditButton.Location = new System.Drawing.Point(71, 119);
            this.AlarmEditButton.Name = "AlarmEditButton";
            this.AlarmEditButton.Size = new System.Drawing.Size(60, 30);
            this.AlarmEditButton.TabIndex = 5;
            this.AlarmEditButton.Text = "編集";
            this.MainToolTip.SetToolTip(this.AlarmEditButton, "アラームリストで選択している項目を編集します");
            this.AlarmEditButton.UseVisualStyleBackColor = true;
            this.AlarmEditButton.Click += new System.EventHandler(this.AlarmEditButton_Click);
            // 
            // AlarmAddButton
            // 
            this.AlarmAddButton.Location = new System.Drawing.Point(5, 119);
            this.AlarmAddButton.Name = "AlarmAddButton";
            this.AlarmAddButton.Size = new System.Drawing.Size(60, 30);
            this.AlarmAddButton.TabIndex = 4;
            this.AlarmAddButton.Text = "追加";
            this.MainToolTip.SetToolTip(this.AlarmAddButton, "アラームの設定を新しく追加します");
            this.AlarmAddButton.UseVisualStyleBackColor = true;
            this.AlarmAddButton.Click += new System.EventHandler(this.AlarmAddButton_Click);
            // 
            // AlarmList
            // 
            this.AlarmList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.AlarmList.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AlarmList.FormattingEnabled = true;
            this.AlarmList.ItemHeight = 12;
            this.AlarmList.Location = new System.Drawing.Point(5, 25);
            this.AlarmList.Name = "AlarmList";
            this.AlarmList.Size = new System.Drawing.Size(278, 88);
            this.AlarmList.TabIndex = 1;
            this.MainToolTip.SetToolTip(this.AlarmList, "保存されているアラームの設定の一覧です");
            this.AlarmList.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.AlarmList_DrawItem);
            this.AlarmList.SelectedIndexChanged += new System.EventHandler(this.AlarmList_SelectedIndexChanged);
            // 
            // TimerTab
            // 
            this.TimerTab.Controls.Add(this.SoundStartStopCheck);
            this.TimerTab.Controls.Add(this.SecondLabel);
            this.TimerTab.Controls.Add(this.SecondNum);
            this.TimerTab.Controls.Add(this.VolumeValue);
            this.TimerTab.Controls.Add(this.VolumeLabel);
            this.TimerTab.Controls.Add(this.VolumeBar);
            this.TimerTab.Controls.Add(this.SelectSoundText);
            this.TimerTab.Controls.Add(this.SoundSelectButton);
            this.TimerTab.Controls.Add(this.MinuteLabel);
            this.TimerTab.Controls.Add(this.HourLabel);
            this.TimerTab.Controls.Add(this.TimerSetLabel);
            this.TimerTab.Controls.Add(this.MinuteNum);
            this.TimerTab.Controls.Add(this.HourNum);
            this.TimerTab.Location = new System.Drawing.Point(4, 22);
            this.TimerTab.Name = "TimerTab";
            this.TimerTab.Padding = new System.Windows.Forms.Padding(3);
            this.TimerTab.Size = new System.Drawing.Size(334, 252);
            this.TimerTab.TabIndex = 3;
            this.TimerTab.Text = "タイマー";
            this.TimerTab.UseVisualStyleBackColor = true;
            // 
            // SoundStartStopCheck
            // 
            this.SoundStartStopCheck.Appearance = System.Windows.Forms.Appearance.Button;
            this.SoundStartStopCheck.Enabled = false;
            this.SoundStartStopCheck.Location = new System.Drawing.Point(122, 73);
            this.SoundStartStopCheck.Name = "SoundStartStopCheck";
            this.SoundStartStopCheck.Size = new System.Drawing.Size(98, 27);
            this.SoundStartStopCheck.TabIndex = 8;
            this.SoundStartStopCheck.Text = "サウンド再生";
            this.SoundStartStopCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MainToolTip.SetToolTip(this.SoundStartStopCheck, "設定されているタイマーのサウンドをテスト再生します");
            this.SoundStartStopCheck.UseVisualStyleBackColor = true;
            this.SoundStartStopCheck.CheckedChanged += new System.EventHandler(this.SoundStartStopCheck_CheckedChanged);
            // 
            // SecondLabel
            // 
            this.SecondLabel.AutoSize = true;
            this.SecondLabel.Location = new System.Drawing.Point(216, 34);
            this.SecondLabel.Name = "SecondLabel";
            this.SecondLabel.Size = new System.Drawing.Size(17, 12);
            this.SecondLabel.TabIndex = 6;
            this.SecondLabel.Text = "秒";
            // 
            // SecondNum
            // 
            this.SecondNum.Location = new System.Drawing.Point(175, 32);
            this.SecondNum.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.SecondNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.SecondNum.Name = "SecondNum";
            this.SecondNum.Size = new System.Drawing.Size(35, 19);
            this.SecondNum.TabIndex = 5;
            this.MainToolTip.SetToolTip(this.SecondNum, "タイマーの秒を設定します");
            this.SecondNum.ValueChanged += new System.EventHandler(this.HourNum_ValueChanged);
            // 
            // VolumeValue
            // 
            this.VolumeValue.Location = new System.Drawing.Point(53, 151);
            this.VolumeValue.Name = "VolumeValue";
            this.VolumeValue.Size = new System.Drawing.Size(40, 19);
            this.VolumeValue.TabIndex = 11;
            this.VolumeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MainToolTip.SetToolTip(this.VolumeValue, "タイマーのアラーム音の再生音量です");
            this.VolumeValue.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.VolumeValue.ValueChanged += new System.EventHandler(this.VolumeValue_ValueChanged);
            // 
            // VolumeLabel
            // 
            this.VolumeLabel.AutoSize = true;
            this.VolumeLabel.Location = new System.Drawing.Point(18, 153);
            this.VolumeLabel.Name = "VolumeLabel";
            this.VolumeLabel.Size = new System.Drawing.Size(29, 12);
            this.VolumeLabel.TabIndex = 10;
            this.VolumeLabel.Text = "音量";
            // 
            // VolumeBar
            // 
            this.VolumeBar.Location = new System.Drawing.Point(99, 142);
            this.VolumeBar.Maximum = 100;
            this.VolumeBar.Name = "VolumeBar";
            this.VolumeBar.Size = new System.Drawing.Size(196, 45);
            this.VolumeBar.TabIndex = 12;
            this.VolumeBar.TickFrequency = 10;
            this.MainToolTip.SetToolTip(this.VolumeBar, "タイマーのアラーム音の再生音量です");
            this.VolumeBar.Value = 50;
            this.VolumeBar.Scroll += new System.EventHandler(this.VolumeBar_Scroll);
            // 
            // SelectSoundText
            // 
            this.SelectSoundText.Location = new System.Drawing.Point(17, 106);
            this.SelectSoundText.Name = "SelectSoundText";
            this.SelectSoundText.ReadOnly = true;
            this.SelectSoundText.Size = new System.Drawing.Size(278, 19);
            this.SelectSoundText.TabIndex = 9;
            this.MainToolTip.SetToolTip(this.SelectSoundText, "タイマーのアラーム音に設定されているサウンドファイルです");
            // 
            // SoundSelectButton
            // 
            this.SoundSelectButton.ContextMenuStrip = this.SoundMenu;
            this.SoundSelectButton.Location = new System.Drawing.Point(17, 73);
            this.SoundSelectButton.Name = "SoundSelectButton";
            this.SoundSelectButton.Size = new System.Drawing.Size(99, 27);
            this.SoundSelectButton.TabIndex = 7;
            this.SoundSelectButton.Text = "サウンド設定";
            this.MainToolTip.SetToolTip(this.SoundSelectButton, "タイマーのサウンドを設定します");
            this.SoundSelectButton.UseVisualStyleBackColor = true;
            this.SoundSelectButton.Click += new System.EventHandler(this.SoundSelectButton_Click);
            // 
            // SoundMenu
            // 
            this.SoundMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DefaultSoundToolStripMenuItem,
            this.LocalSoundToolStripMenuItem,
            this.SoundCancelToolStripMenuItem});
            this.SoundMenu.Name = "SoundMenu";
            this.SoundMenu.Size = new System.Drawing.Size(204, 70);
            this.SoundMenu.Opening += new System.ComponentModel.CancelEventHandler(this.SoundMenu_Opening);
            // 
            // DefaultSoundToolStripMenuItem
            // 
            this.DefaultSoundToolStripMenuItem.Name = "DefaultSoundToolStripMenuItem";
            this.DefaultSoundToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.DefaultSoundToolStripMenuItem.Text = "既定のサウンドから選択(&D)";
            this.DefaultSoundToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DefaultSoundToolStripMenuItem_DropDownItemClicked);
            // 
            // LocalSoundToolStripMenuItem
            // 
            this.LocalSoundToolStripMenuItem.Name = "LocalSoundToolStripMenuItem";
            this.LocalSoundToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.LocalSoundToolStripMenuItem.Text = "サウンドファイルを選択(&S)";
            this.LocalSoundToolStripMenuItem.Click += new System.EventHandler(this.LocalSoundToolStripMenuItem_Click);
            // 
            // SoundCancelToolStripMenuItem
            // 
            this.SoundCancelToolStripMenuItem.Enabled = false;
            this.SoundCancelToolStripMenuItem.Name = "SoundCancelToolStripMenuItem";
            this.SoundCancelToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.SoundCancelToolStripMenuItem.Text = "サウンドの設定を解除";
            this.SoundCancelToolStripMenuItem.Click += new System.EventHandler(this.SoundCancelToolStripMenuItem_Click);
            // 
            // MinuteLabel
            // 
            this.MinuteLabel.AutoSize = true;
            this.MinuteLabel.Location = new System.Drawing.Point(152, 34);
            this.MinuteLabel.Name = "MinuteLabel";
            this.MinuteLabel.Size = new System.Drawing.Size(17, 12);
            this.MinuteLabel.TabIndex = 4;
            this.MinuteLabel.Text = "分";
            // 
            // HourLabel
            // 
            this.HourLabel.AutoSize = true;
            this.HourLabel.Location = new System.Drawing.Point(76, 34);
            this.HourLabel.Name = "HourLabel";
            this.HourLabel.Size = new System.Drawing.Size(29, 12);
            this.HourLabel.TabIndex = 2;
            this.HourLabel.Text = "時間";
            // 
            // TimerSetLabel
            // 
            this.TimerSetLabel.AutoSize = true;
            this.TimerSetLabel.Location = new System.Drawing.Point(15, 14);
            this.TimerSetLabel.Name = "TimerSetLabel";
            this.TimerSetLabel.Size = new System.Drawing.Size(66, 12);
            this.TimerSetLabel.TabIndex = 0;
            this.TimerSetLabel.Text = "タイマーセット";
            // 
            // MinuteNum
            // 
            this.MinuteNum.Location = new System.Drawing.Point(111, 32);
            this.MinuteNum.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.MinuteNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.MinuteNum.Name = "MinuteNum";
            this.MinuteNum.Size = new System.Drawing.Size(35, 19);
            this.MinuteNum.TabIndex = 3;
            this.MainToolTip.SetToolTip(this.MinuteNum, "タイマーの分を設定します");
            this.MinuteNum.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.MinuteNum.ValueChanged += new System.EventHandler(this.HourNum_ValueChanged);
            // 
            // HourNum
            // 
            this.HourNum.Location = new System.Drawing.Point(35, 32);
            this.HourNum.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.HourNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.HourNum.Name = "HourNum";
            this.HourNum.Size = new System.Drawing.Size(35, 19);
            this.HourNum.TabIndex = 1;
            this.MainToolTip.SetToolTip(this.HourNum, "タイマーの時間を設定します");
            this.HourNum.ValueChanged += new System.EventHandler(this.HourNum_ValueChanged);
            // 
            // StartUpCheck
            // 
            this.StartUpCheck.AutoSize = true;
            this.StartUpCheck.Location = new System.Drawing.Point(12, 302);
            this.StartUpCheck.Name = "StartUpCheck";
            this.StartUpCheck.Size = new System.Drawing.Size(187, 16);
            this.StartUpCheck.TabIndex = 1;
            this.StartUpCheck.Text = "起動時にこの設定画面を表示する";
            this.MainToolTip.SetToolTip(this.StartUpCheck, "チェックを入れると起動時にこの設定画面を表示するようになります");
            this.StartUpCheck.UseVisualStyleBackColor = true;
            // 
            // WindowHideTimer
            // 
            this.WindowHideTimer.Tick += new System.EventHandler(this.WindowHideTimer_Tick);
            // 
            // DesktopTimerNotifyIcon
            // 
            this.DesktopTimerNotifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.DesktopTimerNotifyIcon.ContextMenuStrip = this.MainContextMenu;
            this.DesktopTimerNotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("DesktopTimerNotifyIcon.Icon")));
            this.DesktopTimerNotifyIcon.Text = "Ixroren Clock";
            this.DesktopTimerNotifyIcon.Visible = true;
            this.DesktopTimerNotifyIcon.BalloonTipClicked += new System.EventHandler(this.DesktopTimerNotifyIcon_BalloonTipClicked);
            // 
            // AntiAliasCheck
            // 
            this.AntiAliasCheck.AutoSize = true;
            this.AntiAliasCheck.Checked = true;
            this.AntiAliasCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AntiAliasCheck.Location = new System.Drawing.Point(222, 8);
            this.AntiAliasCheck.Name = "AntiAliasCheck";
            this.AntiAliasCheck.Size = new System.Drawing.Size(94, 16);
            this.AntiAliasCheck.TabIndex = 21;
            this.AntiAliasCheck.Text = "アンチエイリアス";
            this.AntiAliasCheck.UseVisualStyleBackColor = true;
            this.AntiAliasCheck.CheckedChanged += new System.EventHandler(this.AntiAliasCheck_CheckedChanged);
            // 
            // MainSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 334);
            this.Controls.Add(this.StartUpCheck);
            this.Controls.Add(this.MainTab);
            this.Controls.Add(this.Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "各種設定";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TimerSetting_FormClosing);
            this.Load += new System.EventHandler(this.TimerSetting_Load);
            this.VisibleChanged += new System.EventHandler(this.MainSetting_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.TextSizeNum1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextSizeNum2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopHeightNum2)).EndInit();
            this.FormatContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BorderThickNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftWidthNum2)).EndInit();
            this.MainContextMenu.ResumeLayout(false);
            this.MainTab.ResumeLayout(false);
            this.DisplayTab.ResumeLayout(false);
            this.DisplayTab.PerformLayout();
            this.AlarmTab.ResumeLayout(false);
            this.AlarmTab.PerformLayout();
            this.TimerTab.ResumeLayout(false);
            this.TimerTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SecondNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumeBar)).EndInit();
            this.SoundMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MinuteNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HourNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private System.Windows.Forms.Label FontLabel;
        private System.Windows.Forms.ComboBox MessageFontCombo;
        private System.Windows.Forms.Label DateSizeLabel;
        private System.Windows.Forms.NumericUpDown TextSizeNum1;
        private System.Windows.Forms.NumericUpDown TextSizeNum2;
        private System.Windows.Forms.Button BackgroundImageButton;
        private System.Windows.Forms.Label PositionLabel;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.NumericUpDown TopHeightNum2;
        private System.Windows.Forms.Label FormatLabel;
        private System.Windows.Forms.Button DeleteButton;
        private System.Windows.Forms.Button FontColorButton;
        private System.Windows.Forms.Button TransColorButton;
        private System.Windows.Forms.Button BorderColorButton;
        private System.Windows.Forms.NumericUpDown BorderThickNum;
        private System.Windows.Forms.NumericUpDown LeftWidthNum2;
        private System.Windows.Forms.ContextMenuStrip MainContextMenu;
        private System.Windows.Forms.ToolStripMenuItem SettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FixedPositionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private System.Windows.Forms.Label LeftWidthLabel2;
        private System.Windows.Forms.Label TopHeightLabel2;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ContactToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VersionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CommunityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TwitterToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.TabControl MainTab;
        private System.Windows.Forms.TabPage DisplayTab;
        private System.Windows.Forms.TabPage AlarmTab;
        private System.Windows.Forms.Timer WindowHideTimer;
        private System.Windows.Forms.CheckBox StartUpCheck;
        private System.Windows.Forms.ListBox AlarmList;
        private System.Windows.Forms.Button AlarmDeleteButton;
        private System.Windows.Forms.Button AlarmCopyButton;
        private System.Windows.Forms.Button AlarmEditButton;
        private System.Windows.Forms.Button AlarmAddButton;
        private System.Windows.Forms.Label AlarmListLabel;
        private System.Windows.Forms.ToolStripMenuItem ModeChangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ClockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TimerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StopWatchToolStripMenuItem;
        private System.Windows.Forms.Label ModeLabel;
        private System.Windows.Forms.ComboBox ModeCombo;
        private System.Windows.Forms.TabPage TimerTab;
        private System.Windows.Forms.Label MinuteLabel;
        private System.Windows.Forms.Label HourLabel;
        private System.Windows.Forms.Label TimerSetLabel;
        private System.Windows.Forms.NumericUpDown MinuteNum;
        private System.Windows.Forms.NumericUpDown HourNum;
        private System.Windows.Forms.NumericUpDown VolumeValue;
        private System.Windows.Forms.Label VolumeLabel;
        private System.Windows.Forms.TrackBar VolumeBar;
        private System.Windows.Forms.TextBox SelectSoundText;
        private System.Windows.Forms.Button SoundSelectButton;
        private System.Windows.Forms.Label SecondLabel;
        private System.Windows.Forms.NumericUpDown SecondNum;
        private System.Windows.Forms.CheckBox AlarmEnabledCheck;
        private System.Windows.Forms.Button AlarmDownButton;
        private System.Windows.Forms.Button AlarmUpButton;
        private System.Windows.Forms.CheckBox SoundStartStopCheck;
        private System.Windows.Forms.ContextMenuStrip SoundMenu;
        private System.Windows.Forms.ToolStripMenuItem DefaultSoundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LocalSoundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SoundCancelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StartToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem TimerResetToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon DesktopTimerNotifyIcon;
        private System.Windows.Forms.ToolStripMenuItem SnoozeStopToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ContextMenuStrip FormatContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem UndoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem CutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CopyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem AllSelectToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem ReplaseStringToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RedoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Year4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Year2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MonthENToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MonthENSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MonthSPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Month0PToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MonthNToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DaySPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Day0PToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DayNToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem WeekJPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem WeekENToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem WeekENSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AmpmJPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AmpmENToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HourSP24ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Hour0P24ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HourN24ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HourSP12ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Hour0P12ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HourN12ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MinuteSPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Minute0PToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MinuteNToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MinuteLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SecondSPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SEcond0PToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SecondNToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SecondLToolStripMenuItem;
        private System.Windows.Forms.RichTextBox MessageText2;
        private System.Windows.Forms.RichTextBox MessageText1;
        private System.Windows.Forms.ToolStripMenuItem MilliSecond1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MilliSecond2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MilliSecond3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LapTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MilliSecondLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DrawUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HighToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MiddleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HighestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StopWatchResetToolStripMenuItem;
        private System.Windows.Forms.ToolTip MainToolTip;
        private System.Windows.Forms.ToolStripMenuItem ManualToolStripMenuItem;
        private System.Windows.Forms.CheckBox AntiAliasCheck;
    }
}
