/*
 * Checks the style controls: the font and colour pickers, the transparency and spacing boxes with
 * their drag labels, the plate, shadow and outline settings, and the draggable sample. Most checks
 * render the sample by calling pictureBox2_Paint into a transparent bitmap and measure its ink
 * with Ui.InkBounds, so a change in style shows up as a change in the inked rectangle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace 自动字幕3._0.Tests
{
    public class StyleTests
    {
        /// <summary>通过 pictureBox2_Paint 把样例画进一张透明位图。</summary>
        static Bitmap Sample(Form1 form)
        {
            // The new bitmap starts fully transparent, so only what the paint handler draws counts
            // as ink.
            var bitmap = new Bitmap(800, 401);
            using (Graphics g = Graphics.FromImage(bitmap))
                form.Call("pictureBox2_Paint", new PaintEventArgs(g, new Rectangle(0, 0, 800, 401)));
            return bitmap;
        }

        static Rectangle SampleInk(Form1 form)
        {
            using (Bitmap sample = Sample(form)) return Ui.InkBounds(sample);
        }

        [Fact]
        public void FontPickersAndColourSetTheSubtitleStyle()
        {
            using (Form1 form = Ui.Start(Ui.NewFolder()))
            {
                Rectangle before = SampleInk(form);
                string[,] pickers =
                {
                    { "label中文字体_Click", "chinafont" }, { "label英文字体_Click", "englishfont" }, { "label数字字体_Click", "numberfont" },
                    { "label中文字体2_Click", "chinafont2" }, { "label英文字体2_Click", "englishfont2" }, { "label数字字体2_Click", "numberfont2" },
                };
                // Each picker gets a different size, so a value written to the wrong font field
                // would fail the check.
                int[] sizes = { 20, 22, 24, 26, 28, 36 };
                for (int i = 0; i < 6; i++)
                {
                    form.Call(pickers[i, 0], answer: new Font("DejaVu Serif", sizes[i]));
                    Assert.Equal(sizes[i], form.Get<Font>(pickers[i, 1]).Size);
                    Assert.Equal("DejaVu Serif", form.Get<Font>(pickers[i, 1]).Name);
                }
                // The larger fonts must make the inked sample more than 8 pixels taller.
                Assert.True(SampleInk(form).Height > before.Height + 8);

                form.Type("textBoxZimuTMD", "100");
                form.Call("label字幕颜色_Click", answer: Color.Red);
                // The colour takes the transparency already typed, giving alpha 100 with red.
                Assert.Equal(Color.FromArgb(100, Color.Red), form.Get<SolidBrush>("zimuBrush").Color);
            }
        }

        [Fact]
        public void TransparencyAndSpacingInputsAndDrags()
        {
            using (Form1 form = Ui.Start(Ui.NewFolder()))
            {
                form.Type("textBoxZimuTMD", "100");
                Assert.Equal(100, form.Get<SolidBrush>("zimuBrush").Color.A);
                foreach (string wrong in new[] { "256", "ab" })
                {
                    // 256 is out of range and ab is not a number; each one gives a single message
                    // box, empties the box and leaves alpha at 0.
                    Assert.Equal(new[] { "请输入0-255间的整数" }, form.Type("textBoxZimuTMD", wrong));
                    Assert.Equal("", form.Get<TextBox>("textBoxZimuTMD").Text);
                    Assert.Equal(0, form.Get<SolidBrush>("zimuBrush").Color.A);
                }

                // 拖过 2 像素改一步；透明度停在 0 和 255
                form.Call("label字幕间距_MouseClick", Ui.Mouse(MouseButtons.Left, 10, 5));
                form.Call("label字幕间距_MouseMove", Ui.Mouse(MouseButtons.Left, 12, 5));
                // A 2-pixel drag leaves the spacing at 0; at 3 pixels it steps to 1, and the box
                // text follows.
                Assert.Equal(0, form.Get<int>("zimujianju"));
                form.Call("label字幕间距_MouseMove", Ui.Mouse(MouseButtons.Left, 13, 5));
                Assert.Equal(1, form.Get<int>("zimujianju"));
                Assert.Equal("1", form.Get<TextBox>("textZimujianju").Text);

                form.Type("textBoxZimuTMD", "255");
                form.Call("label字幕透明度_MouseClick", Ui.Mouse(MouseButtons.Left, 10, 5));
                form.Call("label字幕透明度_MouseMove", Ui.Mouse(MouseButtons.Left, 20, 5));
                // Dragging right from 255 stays at the cap.
                Assert.Equal(255, form.Get<int>("zimuTMD"));
                form.Call("label字幕透明度_MouseMove", Ui.Mouse(MouseButtons.Left, 6, 5));
                // Dragging back left from the cap lowers the value by one step, to 254.
                Assert.Equal(254, form.Get<SolidBrush>("zimuBrush").Color.A);
                form.Type("textBoxZimuTMD", "0");
                // After typing 0, dragging left to x 0 keeps the value at the lower cap.
                form.Call("label字幕透明度_MouseMove", Ui.Mouse(MouseButtons.Left, 0, 5));
                Assert.Equal(0, form.Get<int>("zimuTMD"));
            }
        }

        [Fact]
        public void PlateAndShadowTakeTheirColourAndOffsets()
        {
            // 透明度框、颜色处理函数、画刷、横向偏移框、纵向偏移框
            string[,] layers =
            {
                { "textBeijingTMD", "label背景颜色_Click", "beijinBrush", "textBeijinH", "textBeijinZ" },
                { "textyinyingTMD", "label阴影颜色_Click", "yinyingBrush", "textyinyingH", "textyinyingZ" },
            };
            // Each layer gets its own form, so the other layer's settings do not mix in.
            for (int i = 0; i < 2; i++)
                using (Form1 form = Ui.Start(Ui.NewFolder()))
                {
                    // 字幕本身透明，样例上只剩这一层
                    form.Type("textBoxZimuTMD", "0");
                    form.Type(layers[i, 0], "200");
                    // A colour picked after the transparency keeps alpha 200.
                    form.Call(layers[i, 1], answer: Color.Red);
                    Assert.Equal(Color.FromArgb(200, Color.Red), form.Get<SolidBrush>(layers[i, 2]).Color);
                    Rectangle before = SampleInk(form);
                    form.Type(layers[i, 3], "10");
                    form.Type(layers[i, 4], "-5");
                    // A horizontal offset of 10 and a vertical offset of -5 move the layer's ink
                    // right by 10 and up by 5.
                    Assert.Equal(new Point(before.X + 10, before.Y - 5), SampleInk(form).Location);
                }
        }

        [Fact]
        public void OutlineTakesItsColourTransparencyAndThickness()
        {
            using (Form1 form = Ui.Start(Ui.NewFolder()))
            {
                form.Call("label描边颜色_Click", answer: Color.Blue);
                form.Type("textmiaobianTMD", "150");
                // Transparency typed after the colour still applies, giving alpha 150 with blue.
                Assert.Equal(Color.FromArgb(150, Color.Blue), form.Get<Pen>("miaobianpen").Color);
                form.Type("textmiaobianCX", "4");
                Assert.Equal(4f, form.Get<Pen>("miaobianpen").Width);
                form.Call("label描边粗细_MouseClick", Ui.Mouse(MouseButtons.Left, 10, 5));
                form.Call("label描边粗细_MouseMove", Ui.Mouse(MouseButtons.Left, 14, 5));
                // A 4-pixel drag on the thickness label raises the pen width from 4 to 5.
                Assert.Equal(5f, form.Get<Pen>("miaobianpen").Width);
            }
        }

        [Fact]
        public void SampleMovesWithTheMouseAndFlipsItsBackdrop()
        {
            using (Form1 form = Ui.Start(Ui.NewFolder()))
            {
                PictureBox sample = form.Get<PictureBox>("pictureBox2");
                form.Call("pictureBox2_MouseClick", Ui.Mouse(MouseButtons.Left, 50, 50));
                form.Call("pictureBox2_MouseMove", Ui.Mouse(MouseButtons.Left, 80, 49));
                form.Call("pictureBox2_MouseMove", Ui.Mouse(MouseButtons.Left, 80, 45));
                // After a drag from (50, 50) to (80, 49) and then to (80, 45), the sample position
                // must be (108, 92).
                Assert.Equal(108, form.Get<int>("zimuX"));
                Assert.Equal(92, form.Get<int>("zimuY"));

                Color backdrop = sample.BackColor;
                // Each right click flips the sample's backdrop colour, so two flips restore it.
                form.Call("pictureBox2_MouseDown", Ui.Mouse(MouseButtons.Right, 0, 0));
                Assert.NotEqual(backdrop, sample.BackColor);
                form.Call("pictureBox2_MouseDown", Ui.Mouse(MouseButtons.Right, 0, 0));
                Assert.Equal(backdrop, sample.BackColor);

                form.Call("pictureBox2_MouseDown", Ui.Mouse(MouseButtons.Middle, 0, 0));
                // A middle click resets the sample position to (200, 200).
                Assert.Equal(200, form.Get<int>("zimuX"));
                Assert.Equal(200, form.Get<int>("zimuY"));
            }
        }

        [Fact]
        public void VerticalPlateIsAsWideAsTheWidestGlyph()
        {
            using (Form1 form = Ui.Start(Ui.NewFolder()))
            {
                form.Call("label竖排字幕_Click");
                // The text is transparent and the plate opaque, so the sample's ink is the plate
                // alone.
                form.Type("textBoxZimuTMD", "0");
                form.Type("textBeijingTMD", "255");
                // Measures each character of the string on its own with chinafont and keeps the
                // widest; the vertical plate's width must match it within one pixel.
                float widest = 0;
                using (var bitmap = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(bitmap))
                    foreach (char c in "我毁了艘小船,forced us across the shore123456")
                        widest = Math.Max(widest, g.MeasureString(c.ToString(), form.Get<Font>("chinafont")).Width);
                Assert.InRange(SampleInk(form).Width, widest - 1, widest + 1);
            }
        }
    }
}
