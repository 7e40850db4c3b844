/*
 * Covers the PRO question workflow: recording a dictation part from the selected sentence and the
 * A-B range, editing the parts and writing them to an .eig file with word translations from
 * GENE.TXT, packing several .eig files into an .eigs set, loading an .eig back, and exporting an
 * .eigs set as text. Part and Eig build parts and saved files directly through the library types,
 * so the loading and packing tests do not depend on recording through the UI first. Each test
 * answers the dialogs in the order they open, through App.Run, and checks the recorded message
 * texts and titles. Nested dialogs, such as a file dialog opened from a button inside another
 * dialog, are answered by later entries in the queue while the outer answer is still running.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BraveLorSoftLab;
using WMPLib;
using Xunit;

namespace AskAgain.Tests
{
    public class QuestionTests
    {
        /// <summary>
        /// GENE.TXT and the exported text files are read and written as Shift_JIS here, so Japanese
        /// translations round-trip byte for byte.
        /// </summary>
        private static readonly Encoding ShiftJis = Encoding.GetEncoding("Shift_JIS");

        /// <summary>
        /// Splits the sentence into words with the form's own SetWordsData, so a part built here
        /// matches one that recording would produce.
        /// </summary>
        private static DictationParts Part(string sentence, string translation)
        {
            DictationParts part = new DictationParts();
            part.Sentence = sentence;
            part.JSentence = translation;
            part.Words = frmMain.SetWordsData(sentence);
            return part;
        }

        /// <summary>
        /// The audio bytes always come from a new 10 s tone.wav, while musicFileName is overwritten
        /// afterwards, so the name stored in the file can differ from the real one; the load tests
        /// rely on that with song.wav and ../evil.wav.
        /// </summary>
        private static string Eig(App app, string name, string text, string musicFileName, params DictationParts[] parts)
        {
            DictationData data = new DictationData();
            data.GetMusicFile(app.Wav("tone.wav", 10));
            data.musicFileName = musicFileName;
            data.fullText = text;
            data.DictationPartsList.AddRange(parts);
            string path = Path.Combine(app.Dir, name);
            data.SaveToBinaryFile(data, path);
            return path;
        }

        [Fact]
        public void RecordAsksTheTranslationStoresThePartAndMovesOn()
        {
            using (App app = new App(true, "pro.dat"))
            {
                TextBox tbMain = app.Get<TextBox>("tbMain");
                tbMain.Text = "First one. Second two. Third three.";
                // Recording with no A-B range set shows only the range-not-set message box and
                // records nothing.
                Assert.Equal(new[] { "繰り返し範囲が正常に設定されていません。" },
                    app.Run("tsbRecord_Click", App.Press(DialogResult.OK)));

                app.Call("openMusicFile", app.Wav("tone.wav", 10));
                WindowsMediaPlayer player = app.Get<WindowsMediaPlayer>("mediaPlayer");
                player.controls.currentPosition = 1;
                app.Call("btnSetPlayRange_Click");
                player.controls.currentPosition = 3;
                app.Call("btnSetPlayRange_Click");
                double b = (double)App.Setting("PositionB");
                // The first 10 characters are exactly "First one.", which becomes the part's
                // sentence.
                tbMain.Select(0, 10);
                // The translation dialog is filled in and confirmed from within the answer, so no
                // further queue entry is needed.
                app.Run("tsbRecord_Click", f =>
                {
                    App.Find<TextBox>(f, "tbTrans").Text = "一つ目";
                    App.Click(f, "OK");
                });

                // Words are stored in lower case with punctuation dropped; EndPosition is B, A
                // moves on to B and B is cleared, and the selection jumps past the space to the
                // next sentence.
                DictationParts part = app.Get<List<DictationParts>>("LDList").Single();
                Assert.Equal("First one.", part.Sentence);
                Assert.Equal("一つ目", part.JSentence);
                Assert.Equal(b, part.EndPosition);
                Assert.Equal(new[] { "first", "one" }, part.Words.Select(w => w.Word));
                Assert.InRange((double)App.Setting("PositionA"), b, b + 0.2);
                Assert.Equal(-1, (double)App.Setting("PositionB"));
                Assert.Equal("Second two.", tbMain.SelectedText);
            }
        }

        [Fact]
        public void MakeEigEditsThePartsAndWritesWordTranslationsKeepingFiveInTheTrial()
        {
            using (App app = new App(true, "pro.dat"))
            {
                // An empty part list stops making the file at once with a message.
                Assert.Equal(new[] { "設定された問題が存在しません。" },
                    app.Run("tsmiMakeEIG_Click", App.Press(DialogResult.OK)));

                // GENE.TXT holds entries of a word line, its translation line and a blank line.
                app.Place("GENE.TXT", ShiftJis.GetBytes("change\r\n変える\r\n\r\nfirst\r\n最初の\r\n\r\n"));
                string wav = app.Wav("tone.wav", 10);
                app.Call("openMusicFile", wav);
                app.Get<TextBox>("tbMain").Text = "full text";
                List<DictationParts> parts = app.Get<List<DictationParts>>("LDList");
                for (int i = 0; i < 7; i++)
                    parts.Add(Part("Sentence " + i + ".", "文" + i));
                string eig = Path.Combine(app.Dir, "q.eig");
                // The first answer works the edit dialog: it changes item 0, deletes item 1 and
                // then starts writing, which opens the save dialog and two message boxes answered
                // by the rest of the queue.
                List<string> shown = app.Run("tsmiMakeEIG_Click",
                    f =>
                    {
                        ListView list = App.Find<ListView>(f, "lvParts");
                        list.Items[0].Selected = true;
                        App.Find<TextBox>(f, "tbSentence").Text = "First changed.";
                        App.Find<TextBox>(f, "tbJSentence").Text = "変えた";
                        App.Click(f, "変更");
                        list.Items[1].Selected = true;
                        App.Click(f, "削除");
                        App.Click(f, "問題ファイルの作成");
                    },
                    App.Choose(eig), App.Press(DialogResult.OK), App.Press(DialogResult.OK));
                // Skip(2) drops the titles of the edit and save dialogs, leaving the trial-limit
                // notice and the done message.
                Assert.Equal(new[] { "試用中の場合は、最大5問までeigファイルに記録することができます。", "問題ファイル(eig)は作成されました。" },
                    shown.Skip(2));
                // A file that was written clears the parts being built.
                Assert.Empty(app.Get<List<DictationParts>>("LDList"));

                DictationData data = DictationData.LoadFromBinaryFile(eig);
                // Of six parts left after the delete, the trial keeps the first five, so "Sentence
                // 6." is dropped.
                Assert.Equal(new[] { "First changed.", "Sentence 2.", "Sentence 3.", "Sentence 4.", "Sentence 5." },
                    data.DictationPartsList.Select(p => p.Sentence));
                Assert.Equal("変えた", data.DictationPartsList[0].JSentence);
                // "changed" gets the translation listed under "change", so the lookup also finds a
                // word's base form.
                Assert.Equal(new[] { "最初の", "変える" }, data.DictationPartsList[0].Words.Select(w => w.JWord));
                // "sentence" has no entry, so its translation stays null rather than an empty
                // string.
                Assert.Null(data.DictationPartsList[1].Words[0].JWord);
                Assert.Equal("full text", data.fullText);
                // The title is the .eig file name without its extension, and the audio is stored
                // by bare name with its full bytes.
                Assert.Equal("q", data.title);
                Assert.Equal("tone.wav", data.musicFileName);
                Assert.Equal(File.ReadAllBytes(wav), data.musicData);
            }
        }

        [Fact]
        public void MakeEigWithoutGeneTxtAsksAndGoesOnWithoutTranslations()
        {
            using (App app = new App(true, "pro.dat"))
            {
                app.Call("openMusicFile", app.Wav("tone.wav", 10));
                app.Get<List<DictationParts>>("LDList").Add(Part("Hello.", "こんにちは"));
                string eig = Path.Combine(app.Dir, "q.eig");
                // Without GENE.TXT the app asks whether to go on; Yes continues to the save
                // dialog. shown[0] is the edit dialog's title, so the question is shown[1].
                List<string> shown = app.Run("tsmiMakeEIG_Click", f => App.Click(f, "問題ファイルの作成"),
                    App.Press(DialogResult.Yes), App.Choose(eig), App.Press(DialogResult.OK), App.Press(DialogResult.OK));
                Assert.Equal("辞書ファイル(GENE.TXT)が存在しないため、単語の和訳は登録されませんがよろしいですか？", shown[1]);
                Assert.Null(DictationData.LoadFromBinaryFile(eig).DictationPartsList[0].Words[0].JWord);
            }
        }

        [Fact]
        public void MakeEigsPacksTheChosenEigFiles()
        {
            using (App app = new App(true, "pro.dat"))
            {
                string a = Eig(app, "a.eig", "A", "tone.wav", Part("One.", "一"));
                string b = Eig(app, "b.eig", "B", "tone.wav", Part("Two.", "二"));
                string eigs = Path.Combine(app.Dir, "set.eigs");
                // Cancelling the first dialog ends the job: nothing else opens after it.
                Assert.Empty(app.Run("tsmiMakeEIGS_Click", App.Press(DialogResult.Cancel)).Skip(1));
                List<string> shown = app.Run("tsmiMakeEIGS_Click",
                    f =>
                    {
                        // Add opens a file dialog where both files are chosen at once, and Create
                        // opens the save dialog; each is answered by the queue while this answer
                        // waits.
                        App.Click(f, "追加");
                        App.Click(f, "作成");
                    },
                    App.Choose(a, b), App.Press(DialogResult.OK), App.Choose(eigs), App.Press(DialogResult.OK));
                Assert.Equal(eigs + "を作成しました。", shown.Last());

                PackedDictationData packed = DictationData.LoadFromBinaryFileP(eigs);
                // Each packed question takes its title from its .eig file name, in the order
                // chosen.
                Assert.Equal(new[] { "a", "b" }, packed.QuestionList.Select(q => q.title));
                Assert.Equal("Two.", packed.QuestionList[1].DictationPartsList[0].Sentence);
            }
        }

        [Fact]
        public void LoadEigRestoresTheTextAndPartsAndPlaysTheAudioWrittenBesideIt()
        {
            using (App app = new App(true, "pro.dat"))
            {
                string eig = Eig(app, "q.eig", "Loaded text.", "song.wav", Part("Loaded text.", "訳"));
                string text = Path.Combine(app.Dir, "old.txt");
                File.WriteAllText(text, "old");
                // A text file is opened first so the test can show that loading an .eig does not
                // save over it.
                app.Call("openTxt", text);
                app.Run("tsmiLoadEIG_Click", App.Choose(eig));
                Assert.Equal("Loaded text.", app.Get<TextBox>("tbMain").Text);
                Assert.Equal("訳", app.Get<List<DictationParts>>("LDList").Single().JSentence);
                string song = Path.Combine(app.Dir, "song.wav");
                // The audio is written beside the .eig under its stored name, song.wav, with the
                // bytes taken from tone.wav when the file was made.
                Assert.Equal(File.ReadAllBytes(Path.Combine(app.Dir, "tone.wav")), File.ReadAllBytes(song));
                Assert.Equal("song.wav", app.Get<ToolStripStatusLabel>("tsslMusicFileName").Text);
                Assert.Equal(WMPPlayState.wmppsPlaying, app.Get<WindowsMediaPlayer>("mediaPlayer").playState);
                Assert.Equal("無題 - 聞き返しPRO", app.Form.Text);
                // After loading, the document is untitled again, so Save asks for a new name
                // instead of writing to old.txt.
                Assert.Equal(new[] { "テキストファイルの保存" }, app.Run("tsmiSave_Click", App.Press(DialogResult.Cancel)));
                Assert.Equal("old", File.ReadAllText(text));
            }
        }

        [Fact]
        public void LoadEigRefusesAudioOutsideItsFolderAndCancelKeepsTheRecordedParts()
        {
            using (App app = new App(true, "pro.dat"))
            {
                TextBox tbMain = app.Get<TextBox>("tbMain");
                // The stored audio name climbs out of the .eig's folder, which is refused.
                string eig = Eig(app, "q.eig", "Bad.", "../evil.wav");
                tbMain.Text = "mine";
                List<string> shown = app.Run("tsmiLoadEIG_Click",
                    App.Press(DialogResult.No), App.Choose(eig), App.Press(DialogResult.OK));
                Assert.Equal("音声ファイル名が不正です。", shown.Last());
                Assert.Equal("mine", tbMain.Text);
                Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "evil.wav")));

                // With parts being built, loading first asks before clearing them; Cancel stops
                // the load and keeps the part.
                app.Get<List<DictationParts>>("LDList").Add(Part("Kept.", "残る"));
                Assert.Equal(new[] { "現在作成中の問題データはクリアされますがよろしいですか？" },
                    app.Run("tsmiLoadEIG_Click", App.Press(DialogResult.Cancel)));
                Assert.Equal("Kept.", app.Get<List<DictationParts>>("LDList").Single().Sentence);
            }
        }

        [Fact]
        public void EigsExportWritesBothFilesAndACancelledDialogWritesNothing()
        {
            using (App app = new App(true, "pro.dat"))
            {
                PackedDictationData packed = new PackedDictationData();
                packed.QuestionList = new[] { DictationData.LoadFromBinaryFile(
                    Eig(app, "a.eig", "", "tone.wav", Part("One.", "一"), Part("Two.", "二"))) };
                string eigs = Path.Combine(app.Dir, "set.eigs");
                DictationData.SaveBinaryFile(packed, eigs);
                string saved = Directory.GetCurrentDirectory();
                // output.txt and outputRnd.txt are found in the current directory, so it is moved
                // to the temp folder and restored in finally even when an assert fails.
                Directory.SetCurrentDirectory(app.Dir);
                try
                {
                    Assert.Equal("完了", app.Run("tsmiEigs_Click", App.Choose(eigs), App.Press(DialogResult.OK)).Last());
                    // Each part is exported as sentence, translation and blank line; the random
                    // file holds the same parts in either of the two orders.
                    string expected = "One.\r\n一\r\n\r\nTwo.\r\n二\r\n\r\n";
                    Assert.Equal(expected, File.ReadAllText("output.txt", ShiftJis));
                    string shuffled = File.ReadAllText("outputRnd.txt", ShiftJis);
                    Assert.True(shuffled == expected || shuffled == "Two.\r\n二\r\n\r\nOne.\r\n一\r\n\r\n");

                    // Cancelling the open dialog shows nothing more and leaves output.txt as it
                    // was.
                    Assert.Single(app.Run("tsmiEigs_Click", App.Press(DialogResult.Cancel)));
                    Assert.Equal(expected, File.ReadAllText("output.txt", ShiftJis));
                }
                finally
                {
                    Directory.SetCurrentDirectory(saved);
                }
            }
        }
    }
}
