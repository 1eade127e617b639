/*
 * Drives Form1 through its subtitle-content features: loading text and RTF files into the
 * richTextduqu box, the bilingual and vertical toggles, and how a wrapped line counts when images
 * are generated. Each test starts the form on a fresh temporary folder through Ui.Start, calls
 * private handlers by name, and checks the resulting fields, controls and image files on disk.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace 自动字幕3._0.Tests
{
    public class ContentTests
    {
        [Fact]
        public void OpeningATextFileLoadsItsLinesWithNoEmptyLastLine()
        {
            string folder = Ui.NewFolder();
            string[] lines = { "第一句 hello", "First line", "第二句 123", "Second line" };
            string file = Path.Combine(folder, "字幕.txt");
            // The file is UTF-8 with no byte-order mark and ends in a newline, so the Lines check
            // below shows that the final newline does not become an empty fifth line.
            File.WriteAllText(file, string.Join("\n", lines) + "\n", new UTF8Encoding(false));
            using (Form1 form = Ui.Start(folder))
            {
                // 取消对话框时保留原有内容
                form.Get<RichTextBox>("richTextduqu").Text = "原有字幕";
                // With no answer, the open dialog is closed unanswered, as if Cancel were pressed.
                form.Call("label打开文本文档_Click");
                Assert.Equal("原有字幕", form.Get<RichTextBox>("richTextduqu").Text);

                form.Call("label打开文本文档_Click", answer: file);
                Assert.Equal(lines, form.Get<RichTextBox>("richTextduqu").Lines);

                form.Call("label双语字幕_Click");
                Assert.Equal(new[] { "全部字幕生成成功！" }, form.Call("label生成字幕2_Click"));
                Assert.Equal(new[] { "第1句：第一句 hello.png", "第3句：第二句 123.png" },
                    Directory.GetFiles(Path.Combine(folder, "字幕图片")).Select(Path.GetFileName).OrderBy(n => n));
            }
        }

        [Fact]
        public void OpeningAnRtfFilePutsItsTextInTheBox()
        {
            string folder = Ui.NewFolder();
            string file = Path.Combine(folder, "字幕.rtf");
            File.WriteAllText(file, @"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0\fs24 Hello rtf\par Second line\par}");
            using (Form1 form = Ui.Start(folder))
            {
                form.Call("label打开rtf文档_Click", answer: file);
                Assert.Equal("Hello rtf", form.Get<RichTextBox>("richTextduqu").Lines[0]);
                Assert.Equal("Second line", form.Get<RichTextBox>("richTextduqu").Lines[1]);
            }
        }

        [Fact]
        public void BilingualAndVerticalTogglesFlipTheirFlagAndImage()
        {
            using (Form1 form = Ui.Start(Ui.NewFolder()))
            {
                // Each row holds the flag field, the panel whose background image changes, and
                // then the label and panel click handlers.
                foreach (string[] toggle in new[]
                {
                    new[] { "twolanguage", "panel双语字幕", "label双语字幕_Click", "panel双语字幕_MouseClick" },
                    new[] { "shupaizimu", "panel竖排字幕", "label竖排字幕_Click", "panel竖排字幕_MouseClick" },
                })
                {
                    Panel box = form.Get<Panel>(toggle[1]);
                    for (int h = 2; h < 4; h++)
                    {
                        // Every handler sets the flag to 2 and then back to 1, and it swaps the
                        // panel image on each click; the label pair ends on 1, so the panel pair
                        // starts from the same state.
                        foreach (int flag in new[] { 2, 1 })
                        {
                            Image before = box.BackgroundImage;
                            form.Call(toggle[h]);
                            Assert.Equal(flag, form.Get<int>(toggle[0]));
                            Assert.NotSame(before, box.BackgroundImage);
                        }
                    }
                }
            }
        }

        [Fact]
        public void ALongWrappedLineCountsAsOneLine()
        {
            string folder = Ui.NewFolder();
            using (Form1 form = Ui.Start(folder))
            {
                // Showing the form gives the box a real size, so the 200-character line wraps onto
                // several display lines while it is still one line of text.
                form.Show();
                form.Get<RichTextBox>("richTextduqu").Text = new string('长', 100) + new string('x', 100);
                Assert.Equal(new[] { "全部字幕生成成功！" }, form.Call("label生成字幕2_Click"));
                // One image is written, not one for each wrapped display line.
                Assert.Single(Directory.GetFiles(Path.Combine(folder, "字幕图片")));
                Assert.Equal(new[] { "当前工程参数保存成功！" }, form.Call("btn_save_MouseUp", answer: Path.Combine(folder, "a.zubtitle")));
                // 预览取这一行，而不是示例文字（示例约 360 像素宽）
                form.Call("ZimuYulan");
                // Ink across the whole 1920-pixel frame shows that the preview drew the long line.
                Assert.Equal(1920, Ui.InkBounds((Bitmap)form.Get<PictureBox>("pictureBox3").Image).Width);

                // 双语：折成两行显示的一句和它的译文仍是双数行
                folder = Ui.NewFolder();
                // Pointing savefile at a new folder keeps these images apart from the first batch.
                form.Set("savefile", folder);
                form.Call("label双语字幕_Click");
                form.Get<RichTextBox>("richTextduqu").Text = new string('长', 100) + "\nshort";
                Assert.Equal(new[] { "全部字幕生成成功！" }, form.Call("label生成字幕2_Click"));
                Assert.Single(Directory.GetFiles(Path.Combine(folder, "字幕图片")));
            }
        }
    }
}
