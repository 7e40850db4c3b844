/*
 * Collects eig file paths picked in a multi-select open dialog into a list box and lets the user
 * remove one. When 作成 is pressed, it copies the final list, in list box order, into EIGFileList.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AskAgain
{
    /// <summary>
    /// 問題集ファイル(eigs)に含める問題ファイル(eig)を選ぶ
    /// </summary>
    public partial class frmMakeEIGS : Form
    {
        /// <summary>
        /// 選ばれた eig ファイルのパス。キャンセルした場合は空
        /// </summary>
        public List<string> EIGFileList = new List<string>();

        public frmMakeEIGS()
        {
            InitializeComponent();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (ofdEIG.ShowDialog() == DialogResult.OK)
            {
                // Duplicates are not filtered, so a file picked twice appears twice.
                lbFiles.Items.AddRange(ofdEIG.FileNames);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lbFiles.SelectedIndex >= 0)
            {
                lbFiles.Items.RemoveAt(lbFiles.SelectedIndex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // EIGFileList is filled only here, so cancelling leaves it empty.
            foreach (string file in lbFiles.Items)
                EIGFileList.Add(file);
        }
    }
}
