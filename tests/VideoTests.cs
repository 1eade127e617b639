/*
 * Checks the video settings on the preview. The video width box resizes the preview box and the
 * rendered frame, the bottom and side margins and the three alignments place the text, and the
 * backdrop toggle flips the preview colour. Positions are read from the ink bounds of the frame
 * image in pictureBox3.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace 自动字幕3._0.Tests
{
    public class VideoTests
    {
        static Rectangle FrameInk(Form1 form)
        {
            return Ui.InkBounds((Bitmap)form.Get<PictureBox>("pictureBox3").Image);
        }

        [Fact]
        public void VideoSizeFitsThePreviewAndRedrawsTheFrame()
        {
            using (Form1 form = Ui.Start(Ui.NewFolder()))
            {
                // A valid width shows no message box.
                Assert.Empty(form.Type("textshipinKuan", "1440"));
                Assert.Equal("1440×1080", form.Get<Label>("labelShijiFenbianlv").Text);
                // 1440×1080 fitted to a 500-pixel-high preview gives a width of 1440 × 500 / 1080
                // ≈ 666.7, shown truncated as 666×500; the frame image itself keeps the full video
                // size.
                Assert.Equal("666×500", form.Get<Label>("labelYulanFenbianlv").Text);
                Assert.Equal(new Size(666, 500), form.Get<PictureBox>("pictureBox3").Size);
                Assert.Equal(new Size(1440, 1080), form.Get<PictureBox>("pictureBox3").Image.Size);

                // An empty width is refused with a message, and the box, the field and the frame
                // all go back to 1920.
                Assert.Equal(new[] { "视频宽度不可为空！" }, form.Type("textshipinKuan", ""));
                Assert.Equal("1920", form.Get<TextBox>("textshipinKuan").Text);
                Assert.Equal(1920, form.Get<int>("shipinKuan"));
                Assert.Equal(new Size(1920, 1080), form.Get<PictureBox>("pictureBox3").Image.Size);
            }
        }

        [Fact]
        public void MarginsAndAlignmentPlaceTheText()
        {
            using (Form1 form = Ui.Start(Ui.NewFolder()))
            {
                form.Get<RichTextBox>("richTextduqu").Text = "对齐 Align 123";
                form.Type("textDiBianju", "5");
                int low = FrameInk(form).Bottom;
                form.Type("textDiBianju", "30");
                // Raising the bottom margin from 5 to 30 percent moves the text up by 25% of 1080,
                // which is 270 pixels, with 3 pixels allowed either way.
                Assert.InRange(FrameInk(form).Bottom, low - 273, low - 267);

                // 侧边距 10%：左对齐左边在 192，居中在 960，右对齐右边在 1728
                foreach (string[] align in new[]
                {
                    new[] { "label左对齐_Click", "label居中对齐_Click", "label右对齐_Click" },
                    new[] { "panel左对齐_MouseClick", "panel居中对齐_MouseClick", "panel右对齐_MouseClick" },
                })
                {
                    // Both the labels and the panels must set duiqifangshi: 1 for left, 2 for
                    // centre, 3 for right.
                    form.Call(align[0]);
                    Assert.Equal(1, form.Get<int>("duiqifangshi"));
                    // The ranges allow a few pixels for the space that glyphs leave beside their
                    // ink.
                    Assert.InRange(FrameInk(form).Left, 192, 200);
                    form.Call(align[1]);
                    Assert.Equal(2, form.Get<int>("duiqifangshi"));
                    Rectangle centred = FrameInk(form);
                    Assert.InRange(centred.Left + centred.Width / 2, 954, 966);
                    form.Call(align[2]);
                    Assert.Equal(3, form.Get<int>("duiqifangshi"));
                    Assert.InRange(FrameInk(form).Right, 1720, 1728);
                }
            }
        }

        [Fact]
        public void BackdropToggleFlipsThePreviewColourAndImage()
        {
            using (Form1 form = Ui.Start(Ui.NewFolder()))
            {
                PictureBox preview = form.Get<PictureBox>("pictureBox3");
                Panel toggle = form.Get<Panel>("panel字幕预览黑白");
                Color before = preview.BackColor;
                Image image = toggle.BackgroundImage;
                form.Call("panel字幕预览黑白_MouseClick");
                Assert.NotEqual(before, preview.BackColor);
                Assert.NotSame(image, toggle.BackgroundImage);
                image = toggle.BackgroundImage;
                // Right-clicking the preview flips the backdrop back and swaps the toggle image
                // again.
                form.Call("pictureBox3_MouseDown", Ui.Mouse(MouseButtons.Right, 5, 5));
                Assert.Equal(before, preview.BackColor);
                Assert.NotSame(image, toggle.BackgroundImage);
            }
        }
    }
}
