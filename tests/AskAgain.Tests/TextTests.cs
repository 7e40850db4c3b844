/*
 * Drives the main form through the App test harness, invoking its private handlers by name and
 * scripting answers to the dialogs they raise. The tests cover saving, opening and starting a new
 * text, dropping files, select-all, the font dialog, resume and closing with unsaved edits. Each
 * test owns a fresh App in a using block, writes its files under app.Dir and compares text as
 * Shift_JIS. The resume test builds a second App before the first is disposed, so it reads the
 * settings the first form left behind when it closed.
 */
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using WMPLib;
using Xunit;

namespace AskAgain.Tests
{
    public class TextTests
    {
        /// <summary>
        /// Type initialization fails if the runtime cannot supply Shift_JIS, and that would stop
        /// every test in this class.
        /// </summary>
        private static readonly Encoding ShiftJis = Encoding.GetEncoding("Shift_JIS");

        [Fact]
        public void SaveAsWritesShiftJisUnderANewNameAndNewAsksToSaveEdits()
        {
            using (App app = new App())
            {
                TextBox tbMain = app.Get<TextBox>("tbMain");
                string file = Path.Combine(app.Dir, "new.txt");
                tbMain.Text = "Hello 日本語";
                // App.Choose answers the save dialog with this path, so the text is written there
                // and the title shows only the bare file name.
                app.Run("tsmiSaveAS_Click", App.Choose(file));
                Assert.Equal(ShiftJis.GetBytes("Hello 日本語"), File.ReadAllBytes(file));
                Assert.Equal("new.txt - 聞き返し", app.Form.Text);

                tbMain.Text = "edited";
                // Editing after the save makes New prompt with the full path, and the assertions
                // read Run's result as the texts of the dialogs it answered. Answering No discards
                // the edit and resets the form to an empty, untitled text.
                Assert.Equal(new[] { file + " への変更内容を保存しますか？" },
                    app.Run("tsmiMakeText_Click", App.Press(DialogResult.No)));
                Assert.Equal("", tbMain.Text);
                Assert.Equal("無題 - 聞き返し", app.Form.Text);

                app.Run("tsmiOpenText_Click", App.Choose(file));
                Assert.Equal("Hello 日本語", tbMain.Text);
                Assert.Equal("new.txt - 聞き返し", app.Form.Text);
                Assert.True(app.Get<bool>("TxtChangeFlag"));
            }
        }

        [Fact]
        public void SaveOfAnEditedNamedTextOverwritesItWithoutADialogOrSaysWhyItCannot()
        {
            using (App app = new App())
            {
                string folder = Directory.CreateDirectory(Path.Combine(app.Dir, "sub")).FullName;
                string file = Path.Combine(folder, "a.txt");
                File.WriteAllText(file, "old", ShiftJis);
                app.Call("openTxt", file);
                app.Get<TextBox>("tbMain").Text = "新しい";
                // An empty result means no dialog appeared, because a text that already has a name
                // is overwritten in place.
                Assert.Empty(app.Run("tsmiSave_Click"));
                Assert.Equal("新しい", File.ReadAllText(file, ShiftJis));

                // Deleting the folder makes the next save fail. The test expects exactly one
                // dialog, answered with OK, and the changed flag cleared afterwards.
                Directory.Delete(folder, true);
                app.Get<TextBox>("tbMain").Text = "lost?";
                Assert.Single(app.Run("tsmiSave_Click", App.Press(DialogResult.OK)));
                Assert.False(app.Get<bool>("TxtChangeFlag"));
            }
        }

        [Fact]
        public void DroppedTxtInAnyCaseOpensAsTextAndOtherFilesPlay()
        {
            using (App app = new App())
            {
                string text = Path.Combine(app.Dir, "NOTES.TXT");
                File.WriteAllText(text, "dropped", ShiftJis);
                string wav = app.Wav("tone.wav", 10);
                // The upper-case .TXT checks that extension matching ignores case. The wav,
                // dropped second, must leave the text alone and load into the player instead.
                foreach (string file in new[] { text, wav })
                {
                    DataObject data = new DataObject(DataFormats.FileDrop, new[] { file });
                    app.Call("tbMain_DragDrop", null,
                        new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                }
                Assert.Equal("dropped", app.Get<TextBox>("tbMain").Text);
                Assert.Equal("tone.wav", app.Get<ToolStripStatusLabel>("tsslMusicFileName").Text);
            }
        }

        [Fact]
        public void SelectAllAndTheFontDialogApplyToTheText()
        {
            using (App app = new App())
            {
                TextBox tbMain = app.Get<TextBox>("tbMain");
                tbMain.Text = "select me";
                app.Call("tsmiSelectAll_Click");
                Assert.Equal("select me", tbMain.SelectedText);

                Font chosen = new Font(FontFamily.GenericSerif, 20);
                // Reflection reads the callback argument's non-public owner field as the
                // FontDialog and sets its Font before OK is clicked. Renaming that field breaks
                // this test.
                app.Run("tsmiFont_Click", f =>
                {
                    ((FontDialog)f.GetType().GetField("owner",
                        System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f)).Font = chosen;
                    App.Click(f, "OK");
                });
                Assert.Equal(20, tbMain.Font.Size);
                Assert.Equal(chosen.Name, tbMain.Font.Name);
            }
        }

        [Fact]
        public void ResumeReopensTheTextAndTheAudioAtTheSavedPosition()
        {
            string text, wav;
            using (App app = new App())
            {
                text = Path.Combine(app.Dir, "resume.txt");
                File.WriteAllText(text, "resume me", ShiftJis);
                wav = app.Wav("tone.wav", 10);
                app.Call("tsmiResume_Click");
                app.Call("openTxt", text);
                app.Call("openMusicFile", wav);
                // The position is in seconds, and the reopened player may sit anywhere up to 4.5
                // to allow for playback that has moved on.
                app.Get<WindowsMediaPlayer>("mediaPlayer").controls.currentPosition = 4;
                app.Form.Close();

                // Reopening must restore the text, the title, the track name and the position with
                // no further calls.
                using (App again = new App(false))
                {
                    Assert.Equal("resume me", again.Get<TextBox>("tbMain").Text);
                    Assert.Equal("resume.txt - 聞き返し", again.Form.Text);
                    Assert.Equal("tone.wav", again.Get<ToolStripStatusLabel>("tsslMusicFileName").Text);
                    Assert.InRange(again.Get<WindowsMediaPlayer>("mediaPlayer").controls.currentPosition, 4, 4.5);
                }
            }
        }

        [Fact]
        public void ClosingWithUnsavedEditsAsksAndCancelKeepsTheWindowYetSavesSettings()
        {
            using (App app = new App())
            {
                app.Get<TextBox>("tbMain").Text = "unsaved";
                app.Call("tsmiResume_Click");
                // Cancel at the unsaved-text prompt must keep the form open. The in-memory Resume
                // setting is then cleared and reloaded, and it must come back true, which shows it
                // was saved despite the cancel.
                Assert.Equal(new[] { "無題 への変更内容を保存しますか？" },
                    App.Run(app.Form.Close, App.Press(DialogResult.Cancel)));
                Assert.True(app.Form.Visible);
                App.Setting("Resume", false);
                App.Settings("Reload");
                Assert.True((bool)App.Setting("Resume"));

                // Answering No closes the form without saving the edit.
                App.Run(app.Form.Close, App.Press(DialogResult.No));
                Assert.False(app.Form.Visible);
            }
        }
    }
}
