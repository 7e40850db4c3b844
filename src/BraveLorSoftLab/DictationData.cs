/*
 * Defines the serializable contents of a question file and of a question collection: word entries,
 * each question's play range with its sentence and translation, and a container that also holds
 * the whole audio file as bytes. Saving and loading go through the private Serialize and
 * Deserialize helpers, which write or read the whole object graph with BinaryFormatter. Every type
 * reachable from saved data must therefore keep [Serializable].
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace BraveLorSoftLab
{
    /// <summary>
    /// 文中の単語と、その和訳
    /// </summary>
    [Serializable]
    public class WordPosition
    {
        public int Position;
        public string Word;
        public string JWord;
    }

    /// <summary>
    /// 問題一つ分: 再生範囲と文、和訳、単語
    /// </summary>
    [Serializable]
    public class DictationParts
    {
        public double StartPosition;
        public double EndPosition;
        public string Sentence;
        public string JSentence;
        public List<WordPosition> Words;
    }

    /// <summary>
    /// 問題ファイル(eig)の中身。音声ファイルもそのまま含む
    /// </summary>
    [Serializable]
    public class DictationData
    {
        public List<DictationParts> DictationPartsList = new List<DictationParts>();
        public string fullText;
        public string title;
        public string musicFileName;
        public byte[] musicData;

        /// <summary>
        /// 音声ファイルを読み込み、フォルダを除いたファイル名とともに保持する
        /// </summary>
        public void GetMusicFile(string path)
        {
            // Loads the entire audio file into memory. Only the file name is kept, so the saved
            // data does not record the source folder.
            musicData = File.ReadAllBytes(path);
            musicFileName = Path.GetFileName(path);
        }

        /// <summary>
        /// Serializes the data argument, not this instance, and the two can differ.
        /// </summary>
        public void SaveToBinaryFile(DictationData data, string path)
        {
            Serialize(data, path);
        }

        public static DictationData LoadFromBinaryFile(string path)
        {
            return (DictationData)Deserialize(path);
        }

        /// <summary>
        /// Uses the same reader as LoadFromBinaryFile. The cast throws InvalidCastException if the
        /// file holds a different type.
        /// </summary>
        public static PackedDictationData LoadFromBinaryFileP(string path)
        {
            return (PackedDictationData)Deserialize(path);
        }

        /// <summary>
        /// バイト列をそのままファイルに書き出す
        /// </summary>
        public static void SaveBinaryFile(byte[] data, string path)
        {
            File.WriteAllBytes(path, data);
        }

        public static void SaveBinaryFile(PackedDictationData data, string path)
        {
            Serialize(data, path);
        }

        private static void Serialize(object data, string path)
        {
            // FileMode.Create truncates and overwrites any existing file at the path.
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                new BinaryFormatter().Serialize(fs, data);
            }
        }

        private static object Deserialize(string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                return new BinaryFormatter().Deserialize(fs);
            }
        }
    }

    /// <summary>
    /// 問題集ファイル(eigs)の中身
    /// </summary>
    [Serializable]
    public class PackedDictationData
    {
        public DictationData[] QuestionList;
    }
}
