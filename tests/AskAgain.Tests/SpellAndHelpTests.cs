/*
 * Tests the spell check, the word translation menu on the main text box, and the version,
 * registration, manual and update commands. The spell tests put en_US.aff and en_US.dic beside the
 * program, and the trial allows one spell check per run. WordSpell is also called directly to
 * count replacements and show how line breaks come out. Dialog texts are read inside the answers,
 * before each dialog is closed.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BraveLorSoftLab;
using Xunit;

namespace AskAgain.Tests
{
    public class SpellAndHelpTests
    {
        [Fact]
        public void SpellCheckCorrectsTheTextOnceInTheTrial()
        {
            // Both misspellings are fixed in one pass and the line break survives; the trial then
            // disables the button, and a second call only says the feature is paid.
            using (App app = new App(true, "pro.dat", "en_US.aff", "en_US.dic"))
            {
                TextBox tbMain = app.Get<TextBox>("tbMain");
                tbMain.Text = "I will recieve it\r\ntommorow.";
                Assert.Equal(new[] { "スペルチェックが完了しました。" },
                    app.Run("tsmiSpellCheck_Click_1", App.Press(DialogResult.OK)));
                Assert.Equal("I will receive it\r\ntomorrow.", tbMain.Text);
                Assert.False(app.Get<ToolStripButton>("tsbSpellCheck").Enabled);
                Assert.Equal(new[] { "スペルチェック機能は有償版のみ可能です" },
                    app.Run("tsmiSpellCheck_Click_1", App.Press(DialogResult.OK)));
            }
        }

        [Fact]
        public void SpellCheckOfAnEmptyTextDoesNothingAndTheHiddenMenuFixesTheWordBeforeTheCaret()
        {
            using (App app = new App(true, "pro.dat", "en_US.aff", "en_US.dic"))
            {
                // An empty text opens no dialog and leaves the button enabled, so the trial's one
                // check is not used up.
                Assert.Empty(app.Run("tsbSpellCheck_Click"));
                Assert.True(app.Get<ToolStripButton>("tsbSpellCheck").Enabled);

                TextBox tbMain = app.Get<TextBox>("tbMain");
                tbMain.Text = "we recieve gifts";
                // The caret at 10 sits right after "recieve" (2 + 1 + 7 characters), the word the
                // hidden menu item fixes.
                tbMain.Select(10, 0);
                app.Call("testToolStripMenuItem_Click");
                Assert.Equal("we receive gifts", tbMain.Text);
            }
        }

        [Fact]
        public void WordSpellCountsReplacementsAndLeavesLineBreaksAsCarriageReturns()
        {
            // No pro.dat is placed: WordSpell is tested on its own, apart from the trial.
            using (App app = new App(true, "en_US.aff", "en_US.dic"))
            {
                string text = "";
                // Only "dayy" counts as a replacement; the number and the Japanese text are left
                // as they are, and both \n and \r\n come out as a lone \r. StartsWith leaves out
                // whatever follows the last word.
                Assert.Equal(1, new WordSpell().checkSpell("Good dayy\nit's 12 日本\r\nxqzvxqzv", ref text));
                Assert.StartsWith("Good day\rit's 12 日本\r", text);
                // Text with no misspelling returns 0.
                Assert.Equal(0, new WordSpell().checkSpell("fine words", ref text));
            }
        }

        [Fact]
        public void TranslateSelectionListsGeneTxtTranslationsOrSaysItIsMissing()
        {
            using (App app = new App(true, "pro.dat"))
            {
                TextBox tbMain = app.Get<TextBox>("tbMain");
                tbMain.Text = "I saw apples.";
                tbMain.SelectAll();
                string missing = null;
                // Without GENE.TXT the word dialog opens with only a message.
                app.Run("tsmiJword_Click", f => { missing = App.Find<Label>(f, "lblMessage").Text; f.Close(); });
                Assert.Equal("辞書ファイル(GENE.TXT)が存在しません。", missing);
                // Mono's own TextBox menu, which would come up instead, is gone.
                Assert.Null(typeof(Control).GetField("context_menu",
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tbMain));
                // The translate item belongs to the text box's own menu strip, so a right-click
                // shows it.
                Assert.Same(app.Get<ToolStripMenuItem>("tsmiJword").Owner, tbMain.ContextMenuStrip);

                app.Place("GENE.TXT", Encoding.GetEncoding("Shift_JIS").GetBytes("saw\r\n見た\r\ni\r\n私\r\n"));
                string[][] rows = null;
                app.Run("tsmiJword_Click", f =>
                {
                    rows = App.Find<ListView>(f, "lvWords").Items.Cast<ListViewItem>()
                        .Select(i => new[] { i.SubItems[0].Text, i.SubItems[1].Text }).ToArray();
                    f.Close();
                });
                // Rows follow the text's word order in lower case; a word missing from GENE.TXT
                // gets an empty translation.
                Assert.Equal(new[] { new[] { "i", "私" }, new[] { "saw", "見た" }, new[] { "apples", "" } }, rows);
            }
        }

        [Fact]
        public void VersionShowsTheAssemblyTitleVersionAndCopyright()
        {
            using (App app = new App())
            {
                string[] labels = null;
                app.Run("tsmiVersion_Click", f =>
                {
                    // The labels are read from the open box before OK closes it.
                    labels = new[] { "lblTitle", "lblVersion", "lblCopyright" }.Select(n => App.Find<Label>(f, n).Text).ToArray();
                    App.Click(f, "OK");
                });
                Assert.Equal(new[] { "AskAgain", "Version 2.0.1.0", "Copyright © BraveLor Software Laboratory 2010-2015" }, labels);
            }
        }

        [Fact]
        public void RegistrationRefusesEveryKeyAndTheTrialStays()
        {
            using (App app = new App(true, "pro.dat"))
            {
                // The key is refused in a message box answered by the queued OK, which is shown[1]
                // after the registration dialog's title; Close then ends the dialog.
                var shown = app.Run("lblTry_Click",
                    f =>
                    {
                        App.Find<TextBox>(f, "tbSerialKey").Text = "1234-5678-9012";
                        App.Click(f, "OK");
                        App.Click(f, "閉じる");
                    },
                    App.Press(DialogResult.OK));
                Assert.Equal("シリアルキーが一致しません。", shown[1]);
                // A refused key keeps the trial label and the speed lock.
                Assert.True(app.Get<Label>("lblTry").Visible);
                Assert.False(app.Get<TrackBar>("tbRate").Enabled);
            }
        }

        [Fact]
        public void ManualAndUpdatePageThatCannotBeOpenedAreSaidSo()
        {
            using (App app = new App())
            {
                // A missing manual, and an update page that cannot be opened, each give a message
                // box; the second shows the page address.
                Assert.Equal(new[] { "マニュアルが見つかりません" },
                    app.Run("tsmiShowManual_Click", App.Press(DialogResult.OK)));
                Assert.Equal(new[] { "http://updates.example/dictation.htm" },
                    app.Run("tsmiUpdate_Click", App.Press(DialogResult.OK)));
            }
        }
    }
}
