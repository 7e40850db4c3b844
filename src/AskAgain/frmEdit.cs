/*
 * Shows the recorded questions in a list and lets the user change a sentence or its translation,
 * delete a question, or ask for a question file. The list passed in is edited in place. Rows
 * always follow dp's order, so each handler maps the selected row index straight into dp and
 * redraws with ShowParts after any change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BraveLorSoftLab;

namespace AskAgain
{
    /// <summary>
    /// 記録した問題の一覧。文と和訳の変更、削除ができる
    /// </summary>
    public partial class frmEdit : Form
    {
        /// <summary>
        /// 編集後の問題の一覧
        /// </summary>
        public List<DictationParts> dp;
        /// <summary>
        /// 問題ファイルの作成が押されたとき true
        /// </summary>
        public bool MakeFile = false;

        public frmEdit(List<DictationParts> parts)
        {
            InitializeComponent();
            // This is the caller's list object itself, not a copy, so every edit and deletion here
            // acts on it directly.
            dp = parts;
            ShowParts();
        }

        private void ShowParts()
        {
            lvParts.Items.Clear();
            foreach (DictationParts part in dp)
            {
                lvParts.Items.Add(new ListViewItem(new string[] {
                    part.Sentence, part.JSentence,
                    part.StartPosition.ToString("0.0"), part.EndPosition.ToString("0.0") }));
            }
        }

        private void lvParts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvParts.SelectedIndices.Count > 0)
            {
                DictationParts part = dp[lvParts.SelectedIndices[0]];
                tbSentence.Text = part.Sentence;
                tbJSentence.Text = part.JSentence;
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (lvParts.SelectedIndices.Count > 0)
            {
                DictationParts part = dp[lvParts.SelectedIndices[0]];
                if (part.Sentence != tbSentence.Text)
                {
                    //文が変わったら単語も作り直す
                    part.Sentence = tbSentence.Text;
                    // A changed sentence gets fresh word data from frmMain.SetWordsData. An edit
                    // to the translation alone keeps the old words.
                    part.Words = frmMain.SetWordsData(part.Sentence);
                }
                part.JSentence = tbJSentence.Text;
                ShowParts();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lvParts.SelectedIndices.Count > 0)
            {
                // Removing an item shifts the later items down, so the rows are rebuilt to keep
                // row i matching dp[i].
                dp.RemoveAt(lvParts.SelectedIndices[0]);
                ShowParts();
            }
        }

        private void btnMakeFile_Click(object sender, EventArgs e)
        {
            // Within this form, only this button sets MakeFile. Closing with 閉じる or Esc leaves it
            // false.
            MakeFile = true;
            Close();
        }
    }
}
