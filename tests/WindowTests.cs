/*
 * xUnit tests that drive Form1 through the Ui helpers: each starts a form on a fresh folder,
 * invokes an event handler by its name with Call, and checks the result through a private field, a
 * process log or the window state.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace 自动字幕3._0.Tests
{
    public class WindowTests
    {
        [Fact]
        public void SettingTheOutputFolderAsksForIt()
        {
            string folder = Ui.NewFolder("新的输出");
            using (Form1 form = Ui.Start(Ui.NewFolder()))
            {
                // The answer argument supplies the folder the handler asks for, so savefile must
                // end up holding it.
                form.Call("label设置存储路径_Click", answer: folder);
                Assert.Equal(folder, form.Get<string>("savefile"));
            }
        }

        [Fact]
        public void OpeningTheOutputFolderHandsExplorerTheWholePath()
        {
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepending the stubs folder to PATH makes process lookup find the stub before the
            // system program.
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + path);
            try
            {
                using (Form1 form = Ui.Start(Ui.NewFolder()))
                    foreach (string handler in new[] { "label打开存储路径_Click", "label打开存储路径2_Click" })
                    {
                        // The space in the folder name checks that the path is not split when
                        // passed on.
                        string folder = Ui.NewFolder("out folder");
                        string log = Path.Combine(folder, "../explorer.log");
                        Environment.SetEnvironmentVariable("EXPLORER_LOG", log);
                        form.Set("savefile", folder);
                        form.Call(handler);
                        // Waits up to 100 × 100 ms, so ten seconds, for the log; the extra 200 ms
                        // lets writing finish.
                        for (int i = 0; i < 100 && !File.Exists(log); i++) Thread.Sleep(100);
                        Thread.Sleep(200);
                        Assert.Equal(new[] { "打开文件夹：" + folder, "字幕图片" }, File.ReadAllLines(log));
                    }
            }
            finally
            {
                // Restoring both variables keeps the stub from leaking into other tests.
                Environment.SetEnvironmentVariable("PATH", path);
                Environment.SetEnvironmentVariable("EXPLORER_LOG", null);
            }
        }

        [Fact]
        public void MinimiseButtonMinimisesTheWindow()
        {
            using (Form1 form = Ui.Start(Ui.NewFolder()))
            {
                // 未显示的窗体：Xvfb 上没有窗口管理器来真正最小化一个已显示的窗口
                form.Call("btn_minimize_MouseClick");
                Assert.Equal(FormWindowState.Minimized, form.WindowState);
            }
        }
    }
}
