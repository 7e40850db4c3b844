/*
 * Lists each word of the given text, found by frmMain.SetWordsData, next to its translation from
 * GENE.TXT beside the executable. Words with no entry show a blank translation, and without the
 * file only a message is shown.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BraveLorSoftLab;

namespace AskAgain
{
    /// <summary>
    /// 選択範囲の単語を GENE.TXT の和訳とともに一覧にする
    /// </summary>
    public partial class translate2 : Form
    {
        public translate2(string text)
        {
            InitializeComponent();
            // GENE.TXT は英単語、和訳の順の行の組(Shift_JIS)
            string GENEFile = Application.StartupPath + "\\GENE.TXT";
            if (!File.Exists(GENEFile))
            {
                lblMessage.Text = "辞書ファイル(GENE.TXT)が存在しません。";
                return;
            }
            Dictionary<string, string> wordList = new Dictionary<string, string>();
            string[] lines = File.ReadAllLines(GENEFile, Encoding.GetEncoding("shift_jis"));
            for (int i = 0; i + 1 < lines.Length; i += 2)
                wordList[lines[i]] = lines[i + 1];
            foreach (WordPosition wp in frmMain.SetWordsData(text))
            {
                string jword;
                wordList.TryGetValue(wp.Word, out jword);
                lvWords.Items.Add(new ListViewItem(new string[] { wp.Word, jword ?? "" }));
            }
        }
    }
}
