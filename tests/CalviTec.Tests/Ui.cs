using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalviTec;
using CalviTec.Properties;

namespace CalviTec.Tests
{
    /// <summary>
    /// Drives a real frmMain: each test gets a fresh window started from a settings.xml in the
    /// working folder, and every modal box that comes up meanwhile is answered and recorded.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        readonly Timer closer = new Timer { Interval = 50 };
        public readonly frmMain Main;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "calvitec-" + Guid.NewGuid().ToString("N"));
        /// <summary>What each modal box said, caption and text.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>The answer given to the next modal boxes, in turn; Yes once they run out.</summary>
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();

        /// <summary>Without settings the defaults are written; keepSettings starts from the settings.xml the last window wrote.</summary>
        public Ui(Dictionary<string, string> settings = null, bool keepSettings = false)
        {
            Directory.CreateDirectory(Folder);
            Settings.Default.Reset();
            if (!keepSettings)
                WriteSettings(settings ?? new Dictionary<string, string>());
            closer.Tick += CloseModal;
            closer.Start();
            Main = new frmMain();
            Main.Show();
            Application.DoEvents();
            Messages.Clear();
        }

        static void WriteSettings(Dictionary<string, string> overrides)
        {
            var values = new Dictionary<string, string> {
                { "startmaximized", "False" }, { "slideduration", "3000" }, { "autoOriSize", "False" },
                { "windowsize", "802;548" }, { "playListImages", "0" }, { "playVolume", "50" },
                { "playlistLength", "220" }, { "justGIF", "False" }, { "toolboxLocation", "4" },
                { "autoUpdate", "False" }, { "playlistFontSize", "8" }, { "globalFont", "Verdana" },
                { "globalFontSize", "8" }, { "globalUISize", "True" }, { "uploadService", "http://www.imageapp.example/upload" },
                { "showFrame", "0" }, { "printStandard", "0" }, { "fixedScreenPos", "-1;-1" },
                { "showButtons", "True" }, { "installedCodecs", "False" }, { "firstStart", "False" },
                { "portableVersion", "False" } };
            foreach (var pair in overrides) values[pair.Key] = pair.Value;
            using (var writer = new StreamWriter("settings.xml"))
            {
                writer.Write("<settings>");
                foreach (var pair in values) writer.Write("<" + pair.Key + " value=\"" + pair.Value + "\" />");
                writer.Write("</settings>");
            }
        }

        void CloseModal(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal) continue;
                FieldInfo text = form.GetType().GetField("msgbox_text", Any);
                Messages.Add(form.Text + ": " + (text == null ? "" : text.GetValue(form)));
                form.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.Yes;
            }
        }

        /// <summary>Makes a picture file of that size in the test folder.</summary>
        public string Picture(string name, int width, int height, ImageFormat format = null)
        {
            string path = Path.Combine(Folder, name);
            using (var bitmap = new Bitmap(width, height))
                bitmap.Save(path, format ?? ImageFormat.Png);
            return path;
        }

        /// <summary>Makes a media file; the player stand-in does not read it.</summary>
        public string Media(string name)
        {
            string path = Path.Combine(Folder, name);
            File.WriteAllBytes(path, new byte[] { 1, 2, 3, (byte)name.Length });
            return path;
        }

        /// <summary>A private field of any form.</summary>
        public static T Field<T>(object form, string field) { return (T)form.GetType().GetField(field, Any).GetValue(form); }

        /// <summary>Calls a private method or handler of any form, then lets the window catch up.</summary>
        public static object Invoke(object form, string method, params object[] args)
        {
            object result = form.GetType().GetMethod(method, Any).Invoke(form, args);
            Application.DoEvents();
            return result;
        }

        public T Get<T>(string field) { return Field<T>(Main, field); }

        public object Call(string method, params object[] args) { return Invoke(Main, method, args); }

        /// <summary>Opens a file as the open dialog's OK button does.</summary>
        public void Open(string path)
        {
            Get<OpenFileDialog>("openFile").FileName = path;
            Call("openFile_FileOk", null, new System.ComponentModel.CancelEventArgs());
        }

        public void Key(Keys key) { Call("frmMain_KeyDown", null, new KeyEventArgs(key)); }

        public void Click(string handler) { Call(handler, null, EventArgs.Empty); }

        public string[] Files { get { return Get<string[]>("FilesInDirectory"); } }

        public void Dispose()
        {
            closer.Stop();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            closer.Dispose();
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
