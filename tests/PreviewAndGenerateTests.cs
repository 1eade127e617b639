/*
 * Checks preview and batch generation of subtitle images. ZimuYulan renders one frame at the video
 * size, saves it as a PNG under the output folder and shows it in pictureBox3. label生成字幕2_Click
 * writes one PNG per line, or per pair in bilingual mode, into a 字幕图片 folder and logs each result
 * in SCtextBox. Tests switch output folders by setting savefile, so each batch lands in an empty
 * folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace 自动字幕3._0.Tests
{
    public class PreviewAndGenerateTests
    {
        /// <summary>
        /// Folder below the output folder that holds the preview frames; closing the form removes
        /// it.
        /// </summary>
        const string PreviewFolder = "重度拜金患者_批量生成字幕预览图(可删除)";

        static void Content(Form1 form, params string[] lines)
        {
            form.Get<RichTextBox>("richTextduqu").Text = string.Join("\n", lines);
        }

        /// <summary>
        /// Opens a generated image by name and fails with that name if the file is missing; the
        /// caller disposes the bitmap.
        /// </summary>
        static Bitmap Image(string folder, string name)
        {
            string path = Path.Combine(folder, "字幕图片", name);
            Assert.True(File.Exists(path), name + " 未生成");
            return new Bitmap(path);
        }

        [Fact]
        public void PreviewSavesAFrameOfTheVideoSizeAndShowsIt()
        {
            string folder = Ui.NewFolder();
            using (Form1 form = Ui.Start(folder))
            {
                // Runs once with no lines and once with two; both runs must still put ink in the
                // bottom-centre band.
                foreach (string[] lines in new[] { new string[0], new[] { "第一行字幕", "second line" } })
                {
                    Content(form, lines);
                    Assert.Empty(form.Call("ZimuYulan"));
                    string[] saved = Directory.GetFiles(Path.Combine(folder, PreviewFolder), "*.png");
                    // Frames pile up across the loop, so the newest one by write time is the one
                    // just saved.
                    using (var frame = new Bitmap(saved.OrderBy(File.GetLastWriteTimeUtc).Last()))
                        Assert.Equal(new Size(1920, 1080), frame.Size);
                    var shown = (Bitmap)form.Get<PictureBox>("pictureBox3").Image;
                    Assert.Equal(new Size(1920, 1080), shown.Size);
                    // The band spans x 660 to 1260 and y 900 to 1080, the bottom centre of a
                    // 1920×1080 frame; more than 50 opaque pixels counts as drawn text.
                    Assert.True(Ui.Opaque(shown, new Rectangle(660, 900, 600, 180)) > 50);
                }
            }
        }

        [Fact]
        public void GenerationWritesOneImagePerLineOrPair()
        {
            string folder = Ui.NewFolder();
            using (Form1 form = Ui.Start(folder))
            {
                Content(form, "你好世界", "Hello 123", "第三句");
                Assert.Equal(new[] { "全部字幕生成成功！" }, form.Call("label生成字幕2_Click"));
                foreach (string name in new[] { "第1句：你好世界.png", "第2句：Hello 123.png", "第3句：第三句.png" })
                    using (Bitmap image = Image(folder, name))
                    {
                        Assert.Equal(new Size(1920, 1080), image.Size);
                        // Each single-language image must hold exactly one band of text.
                        Assert.Equal(1, Ui.TextRows(image));
                    }
                // The log line is the sentence label, then eight spaces, then the status mark.
                Assert.Contains("第3句：第三句        【生成完成】", form.Get<TextBox>("SCtextBox").Text);

                folder = Ui.NewFolder();
                form.Set("savefile", folder);
                form.Call("label双语字幕_Click");
                Content(form, "你好", "hello", "再见", "bye");
                Assert.Equal(new[] { "全部字幕生成成功！" }, form.Call("label生成字幕2_Click"));
                // Four lines make two pairs, so two images are written, each holding a line and
                // its translation as two bands of text.
                Assert.Equal(2, Directory.GetFiles(Path.Combine(folder, "字幕图片")).Length);
                foreach (string name in new[] { "第1句：你好.png", "第3句：再见.png" })
                    using (Bitmap image = Image(folder, name))
                        Assert.Equal(2, Ui.TextRows(image));

                // 竖排：底边距 80% 时从高度 20% 处向下排成一列
                folder = Ui.NewFolder();
                form.Set("savefile", folder);
                // Clicking bilingual again turns it back off before vertical is turned on.
                form.Call("label双语字幕_Click");
                form.Call("label竖排字幕_Click");
                form.Get<TextBox>("textDiBianju").Text = "80";
                Content(form, "竖排字幕");
                form.Call("label生成字幕2_Click");
                using (Bitmap image = Image(folder, "第1句：竖排字幕.png"))
                {
                    Rectangle ink = Ui.InkBounds(image);
                    // A single vertical column is far taller than it is wide; three times the
                    // width is the threshold.
                    Assert.True(ink.Height > 3 * ink.Width, "不是一列：" + ink);
                }
            }
        }

        [Fact]
        public void GenerationRefusesEmptyContentAndAnOddBilingualCount()
        {
            string folder = Ui.NewFolder();
            using (Form1 form = Ui.Start(folder))
            {
                // While the box is still empty, generation stops with a message before it makes
                // the image folder.
                Assert.Equal(new[] { "字幕内容为空" }, form.Call("label生成字幕2_Click"));
                Assert.False(Directory.Exists(Path.Combine(folder, "字幕图片")));

                form.Call("label双语字幕_Click");
                Content(form, "一", "one", "二");
                // Three lines cannot pair up in bilingual mode, so nothing is written.
                Assert.Equal(new[] { "内容为单数行，不能生成双语字幕" }, form.Call("label生成字幕2_Click"));
                Assert.False(Directory.Exists(Path.Combine(folder, "字幕图片")));
            }
        }

        [Fact]
        public void AnImageThatCannotBeSavedIsReportedAndLeavesNoInkForTheNext()
        {
            using (Form1 form = Ui.Start(Ui.NewFolder()))
            {
                // The first run is single-language and the second is bilingual; in both, sentence
                // 1 is long and a later sentence is the short 短.
                foreach (string[] lines in new[] { new[] { "一二三四五六七八九十", "短" }, new[] { "一二三四五六七八九十", "one", "短", "s" } })
                {
                    // 第 1 句的两个文件名都被同名文件夹占着，存不下
                    string folder = Ui.NewFolder();
                    form.Set("savefile", folder);
                    // A directory with the exact file name makes saving that file fail. The second
                    // name is the one used when the line cannot be a file name, so both attempts
                    // fail.
                    foreach (string name in new[] { "一二三四五六七八九十", "本句中有不能作为文件名的字符（不影响字幕图片）" })
                        Directory.CreateDirectory(Path.Combine(folder, "字幕图片", "第1句：" + name + ".png"));
                    if (lines.Length == 4) form.Call("label双语字幕_Click");
                    Content(form, lines);
                    string failed = "第1句：一二三四五六七八九十        【生成失败！！！！！！】";
                    // The single message box carries the failure line plus a newline.
                    Assert.Equal(new[] { failed + Environment.NewLine }, form.Call("label生成字幕2_Click"));
                    Assert.Contains(failed, form.Get<TextBox>("SCtextBox").Text);
                    // 下一张只有“短”字，没有上一句留下的字
                    using (Bitmap image = Image(folder, "第" + (Array.IndexOf(lines, "短") + 1) + "句：短.png"))
                    {
                        // IndexOf gives 1 or 2 (zero-based), so 短 is sentence 2 on its own or
                        // sentence 3 in bilingual mode. Ink narrower than 60 pixels means the
                        // failed line's glyphs were not left on the canvas.
                        Rectangle ink = Ui.InkBounds(image);
                        Assert.True(ink.Width < 60, "留有上一句的字：" + ink);
                    }
                }
            }
        }

        [Fact]
        public void CloseRemovesThePreviewFolder()
        {
            string folder = Ui.NewFolder();
            using (Form1 form = Ui.Start(folder))
            {
                form.Call("ZimuYulan");
                Assert.True(Directory.Exists(Path.Combine(folder, PreviewFolder)));
                // Closing deletes the preview folder; the using block still disposes the form
                // afterwards.
                form.Call("btn_close_MouseUp");
                Assert.False(Directory.Exists(Path.Combine(folder, PreviewFolder)));
            }
        }
    }
}
