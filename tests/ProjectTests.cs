/*
 * Round-trips a project file. The test sets every numeric box, the four colours, the bilingual,
 * vertical and alignment switches, the sample position and the text, then saves through
 * btn_save_MouseUp. It changes all of them, opens the file with btn_open_MouseUp and expects the
 * saved state back. A file that is not a project must be rejected with a message.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace 自动字幕3._0.Tests
{
    public class ProjectTests
    {
        // 文本框、字段、保存时的值、保存后改成的值；三个透明度保存后不改，只改颜色
        static readonly object[,] Boxes =
        {
            { "textBoxZimuTMD", "zimuTMD", 200, 90 }, { "textZimujianju", "zimujianju", 3, -2 },
            { "textTwoLanJianJu", "twolanguagePianYi", 40, 25 }, { "textBeijingTMD", "beijinTMD", 180, 180 },
            { "textBeijinH", "beijinH", 6, 1 }, { "textBeijinZ", "beijinZ", -4, 2 },
            { "textmiaobianTMD", "miaobianTMD", 160, 160 }, { "textmiaobianCX", "miaobianCX", 3, 1 },
            { "textyinyingTMD", "yinyingTMD", 140, 140 }, { "textyinyingH", "yinyingH", 5, 9 },
            { "textyinyingZ", "yinyingZ", 7, 2 }, { "textshipinKuan", "shipinKuan", 1280, 1440 },
            { "textshipinGao", "shipinGao", 720, 1080 }, { "textDiBianju", "DiBianju", 12, 20 },
            { "textCeBianju", "CeBianju", 8, 15 },
        };
        /// <summary>
        /// Colour picker handlers, paired by position with the colour fields in Colours.
        /// </summary>
        static readonly string[] Pickers = { "label字幕颜色_Click", "label背景颜色_Click", "label描边颜色_Click", "label阴影颜色_Click" };
        static readonly string[] Colours = { "zimuColor", "beijincolor", "miaobiancolor", "yinyingcolor" };

        /// <summary>
        /// Types column 2 (the save values) or column 3 (the changed values) into every box, which
        /// runs each box's text-change handling, then answers all four colour pickers with colour.
        /// </summary>
        static void Style(Form1 form, int column, Color colour)
        {
            for (int i = 0; i < Boxes.GetLength(0); i++)
                form.Type((string)Boxes[i, 0], Boxes[i, column].ToString());
            foreach (string picker in Pickers) form.Call(picker, answer: colour);
        }

        [Fact]
        public void SavedProjectOpensWithEverySetting()
        {
            string folder = Ui.NewFolder();
            string project = Path.Combine(folder, "工程.zubtitle");
            using (Form1 form = Ui.Start(folder))
            {
                Style(form, 2, Color.Red);
                form.Call("label双语字幕_Click");
                form.Call("label竖排字幕_Click");
                form.Call("label右对齐_Click");
                // A middle click puts the sample back at (200, 200), the position the reopened
                // project must restore.
                form.Call("pictureBox2_MouseDown", Ui.Mouse(MouseButtons.Middle, 0, 0));
                form.Get<RichTextBox>("richTextduqu").Text = "First line\nFirst translation\nSecond line\nSecond translation";
                Assert.Equal(new[] { "当前工程参数保存成功！" }, form.Call("btn_save_MouseUp", answer: project));

                Style(form, 3, Color.Blue);
                form.Call("label双语字幕_Click");
                form.Call("label竖排字幕_Click");
                form.Call("label左对齐_Click");
                form.Get<RichTextBox>("richTextduqu").Text = "other";
                // zimuX is set through reflection, so only opening the project can bring it back
                // to 200.
                form.Set("zimuX", 10);

                // A successful open shows no message box.
                Assert.Empty(form.Call("btn_open_MouseUp", answer: project));
                for (int i = 0; i < Boxes.GetLength(0); i++)
                {
                    Assert.Equal(Boxes[i, 2], form.Get<int>((string)Boxes[i, 1]));
                    Assert.Equal(Boxes[i, 2].ToString(), form.Get<TextBox>((string)Boxes[i, 0]).Text);
                }
                // ToArgb compares channel values only. Color equality also compares whether a
                // colour is a named one, so Color.Red and the same channels read back could
                // differ.
                foreach (string colour in Colours)
                    Assert.Equal(Color.Red.ToArgb(), form.Get<Color>(colour).ToArgb());
                // The brushes and the pen combine the restored colour with the saved transparency;
                // for example, zimuTMD 200 with red gives alpha 200.
                Assert.Equal(Color.FromArgb(200, Color.Red).ToArgb(), form.Get<SolidBrush>("zimuBrush").Color.ToArgb());
                Assert.Equal(Color.FromArgb(180, Color.Red).ToArgb(), form.Get<SolidBrush>("beijinBrush").Color.ToArgb());
                Assert.Equal(Color.FromArgb(160, Color.Red).ToArgb(), form.Get<Pen>("miaobianpen").Color.ToArgb());
                Assert.Equal(Color.FromArgb(140, Color.Red).ToArgb(), form.Get<SolidBrush>("yinyingBrush").Color.ToArgb());
                Assert.Equal(2, form.Get<int>("twolanguage"));
                Assert.Equal(2, form.Get<int>("shupaizimu"));
                // 3 is right alignment, matching the label右对齐_Click call made before saving.
                Assert.Equal(3, form.Get<int>("duiqifangshi"));
                Assert.Equal(200, form.Get<int>("zimuX"));
                Assert.Equal(new[] { "First line", "First translation", "Second line", "Second translation" },
                    form.Get<RichTextBox>("richTextduqu").Lines);
            }
        }

        [Fact]
        public void OpeningAFileThatIsNoProjectFails()
        {
            string folder = Ui.NewFolder();
            string file = Path.Combine(folder, "not.zubtitle");
            File.WriteAllText(file, "hello");
            // Opening a file whose content is not a project yields exactly one message box,
            // reporting the read failure.
            using (Form1 form = Ui.Start(folder))
                Assert.Equal(new[] { "读取工程文件内容失败" }, form.Call("btn_open_MouseUp", answer: file));
        }
    }
}
