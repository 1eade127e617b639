/*
 * Lets tests drive Form1 as a user would. A 50 ms timer runs while an action executes and answers
 * or closes every other open form, which is how folder, font, colour and file dialogs get their
 * replies and how message box texts get recorded. Reflection reads and writes Form1 fields and
 * invokes its private handlers. The pixel helpers turn a bitmap's alpha channel into an ink mask
 * used for counting, bounding boxes and text rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

// WinForms 只有一个界面线程：测试逐个运行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 自动字幕3._0.Tests
{
    /// <summary>
    /// 像用户一样驱动真正的 Form1：回答它打开的对话框，调用它的私有事件处理函数，读它的字段。
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Lets GetField and GetMethod find private members as well as public instance ones.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static string NewFolder(string name = "out")
        {
            // A fresh GUID directory on each call keeps each test's output apart; the returned
            // path is the name folder inside it.
            string dir = Path.Combine(Path.GetTempPath(), "zimu-" + Guid.NewGuid().ToString("N"), name);
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>如同 Program 那样构造 Form1，启动时的文件夹对话框选 folder。</summary>
        public static Form1 Start(string folder)
        {
            Form1 form = null;
            // Wrapping the constructor in Answer is what lets a dialog shown during construction
            // receive folder.
            Answer(() => form = new Form1(), folder);
            return form;
        }

        /// <summary>
        /// 运行 act，其间打开的对话框如同用户作答：文件夹、字体、颜色对话框选中 answer 后按 OK，
        /// 文件对话框在“File name:”框里填入 answer 后按打开/保存；answer 为 null 时取消。
        /// 消息框记下文字后关闭。返回消息框的文字。
        /// </summary>
        public static List<string> Answer(Action act, object answer = null)
        {
            var said = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it still fires while a dialog's
            // modal loop blocks act.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Every open form except Form1 is treated as a dialog; ToList takes a copy because
                // closing forms changes OpenForms.
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToList())
                {
                    // Reads the private fields msgbox_text and owner of the dialog form. When
                    // msgbox_text is present, its text is recorded, and owner holds the dialog
                    // component that the checks below test by type.
                    FieldInfo text = d.GetType().GetField("msgbox_text", Any);
                    FieldInfo owner = d.GetType().GetField("owner", Any);
                    object dialog = owner == null ? null : owner.GetValue(d);
                    if (text != null) said.Add((string)text.GetValue(d));
                    // With no answer, or for a form with no owner dialog such as a message box,
                    // the form is simply closed, which acts as Cancel.
                    if (answer == null || dialog == null) { d.Close(); continue; }
                    // File dialogs get the answer typed into their name box and are confirmed with
                    // their own open/save button, not an OK button.
                    if (dialog is FileDialog)
                    {
                        ((ComboBox)Field(dialog, typeof(FileDialog), "fileNameComboBox")).Text = (string)answer;
                        ((Button)Field(dialog, typeof(FileDialog), "openSaveButton")).PerformClick();
                        continue;
                    }
                    if (dialog is FolderBrowserDialog) ((FolderBrowserDialog)dialog).SelectedPath = (string)answer;
                    if (dialog is FontDialog) ((FontDialog)dialog).Font = (Font)answer;
                    if (dialog is ColorDialog) ((ColorDialog)dialog).Color = (Color)answer;
                    // Other dialogs are confirmed with the button labelled OK; First throws if
                    // there is no such button.
                    d.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                }
            };
            timer.Start();
            // Disposing the timer in finally stops the ticks even when act throws.
            try { act(); }
            finally { timer.Dispose(); }
            return said;
        }

        static object Field(object o, Type type, string name)
        {
            // GetField returns null for an unknown name, so a misspelt name throws here.
            return type.GetField(name, Any).GetValue(o);
        }

        public static T Get<T>(this Form1 form, string name)
        {
            return (T)Field(form, typeof(Form1), name);
        }

        public static void Set(this Form1 form, string name, object value)
        {
            typeof(Form1).GetField(name, Any).SetValue(form, value);
        }

        /// <summary>
        /// 调用一个私有处理函数（鼠标事件的参数如同 WinForms 所给），其间的对话框用 answer 作答。
        /// 返回消息框的文字。
        /// </summary>
        public static List<string> Call(this Form1 form, string handler, object args = null, object answer = null)
        {
            MethodInfo m = typeof(Form1).GetMethod(handler, Any);
            // Handlers of the (sender, e) shape have their event-args type at parameter 1; methods
            // with fewer than two parameters are called with no arguments.
            Type argType = m.GetParameters().Length > 1 ? m.GetParameters()[1].ParameterType : null;
            // Mouse handlers default to a left click at (0, 0), and other handlers to
            // EventArgs.Empty.
            if (args == null && argType == typeof(MouseEventArgs)) args = Mouse(MouseButtons.Left, 0, 0);
            if (args == null && argType != null) args = EventArgs.Empty;
            return Answer(() => m.Invoke(form, argType == null ? new object[0] : new[] { form, args }), answer);
        }

        /// <summary>在文本框里输入（或粘贴）text，返回消息框的文字。</summary>
        public static List<string> Type(this Form1 form, string box, string text)
        {
            // Setting Text runs the box's change handling, so any message box that handling shows
            // is captured and closed.
            return Answer(() => form.Get<TextBox>(box).Text = text);
        }

        /// <summary>不透明（alpha 过半）的像素，按 [y, x]。</summary>
        static bool[,] Ink(Bitmap bitmap)
        {
            // Locking as 32bpp ARGB gives 4 bytes per pixel in B, G, R, A order, so offset 3 is
            // alpha.
            var data = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            var bytes = new byte[data.Stride * bitmap.Height];
            Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
            bitmap.UnlockBits(data);
            var ink = new bool[bitmap.Height, bitmap.Width];
            // Rows are addressed through Stride, which may exceed Width × 4; an alpha above 128
            // counts as ink.
            for (int y = 0; y < bitmap.Height; y++)
                for (int x = 0; x < bitmap.Width; x++)
                    ink[y, x] = bytes[y * data.Stride + x * 4 + 3] > 128;
            return ink;
        }

        /// <summary>矩形内不透明的像素数。</summary>
        public static int Opaque(Bitmap bitmap, Rectangle area)
        {
            bool[,] ink = Ink(bitmap);
            int n = 0;
            for (int y = area.Top; y < area.Bottom; y++)
                for (int x = area.Left; x < area.Right; x++)
                    if (ink[y, x]) n++;
            return n;
        }

        /// <summary>不透明像素的外框。</summary>
        public static Rectangle InkBounds(Bitmap bitmap)
        {
            bool[,] ink = Ink(bitmap);
            // With no ink at all, the result is FromLTRB(Width, Height, 0, 0), a rectangle of
            // negative size.
            int left = bitmap.Width, top = bitmap.Height, right = -1, bottom = -1;
            for (int y = 0; y < bitmap.Height; y++)
                for (int x = 0; x < bitmap.Width; x++)
                    if (ink[y, x])
                    {
                        left = Math.Min(left, x); right = Math.Max(right, x);
                        top = Math.Min(top, y); bottom = Math.Max(bottom, y);
                    }
            return Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
        }

        /// <summary>含不透明像素的行分成几段（以空行隔开），即几行字。</summary>
        public static int TextRows(Bitmap bitmap)
        {
            bool[,] ink = Ink(bitmap);
            int rows = 0;
            bool before = false;
            for (int y = 0; y < bitmap.Height; y++)
            {
                bool row = false;
                // The scan of a row stops at its first inked pixel.
                for (int x = 0; x < bitmap.Width && !row; x++) row = ink[y, x];
                // A band starts at an inked row that follows a blank one; for example, rows 0–9
                // inked, row 10 blank and rows 11–20 inked give 2.
                if (row && !before) rows++;
                before = row;
            }
            return rows;
        }

        public static MouseEventArgs Mouse(MouseButtons button, int x, int y)
        {
            return new MouseEventArgs(button, 1, x, y, 0);
        }
    }
}
