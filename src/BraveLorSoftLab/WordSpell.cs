using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WeCantSpell.Hunspell;

namespace BraveLorSoftLab
{
    /// <summary>
    /// 英単語のスペルチェック。辞書はプログラムのフォルダの en_US.aff と en_US.dic
    /// </summary>
    public class WordSpell
    {
        /// <summary>
        /// 辞書にない単語を辞書の最初の候補に置き換え、置き換えた数を返す。
        /// checkedText の改行は "\r" になる
        /// </summary>
        public int checkSpell(string text, ref string checkedText)
        {
            WordList dictionary =
                WordList.CreateFromFiles(Path.Combine(Application.StartupPath, "en_US.dic"));
            int replaced = 0;
            string lines = text.Replace("\r\n", "\r").Replace("\n", "\r");
            checkedText = Regex.Replace(lines, "[A-Za-z]+('[A-Za-z]+)*", delegate(Match m)
            {
                if (dictionary.Check(m.Value))
                    return m.Value;
                string suggestion = dictionary.Suggest(m.Value).FirstOrDefault();
                if (suggestion == null)
                    return m.Value;
                replaced++;
                return suggestion;
            });
            return replaced;
        }
    }
}
