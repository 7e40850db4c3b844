using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AskAgain;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AskAgain.Tests
{
    /// <summary>
    /// A started frmMain, driven as its menus and buttons do: handlers are called by name, and
    /// each modal dialog that opens meanwhile gets the next answer.
    /// </summary>
    internal sealed class App : IDisposable
    {
        private const BindingFlags Any =
            BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        private static readonly object settings = typeof(frmMain).Assembly
            .GetType("AskAgain.Properties.Settings").GetProperty("Default").GetValue(null);
        private readonly List<string> placed = new List<string>();
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "askagain-" + Guid.NewGuid());
        public frmMain Form;

        /// <param name="files">Files put beside the program, such as pro.dat, while the app lives.</param>
        public App(bool resetSettings = true, params string[] files)
        {
            Directory.CreateDirectory(Dir);
            if (resetSettings)
                Settings("Reset");
            foreach (string file in files)
            {
                string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
                Place(file, File.Exists(source) ? File.ReadAllBytes(source) : new byte[0]);
            }
            Form = new frmMain();
            Form.Show();
        }

        /// <summary>Calls Reset, Reload or Save on the program's settings.</summary>
        public static void Settings(string method)
        {
            settings.GetType().GetMethod(method, Type.EmptyTypes).Invoke(settings, null);
        }

        public static object Setting(string name)
        {
            return settings.GetType().GetProperty(name).GetValue(settings);
        }

        public static void Setting(string name, object value)
        {
            settings.GetType().GetProperty(name).SetValue(settings, value);
        }

        /// <summary>Puts a file in the program's folder until Dispose.</summary>
        public void Place(string name, byte[] content)
        {
            string path = Path.Combine(Application.StartupPath, name);
            File.WriteAllBytes(path, content);
            placed.Add(path);
        }

        public T Get<T>(string field)
        {
            return (T)typeof(frmMain).GetField(field, Any).GetValue(Form);
        }

        /// <summary>Calls a handler or method; a handler gets (null, EventArgs.Empty) by default.</summary>
        public object Call(string method, params object[] args)
        {
            MethodInfo m = typeof(frmMain).GetMethod(method, Any);
            if (args.Length == 0 && m.GetParameters().Length == 2)
                args = new object[] { null, EventArgs.Empty };
            return m.Invoke(Form, args);
        }

        /// <summary>
        /// Calls a handler while answering each modal dialog in turn, and returns what the dialogs
        /// said: a message box's text, else the dialog's title.
        /// </summary>
        public List<string> Run(string method, params Action<Form>[] answers)
        {
            return Run(() => Call(method), answers);
        }

        public static List<string> Run(Action act, params Action<Form>[] answers)
        {
            List<string> shown = new List<string>();
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            Dictionary<Form, int> ticks = new Dictionary<Form, int>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        ticks[dialog] = ticks.ContainsKey(dialog) ? ticks[dialog] + 1 : 1;
                        // A dialog is answered once it has settled for a tick, and closed if it is
                        // still open long after, so that a failing job fails instead of hanging.
                        if (ticks[dialog] == 2)
                        {
                            FieldInfo text = dialog.GetType().GetField("msgbox_text", Any);
                            shown.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
                            Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : (f => f.Close());
                            dialog.BeginInvoke(answer, dialog);
                            return;
                        }
                        if (ticks[dialog] == 100)
                            dialog.Close();
                    }
                };
                timer.Start();
                act();
            }
            Assert.True(queue.Count == 0, "dialogs left unanswered after: " + string.Join(" | ", shown));
            return shown;
        }

        public static Action<Form> Press(DialogResult result)
        {
            return f => f.DialogResult = result;
        }

        /// <summary>
        /// Goes to the folder in a file dialog, then types the file names there and accepts them.
        /// </summary>
        public static Action<Form> Choose(string path, params string[] more)
        {
            return f =>
            {
                object dialog = f.GetType().GetField("owner", Any).GetValue(f);
                ComboBox name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dialog);
                Button accept = (Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(dialog);
                object view = typeof(FileDialog).GetField("mwfFileView", Any).GetValue(dialog);
                view.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) })
                    .Invoke(view, new object[] { null, Path.GetDirectoryName(path) });
                name.Text = more.Length == 0 ? Path.GetFileName(path)
                    : string.Join(" ", new[] { path }.Concat(more).Select(p => "\"" + Path.GetFileName(p) + "\""));
                accept.PerformClick();
            };
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void Click(Form dialog, string buttonText)
        {
            dialog.Controls.Cast<Control>().OfType<Button>().First(b => b.Text == buttonText).PerformClick();
        }

        /// <summary>A silent 8 kHz, 8-bit mono PCM WAV of the given length.</summary>
        public string Wav(string name, int seconds)
        {
            string path = Path.Combine(Dir, name);
            using (BinaryWriter w = new BinaryWriter(System.IO.File.Create(path)))
            {
                int size = 8000 * seconds;
                w.Write("RIFF".ToCharArray()); w.Write(36 + size); w.Write("WAVEfmt ".ToCharArray());
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000);
                w.Write((short)1); w.Write((short)8); w.Write("data".ToCharArray()); w.Write(size);
                w.Write(Enumerable.Repeat((byte)128, size).ToArray());
            }
            return path;
        }

        public static void Wait(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }

        public void Dispose()
        {
            Form.Dispose();
            foreach (string path in placed)
                System.IO.File.Delete(path);
            Directory.Delete(Dir, true);
        }
    }
}
