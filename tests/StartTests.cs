/*
 * Checks start-up and the left-hand menu: the constructor asks for an output folder, and each menu
 * entry moves its page to the Shown position and the page shown before it to Parked.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace 自动字幕3._0.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Location of the page currently shown; a page that is not shown sits at Parked.
        /// </summary>
        static readonly Point Shown = new Point(250, 32);
        static readonly Point Parked = new Point(1100, 610);

        [Fact]
        public void StartAsksForTheOutputFolderAndShowsTheContentPage()
        {
            string folder = Ui.NewFolder();
            using (Form1 form = Ui.Start(folder))
            {
                // Ui.Start answered the folder dialog with folder, so that folder becomes
                // savefile.
                Assert.Equal(folder, form.Get<string>("savefile"));
                Assert.Equal(Shown, form.Get<Panel>("panel字幕内容1").Location);
            }
        }

        [Fact]
        public void EachMenuEntryShowsItsPageAndParksThePreviousOne()
        {
            // 菜单项：面板的处理函数、文字的处理函数、它的页面
            string[,] menu =
            {
                { "btn_openfile_MouseDown", "label字幕内容_MouseDown", "panel字幕内容1" },
                { "btn_字体样式_MouseDown", "label字体样式_MouseDown", "panel字幕样式1" },
                { "btn_背景设置_MouseDown", "label背景设置_MouseDown", "panel背景设置" },
                { "btn_描边设置_MouseDown", "label描边设置_MouseDown", "panel描边设置" },
                { "btn_阴影设置_MouseDown", "label阴影设置_MouseDown", "panel阴影设置" },
                { "btn_视频设置_MouseDown", "label视频设置_MouseDown", "panel视频设置" },
                { "btn_预览_MouseDown", "label字幕预览_MouseDown", "panel字幕预览" },
                { "btn_生成_MouseDown", "label生成字幕_MouseDown", "panel生成字幕" },
                { "btn_打赏_MouseDown", "label打赏_MouseDown", "pictureBox4" },
            };
            using (Form1 form = Ui.Start(Ui.NewFolder()))
            {
                for (int i = 0; i < 9; i++)
                {
                    // Index of the previous entry, wrapping so that entry 0 follows entry 8, the
                    // 打赏 page.
                    int before = (i + 8) % 9;
                    // When j is 0 the panel handler is clicked, and when j is 1 the label handler;
                    // both must switch pages in the same way.
                    for (int j = 0; j < 2; j++)
                    {
                        // 先回到上一项的页面，再点这一项
                        form.Call(menu[before, j]);
                        form.Call(menu[i, j]);
                        Assert.Equal(Shown, form.Get<Control>(menu[i, 2]).Location);
                        Assert.Equal(Parked, form.Get<Control>(menu[before, 2]).Location);
                    }
                }
            }
        }
    }
}
