/*
 * Shows a sentence and takes the translation typed for it. Trans is set only when OK is pressed,
 * so it stays empty on cancel.
 */
using System;
using System.Windows.Forms;

namespace AskAgain
{
    /// <summary>
    /// 記録する文の和訳を入力する
    /// </summary>
    public partial class translate : Form
    {
        /// <summary>
        /// 入力された和訳。キャンセルした場合は空
        /// </summary>
        public string Trans = "";

        public translate(string sentence)
        {
            InitializeComponent();
            lblSentence.Text = sentence;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Trans = tbTrans.Text;
        }
    }
}
