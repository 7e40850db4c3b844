namespace AskAgain
{
    partial class frmMain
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpenMusicFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiMakeText = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpenText = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLoadEIG = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEigs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveAS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiAppExit = new System.Windows.Forms.ToolStripMenuItem();
            this.編集EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSpellCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.操作UToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiStart_Stop = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBack = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiForward = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiToStart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSetRange = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPosBToPosA = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiForm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFont = new System.Windows.Forms.ToolStripMenuItem();
            this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiResume = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ツールToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEngDict = new System.Windows.Forms.ToolStripMenuItem();
            this.問題の記録ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiImport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMakeEIG = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMakeEIGS = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiShowList = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiShowManual = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRegist = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslMusicFileName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlProgress_MAX = new System.Windows.Forms.Panel();
            this.pnlProgress = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbPlayMusic = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbMakeNewText = new System.Windows.Forms.ToolStripButton();
            this.tsbOpenTextFile = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveTextFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSpellCheck = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRecord = new System.Windows.Forms.ToolStripButton();
            this.tbRate = new System.Windows.Forms.TrackBar();
            this.tmrPosition = new System.Windows.Forms.Timer(this.components);
            this.pnlPosA = new System.Windows.Forms.Panel();
            this.pnlPosB = new System.Windows.Forms.Panel();
            this.lblPosition = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlRate = new System.Windows.Forms.Panel();
            this.lblTry = new System.Windows.Forms.Label();
            this.lblRate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblB_M = new System.Windows.Forms.Label();
            this.lblB_P = new System.Windows.Forms.Label();
            this.lblA_M = new System.Windows.Forms.Label();
            this.lblA_P = new System.Windows.Forms.Label();
            this.btnSetPlayRange = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblRangeB = new System.Windows.Forms.Label();
            this.lblRangeA = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnForward = new System.Windows.Forms.Button();
            this.btnHead = new System.Windows.Forms.Button();
            this.btnPlayStop = new System.Windows.Forms.Button();
            this.openText = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.ofdOpenMusicFile = new System.Windows.Forms.OpenFileDialog();
            this.tbMain = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiJword = new System.Windows.Forms.ToolStripMenuItem();
            this.openEig = new System.Windows.Forms.OpenFileDialog();
            this.openEigs = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbRate)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlRate.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.編集EToolStripMenuItem,
            this.操作UToolStripMenuItem,
            this.tsmiForm,
            this.設定ToolStripMenuItem,
            this.ツールToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(520, 26);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルFToolStripMenuItem
            // 
            this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOpenMusicFile,
            this.toolStripSeparator2,
            this.tsmiMakeText,
            this.tsmiOpenText,
            this.tsmiLoadEIG,
            this.tsmiEigs,
            this.tsmiSave,
            this.tsmiSaveAS,
            this.toolStripMenuItem1,
            this.tsmiAppExit});
            this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
            this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
            this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // tsmiOpenMusicFile
            // 
            this.tsmiOpenMusicFile.Name = "tsmiOpenMusicFile";
            this.tsmiOpenMusicFile.Size = new System.Drawing.Size(275, 22);
            this.tsmiOpenMusicFile.Text = "音声ファイルを開く(&M)";
            this.tsmiOpenMusicFile.Click += new System.EventHandler(this.tsbPlayMusic_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(272, 6);
            // 
            // tsmiMakeText
            // 
            this.tsmiMakeText.Name = "tsmiMakeText";
            this.tsmiMakeText.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.tsmiMakeText.Size = new System.Drawing.Size(275, 22);
            this.tsmiMakeText.Text = "新規テキスト(N)";
            this.tsmiMakeText.Click += new System.EventHandler(this.tsmiMakeText_Click);
            // 
            // tsmiOpenText
            // 
            this.tsmiOpenText.Name = "tsmiOpenText";
            this.tsmiOpenText.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.tsmiOpenText.Size = new System.Drawing.Size(275, 22);
            this.tsmiOpenText.Text = "テキストファイルを開く(&O)";
            this.tsmiOpenText.Click += new System.EventHandler(this.tsmiOpenText_Click);
            // 
            // tsmiLoadEIG
            // 
            this.tsmiLoadEIG.Name = "tsmiLoadEIG";
            this.tsmiLoadEIG.Size = new System.Drawing.Size(275, 22);
            this.tsmiLoadEIG.Text = "問題ファイル(eig)の読み込み(&E)";
            this.tsmiLoadEIG.Click += new System.EventHandler(this.tsmiLoadEIG_Click);
            // 
            // tsmiEigs
            // 
            this.tsmiEigs.Name = "tsmiEigs";
            this.tsmiEigs.Size = new System.Drawing.Size(275, 22);
            this.tsmiEigs.Text = "eigs";
            this.tsmiEigs.Visible = false;
            this.tsmiEigs.Click += new System.EventHandler(this.tsmiEigs_Click);
            // 
            // tsmiSave
            // 
            this.tsmiSave.Name = "tsmiSave";
            this.tsmiSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.tsmiSave.Size = new System.Drawing.Size(275, 22);
            this.tsmiSave.Text = "テキストの上書き保存(&S)";
            this.tsmiSave.Click += new System.EventHandler(this.tsmiSave_Click);
            // 
            // tsmiSaveAS
            // 
            this.tsmiSaveAS.Name = "tsmiSaveAS";
            this.tsmiSaveAS.Size = new System.Drawing.Size(275, 22);
            this.tsmiSaveAS.Text = "名前をつけてテキストを保存(&A)";
            this.tsmiSaveAS.Click += new System.EventHandler(this.tsmiSaveAS_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(272, 6);
            // 
            // tsmiAppExit
            // 
            this.tsmiAppExit.Name = "tsmiAppExit";
            this.tsmiAppExit.Size = new System.Drawing.Size(275, 22);
            this.tsmiAppExit.Text = "終了(&E)";
            this.tsmiAppExit.Click += new System.EventHandler(this.tsmiAppExit_Click);
            // 
            // 編集EToolStripMenuItem
            // 
            this.編集EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSelectAll,
            this.tsmiSpellCheck});
            this.編集EToolStripMenuItem.Name = "編集EToolStripMenuItem";
            this.編集EToolStripMenuItem.Size = new System.Drawing.Size(61, 22);
            this.編集EToolStripMenuItem.Text = "編集(&E)";
            // 
            // tsmiSelectAll
            // 
            this.tsmiSelectAll.Name = "tsmiSelectAll";
            this.tsmiSelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.tsmiSelectAll.Size = new System.Drawing.Size(208, 22);
            this.tsmiSelectAll.Text = "全てを選択";
            this.tsmiSelectAll.Click += new System.EventHandler(this.tsmiSelectAll_Click);
            // 
            // tsmiSpellCheck
            // 
            this.tsmiSpellCheck.Name = "tsmiSpellCheck";
            this.tsmiSpellCheck.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.tsmiSpellCheck.Size = new System.Drawing.Size(208, 22);
            this.tsmiSpellCheck.Text = "スペルチェック";
            this.tsmiSpellCheck.Click += new System.EventHandler(this.tsmiSpellCheck_Click_1);
            // 
            // 操作UToolStripMenuItem
            // 
            this.操作UToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiStart_Stop,
            this.tsmiBack,
            this.tsmiForward,
            this.tsmiToStart,
            this.toolStripMenuItem3,
            this.tsmiSetRange,
            this.toolStripMenuItem4,
            this.tsmiPosBToPosA});
            this.操作UToolStripMenuItem.Name = "操作UToolStripMenuItem";
            this.操作UToolStripMenuItem.Size = new System.Drawing.Size(63, 22);
            this.操作UToolStripMenuItem.Text = "操作(&U)";
            // 
            // tsmiStart_Stop
            // 
            this.tsmiStart_Stop.Name = "tsmiStart_Stop";
            this.tsmiStart_Stop.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.tsmiStart_Stop.Size = new System.Drawing.Size(234, 22);
            this.tsmiStart_Stop.Text = "再生・一時停止";
            this.tsmiStart_Stop.Click += new System.EventHandler(this.btnPlayStop_Click);
            // 
            // tsmiBack
            // 
            this.tsmiBack.Name = "tsmiBack";
            this.tsmiBack.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.tsmiBack.Size = new System.Drawing.Size(234, 22);
            this.tsmiBack.Text = "戻る";
            this.tsmiBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // tsmiForward
            // 
            this.tsmiForward.Name = "tsmiForward";
            this.tsmiForward.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.tsmiForward.Size = new System.Drawing.Size(234, 22);
            this.tsmiForward.Text = "進む";
            this.tsmiForward.Click += new System.EventHandler(this.btnForward_Click);
            // 
            // tsmiToStart
            // 
            this.tsmiToStart.Name = "tsmiToStart";
            this.tsmiToStart.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.tsmiToStart.Size = new System.Drawing.Size(234, 22);
            this.tsmiToStart.Text = "ファイルの先頭へ";
            this.tsmiToStart.Click += new System.EventHandler(this.btnHead_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(231, 6);
            // 
            // tsmiSetRange
            // 
            this.tsmiSetRange.Name = "tsmiSetRange";
            this.tsmiSetRange.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.tsmiSetRange.Size = new System.Drawing.Size(234, 22);
            this.tsmiSetRange.Text = "再生範囲の設定";
            this.tsmiSetRange.Click += new System.EventHandler(this.btnSetPlayRange_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(231, 6);
            // 
            // tsmiPosBToPosA
            // 
            this.tsmiPosBToPosA.Name = "tsmiPosBToPosA";
            this.tsmiPosBToPosA.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.tsmiPosBToPosA.Size = new System.Drawing.Size(234, 22);
            this.tsmiPosBToPosA.Text = "再生範囲の終点を始点に";
            this.tsmiPosBToPosA.Click += new System.EventHandler(this.tsmiPosBToPosA_Click);
            // 
            // tsmiForm
            // 
            this.tsmiForm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFont});
            this.tsmiForm.Name = "tsmiForm";
            this.tsmiForm.Size = new System.Drawing.Size(63, 22);
            this.tsmiForm.Text = "書式(&O)";
            // 
            // tsmiFont
            // 
            this.tsmiFont.Name = "tsmiFont";
            this.tsmiFont.Size = new System.Drawing.Size(141, 22);
            this.tsmiFont.Text = "フォント(&F)";
            this.tsmiFont.Click += new System.EventHandler(this.tsmiFont_Click);
            // 
            // 設定ToolStripMenuItem
            // 
            this.設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiResume,
            this.testToolStripMenuItem});
            this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            this.設定ToolStripMenuItem.Size = new System.Drawing.Size(62, 22);
            this.設定ToolStripMenuItem.Text = "設定(&S)";
            // 
            // tsmiResume
            // 
            this.tsmiResume.Name = "tsmiResume";
            this.tsmiResume.Size = new System.Drawing.Size(184, 22);
            this.tsmiResume.Text = "起動時にレジューム";
            this.tsmiResume.Click += new System.EventHandler(this.tsmiResume_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.testToolStripMenuItem.Text = "test";
            this.testToolStripMenuItem.Visible = false;
            this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // ツールToolStripMenuItem
            // 
            this.ツールToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiEngDict});
            this.ツールToolStripMenuItem.Name = "ツールToolStripMenuItem";
            this.ツールToolStripMenuItem.Size = new System.Drawing.Size(74, 22);
            this.ツールToolStripMenuItem.Text = "ツール(&T)";
            // 
            // tsmiEngDict
            // 
            this.tsmiEngDict.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.問題の記録ToolStripMenuItem,
            this.tsmiImport,
            this.tsmiMakeEIG,
            this.tsmiMakeEIGS,
            this.tsmiShowList});
            this.tsmiEngDict.Name = "tsmiEngDict";
            this.tsmiEngDict.Size = new System.Drawing.Size(189, 22);
            this.tsmiEngDict.Text = "えいごのかきとり(&E)";
            // 
            // 問題の記録ToolStripMenuItem
            // 
            this.問題の記録ToolStripMenuItem.Name = "問題の記録ToolStripMenuItem";
            this.問題の記録ToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.問題の記録ToolStripMenuItem.Text = "問題の記録";
            this.問題の記録ToolStripMenuItem.Visible = false;
            this.問題の記録ToolStripMenuItem.Click += new System.EventHandler(this.tsbRecord_Click);
            // 
            // tsmiImport
            // 
            this.tsmiImport.Name = "tsmiImport";
            this.tsmiImport.Size = new System.Drawing.Size(247, 22);
            this.tsmiImport.Text = "問題ファイル(eig)のインポート";
            this.tsmiImport.Visible = false;
            // 
            // tsmiMakeEIG
            // 
            this.tsmiMakeEIG.Name = "tsmiMakeEIG";
            this.tsmiMakeEIG.Size = new System.Drawing.Size(247, 22);
            this.tsmiMakeEIG.Text = "問題ファイル(eig)の編集・作成";
            this.tsmiMakeEIG.Click += new System.EventHandler(this.tsmiMakeEIG_Click);
            // 
            // tsmiMakeEIGS
            // 
            this.tsmiMakeEIGS.Name = "tsmiMakeEIGS";
            this.tsmiMakeEIGS.Size = new System.Drawing.Size(247, 22);
            this.tsmiMakeEIGS.Text = "問題集ファイル(eigs)の作成";
            this.tsmiMakeEIGS.Click += new System.EventHandler(this.tsmiMakeEIGS_Click);
            // 
            // tsmiShowList
            // 
            this.tsmiShowList.Name = "tsmiShowList";
            this.tsmiShowList.Size = new System.Drawing.Size(247, 22);
            this.tsmiShowList.Text = "一覧の出力";
            this.tsmiShowList.Visible = false;
            this.tsmiShowList.Click += new System.EventHandler(this.tsmiShowList_Click);
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiShowManual,
            this.tsmiRegist,
            this.tsmiUpdate,
            this.toolStripMenuItem2,
            this.tsmiVersion});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(75, 22);
            this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // tsmiShowManual
            // 
            this.tsmiShowManual.Name = "tsmiShowManual";
            this.tsmiShowManual.Size = new System.Drawing.Size(227, 22);
            this.tsmiShowManual.Text = "マニュアルの表示(&H)";
            this.tsmiShowManual.Click += new System.EventHandler(this.tsmiShowManual_Click);
            // 
            // tsmiRegist
            // 
            this.tsmiRegist.Name = "tsmiRegist";
            this.tsmiRegist.Size = new System.Drawing.Size(227, 22);
            this.tsmiRegist.Text = "ユーザー登録(&R)";
            this.tsmiRegist.Click += new System.EventHandler(this.tsmiRegist_Click);
            // 
            // tsmiUpdate
            // 
            this.tsmiUpdate.Name = "tsmiUpdate";
            this.tsmiUpdate.Size = new System.Drawing.Size(227, 22);
            this.tsmiUpdate.Text = "有償版へのアップデート(&U)";
            this.tsmiUpdate.Click += new System.EventHandler(this.tsmiUpdate_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(224, 6);
            // 
            // tsmiVersion
            // 
            this.tsmiVersion.Name = "tsmiVersion";
            this.tsmiVersion.Size = new System.Drawing.Size(227, 22);
            this.tsmiVersion.Text = "バージョン情報(&A)";
            this.tsmiVersion.Click += new System.EventHandler(this.tsmiVersion_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslMusicFileName,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 381);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(520, 23);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslMusicFileName
            // 
            this.tsslMusicFileName.Name = "tsslMusicFileName";
            this.tsslMusicFileName.Size = new System.Drawing.Size(43, 18);
            this.tsslMusicFileName.Text = "no file";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 18);
            // 
            // pnlProgress_MAX
            // 
            this.pnlProgress_MAX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlProgress_MAX.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pnlProgress_MAX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlProgress_MAX.Location = new System.Drawing.Point(6, 321);
            this.pnlProgress_MAX.Name = "pnlProgress_MAX";
            this.pnlProgress_MAX.Size = new System.Drawing.Size(508, 10);
            this.pnlProgress_MAX.TabIndex = 10;
            this.pnlProgress_MAX.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MovePosition);
            // 
            // pnlProgress
            // 
            this.pnlProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlProgress.BackColor = System.Drawing.Color.Red;
            this.pnlProgress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlProgress.Location = new System.Drawing.Point(6, 321);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(423, 10);
            this.pnlProgress.TabIndex = 11;
            this.pnlProgress.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlProgress_Paint);
            this.pnlProgress.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MovePosition);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPlayMusic,
            this.toolStripSeparator1,
            this.tsbMakeNewText,
            this.tsbOpenTextFile,
            this.tsbSaveTextFile,
            this.toolStripSeparator3,
            this.tsbSpellCheck,
            this.toolStripSeparator4,
            this.tsbRecord});
            this.toolStrip1.Location = new System.Drawing.Point(0, 26);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(520, 25);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // tsbPlayMusic
            // 
            this.tsbPlayMusic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPlayMusic.Image = global::AskAgain.Properties.Resources.BackgroundSoundHS;
            this.tsbPlayMusic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPlayMusic.Name = "tsbPlayMusic";
            this.tsbPlayMusic.Size = new System.Drawing.Size(23, 22);
            this.tsbPlayMusic.Text = "音声ファイルを開く";
            this.tsbPlayMusic.Click += new System.EventHandler(this.tsbPlayMusic_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbMakeNewText
            // 
            this.tsbMakeNewText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMakeNewText.Image = global::AskAgain.Properties.Resources.NewDocumentHS;
            this.tsbMakeNewText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMakeNewText.Name = "tsbMakeNewText";
            this.tsbMakeNewText.Size = new System.Drawing.Size(23, 22);
            this.tsbMakeNewText.Text = "新規テキスト";
            this.tsbMakeNewText.Click += new System.EventHandler(this.tsmiMakeText_Click);
            // 
            // tsbOpenTextFile
            // 
            this.tsbOpenTextFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOpenTextFile.Image = global::AskAgain.Properties.Resources.OpenSelectedItemHS;
            this.tsbOpenTextFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpenTextFile.Name = "tsbOpenTextFile";
            this.tsbOpenTextFile.Size = new System.Drawing.Size(23, 22);
            this.tsbOpenTextFile.Text = "tsbOpenTextFile";
            this.tsbOpenTextFile.ToolTipText = "テキストファイルを開く";
            this.tsbOpenTextFile.Click += new System.EventHandler(this.tsmiOpenText_Click);
            // 
            // tsbSaveTextFile
            // 
            this.tsbSaveTextFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSaveTextFile.Image = global::AskAgain.Properties.Resources.saveHS;
            this.tsbSaveTextFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveTextFile.Name = "tsbSaveTextFile";
            this.tsbSaveTextFile.Size = new System.Drawing.Size(23, 22);
            this.tsbSaveTextFile.Text = "toolStripButton2";
            this.tsbSaveTextFile.ToolTipText = "テキストファイルの保存";
            this.tsbSaveTextFile.Click += new System.EventHandler(this.tsmiSave_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSpellCheck
            // 
            this.tsbSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSpellCheck.Image = global::AskAgain.Properties.Resources.CheckSpellingHS;
            this.tsbSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSpellCheck.Name = "tsbSpellCheck";
            this.tsbSpellCheck.Size = new System.Drawing.Size(23, 22);
            this.tsbSpellCheck.Text = "スペルチェック";
            this.tsbSpellCheck.Click += new System.EventHandler(this.tsbSpellCheck_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbRecord
            // 
            this.tsbRecord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRecord.Image = global::AskAgain.Properties.Resources.main;
            this.tsbRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecord.Name = "tsbRecord";
            this.tsbRecord.Size = new System.Drawing.Size(23, 22);
            this.tsbRecord.Text = "「えいごのかきとり」データの作成";
            this.tsbRecord.Click += new System.EventHandler(this.tsbRecord_Click);
            // 
            // tbRate
            // 
            this.tbRate.LargeChange = 1;
            this.tbRate.Location = new System.Drawing.Point(4, -2);
            this.tbRate.Maximum = 5;
            this.tbRate.Name = "tbRate";
            this.tbRate.Size = new System.Drawing.Size(92, 45);
            this.tbRate.TabIndex = 22;
            this.tbRate.TabStop = false;
            this.tbRate.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbRate.Value = 4;
            this.tbRate.Scroll += new System.EventHandler(this.tbRate_Scroll);
            this.tbRate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbRate_MouseDown);
            // 
            // tmrPosition
            // 
            this.tmrPosition.Tick += new System.EventHandler(this.tmrPosition_Tick);
            // 
            // pnlPosA
            // 
            this.pnlPosA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlPosA.BackColor = System.Drawing.Color.Blue;
            this.pnlPosA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPosA.Location = new System.Drawing.Point(172, 319);
            this.pnlPosA.Name = "pnlPosA";
            this.pnlPosA.Size = new System.Drawing.Size(5, 12);
            this.pnlPosA.TabIndex = 12;
            // 
            // pnlPosB
            // 
            this.pnlPosB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlPosB.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.pnlPosB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPosB.Location = new System.Drawing.Point(250, 319);
            this.pnlPosB.Name = "pnlPosB";
            this.pnlPosB.Size = new System.Drawing.Size(5, 12);
            this.pnlPosB.TabIndex = 13;
            // 
            // lblPosition
            // 
            this.lblPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPosition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition.ForeColor = System.Drawing.Color.Black;
            this.lblPosition.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPosition.Location = new System.Drawing.Point(408, 305);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(100, 16);
            this.lblPosition.TabIndex = 14;
            this.lblPosition.Text = "00:00";
            this.lblPosition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.pnlRate);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Location = new System.Drawing.Point(6, 333);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(510, 45);
            this.panel3.TabIndex = 26;
            // 
            // pnlRate
            // 
            this.pnlRate.Controls.Add(this.lblTry);
            this.pnlRate.Controls.Add(this.lblRate);
            this.pnlRate.Controls.Add(this.label1);
            this.pnlRate.Controls.Add(this.tbRate);
            this.pnlRate.Location = new System.Drawing.Point(244, 0);
            this.pnlRate.Name = "pnlRate";
            this.pnlRate.Size = new System.Drawing.Size(99, 45);
            this.pnlRate.TabIndex = 29;
            // 
            // lblTry
            // 
            this.lblTry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTry.AutoSize = true;
            this.lblTry.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTry.ForeColor = System.Drawing.Color.Red;
            this.lblTry.Location = new System.Drawing.Point(26, 10);
            this.lblTry.Name = "lblTry";
            this.lblTry.Size = new System.Drawing.Size(52, 15);
            this.lblTry.TabIndex = 28;
            this.lblTry.Text = "未登録";
            this.lblTry.Click += new System.EventHandler(this.lblTry_Click);
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Location = new System.Drawing.Point(65, 31);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(19, 12);
            this.lblRate.TabIndex = 29;
            this.lblRate.Text = "1.0";
            this.lblRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 12);
            this.label1.TabIndex = 30;
            this.label1.Text = "再生速度:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panel6.Controls.Add(this.lblB_M);
            this.panel6.Controls.Add(this.lblB_P);
            this.panel6.Controls.Add(this.lblA_M);
            this.panel6.Controls.Add(this.lblA_P);
            this.panel6.Controls.Add(this.btnSetPlayRange);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.lblRangeB);
            this.panel6.Controls.Add(this.lblRangeA);
            this.panel6.Location = new System.Drawing.Point(343, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(167, 39);
            this.panel6.TabIndex = 28;
            // 
            // lblB_M
            // 
            this.lblB_M.AutoSize = true;
            this.lblB_M.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.lblB_M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblB_M.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblB_M.Location = new System.Drawing.Point(65, 21);
            this.lblB_M.Name = "lblB_M";
            this.lblB_M.Size = new System.Drawing.Size(13, 13);
            this.lblB_M.TabIndex = 34;
            this.lblB_M.Text = "<";
            this.lblB_M.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblB_M.Click += new System.EventHandler(this.lblB_M_Click);
            // 
            // lblB_P
            // 
            this.lblB_P.AutoSize = true;
            this.lblB_P.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.lblB_P.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblB_P.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblB_P.Location = new System.Drawing.Point(79, 21);
            this.lblB_P.Name = "lblB_P";
            this.lblB_P.Size = new System.Drawing.Size(13, 13);
            this.lblB_P.TabIndex = 33;
            this.lblB_P.Text = ">";
            this.lblB_P.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblB_P.Click += new System.EventHandler(this.lblB_P_Click);
            // 
            // lblA_M
            // 
            this.lblA_M.AutoSize = true;
            this.lblA_M.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.lblA_M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblA_M.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblA_M.Location = new System.Drawing.Point(65, 6);
            this.lblA_M.Name = "lblA_M";
            this.lblA_M.Size = new System.Drawing.Size(13, 13);
            this.lblA_M.TabIndex = 32;
            this.lblA_M.Text = "<";
            this.lblA_M.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblA_M.Click += new System.EventHandler(this.lblA_M_Click);
            // 
            // lblA_P
            // 
            this.lblA_P.AutoSize = true;
            this.lblA_P.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.lblA_P.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblA_P.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblA_P.Location = new System.Drawing.Point(79, 6);
            this.lblA_P.Name = "lblA_P";
            this.lblA_P.Size = new System.Drawing.Size(13, 13);
            this.lblA_P.TabIndex = 31;
            this.lblA_P.Text = ">";
            this.lblA_P.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblA_P.Click += new System.EventHandler(this.lblA_P_Click);
            // 
            // btnSetPlayRange
            // 
            this.btnSetPlayRange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSetPlayRange.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSetPlayRange.ForeColor = System.Drawing.Color.DimGray;
            this.btnSetPlayRange.Image = global::AskAgain.Properties.Resources.PlayRange_A;
            this.btnSetPlayRange.Location = new System.Drawing.Point(6, 3);
            this.btnSetPlayRange.Name = "btnSetPlayRange";
            this.btnSetPlayRange.Size = new System.Drawing.Size(57, 33);
            this.btnSetPlayRange.TabIndex = 28;
            this.btnSetPlayRange.Text = "F8";
            this.btnSetPlayRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSetPlayRange.UseVisualStyleBackColor = true;
            this.btnSetPlayRange.Click += new System.EventHandler(this.btnSetPlayRange_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(94, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "B";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Blue;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(94, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "A";
            // 
            // lblRangeB
            // 
            this.lblRangeB.AutoSize = true;
            this.lblRangeB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRangeB.ForeColor = System.Drawing.Color.Black;
            this.lblRangeB.Location = new System.Drawing.Point(107, 20);
            this.lblRangeB.Name = "lblRangeB";
            this.lblRangeB.Size = new System.Drawing.Size(14, 15);
            this.lblRangeB.TabIndex = 29;
            this.lblRangeB.Text = "_";
            // 
            // lblRangeA
            // 
            this.lblRangeA.AutoSize = true;
            this.lblRangeA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRangeA.ForeColor = System.Drawing.Color.Black;
            this.lblRangeA.Location = new System.Drawing.Point(107, 4);
            this.lblRangeA.Name = "lblRangeA";
            this.lblRangeA.Size = new System.Drawing.Size(14, 15);
            this.lblRangeA.TabIndex = 28;
            this.lblRangeA.Text = "_";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panel5.Controls.Add(this.btnBack);
            this.panel5.Controls.Add(this.btnForward);
            this.panel5.Controls.Add(this.btnHead);
            this.panel5.Controls.Add(this.btnPlayStop);
            this.panel5.Location = new System.Drawing.Point(3, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(240, 41);
            this.panel5.TabIndex = 28;
            // 
            // btnBack
            // 
            this.btnBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBack.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnBack.ForeColor = System.Drawing.Color.DimGray;
            this.btnBack.Image = global::AskAgain.Properties.Resources.DoubleLeftArrowHS;
            this.btnBack.Location = new System.Drawing.Point(120, 3);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(58, 34);
            this.btnBack.TabIndex = 18;
            this.btnBack.Text = "F5";
            this.btnBack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnForward
            // 
            this.btnForward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnForward.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnForward.ForeColor = System.Drawing.Color.DimGray;
            this.btnForward.Image = global::AskAgain.Properties.Resources.DoubleRightArrowHS;
            this.btnForward.Location = new System.Drawing.Point(179, 4);
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(58, 33);
            this.btnForward.TabIndex = 19;
            this.btnForward.Text = "F5";
            this.btnForward.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnForward.UseVisualStyleBackColor = true;
            this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
            // 
            // btnHead
            // 
            this.btnHead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnHead.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnHead.ForeColor = System.Drawing.Color.DimGray;
            this.btnHead.Image = global::AskAgain.Properties.Resources.DataContainer_MoveFirsHS;
            this.btnHead.Location = new System.Drawing.Point(61, 3);
            this.btnHead.Name = "btnHead";
            this.btnHead.Size = new System.Drawing.Size(58, 34);
            this.btnHead.TabIndex = 20;
            this.btnHead.Text = "F5";
            this.btnHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHead.UseVisualStyleBackColor = true;
            this.btnHead.Click += new System.EventHandler(this.btnHead_Click);
            // 
            // btnPlayStop
            // 
            this.btnPlayStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPlayStop.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPlayStop.ForeColor = System.Drawing.Color.DimGray;
            this.btnPlayStop.Image = global::AskAgain.Properties.Resources.PlayHS;
            this.btnPlayStop.Location = new System.Drawing.Point(2, 3);
            this.btnPlayStop.Name = "btnPlayStop";
            this.btnPlayStop.Size = new System.Drawing.Size(58, 34);
            this.btnPlayStop.TabIndex = 21;
            this.btnPlayStop.Text = "F5";
            this.btnPlayStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPlayStop.UseVisualStyleBackColor = true;
            this.btnPlayStop.Click += new System.EventHandler(this.btnPlayStop_Click);
            // 
            // openText
            // 
            this.openText.Filter = "テキストファイル(*.txt)|*.txt|すべてのファイル(*.*)|*.*";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "無題";
            this.saveFileDialog.Filter = "テキストファイル|*.txt";
            this.saveFileDialog.Title = "テキストファイルの保存";
            this.saveFileDialog.ValidateNames = false;
            // 
            // ofdOpenMusicFile
            // 
            this.ofdOpenMusicFile.Filter = "音声ファイル(*.mp3;*.wma;*.wmv;*.wav;*.aac;*.m4a)|*.mp3;*.wma;*.wmv;*.wav;*.aac;*.m4a|すべてのファイル(*.*)|*.*";
            // 
            // tbMain
            // 
            this.tbMain.AllowDrop = true;
            this.tbMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMain.ContextMenuStrip = this.contextMenuStrip1;
            this.tbMain.DataBindings.Add(new System.Windows.Forms.Binding("Font", global::AskAgain.Properties.Settings.Default, "Font", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbMain.Font = global::AskAgain.Properties.Settings.Default.Font;
            this.tbMain.Location = new System.Drawing.Point(6, 54);
            this.tbMain.Multiline = true;
            this.tbMain.Name = "tbMain";
            this.tbMain.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbMain.Size = new System.Drawing.Size(508, 252);
            this.tbMain.TabIndex = 27;
            this.tbMain.TextChanged += new System.EventHandler(this.tbMain_TextChanged);
            this.tbMain.DragDrop += new System.Windows.Forms.DragEventHandler(this.tbMain_DragDrop);
            this.tbMain.DragEnter += new System.Windows.Forms.DragEventHandler(this.tbMain_DragEnter);
            this.tbMain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbMain_KeyUp);
            this.tbMain.MouseHover += new System.EventHandler(this.tbMain_MouseHover);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiJword});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(176, 26);
            // 
            // tsmiJword
            // 
            this.tsmiJword.Name = "tsmiJword";
            this.tsmiJword.Size = new System.Drawing.Size(175, 22);
            this.tsmiJword.Text = "選択範囲を和訳(&J)";
            this.tsmiJword.Click += new System.EventHandler(this.tsmiJword_Click);
            // 
            // openEig
            // 
            this.openEig.Filter = "eigファイル(*.eig)|*.eig|すべてのファイル(*.*)|*.*";
            // 
            // openEigs
            // 
            this.openEigs.Filter = "eigsファイル(*.eigs)|*.eigs|すべてのファイル(*.*)|*.*";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 404);
            this.Controls.Add(this.pnlPosB);
            this.Controls.Add(this.pnlPosA);
            this.Controls.Add(this.pnlProgress);
            this.Controls.Add(this.tbMain);
            this.Controls.Add(this.pnlProgress_MAX);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lblPosition);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(536, 350);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "聞き返し";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResizeEnd += new System.EventHandler(this.frmMain_ResizeEnd);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbRate)).EndInit();
            this.panel3.ResumeLayout(false);
            this.pnlRate.ResumeLayout(false);
            this.pnlRate.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 操作UToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel pnlProgress_MAX;
        private System.Windows.Forms.Panel pnlProgress;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbOpenTextFile;
        private System.Windows.Forms.ToolStripButton tsbSaveTextFile;
        private System.Windows.Forms.ToolStripStatusLabel tsslMusicFileName;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnForward;
        private System.Windows.Forms.Button btnHead;
        private System.Windows.Forms.Button btnPlayStop;
        private System.Windows.Forms.TrackBar tbRate;
        private System.Windows.Forms.Timer tmrPosition;
        private System.Windows.Forms.Panel pnlPosA;
        private System.Windows.Forms.Panel pnlPosB;
        private System.Windows.Forms.ToolStripMenuItem tsmiStart_Stop;
        private System.Windows.Forms.ToolStripMenuItem tsmiToStart;
        private System.Windows.Forms.ToolStripMenuItem tsmiForward;
        private System.Windows.Forms.ToolStripMenuItem tsmiBack;
        private System.Windows.Forms.ToolStripMenuItem tsmiPosBToPosA;
        private System.Windows.Forms.ToolStripMenuItem tsmiVersion;
        private System.Windows.Forms.ToolStripMenuItem tsmiRegist;
        private System.Windows.Forms.ToolStripButton tsbPlayMusic;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label lblPosition;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.OpenFileDialog openText;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.TextBox tbMain;
        private System.Windows.Forms.ToolStripMenuItem tsmiForm;
        private System.Windows.Forms.ToolStripMenuItem tsmiFont;
        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowManual;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripButton tsbRecord;
        private System.Windows.Forms.Label lblRangeA;
        private System.Windows.Forms.Label lblRangeB;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSetPlayRange;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem tsmiSave;
        private System.Windows.Forms.ToolStripMenuItem tsmiSaveAS;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmiAppExit;
        private System.Windows.Forms.OpenFileDialog ofdOpenMusicFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetRange;
        private System.Windows.Forms.ToolStripMenuItem tsmiOpenMusicFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiOpenText;
        private System.Windows.Forms.ToolStripMenuItem tsmiMakeText;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Label lblTry;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripButton tsbMakeNewText;
        private System.Windows.Forms.ToolStripMenuItem tsmiResume;
        private System.Windows.Forms.Label lblA_M;
        private System.Windows.Forms.Label lblA_P;
        private System.Windows.Forms.Label lblB_M;
        private System.Windows.Forms.Label lblB_P;
        private System.Windows.Forms.Panel pnlRate;
        private System.Windows.Forms.ToolStripMenuItem tsmiUpdate;
        private System.Windows.Forms.ToolStripButton tsbSpellCheck;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 編集EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiSelectAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiSpellCheck;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem ツールToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiEngDict;
        private System.Windows.Forms.ToolStripMenuItem 問題の記録ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiMakeEIG;
        private System.Windows.Forms.ToolStripMenuItem tsmiMakeEIGS;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowList;
        private System.Windows.Forms.ToolStripMenuItem tsmiImport;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiJword;
        private System.Windows.Forms.ToolStripMenuItem tsmiLoadEIG;
        private System.Windows.Forms.OpenFileDialog openEig;
        private System.Windows.Forms.ToolStripMenuItem tsmiEigs;
        private System.Windows.Forms.OpenFileDialog openEigs;
    }
}
