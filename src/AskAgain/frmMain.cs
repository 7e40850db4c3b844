/*
 * Runs the main window of a dictation practice tool. It plays an audio file through the Windows
 * Media Player control, loops playback between two marks A and B, edits a Shift_JIS text in
 * tbMain, and collects sentence-and-time-range records (DictationParts) in LDList, which can be
 * written to eig files and bundled into eigs files. tmrPosition_Tick drives playback: each tick
 * refreshes the position label and progress bar, jumps back to A once the playhead passes B, and
 * restarts a stopped track. Settings.Default holds most shared state: the A/B marks (-1 means
 * unset), file names, folders, rate, step, window geometry and resume flag. frmMain_Load reads
 * that state and frmMain_FormClosing saves it. The presence of pro.dat and LI.Regist decide which
 * features are enabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AskAgain.Properties;
using BraveLorSoftLab;
using WMPLib;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
namespace AskAgain
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// "PRO" is appended to this in frmMain_Load before any window title is built, so every
        /// title and message box caption set later carries it.
        /// </summary>
        private string APPTITLE = "聞き返し";
        private string defaultTextName = "無題";
        /// <summary>
        /// True while the text matches its file or is a fresh empty document, false once
        /// tbMain_TextChanged fires. Every save prompt runs only when it is false. Any code that
        /// assigns tbMain.Text must set it back to true afterwards, because the assignment itself
        /// fires TextChanged.
        /// </summary>
        public bool TxtChangeFlag = true;//テキストが変更されているかどうか
        /// <summary>
        /// tsmiRegist_Click replaces this with a new instance after the registration dialog closes.
        /// Its Regist value then gates the rate slider, spell check, the eig question limit and the
        /// eigs file limit.
        /// </summary>
        BraveLorSoftLab.LoginInfo LI = new LoginInfo();
        /// <summary>
        /// Set only in frmMain_Load, and only when pro.dat exists in the startup folder. It decides
        /// which menu items and buttons are enabled.
        /// </summary>
        private bool professional;
        private WMPLib.WindowsMediaPlayer mediaPlayer
            = new WMPLib.WindowsMediaPlayer();
        /// <summary>
        /// Indexed by tbRate.Value. frmMain_Load sets the slider maximum to Length - 1, which is
        /// 10, and its value to 5, so the slider starts at 1.0. For example, value 7 selects 1.4.
        /// </summary>
        private double[] RateList = new double[] 
        {0.5,0.6,0.7,0.8,0.9,1,1.2,1.4,1.6,1.8,2};

        /// <summary>
        /// Parts are added by tsbRecord_Click, replaced by the list returned from frmEdit or by a
        /// loaded eig file, and cleared after an eig file is written.
        /// </summary>
        private System.Collections.Generic.List<DictationParts> LDList = new List<DictationParts>();
        public frmMain()
        {
            InitializeComponent();
            // Mono gives a TextBox its own ContextMenu, which would hide contextMenuStrip1.
            tbMain.ContextMenu = null;
        }

        /// <summary>
        /// Also called directly with null arguments by MovePosition, so that the display updates at
        /// once instead of waiting for the next timer tick.
        /// </summary>
        private void tmrPosition_Tick(object sender, EventArgs e)
        {
            //位置の表示
            //再生・一時停止ボタンスタンプ
            //現在の位置
            lblPosition.Text =
                mediaPlayer.controls.currentPositionString
                + "/" + mediaPlayer.currentMedia.durationString;
            // The guard keeps the division from running while the duration is still 0. For
            // example, with a bar width of 508, a position of 30 and a duration of 120, the red
            // bar becomes 508 * 30 / 120 = 127 pixels wide.
            if (mediaPlayer.controls.currentPosition > 0
                && mediaPlayer.currentMedia.duration > 0)
            {
                pnlProgress.Width = System.Convert.ToInt32(pnlProgress_MAX.Width
                    * mediaPlayer.controls.currentPosition
                    / mediaPlayer.currentMedia.duration);
            }
            // -1 marks an unset point. An unset A falls back to the start of the track, and an
            // unset B falls back to its full duration, so with no marks the loop covers the whole
            // file.
            double a = Settings.Default.PositionA;
            double b = Settings.Default.PositionB;
            if (a == -1) a = 0;
            if (b == -1) b = mediaPlayer.currentMedia.duration;
            // Once the playhead passes B, it jumps back to A. For example, with A = 10 and B = 15,
            // a tick that sees 15.2 moves playback to 10. This check is what turns the A/B marks
            // into a repeat loop.
            if (b < mediaPlayer.controls.currentPosition)
            {
                mediaPlayer.controls.currentPosition = a;
            }


            // A track that played to its end reaches the stopped state. Here it is started again
            // at the stored rate, so the audio keeps looping while the timer runs.
            if (mediaPlayer.playState == WMPPlayState.wmppsStopped)
            {
                mediaPlayer.settings.rate = Settings.Default.Rate;
                mediaPlayer.controls.play();
            }
            // The markers are placed again on every tick, so they follow any change to the marks
            // or to the bar width.
            SetPlayRangeBar();
        }
        /// <summary>
        /// Also called with null arguments by PlayMusicFile, for registered users, to apply the
        /// stored slider rate to a newly opened file. The value goes into Settings as well, so a
        /// later restart in tmrPosition_Tick uses the same rate.
        /// </summary>
        private void tbRate_Scroll(object sender, EventArgs e)
        {
            Settings.Default.Rate = RateList[tbRate.Value];
            mediaPlayer.settings.rate = Settings.Default.Rate;
            lblRate.Text = RateList[tbRate.Value].ToString();
        }

        /// <summary>
        /// Setup runs in this order: edition flags, window geometry, progress bar layout, the rate
        /// slider, the A/B markers at the bar ends, then resuming the last files. Any exception
        /// skips the rest and is shown in full.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                //有償版なのか否かを取得する
                if (File.Exists(Application.StartupPath + "\\pro.dat"))
                    this.professional = true;
                // In the pro edition, regist() may turn the rate slider off again and show the
                // trial label when LI.Regist is false.
                if (professional)
                {

                    this.tsmiUpdate.Visible = false;//プロ版のupdateは非表示へ
                    regist();//登録状況によってはpro版が試用中になる
                    this.APPTITLE += "PRO";
                    this.tsbRecord.Enabled = true;
                    this.tsmiEngDict.Enabled = true;
                    tsmiLoadEIG.Enabled = true;
                }
                else
                {
                    // The free edition turns off the rate slider, registration, spell check,
                    // recording and the eig menus.
                    this.tbRate.Enabled = false;
                    this.tsmiRegist.Visible = false;
                    this.lblTry.Visible = false;
                    this.tsbSpellCheck.Enabled = false;
                    this.tsbRecord.Enabled = false;
                    this.tsmiEngDict.Enabled = false;
                    tsmiLoadEIG.Enabled = false;
                }
                this.ClientSize = Settings.Default.ClientSize;
                WindowState = Settings.Default.WindowState;
                this.Location = Settings.Default.Location;
                tsmiResume.Checked = Settings.Default.Resume;
                // The red bar is laid exactly over pnlProgress_MAX and starts empty.
                // tmrPosition_Tick then widens it.
                pnlProgress.Left = pnlProgress_MAX.Left;
                pnlProgress.Top = pnlProgress_MAX.Top;
                pnlProgress.Height = pnlProgress_MAX.Height;
                pnlProgress.Width = 0;
                this.tbRate.Maximum = this.RateList.Length - 1;
                tbRate.Value = 5;
                // Both markers are centred on the bar ends. With Left 6 and a marker width of 5, A
                // gets 6 - 2.5 = 3.5, which Convert.ToInt32 rounds to the even value 4. B gets 6 +
                // 508 - 2.5 = 511.5, which rounds to 512.
                int Left = pnlProgress_MAX.Left;
                int Width = pnlProgress_MAX.Width;
                pnlPosA.Left = System.Convert.ToInt32(Left - 0.5 * pnlPosA.Width);
                pnlPosB.Left = System.Convert.ToInt32(Left + Width - 0.5 * pnlPosB.Width);
                //ファイルのレジューム処理
                if (Properties.Settings.Default.Resume)
                {
                    // When the remembered text file is gone, the window falls back to an untitled
                    // document and the stored name is cleared.
                    if (System.IO.File.Exists(Properties.Settings.Default.FileName_Text))
                    {
                        OpenTextFile(Properties.Settings.Default.FileName_Text);
                    }
                    else
                    {
                        Text = defaultTextName + " - " + APPTITLE;
                        Properties.Settings.Default.FileName_Text = "";
                    }
                    // When resuming, the stored A/B marks are kept, unlike PlayMusicFile, which
                    // resets them. Playback starts first and is then moved to the saved position.
                    if (System.IO.File.Exists(Properties.Settings.Default.FileName_Music))
                    {
                        mediaPlayer.URL = Properties.Settings.Default.FileName_Music;
                        mediaPlayer.controls.play();
                        mediaPlayer.controls.currentPosition = Properties.Settings.Default.Position;
                        btnPlayStop.Image = Resources.PauseHS;
                        tsslMusicFileName.Text =
                            System.IO.Path.GetFileName(Properties.Settings.Default.FileName_Music);
                        tmrPosition.Enabled = true;
                    }
                }
                else
                {
                    // With resume off, the stored file names and both marks are cleared, so
                    // nothing from the last session is reused.
                    Settings.Default.FileName_Text = "";
                    Text = defaultTextName + " - " + APPTITLE;
                    Settings.Default.PositionA = -1;
                    Settings.Default.PositionB = -1;
                    Settings.Default.FileName_Music = "";
                }
                // Overwrites the designer captions of the buttons with the menu shortcut keys. For
                // example, btnPlayStop then shows "F1".
                ReflectShortCutKey();

            }
            catch (Exception erMes)
            {
                MessageBox.Show(erMes.ToString());
            }
        }

        /// <summary>
        /// Called from frmMain_Load (pro edition only) and after the registration dialog. Only the
        /// rate slider, the trial label and spell check depend on it. Other pro features are set in
        /// frmMain_Load.
        /// </summary>
        private void regist()
        {
            if (!this.LI.Regist)
            {
                this.lblTry.Visible = true;
                this.tbRate.Enabled = false;
            }
            else
            {
                lblTry.Visible = false;
                tbRate.Enabled = true;
                tsbSpellCheck.Enabled = true;
            }
        }

        /// <summary>
        /// Handles clicks on both the full bar and the red bar. Both start at the same Left, so e.X
        /// maps to the same time scale either way. For example, with a duration of 200 s, a width
        /// of 508 and X = 127, playback moves to 50 s. Errors, such as clicking with no media
        /// loaded, are ignored.
        /// </summary>
        private void MovePosition(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    double pos = mediaPlayer.currentMedia.duration * e.X / pnlProgress_MAX.Width;
                    mediaPlayer.controls.currentPosition = pos;
                    tmrPosition_Tick(null, null);//強制的に位置表示と再生中再生ボタン操作を一時停止
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The shortcut keys are defined on the menu items, so the button captions always show the
        /// actual keys.
        /// </summary>
        private void ReflectShortCutKey()
        {
            btnPlayStop.Text = tsmiStart_Stop.ShortcutKeys.ToString();
            btnHead.Text = tsmiToStart.ShortcutKeys.ToString();
            btnBack.Text = tsmiBack.ShortcutKeys.ToString();
            btnForward.Text = tsmiForward.ShortcutKeys.ToString();
            btnSetPlayRange.Text = tsmiSetRange.ShortcutKeys.ToString();
        }

        private void tsmiVersion_Click(object sender, EventArgs e)
        {
            frmVersion dlg = new frmVersion();
            dlg.ShowDialog();
        }

        /// <summary>
        /// After the dialog closes, LI is rebuilt and regist() updates the controls from its Regist
        /// value.
        /// </summary>
        private void tsmiRegist_Click(object sender, EventArgs e)
        {
            BraveLorSoftLab.frmRegistration dlg = new BraveLorSoftLab.frmRegistration("", "ASKAGAIN");//シリアルキーが一致しているかどうかの確認
            dlg.ShowDialog();
            this.LI = new LoginInfo();
            this.regist();
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// tbMain.Font is bound to Settings.Default.Font with OnPropertyChanged, so the chosen font
        /// goes into the settings and is saved at closing. The colour has no such binding. The
        /// designer's fontDialog is not used here.
        /// </summary>
        private void tsmiFont_Click(object sender, EventArgs e)
        {
            FontDialog dlg = new FontDialog();
            dlg.Font = tbMain.Font;
            dlg.Color = tbMain.ForeColor;
            dlg.MaxSize = 25;
            dlg.MinSize = 10;
            dlg.FontMustExist = true;
            dlg.AllowVerticalFonts = false;
            dlg.ShowColor = true;
            dlg.ShowEffects = true;
            dlg.FixedPitchOnly = false;
            dlg.AllowVectorFonts = true;
            if (dlg.ShowDialog() != DialogResult.Cancel)
            {
                tbMain.Font = dlg.Font;
                tbMain.ForeColor = dlg.Color;
            }

        }

        /// <summary>
        /// Opening a new file clears the A/B marks and enables the position timer. Registered users
        /// also get the slider rate applied. Any failure shows only a fixed message box.
        /// </summary>
        private void PlayMusicFile(string fileName)
        {
            try
            {
                mediaPlayer.URL = fileName;
                mediaPlayer.controls.play();
                tmrPosition.Enabled=true;
                btnPlayStop.Image = Resources.PauseHS;
                tsslMusicFileName.Text =
                    System.IO.Path.GetFileName(fileName);
                ResetPlayRange();
                SetPlayRangeBar();
                if (this.LI.Regist)
                    this.tbRate_Scroll(null, null);
            }
            catch
            {
                MessageBox.Show("hoge");
            }
        }

        /// <summary>
        /// Works only while playing and only with B set. It moves the playhead to B and clears both
        /// marks. SetPlayRange then records the current position as the new A. For example, with A
        /// = 10 and B = 15, the result is A = 15 and B unset, so the next sentence can be marked
        /// from where the last one ended.
        /// </summary>
        private void SetPosBToPosA()
        {
            if (this.mediaPlayer.playState == WMPPlayState.wmppsPlaying &&
                Settings.Default.PositionB != -1)
            {
                mediaPlayer.controls.currentPosition = Settings.Default.PositionB;
                ResetPlayRange();
                SetPlayRange();
                SetPlayRangeBar();
            }
        }

        /// <summary>
        /// Toggles only between playing and paused. In any other state, such as stopped or with no
        /// media, it does nothing. Other methods call it with nulls to resume playback they paused.
        /// Focus goes back to tbMain so typing can continue.
        /// </summary>
        private void btnPlayStop_Click(object sender, EventArgs e)
        {
            if (mediaPlayer.playState == WMPPlayState.wmppsPlaying)
            {
                mediaPlayer.controls.pause();
                btnPlayStop.Image = Resources.PlayHS;
            }
            else if (mediaPlayer.playState == WMPPlayState.wmppsPaused)
            {
                mediaPlayer.controls.play();
                btnPlayStop.Image = Resources.PauseHS;
            }
            this.tbMain.Focus();
        }

        /// <summary>
        /// Like the other transport buttons, this acts only while audio is playing.
        /// </summary>
        private void btnHead_Click(object sender, EventArgs e)
        {
            if (mediaPlayer.playState == WMPPlayState.wmppsPlaying)
            {
                mediaPlayer.controls.currentPosition = 0;
            }
            this.tbMain.Focus();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if (mediaPlayer.playState == WMPPlayState.wmppsPlaying)
            {
                // Settings.Default.Step gives the jump size in seconds. Clamping the result to the
                // track is left to the player.
                mediaPlayer.controls.currentPosition -= Settings.Default.Step;
            }
            this.tbMain.Focus();
        }

        private void btnForward_Click(object sender, EventArgs e)
        {
            if (mediaPlayer.playState == WMPPlayState.wmppsPlaying)
            {
                mediaPlayer.controls.currentPosition += Settings.Default.Step;
            }
            this.tbMain.Focus();
        }

        private void btnSetPlayRange_Click(object sender, EventArgs e)
        {
            SetPlayRange();
            this.tbMain.Focus();
        }

        /// <summary>
        /// Each press while playing advances a three-state cycle. If A is unset, A is set.
        /// Otherwise, if B is unset, B is set. When both are set, both are cleared. The button
        /// image shows which step comes next.
        /// </summary>
        private void SetPlayRange()
        {
            if (mediaPlayer.playState == WMPPlayState.wmppsPlaying)
            {
                if (Settings.Default.PositionA == -1)
                {
                    Settings.Default.PositionA = mediaPlayer.controls.currentPosition;
                    btnSetPlayRange.Image = Resources.PlayRange_B;
                }
                else if (Settings.Default.PositionB == -1)
                {
                    //開始地点、終了地点が両方設定された
                    Settings.Default.PositionB = mediaPlayer.controls.currentPosition;
                    btnSetPlayRange.Image = Resources.PlayRange_Reset;
                }
                else
                {
                    //再生範囲の設定を解除
                    // 開始地点、終了地点両方が設定された状態で、再度再生範囲設定ボタンが押された場合
                    ResetPlayRange();
                }
                SetPlayRangeBar();
            }
        }

        /// <summary>
        /// 再生範囲の初期化
        /// </summary>
        private void ResetPlayRange()
        {
            // The markers are not moved here. Callers follow with SetPlayRangeBar, or the next
            // timer tick moves them.
            Settings.Default.PositionA = -1;
            Settings.Default.PositionB = -1;
            lblRangeA.Text = "_";
            lblRangeB.Text = "_";
            btnSetPlayRange.Image = Resources.PlayRange_A;
        }

        /// <summary>
        /// progressバー上に再生範囲のバーを設置する
        /// </summary>
        private void SetPlayRangeBar()
        {
            // Places each marker in proportion to its time, and only while playing. For example, A
            // = 30 s on a 120 s track, with Left 6 and Width 508, gives 6 + 127 - 2.5 = 130.5,
            // which rounds to 130. The labels show the raw seconds. Errors, such as missing media,
            // are ignored.
            try
            {
                if (mediaPlayer.playState == WMPPlayState.wmppsPlaying)
                {
                    int Left = pnlProgress_MAX.Left;
                    int Width = pnlProgress_MAX.Width;
                    if (Settings.Default.PositionA != -1)
                    {
                        lblRangeA.Text = Settings.Default.PositionA.ToString();
                        double a = Settings.Default.PositionA / mediaPlayer.currentMedia.duration;
                        pnlPosA.Left = System.Convert.ToInt32
                            (Left + a * Width - 0.5 * pnlPosA.Width);
                    }
                    else
                        pnlPosA.Left = System.Convert.ToInt32(Left - 0.5 * pnlPosA.Width);
                    if (Settings.Default.PositionB != -1)
                    {
                        lblRangeB.Text = Settings.Default.PositionB.ToString();
                        double b = Settings.Default.PositionB / mediaPlayer.currentMedia.duration;
                        pnlPosB.Left = System.Convert.ToInt32
                            (Left + b * Width - 0.5 * pnlPosB.Width);
                    }
                    else
                        pnlPosB.Left = System.Convert.ToInt32(Left + Width - 0.5 * pnlPosB.Width);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The dialog opens in the folder of the last audio file.
        /// </summary>
        private void tsbPlayMusic_Click(object sender, EventArgs e)
        {
            ofdOpenMusicFile.InitialDirectory = Properties.Settings.Default.Directry_Music;
            if (ofdOpenMusicFile.ShowDialog() == DialogResult.OK)
            {
                //ファイルのオープン
                openMusicFile(ofdOpenMusicFile.FileName);
            }
        }

        private void openMusicFile(string filename)
        {
            // Playback starts first. The file name and its folder are then stored for resume and
            // for the next dialog.
            PlayMusicFile(filename);   //ファイルのオープン
            Properties.Settings.Default.FileName_Music = filename;
            Properties.Settings.Default.Directry_Music =
                Directory.GetParent(filename).ToString();
        }

        private void tsmiAppExit_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing, so the unsaved-text prompt and the settings
            // save still run.
            Application.Exit();
        }

        private void frmMain_ResizeEnd(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Markers are recalculated as the anchored bar changes width. The red bar gets its new
        /// width at the next timer tick.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            SetPlayRangeBar();
        }

        private void tsmiPosBToPosA_Click(object sender, EventArgs e)
        {
            SetPosBToPosA();
        }


        private void tsmiOpenText_Click(object sender, EventArgs e)
        {
            // The current name and text are kept so the catch block can restore them if reading
            // fails.
            string bkFile = Properties.Settings.Default.FileName_Text;
            string bkText = tbMain.Text;
            try
            {
                // Unsaved text triggers a prompt. Yes always goes through Save As, even for a
                // named file, and cancelling that dialog or choosing Cancel stops the open.
                if (!TxtChangeFlag)
                {
                    string fileName = Properties.Settings.Default.FileName_Text;
                    if (fileName == "")
                        fileName = defaultTextName;
                    DialogResult result =
                        MessageBox.Show(fileName + " への変更内容を保存しますか？", APPTITLE, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        if (!SaveASTextFile())
                            return;
                    }
                    else if (result == DialogResult.No)
                    {
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                    else
                    {
                        MessageBox.Show("あり得ない選択肢", "エラー");
                    }
                }
                openText.InitialDirectory = Properties.Settings.Default.Directry_Text;
                if (openText.ShowDialog() == DialogResult.OK)
                {
                    openTxt(openText.FileName);
                }
            }
            catch (Exception erMes)
            {
                MessageBox.Show(erMes.Message, "テキストファイルのオープンエラー");
                this.tbMain.Text = bkText;
                Properties.Settings.Default.FileName_Text = bkFile;
            }

        }

        /// <summary>
        /// Shared by the menu and by drag and drop. It also stores the file's folder as the
        /// starting folder for the text dialogs.
        /// </summary>
        private void openTxt(string file)
        {
            OpenTextFile(file);
            Properties.Settings.Default.FileName_Text = file;
            Properties.Settings.Default.Directry_Text =
                Directory.GetParent(file).ToString();
        }

        private void OpenTextFile(string filename)
        {
            // Always reads the file as Shift_JIS, whatever encoding it was written in.
            this.tbMain.Text = System.IO.File.ReadAllText(filename,
                Encoding.GetEncoding("Shift_JIS"));
            Properties.Settings.Default.FileName_Text = filename;
            // Must follow the Text assignment above. That assignment fires TextChanged and clears
            // the flag, and this line sets it back so a freshly opened file counts as unchanged.
            TxtChangeFlag = true;
            this.Text = System.IO.Path.GetFileName
                (Properties.Settings.Default.FileName_Text) + " - " + APPTITLE;
        }

        private void tsmiSaveAS_Click(object sender, EventArgs e)
        {
            // SaveTextFile already sets the flag, so this line only repeats it after a successful
            // Save As.
            if (SaveASTextFile())
                TxtChangeFlag = true;
        }

        /// <summary>
        /// Returns true only after the file was written. A cancelled dialog gives false, and so
        /// does any exception, after its message is shown.
        /// </summary>
        private bool SaveASTextFile()
        {
            try
            {
                // Only the file name part of the stored path is used here. The starting folder is
                // replaced by Directry_Text a few lines below.
                if (Properties.Settings.Default.FileName_Text != "" &&
                    Properties.Settings.Default.FileName_Text != null)
                {
                    saveFileDialog.InitialDirectory =
                        System.IO.Path.GetDirectoryName(Properties.Settings.Default.FileName_Text);
                    saveFileDialog.FileName =
                        System.IO.Path.GetFileName(Properties.Settings.Default.FileName_Text);
                }
                else
                {
                    // With no stored name, the dialog suggests "*.txt" as the file name.
                    saveFileDialog.FileName = "*.txt";
                }
                saveFileDialog.InitialDirectory = Properties.Settings.Default.Directry_Text;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The file is written before the stored folder, name and window title are
                    // updated, so a failed write leaves them unchanged.
                    SaveTextFile(saveFileDialog.FileName);
                    Properties.Settings.Default.Directry_Text =
                        Directory.GetParent(saveFileDialog.FileName).ToString();
                    Properties.Settings.Default.FileName_Text = saveFileDialog.FileName;
                    Text = System.IO.Path.GetFileName(saveFileDialog.FileName) + " - " + APPTITLE;
                    return true;
                }
                return false;
            }
            catch (Exception erMes)
            {
                MessageBox.Show(erMes.Message, "テキストファイルの保存エラー");
                return false;
            }
        }

        /// <summary>
        /// Overwrites the whole file in Shift_JIS. Exceptions reach the callers, and each of them
        /// shows its own message.
        /// </summary>
        private void SaveTextFile(string file)
        {
            System.IO.StreamWriter sw =
                new System.IO.StreamWriter(file, false,
                    Encoding.GetEncoding("Shift_JIS"));
            sw.Write(this.tbMain.Text);

            //閉じる
            sw.Close();
            TxtChangeFlag = true;

        }

        private void tsmiSave_Click(object sender, EventArgs e)
        {
            // Nothing is saved while the flag is true. A named file is overwritten in place, and
            // an unnamed one goes through Save As.
            if (!TxtChangeFlag)
            {
                if (Properties.Settings.Default.FileName_Text != "" &&
                    Properties.Settings.Default.FileName_Text != null)
                {
                    try
                    {
                        SaveTextFile(Properties.Settings.Default.FileName_Text);
                    }
                    catch (Exception erMes)
                    {
                        MessageBox.Show(erMes.Message, "テキストファイルの保存エラー");
                    }
                }
                else
                {
                    SaveASTextFile();
                }
            }
        }

        /// <summary>
        /// テキスト編集時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbMain_TextChanged(object sender, EventArgs e)
        {
            // Fires for user edits and also for every code assignment to tbMain.Text. This is why
            // loaders set the flag again afterwards.
            TxtChangeFlag = false;
        }

        private void tsmiMakeText_Click(object sender, EventArgs e)
        {
            DialogResult result;

            // Uses the same Yes/No/Cancel prompt as opening a file. A cancelled Save As also stops
            // the reset.
            if (!TxtChangeFlag)
            {
                string fileName = Properties.Settings.Default.FileName_Text;
                if (fileName == "")
                    fileName = defaultTextName;
                result = MessageBox.Show(fileName + " への変更内容を保存しますか？", APPTITLE, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    if (!SaveASTextFile())
                        return;
                }
                else if (result == DialogResult.No)
                {
                }
                else if (result == DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    MessageBox.Show("あり得ない選択肢", "エラー");
                }
            }
            Text = defaultTextName + " - " + APPTITLE;
            Properties.Settings.Default.FileName_Text = "";
            // Clearing the text fires TextChanged, so the flag is set back to true only after this
            // line.
            this.tbMain.Text = string.Empty;
            TxtChangeFlag = true;
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling, or a failed Save As, sets e.Cancel. The settings below are written
            // anyway, even when the window stays open.
            if (!TxtChangeFlag)
            {
                string fileName = Properties.Settings.Default.FileName_Text;
                if (fileName == "")
                    fileName = defaultTextName;
                DialogResult result =
                    MessageBox.Show(fileName + " への変更内容を保存しますか？", APPTITLE, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    if (!SaveASTextFile())
                        e.Cancel = true;
                }
                else if (result == DialogResult.No)
                {
                }
                else if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else
                {
                    MessageBox.Show("あり得ない選択肢", "エラー");
                }
            }
            Properties.Settings.Default.WindowState = WindowState;
            Properties.Settings.Default.Resume = tsmiResume.Checked;
            // When resume is off, the marks are cleared before saving, so the next start begins
            // without a loop range.
            if (!Properties.Settings.Default.Resume)
            {
                //レジュームがチェックされない場合
                Settings.Default.PositionA = -1;
                Settings.Default.PositionB = -1;
            }
            // Size and location are stored only in the Normal state, so a maximized or minimized
            // window does not overwrite the last normal geometry.
            if (WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.ClientSize = ClientSize;//ウインドウサイズ記録
                Properties.Settings.Default.Location = Location;//ウインドウ位置記録
            }
            Properties.Settings.Default.Position = mediaPlayer.controls.currentPosition;//再生位置記録
            // Writes all settings at once, including the rate, the font bound to tbMain, the marks
            // and the file names.
            Properties.Settings.Default.Save();

        }

        /// <summary>
        /// The check state is only stored when the form closes.
        /// </summary>
        private void tsmiResume_Click(object sender, EventArgs e)
        {
            if (tsmiResume.Checked)
            {
                tsmiResume.Checked = false;
            }
            else
            {
                tsmiResume.Checked = true;
            }
        }

        /// <summary>
        /// Moves a mark by 0.1 s. An unset mark (-1) is returned unchanged. A move that would bring
        /// the mark within 0.1 s of the other mark is refused. For example, with A = 10.0 and B =
        /// 10.15, pressing A+ tests |10.1 - 10.15| = 0.05, which is not more than 0.1, so A stays
        /// at 10.0.
        /// </summary>
        private double adjustPlayRange(double position, double otherPosition, bool plus)
        {
            double step = 0.1;
            if (!plus)//マイナスの場合
                step = -1 * step;
            if (position != -1)
            {
                if (Math.Abs(position + step - otherPosition) > Math.Abs(step))
                    position = position + step;
            }
            // This runs before the caller stores the returned value, so the markers show the new
            // value from the next timer tick.
            SetPlayRangeBar();
            return position;
        }

        private void lblA_P_Click(object sender, EventArgs e)
        {
            // For mark A the partner passed in is B. The B handlers below pass A.
            Settings.Default.PositionA =
                adjustPlayRange(Settings.Default.PositionA, Settings.Default.PositionB, true);
        }

        private void lblA_M_Click(object sender, EventArgs e)
        {
            Settings.Default.PositionA =
                adjustPlayRange(Settings.Default.PositionA, Settings.Default.PositionB, false);
        }

        private void lblB_P_Click(object sender, EventArgs e)
        {
            Settings.Default.PositionB =
               adjustPlayRange(Settings.Default.PositionB, Settings.Default.PositionA, true);
        }

        private void lblB_M_Click(object sender, EventArgs e)
        {
            Settings.Default.PositionB =
               adjustPlayRange(Settings.Default.PositionB, Settings.Default.PositionA, false);
        }

        private void tbMain_DragEnter(object sender, DragEventArgs e)
        {
            //コントロール内にドラッグされたとき実行される
            //ドラッグされているデータがファイルのときはコピーであることを知らしめる    
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                //ファイル以外は受け付けない
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Only the first dropped file is used. An extension of ".txt", in any case, opens as
        /// text, and anything else goes to the player.
        /// </summary>
        private void tbMain_DragDrop(object sender, DragEventArgs e)  //DragDrop
        {
            //コントロール内にドロップされたとき実行される
            //ドロップされたすべてのファイル名を取得する
            string[] fileName = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            string firstFile = fileName[0];
            // The extension is compared ordinally and ignoring case, so "NOTES.TXT" also opens as
            // text.
            if (string.Equals(Path.GetExtension(firstFile), ".txt", StringComparison.OrdinalIgnoreCase))
                openTxt(firstFile);
            else
                openMusicFile(firstFile);
        }

        private void tsmiShowManual_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens manual.pdf from the startup folder with the program the system associates
                // with it. Any failure shows a not-found message.
                System.Diagnostics.Process.Start(Application.StartupPath + "\\manual.pdf");
            }
            catch
            {
                MessageBox.Show("マニュアルが見つかりません", APPTITLE);
            }
        }

        /// <summary>
        /// Clicking the trial label opens the same registration dialog as the menu item.
        /// </summary>
        private void lblTry_Click(object sender, EventArgs e)
        {
            this.tsmiRegist_Click(null, null);
        }

        private void tsmiUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure to open the page shows the page address in a message box instead.
                System.Diagnostics.Process.Start("http://updates.example/dictation.htm");
            }
            catch
            {
                // Where the system cannot open the page (Mono), its address is shown instead.
                MessageBox.Show("http://updates.example/dictation.htm", APPTITLE);
            }
        }

        private void tbRate_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void tsbSpellCheck_Click(object sender, EventArgs e)
        {
            // Does nothing on empty text. For unregistered users the button is disabled after one
            // check, so they get one check per session.
            if (tbMain.Text.Length > 0)
            {
                checkSpell();
                if (!this.LI.Regist)
                    tsbSpellCheck.Enabled = false;
            }
        }

        /// <summary>
        /// テキスト全体のスペルチェック
        /// </summary>
        private void checkSpell()
        {
            WordSpell ws = new WordSpell();
            string checkedText = "";
            // The text is replaced only when checkSpell returns a positive value. Each "\r" in the
            // result is widened to "\r\n", which the TextBox needs for a line break. The
            // completion message is shown in every case.
            if (ws.checkSpell(tbMain.Text, ref checkedText) > 0)
            {
                tbMain.Text = checkedText.Replace("\r", "\r\n");
            }
            MessageBox.Show("スペルチェックが完了しました。");
        }

        private void tbMain_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void tsmiSpellCheck_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// カーソル直前の単語のスペルチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string beforeCursor = tbMain.Text.Substring(0, tbMain.SelectionStart);
            string[] words = beforeCursor.Split(new char[] { ' ' });
            string lastWord = words[words.Length - 1];
            string checkedWord = "";
            WordSpell ws = new WordSpell();
            if (ws.checkSpell(lastWord, ref checkedWord) > 0)
            {
                string head = tbMain.Text.Substring(0, tbMain.SelectionStart - lastWord.Length);
                string tail = tbMain.Text.Substring(tbMain.SelectionStart, tbMain.Text.Length - tbMain.SelectionStart);
                tbMain.Text = head + checkedWord + tail;
                // After a replacement the caret moves to the end of the whole text, not to the end
                // of the corrected word.
                tbMain.Select(tbMain.Text.Length, 0);
            }
        }

        private void tsmiSelectAll_Click(object sender, EventArgs e)
        {
            tbMain.SelectAll();
        }

        private void tsmiSpellCheck_Click_1(object sender, EventArgs e)
        {
            // The menu item follows the button's enabled state, so edition and trial limits are
            // decided only by the button.
            if (tsbSpellCheck.Enabled)
            {
                tsbSpellCheck_Click(null, null);
            }
            else
            {
                MessageBox.Show("スペルチェック機能は有償版のみ可能です", APPTITLE);
            }
        }

        /// <summary>
        /// 再生範囲と選択中の文を問題として記録する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbRecord_Click(object sender, EventArgs e)
        {
            // Both marks must be set. The part takes the A/B times, the trimmed selected sentence,
            // a translation from the translate dialog, and word positions from SetWordsData.
            if (Settings.Default.PositionA != -1 && Settings.Default.PositionB != -1)
            {
                DictationParts part = new DictationParts();
                part.StartPosition = Settings.Default.PositionA;
                part.EndPosition = Settings.Default.PositionB;
                part.Sentence = tbMain.SelectedText.Trim();
                translate dlg = new translate(part.Sentence);
                dlg.ShowDialog();
                part.JSentence = dlg.Trans;
                part.Words = SetWordsData(part.Sentence);
                LDList.Add(part);
                Console.Beep();
                // Moves playback to B and makes B the new A, so the next sentence starts where
                // this one ended.
                SetPosBToPosA();
                try
                {
                    //次の文を選択
                    int nextStart = tbMain.SelectionStart + tbMain.SelectionLength + 1;
                    this.Focus();
                    tbMain.SelectionStart = nextStart;
                    tbMain.SelectionLength = ReturnCharIndex(tbMain.Text, nextStart) - nextStart + 1;
                }
                catch
                {
                }
            }
            else
            {
                MessageBox.Show("繰り返し範囲が正常に設定されていません。", "聞き返し");
            }
            this.tbMain.Focus();
        }

        /// <summary>
        /// 指定位置以降で最初の文末記号の位置を返す
        /// </summary>
        /// <param name="text"></param>
        /// <param name="StartPosition"></param>
        /// <returns></returns>
        private int ReturnCharIndex(string text, int StartPosition)
        {
            // Returns the earliest of the three marks found at or after StartPosition, or
            // text.Length when none is found. IndexOf throws when StartPosition is past the end.
            char[] endChars = new char[] { '.', '?', '!' };
            int index = text.Length;
            for (int i = 0; i < endChars.Length; i++)
            {
                int found = text.IndexOf(endChars[i], StartPosition);
                if (index > found && found >= 0)
                    index = found;
            }
            return index;
        }

        /// <summary>
        /// eigファイルの保存場所確定ダイアログを開き、保存先のパスを返す。
        /// </summary>
        /// <returns></returns>
        private string getSavePath()
        {
            // Returns null when the dialog is cancelled. Overwriting an existing file asks for
            // confirmation.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "ファイルの保存先";
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            sfd.FileName = "default";
            sfd.Filter = "問題ファイル|*.eig|すべてのファイル|*.*";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            sfd.ShowHelp = false;
            sfd.CreatePrompt = false;
            sfd.OverwritePrompt = true;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string fileName = sfd.FileName;
                sfd.Dispose();
                return fileName;
            }
            sfd.Dispose();
            return null;
        }

        /// <summary>
        /// 文を構成する単語等をリストアップし、単語配列を返す
        /// </summary>
        /// <param name="sentence"></param>
        /// <returns></returns>
        private static List<string> SplitWord(string sentence)
        {
            // Each listed punctuation mark and each "\r\n" becomes a space. Single "\r" or "\n"
            // characters and tabs stay inside words. Apostrophes split contractions. For example,
            // "Don't stop, ok?" gives "Don", "t", "stop", "ok".
            string[] ignoreWords = {
                "!","\"","#","$","%","&","'","(",")","*","+","-",".","/",",",
                ":",";","<","=",">","?","@","[","\\","]","^","_","`","{","|","}",
                "~","｡","｣","､","･","\r\n"
            };
            foreach (string ignoreWord in ignoreWords)
            {
                if (ignoreWord == null)
                    break;
                sentence = sentence.Replace(ignoreWord, " ");
            }
            string[] words =
                sentence.Split(new char[] { ' ' });
            List<string> trimWords = new List<string>();
            // Runs of spaces leave empty pieces after Split, and these are dropped.
            for (int i = 0; i < words.Length; i++)//不要スペース削除
            {
                if (words[i] != "")
                {
                    trimWords.Add(words[i]);
                }
            }

            return trimWords;
        }

        /// <summary>
        /// 文章を構成する単語を仕訳け、文章及び単語列の開始終了位置をセットする
        /// </summary>
        /// <param name="Sentence"></param>
        /// <returns></returns>
        public static List<WordPosition> SetWordsData(string Sentence)
        {
            //改行は、スペースに変わるだけ
            List<string> words = SplitWord(Sentence);
            List<WordPosition> wordsdata = new List<WordPosition>();


            int index = 0;
            for (int i = 0; i < words.Count; i++)
            {
                WordPosition wp = new WordPosition();
                wp.Position = Sentence.IndexOf(words[i], index);
                wp.Word = words[i].ToLower();
                wordsdata.Add(wp);
                //次は　１つ前の単語のindex+length
                index = wp.Position + wp.Word.Length;
            }
            return wordsdata;
        }


        private void pnlProgress_Paint(object sender, PaintEventArgs e)
        {

        }

        private string[] MakeIrregWords(string word)
        {
            // Builds the inflected forms from three stems: ing is the word without its last
            // letter, ying is the word without its last two letters (left empty if that throws),
            // and st is the word with its last letter doubled. For example, "stop" gives
            // "stopped", "stopping" and "stops", "try" gives "tried" and "tries", and "die" gives
            // "dying". An empty word throws on the first Substring, so callers skip empty lines.
            string ing = word.Substring(0, (word.Length - 1));
            string ying = "";
            try
            {
                ying = word.Substring(0, (word.Length - 2));
            }
            catch
            {
            }
            string st = word + word.Substring((word.Length - 1), 1);
            // The order matters: index 0 is the base word itself, which tsmiMakeEIG_Click lets
            // override earlier entries. This gives 21 forms in all, including nonsense ones, which
            // never match real text.
            string[] words =
            {
                  word,
                  word + "d",
                  word + "ed",
                  st + "ed",
                  word + "ked",
                  ing + "ied",
                  word + "ing",
                  ing + "ing",
                  st + "ing",
                  ying + "ying",
                  word + "er",
                  st + "er",
                  word+"r",
                  ing + "ier",
                  word + "est",
                  st + "est",
                  word +  "st",
                  ing + "iest",
                  word + "s",
                  word + "es",
                  ing + "ies"
            };
            return words;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            translate dlg = new translate("this is a test");
            dlg.ShowDialog();

        }

        private void tbMain_MouseHover(object sender, EventArgs e)
        {

        }

        private void tsmiMakeEIGS_Click(object sender, EventArgs e)
        {
            // Audio that was playing is paused while the dialogs are open and resumed afterwards
            // through the play/pause toggle, which restarts only a paused track.
            bool wasPlaying = false;
            if (this.mediaPlayer.playState == WMPPlayState.wmppsPlaying)
            {
                mediaPlayer.controls.pause();
                btnPlayStop.Image = Resources.PlayHS;
                wasPlaying = true;
            }


            frmMakeEIGS fme = new frmMakeEIGS();
            fme.ShowDialog();
            if (fme.EIGFileList.Count > 0)
            {
                int n = fme.EIGFileList.Count;
                // Unregistered users keep only the first two chosen eig files. For example, five
                // chosen files give a package of two.
                if (!this.LI.Regist)
                {
                    n = Math.Min(2, n);
                    MessageBox.Show("試用中の場合は、最大2つまでの問題ファイル(eig)を含めることができます。", "試用中");
                }
                PackedDictationData pdt = new PackedDictationData();
                DictationData[] dtdArray = new DictationData[n];
                for (int i = 0; i < n; i++)
                {
                    dtdArray[i] = DictationData.LoadFromBinaryFile(fme.EIGFileList[i]);
                    // Each question set is titled with its eig file name, without the folder or
                    // extension.
                    dtdArray[i].title = Path.GetFileNameWithoutExtension(fme.EIGFileList[i]);
                }
                pdt.QuestionList = dtdArray;
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Title = "問題集ファイルの作成";
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                sfd.FileName = "default";
                sfd.Filter = "問題集ファイル(*.eigs)|*.eigs|すべてのファイル|*.*";
                sfd.FilterIndex = 1;
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    DictationData.SaveBinaryFile(pdt, sfd.FileName);
                    MessageBox.Show(sfd.FileName + "を作成しました。", "完了");
                }
                sfd.Dispose();
            }
            if (wasPlaying)
                this.btnPlayStop_Click(null, null);
        }

        /// <summary>
        /// 問題ファイル(.eig)作成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiMakeEIG_Click(object sender, EventArgs e)
        {
            // Without recorded parts, no editor or dialog is shown.
            if (LDList.Count == 0)
            {
                MessageBox.Show("設定された問題が存在しません。", "説明");
                return;
            }

            bool wasPlaying = false;
            if (this.mediaPlayer.playState == WMPPlayState.wmppsPlaying)
            {
                mediaPlayer.controls.pause();
                btnPlayStop.Image = Resources.PlayHS;
                wasPlaying = true;
            }


            frmEdit fe = new frmEdit(LDList);
            fe.ShowDialog();
            // The list returned by the editor replaces LDList even when no file is made, so edits
            // done here are kept.
            LDList = fe.dp;
            if (fe.MakeFile)
            {
                // GENE.TXT holds line pairs: a base word, then its translation, in Shift_JIS. Keys
                // are matched ordinally and looked up with the lowercased words from SetWordsData,
                // so entries must be lowercase to match. An empty line where a base word belongs,
                // such as a trailing blank line, is skipped.
                Dictionary<string, string> wordList = new Dictionary<string, string>();
                string GENEFile = Application.StartupPath + "\\GENE.TXT";
                if (File.Exists(GENEFile))
                {
                    StreamReader sr = new StreamReader(GENEFile, Encoding.GetEncoding("shift_jis"));
                    while (sr.Peek() > -1)
                    {
                        string irregWord = sr.ReadLine();
                        if (irregWord == "")
                            continue;
                        // Every form built from a base word maps to the same translation. A
                        // derived form keeps its first entry, but a base word (i == 0) replaces
                        // any earlier one. For example, "be" adds "bed" with the meaning of "be",
                        // and a later line for "bed" itself replaces that entry.
                        string[] irregWords = MakeIrregWords(irregWord);
                        // The translation is the line after the base word. At the end of the file
                        // ReadLine returns null, so a base word on the last line gets a null
                        // translation.
                        string translatedWord = sr.ReadLine();
                        //登録
                        for (int i = 0; i < irregWords.Length; i++)
                        {
                            string irregForm = irregWords[i];
                            if (!wordList.ContainsKey(irregForm))
                            {
                                wordList.Add(irregForm, translatedWord);
                            }
                            else
                            {
                                if (i == 0)//登録済みの場合変わり者語は最優先の単語へ変更
                                {

                                    wordList.Remove(irregForm);
                                    wordList.Add(irregForm, translatedWord);
                                }
                            }
                        }
                    }
                    sr.Close();
                    // Every recorded word found in the table gets the translation as its JWord.
                    // Words not found keep whatever JWord they had.
                    for (int j = 0; j < LDList.Count; j++)
                    {
                        for (int k = 0; k < LDList[j].Words.Count; k++)
                        {
                            string word = LDList[j].Words[k].Word;
                            if (wordList.ContainsKey(word))
                            {
                                string transWord = wordList[word];
                                LDList[j].Words[k].JWord = transWord;//辞書の単語セット
                            }
                        }
                    }
                    
                }
                else
                {
                    DialogResult dr = MessageBox.Show(
                       "辞書ファイル(GENE.TXT)が存在しないため、単語の和訳は登録されませんがよろしいですか？",
                       "質問", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                       MessageBoxDefaultButton.Button2);
                    // Yes goes on without word translations. No names the folder, tries to open
                    // it, resumes audio and stops here.
                    if (dr == DialogResult.Yes)
                    { }
                    else if (dr == DialogResult.No)
                    {
                        MessageBox.Show(Application.StartupPath + "に辞書ファイルを作成してください。",
                            "説明");
                        try
                        {
                            System.Diagnostics.Process.Start(Application.StartupPath);
                        }
                        catch
                        {
                            // Where the system cannot open the folder (Mono), the message above
                            // has named it.
                        }
                        if (wasPlaying)
                            this.btnPlayStop_Click(null, null);
                        return;
                    }
                }
                //一括辞書データ登録
                string saveFilePath = getSavePath();
                if (saveFilePath != null)
                {
                    DictationData dd = new DictationData();
                    // The player's current URL is passed to GetMusicFile, so the file that is
                    // playing now is the audio stored with the questions.
                    dd.GetMusicFile(this.mediaPlayer.URL);
                    int num = LDList.Count;
                    // Unregistered users get at most five parts in the file. LDList is still
                    // cleared completely afterwards. For example, with eight parts, five are saved
                    // and all eight are cleared.
                    if (!this.LI.Regist)//シェアの場合
                    {
                        num = Math.Min(5, LDList.Count);
                        MessageBox.Show("試用中の場合は、最大5問までeigファイルに記録することができます。", "試用中");
                    }
                    for (int i = 0; i < num; i++)
                        dd.DictationPartsList.Add(LDList[i]);
                    dd.fullText = tbMain.Text;
                    dd.title = Path.GetFileNameWithoutExtension(saveFilePath);

                    dd.SaveToBinaryFile(dd, saveFilePath);
                    LDList.Clear();//メモリを空に
                    MessageBox.Show("問題ファイル(eig)は作成されました。", "聞き返し");

                }
                else
                {
                    MessageBox.Show("問題ファイル(eig)は作成されませんでした。", "聞き返し");
                }
            }
            if (wasPlaying)
                this.btnPlayStop_Click(null, null);

        }

        private void tsmiShowList_Click(object sender, EventArgs e)
        {
            frmEdit fe = new frmEdit(LDList);
            fe.ShowDialog();
            // Like tsmiMakeEIG_Click, the edited list from frmEdit replaces LDList.
            this.LDList = fe.dp;
        }

        private void tsmiJword_Click(object sender, EventArgs e)
        {
            // Works only with a non-empty selection, which goes to the translate2 dialog.
            if (this.tbMain.SelectedText.Length > 0)
            {
                translate2 tr = new translate2(this.tbMain.SelectedText);
                tr.ShowDialog();
            }
        }

        //eigのオープン
        private void tsmiLoadEIG_Click(object sender, EventArgs e)
        {
            string bkFile = Properties.Settings.Default.FileName_Text;
            string bkText = tbMain.Text;
            try
            {
                // Only Yes goes on and replaces the recorded parts. No and Cancel stop here.
                if (this.LDList.Count > 0)
                {
                    DialogResult clearResult = MessageBox.Show("現在作成中の問題データはクリアされますがよろしいですか？",
                    "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (clearResult == DialogResult.Yes)
                    { }
                    else if (clearResult == DialogResult.No || clearResult == DialogResult.Cancel)
                    {
                        return;
                    }

                }
                // Same save prompt as opening a text file. It runs after the question about
                // clearing the recorded parts.
                if (!TxtChangeFlag)
                {
                    string fileName = Properties.Settings.Default.FileName_Text;
                    if (fileName == "")
                        fileName = defaultTextName;
                    DialogResult result =
                        MessageBox.Show(fileName + " への変更内容を保存しますか？", APPTITLE, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        if (!SaveASTextFile())
                            return;
                    }
                    else if (result == DialogResult.No)
                    {
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                    else
                    {
                        MessageBox.Show("あり得ない選択肢", "エラー");
                    }
                }
                openEig.InitialDirectory = Properties.Settings.Default.Directry_Text;
                if (openEig.ShowDialog() == DialogResult.OK)
                {
                    DictationData dt= BraveLorSoftLab.DictationData.LoadFromBinaryFile(openEig.FileName);
                    // LDList, the text and the audio all come from the eig file. The flag is set
                    // to false so that closing or opening another file asks whether to save this
                    // text.
                    LDList = dt.DictationPartsList;
                    this.tbMain.Text = dt.fullText;
                    TxtChangeFlag = false;
                    //音楽の取得
                    string eigDir = Path.GetFullPath(Path.GetDirectoryName(openEig.FileName));
                    string musicFile = Path.GetFullPath(Path.Combine(eigDir, dt.musicFileName));
                    if (!musicFile.StartsWith(eigDir.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                    {
                        throw new InvalidDataException("音声ファイル名が不正です。");
                    }
                    // An existing file of that name is reused. Otherwise the audio data stored in
                    // the eig file is written out first.
                    if (!System.IO.File.Exists(musicFile))
                    {
                        DictationData.SaveBinaryFile(dt.musicData, musicFile);
                    }
                    // Plays the file and records it as the last audio file and folder, which also
                    // clears the A/B marks.
                    this.openMusicFile(musicFile);
                    // No txt file stands behind the loaded text, so a plain save goes to Save As.
                    Properties.Settings.Default.FileName_Text = "";
                    Text = defaultTextName + " - " + APPTITLE;
                }

            }
            catch (Exception erMes)
            {
                MessageBox.Show(erMes.Message, "eigファイルのオープンエラー");
                this.tbMain.Text = bkText;
                Properties.Settings.Default.FileName_Text = bkFile;
            }
        }

        /// <summary>
        /// Writes every sentence and translation in the eigs file to output.txt, and a shuffled
        /// copy to outputRnd.txt. Both paths are relative to the working directory. A cancelled
        /// dialog writes nothing.
        /// </summary>
        private void tsmiEigs_Click(object sender, EventArgs e)
        {

            string bkFile = Properties.Settings.Default.FileName_Text;
            string bkText = tbMain.Text;
            try
            {
                // Asks the same two questions as tsmiLoadEIG_Click, although this method only
                // writes output files and leaves tbMain and LDList unchanged. It is reached
                // through a menu item that InitializeComponent hides.
                if (this.LDList.Count > 0)
                {
                    DialogResult clearResult = MessageBox.Show("現在作成中の問題データはクリアされますがよろしいですか？",
                    "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (clearResult == DialogResult.Yes)
                    { }
                    else if (clearResult == DialogResult.No || clearResult == DialogResult.Cancel)
                    {
                        return;
                    }

                }
                if (!TxtChangeFlag)
                {
                    string fileName = Properties.Settings.Default.FileName_Text;
                    if (fileName == "")
                        fileName = defaultTextName;
                    DialogResult result =
                        MessageBox.Show(fileName + " への変更内容を保存しますか？", APPTITLE, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        if (!SaveASTextFile())
                            return;
                    }
                    else if (result == DialogResult.No)
                    {
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                    else
                    {
                        MessageBox.Show("あり得ない選択肢", "エラー");
                    }
                }
                //文字列で処理
                string outS = "";
                List<string> rnd = new List<string>();
                openEigs.InitialDirectory = Properties.Settings.Default.Directry_Text;
                if (openEigs.ShowDialog() == DialogResult.OK)
                {
                    PackedDictationData pdd=BraveLorSoftLab.DictationData.LoadFromBinaryFileP(openEigs.FileName);
                    for (int i = 0; i < pdd.QuestionList.Length; i++)
                    {
                        DictationData dd = pdd.QuestionList[i];
                        for (int j = 0; j < dd.DictationPartsList.Count; j++)
                        {
                            // Each part becomes its sentence, its translation and a blank line.
                            // The same block goes into both the ordered text and the list to
                            // shuffle.
                            string outSS = dd.DictationPartsList[j].Sentence + "\r\n" + dd.DictationPartsList[j].JSentence
                            + "\r\n\r\n";
                            outS += outSS;
                            rnd.Add(outSS);
                        }
                    }

                }
                else
                    return;
                string outSR = "";
                Random rand = new Random();
                // Each pass moves one random entry from rnd to the end of outSR, so every entry
                // appears exactly once in a random order.
                while(rnd.Count>0){
                    int rn=rand.Next(rnd.Count);
                    outSR+=rnd[rn];
                    rnd.RemoveAt(rn);

                }
                // Both files are overwritten in Shift_JIS, in the current working directory, which
                // need not be the program folder.
                StreamWriter sw1 = new StreamWriter("output.txt",
                    false, Encoding.GetEncoding("shift_jis"));
                sw1.Write(outS);
                sw1.Close();
                StreamWriter sw2 = new StreamWriter("outputRnd.txt",
                   false, Encoding.GetEncoding("shift_jis"));
                sw2.Write(outSR);
                sw2.Close();
                MessageBox.Show("完了");
            }
            catch (Exception erMes)
            {
                MessageBox.Show(erMes.Message, "eigファイルのオープンエラー");
                this.tbMain.Text = bkText;
                Properties.Settings.Default.FileName_Text = bkFile;
            }

        }
    }
}
