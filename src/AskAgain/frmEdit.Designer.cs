namespace AskAgain
{
    partial class frmEdit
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
            this.lvParts = new System.Windows.Forms.ListView();
            this.chSentence = new System.Windows.Forms.ColumnHeader();
            this.chJSentence = new System.Windows.Forms.ColumnHeader();
            this.chStart = new System.Windows.Forms.ColumnHeader();
            this.chEnd = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.tbSentence = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbJSentence = new System.Windows.Forms.TextBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnMakeFile = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvParts
            // 
            this.lvParts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSentence,
            this.chJSentence,
            this.chStart,
            this.chEnd});
            this.lvParts.FullRowSelect = true;
            this.lvParts.HideSelection = false;
            this.lvParts.Location = new System.Drawing.Point(12, 12);
            this.lvParts.MultiSelect = false;
            this.lvParts.Name = "lvParts";
            this.lvParts.Size = new System.Drawing.Size(560, 200);
            this.lvParts.TabIndex = 0;
            this.lvParts.UseCompatibleStateImageBehavior = false;
            this.lvParts.View = System.Windows.Forms.View.Details;
            this.lvParts.SelectedIndexChanged += new System.EventHandler(this.lvParts_SelectedIndexChanged);
            // 
            // chSentence
            // 
            this.chSentence.Text = "文";
            this.chSentence.Width = 250;
            // 
            // chJSentence
            // 
            this.chJSentence.Text = "和訳";
            this.chJSentence.Width = 190;
            // 
            // chStart
            // 
            this.chStart.Text = "A";
            this.chStart.Width = 50;
            // 
            // chEnd
            // 
            this.chEnd.Text = "B";
            this.chEnd.Width = 50;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 224);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "文:";
            // 
            // tbSentence
            // 
            this.tbSentence.Location = new System.Drawing.Point(50, 221);
            this.tbSentence.Name = "tbSentence";
            this.tbSentence.Size = new System.Drawing.Size(522, 19);
            this.tbSentence.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 249);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "和訳:";
            // 
            // tbJSentence
            // 
            this.tbJSentence.Location = new System.Drawing.Point(50, 246);
            this.tbJSentence.Name = "tbJSentence";
            this.tbJSentence.Size = new System.Drawing.Size(522, 19);
            this.tbJSentence.TabIndex = 4;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(12, 277);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 5;
            this.btnUpdate.Text = "変更";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(93, 277);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnMakeFile
            // 
            this.btnMakeFile.Location = new System.Drawing.Point(366, 277);
            this.btnMakeFile.Name = "btnMakeFile";
            this.btnMakeFile.Size = new System.Drawing.Size(125, 23);
            this.btnMakeFile.TabIndex = 7;
            this.btnMakeFile.Text = "問題ファイルの作成";
            this.btnMakeFile.UseVisualStyleBackColor = true;
            this.btnMakeFile.Click += new System.EventHandler(this.btnMakeFile_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(497, 277);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // frmEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(584, 312);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnMakeFile);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.tbJSentence);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbSentence);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lvParts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "問題の編集";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView lvParts;
        private System.Windows.Forms.ColumnHeader chSentence;
        private System.Windows.Forms.ColumnHeader chJSentence;
        private System.Windows.Forms.ColumnHeader chStart;
        private System.Windows.Forms.ColumnHeader chEnd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbSentence;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbJSentence;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnMakeFile;
        private System.Windows.Forms.Button btnClose;
    }
}
