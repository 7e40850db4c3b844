using System;
using System.Reflection;
using System.Windows.Forms;

namespace AskAgain
{
    /// <summary>
    /// バージョン情報。表示する値は AssemblyInfo.cs の属性から読む
    /// </summary>
    public partial class frmVersion : Form
    {
        public frmVersion()
        {
            InitializeComponent();
            Assembly asm = Assembly.GetExecutingAssembly();
            lblTitle.Text = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(
                asm, typeof(AssemblyTitleAttribute))).Title;
            lblVersion.Text = "Version " + asm.GetName().Version.ToString();
            lblCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(
                asm, typeof(AssemblyCopyrightAttribute))).Copyright;
        }
    }
}
