/*
 * Part of Form1 that saves and reopens project files, loads subtitle text, and wires the style
 * controls to the form's fields. btn_save_MouseUp writes the style into richTextSAVEStyle: the
 * fonts go on six marker characters and the numbers one per line, followed by the subtitle text,
 * and the box is then saved as RTF. btn_open_MouseUp reads the same lines back by fixed index,
 * refills the text boxes and checkbox panels, and rebuilds the brushes. The TextChanged handlers
 * parse the boxes into fields and redraw pictureBox2, and the label drag handlers step those
 * fields by writing new text into the boxes. The JM methods show or hide a screen by moving its
 * controls between a working position and (1100, 610).
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System;

using System.Linq;
using System.Text;

using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace 自动字幕3._0
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Parks panel字幕预览 and pictureBox3 at (1100, 610), the same point every Nolocation method
        /// here uses; the screens are swapped only by Location, never by Visible.
        /// </summary>
        private void JM7Nolocation()
        {
           
            panel字幕预览.Location = new Point(1100, 610);
            pictureBox3.Location = new Point(1100, 610);
            
        }
        /// <summary>
        /// Brings the panel生成字幕 screen back: the panel goes to (250, 32) and SCtextBox to (315,
        /// 90), a point inside it.
        /// </summary>
        private void JM8Yeslocation()
        {
            panel生成字幕.Location = new Point(250, 32);
            SCtextBox.Location = new Point(315, 90);

        }
        /// <summary>
        /// Undoes JM8Yeslocation by moving both controls to the parking point (1100, 610).
        /// </summary>
        private void JM8Nolocation()
        {
            panel生成字幕.Location = new Point(1100, 610);
            SCtextBox.Location = new Point(1100, 610);
        }
        /// <summary>
        /// This screen has a single control, so only pictureBox4 is moved into place.
        /// </summary>
        private void JM9Yeslocation()
        {
            pictureBox4.Location = new Point(250, 32);

        }
        private void JM9Nolocation()
        {
           
            pictureBox4.Location = new Point(1100, 610);
        }




        /// <summary>
        /// Process.Start with a web address hands it to the shell, which opens it in the default
        /// browser.
        /// </summary>
        private void btn_author_MouseClick(object sender, MouseEventArgs e)
        {
            Process.Start("https://space.example/author");
        }

        /// <summary>
        /// Each toolbar button shows its pressed image on MouseDown, restores the normal image on
        /// MouseUp and does its work there, so the action happens on release.
        /// </summary>
        private void btn_close_MouseDown(object sender, MouseEventArgs e)
        {
            btn_close.BackgroundImage = global::自动字幕3._0.Properties.Resources.电源白蓝;
        }

        private void btn_close_MouseUp(object sender, MouseEventArgs e)
        {
            btn_close.BackgroundImage = global::自动字幕3._0.Properties.Resources.电源白;
            // The a.png path is used only to get its folder, so no file is created. Making the
            // folder first means DeleteFile always receives a folder that exists, and the empty
            // catch lets ExitThread run even if either step throws.
            try//删除预览图
            {
                FileInfo fi = new FileInfo(savefile + "/重度拜金患者_批量生成字幕预览图(可删除)/a.png");
                DirectoryInfo di = fi.Directory;
                if (!di.Exists) di.Create();
                DeleteFile(savefile + "/重度拜金患者_批量生成字幕预览图(可删除)");
            }
            catch
            {
            }
            // ExitThread ends the message loop on the UI thread, which closes the form.
            Application.ExitThread();
        }

        private void btn_help_MouseDown(object sender, MouseEventArgs e)
        {
            btn_help.BackgroundImage = global::自动字幕3._0.Properties.Resources.问号白蓝;
        }

        private void btn_help_MouseUp(object sender, MouseEventArgs e)
        {
            btn_help.BackgroundImage = global::自动字幕3._0.Properties.Resources.问号白;
            Process.Start("https://help.example/guide");
        }

        private void btn_open_MouseDown(object sender, MouseEventArgs e)
        {
            btn_open.BackgroundImage = global::自动字幕3._0.Properties.Resources.打开工程蓝;
        }

        /// <summary>
        /// Reads a .zubtitle project in the layout btn_save_MouseUp writes. Lines[0] holds the six
        /// font carriers, Lines[1] to Lines[33] hold one value each, Lines[34] holds the text line
        /// count n, and the subtitle text starts at Lines[35].
        /// </summary>
        private void btn_open_MouseUp(object sender, MouseEventArgs e)
        {
            btn_open.BackgroundImage = global::自动字幕3._0.Properties.Resources.打开工程;
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "zubtitle文件(*.zubtitle)|*.zubtitle|所有文件|*.*";
            ofd.FilterIndex = 1;
            ofd.CheckFileExists = true;
            ofd.Title = "打开工程文件";
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    string file = ofd.FileName;
                    // LoadFile with only a path expects RTF and throws on anything else, which
                    // ends in the catch below. Fields assigned before a failing parse keep their
                    // new values.
                    richTextSAVEStyle.LoadFile(file);


                    // The fonts are read from characters 0 to 5 in the order the save method set
                    // them, so the two methods must keep the same order.
                    richTextSAVEStyle.Select(0, 1);
                    chinafont = richTextSAVEStyle.SelectionFont;
                    richTextSAVEStyle.Select(1, 1);
                    englishfont = richTextSAVEStyle.SelectionFont;
                    richTextSAVEStyle.Select(2, 1);
                    numberfont = richTextSAVEStyle.SelectionFont;

                    richTextSAVEStyle.Select(3, 1);
                    chinafont2 = richTextSAVEStyle.SelectionFont;
                    richTextSAVEStyle.Select(4, 1);
                    englishfont2 = richTextSAVEStyle.SelectionFont;
                    richTextSAVEStyle.Select(5, 1);
                    numberfont2 = richTextSAVEStyle.SelectionFont;

                    // Each index must match the order of appends in btn_save_MouseUp. Inserting a
                    // field means changing both methods and moving every later index, including 34
                    // and 35 used for the text.
                    twolanguage = int.Parse(richTextSAVEStyle.Lines[1]);
                    // 1 shows the unchecked image and 2 the checked one. Any other value leaves
                    // the panel's image unchanged.
                    if (twolanguage == 1)
                    {
                        panel双语字幕.BackgroundImage = global::自动字幕3._0.Properties.Resources.未选中;
                    }
                    else if (twolanguage == 2)
                    {
                        panel双语字幕.BackgroundImage = global::自动字幕3._0.Properties.Resources.选中;
                    }
                    shupaizimu = int.Parse(richTextSAVEStyle.Lines[2]);
                    if (shupaizimu == 1)
                    {
                        panel竖排字幕.BackgroundImage = global::自动字幕3._0.Properties.Resources.未选中;
                    }
                    else if (shupaizimu == 2)
                    {
                        panel竖排字幕.BackgroundImage = global::自动字幕3._0.Properties.Resources.选中;
                    }
                    zimuX = int.Parse(richTextSAVEStyle.Lines[3]);
                    zimuY = int.Parse(richTextSAVEStyle.Lines[4]);
                    // Color.FromArgb(r, g, b) throws for a component outside 0 to 255, so a
                    // damaged colour line ends the load in the catch.
                    zimuColor = Color.FromArgb(int.Parse(richTextSAVEStyle.Lines[5]), int.Parse(richTextSAVEStyle.Lines[6]), int.Parse(richTextSAVEStyle.Lines[7]));
                    zimuTMD = int.Parse(richTextSAVEStyle.Lines[8]);
                    this.textBoxZimuTMD.Text = zimuTMD.ToString();
                    // Writing a different value and then the loaded one makes the box's text
                    // change at least once, so textBoxZimuTMD_TextChanged runs and rebuilds
                    // zimuBrush. That handler stores each value back into zimuTMD before the next
                    // line reads it. For 100, the box gets "101" (zimuTMD becomes 101) and then
                    // "100". For 255 the order is reversed, because 256 would fail the range check
                    // and clear the box.
                    if (zimuTMD == 255)
                    {
                        this.textBoxZimuTMD.Text = (zimuTMD - 1).ToString();
                        this.textBoxZimuTMD.Text = (zimuTMD + 1).ToString();
                    }
                    else
                    {
                        this.textBoxZimuTMD.Text = (zimuTMD + 1).ToString();
                        this.textBoxZimuTMD.Text = (zimuTMD - 1).ToString();
                    }
                    zimujianju = int.Parse(richTextSAVEStyle.Lines[9]);
                    this.textZimujianju.Text = zimujianju.ToString();
                    twolanguagePianYi = int.Parse(richTextSAVEStyle.Lines[10]);
                    this.textTwoLanJianJu.Text = twolanguagePianYi.ToString();
                    savefile = richTextSAVEStyle.Lines[11];
                    richTextSAVEStyle.AppendText(System.Environment.NewLine);

                    beijincolor = Color.FromArgb(int.Parse(richTextSAVEStyle.Lines[12]), int.Parse(richTextSAVEStyle.Lines[13]), int.Parse(richTextSAVEStyle.Lines[14]));
                    beijinTMD = int.Parse(richTextSAVEStyle.Lines[15]);
                    this.textBeijingTMD.Text = beijinTMD.ToString();
                    beijinH = int.Parse(richTextSAVEStyle.Lines[16]);
                    this.textBeijinH.Text = beijinH.ToString();
                    beijinZ = int.Parse(richTextSAVEStyle.Lines[17]);
                    this.textBeijinZ.Text = beijinZ.ToString();

                    miaobiancolor = Color.FromArgb(int.Parse(richTextSAVEStyle.Lines[18]), int.Parse(richTextSAVEStyle.Lines[19]), int.Parse(richTextSAVEStyle.Lines[20]));
                    miaobianTMD = int.Parse(richTextSAVEStyle.Lines[21]);
                    this.textmiaobianTMD.Text = miaobianTMD.ToString();
                    miaobianCX = int.Parse(richTextSAVEStyle.Lines[22]);
                    this.textmiaobianCX.Text = miaobianCX.ToString();

                    yinyingcolor = Color.FromArgb(int.Parse(richTextSAVEStyle.Lines[23]), int.Parse(richTextSAVEStyle.Lines[24]), int.Parse(richTextSAVEStyle.Lines[25]));
                    yinyingTMD = int.Parse(richTextSAVEStyle.Lines[26]);
                    this.textyinyingTMD.Text = yinyingTMD.ToString();
                    yinyingH = int.Parse(richTextSAVEStyle.Lines[27]);
                    this.textyinyingH.Text = yinyingH.ToString();
                    yinyingZ = int.Parse(richTextSAVEStyle.Lines[28]);
                    this.textyinyingZ.Text = yinyingZ.ToString();
                    // A transparency equal to its box's text raises no TextChanged, so the brushes
                    // and the pen are rebuilt here from the loaded colours and transparencies.
                    beijinBrush.Color = Color.FromArgb(beijinTMD, beijincolor);
                    miaobianBrush.Color = Color.FromArgb(miaobianTMD, miaobiancolor);
                    miaobianpen.Color = miaobianBrush.Color;
                    yinyingBrush.Color = Color.FromArgb(yinyingTMD, yinyingcolor);

                    shipinKuan = int.Parse(richTextSAVEStyle.Lines[29]);
                    this.textshipinKuan.Text = shipinKuan.ToString();
                    shipinGao = int.Parse(richTextSAVEStyle.Lines[30]);
                    this.textshipinGao.Text = shipinGao.ToString();

                    DiBianju = int.Parse(richTextSAVEStyle.Lines[31]);
                    this.textDiBianju.Text = DiBianju.ToString();
                    CeBianju = int.Parse(richTextSAVEStyle.Lines[32]);
                    this.textCeBianju.Text = CeBianju.ToString();
                    // All three alignment panels are reset first, so at most one shows checked.
                    // Values 1, 2 and 3 select panel左对齐, panel居中对齐 and panel右对齐, and any other
                    // value leaves all three unchecked.
                    duiqifangshi = int.Parse(richTextSAVEStyle.Lines[33]);
                    this.panel居中对齐.BackgroundImage = global::自动字幕3._0.Properties.Resources.未选中;
                    this.panel左对齐.BackgroundImage = global::自动字幕3._0.Properties.Resources.未选中;
                    this.panel右对齐.BackgroundImage = global::自动字幕3._0.Properties.Resources.未选中;
                    if (duiqifangshi == 1)
                    {
                        this.panel左对齐.BackgroundImage = global::自动字幕3._0.Properties.Resources.选中;
                    }
                    else if (duiqifangshi == 2)
                    {
                        this.panel居中对齐.BackgroundImage = global::自动字幕3._0.Properties.Resources.选中;
                    }
                    else if (duiqifangshi == 3)
                    {
                        this.panel右对齐.BackgroundImage = global::自动字幕3._0.Properties.Resources.选中;
                    }
                    // n text lines are copied from Lines[35] onward. The first n-1 lines each get
                    // a NewLine, and the last one is added without a NewLine, so the text does not
                    // end in an empty line. For n = 2 with "a" and "b", the result is "a",
                    // NewLine, "b". For n = 0 the loop and the if both skip, and the box stays
                    // empty.
                    int n = int.Parse(this.richTextSAVEStyle.Lines[34]);
                    this.richTextduqu.Text = "";
                    for (int i = 0; i < n - 1; i++)
                    {
                        this.richTextduqu.AppendText(this.richTextSAVEStyle.Lines[i + 35]);
                        this.richTextduqu.AppendText(Environment.NewLine);
                    }
                    if (n > 0)
                    {
                        this.richTextduqu.AppendText(this.richTextSAVEStyle.Lines[n - 1 + 35]);
                    }
                    pictureBox2.Refresh();
                    pictureBox2.Refresh();
                    pictureBox2.Refresh();
                    pictureBox2.Refresh();
                    ZimuYulan();
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("读取工程文件内容失败");
                }

            }
        }

        private void btn_save_MouseDown(object sender, MouseEventArgs e)
        {
            btn_save.BackgroundImage = global::自动字幕3._0.Properties.Resources.保存面性lan蓝;
        }

        /// <summary>
        /// Builds the project file in richTextSAVEStyle and only then asks for a file name, so
        /// every value is written in the order btn_open_MouseUp reads it.
        /// </summary>
        private void btn_save_MouseUp(object sender, MouseEventArgs e)
        {
            btn_save.BackgroundImage = global::自动字幕3._0.Properties.Resources.保存面性;

            // Setting Text to six characters discards the previous contents. Each character then
            // carries one font through SelectionFont, which is how the fonts are kept in the RTF.
            richTextSAVEStyle.Text = "123456";

            richTextSAVEStyle.Select(0, 1);
            richTextSAVEStyle.SelectionFont = chinafont;

            richTextSAVEStyle.Select(1, 1);
            richTextSAVEStyle.SelectionFont = englishfont;

            richTextSAVEStyle.Select(2, 1);
            richTextSAVEStyle.SelectionFont = numberfont;

            richTextSAVEStyle.Select(3, 1);
            richTextSAVEStyle.SelectionFont = chinafont2;

            richTextSAVEStyle.Select(4, 1);
            richTextSAVEStyle.SelectionFont = englishfont2;

            richTextSAVEStyle.Select(5, 1);
            richTextSAVEStyle.SelectionFont = numberfont2;


            // Each value is written after a NewLine, so the k-th value lands in Lines[k]. For
            // example, twolanguage goes to Lines[1] and zimuX to Lines[3].
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(twolanguage.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(shupaizimu.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(zimuX.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(zimuY.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            // Only R, G and B are written. The alpha is kept separately as zimuTMD, and the loader
            // rebuilds the colour with the three-component Color.FromArgb.
            richTextSAVEStyle.AppendText(zimuColor.R.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(zimuColor.G.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(zimuColor.B.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(zimuTMD.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(zimujianju.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(twolanguagePianYi.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(savefile);
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(beijincolor.R.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(beijincolor.G.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(beijincolor.B.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(beijinTMD.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(beijinH.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(beijinZ.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);

            richTextSAVEStyle.AppendText(miaobiancolor.R.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(miaobiancolor.G.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(miaobiancolor.B.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(miaobianTMD.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(miaobianCX.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);

            richTextSAVEStyle.AppendText(yinyingcolor.R.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(yinyingcolor.G.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(yinyingcolor.B.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(yinyingTMD.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(yinyingH.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(yinyingZ.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(shipinKuan.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(shipinGao.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(DiBianju.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(CeBianju.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            richTextSAVEStyle.AppendText(duiqifangshi.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            // The line count is the number of lines the text holds. An empty box writes 0, so the
            // loader appends nothing.
            int n;
            if (richTextduqu.Text == "")
            {
                n = 0;
            }
            else
            {
                // Lines counts real lines, not the wrapped lines on screen.
                n = richTextduqu.Lines.Length;
            }
            richTextSAVEStyle.AppendText(n.ToString());
            richTextSAVEStyle.AppendText(Environment.NewLine);
            // Every text line is followed by a NewLine, so the file ends in one. The loader reads
            // exactly n lines from index 35, so the extra empty line is never read.
            for (int i = 0; i < n; i++)
            {
                richTextSAVEStyle.AppendText(this.richTextduqu.Lines[i]);
                richTextSAVEStyle.AppendText(Environment.NewLine);
            }

            // Cancelling this dialog leaves richTextSAVEStyle filled, but nothing is written.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "zubtitle文件(*.zubtitle)|*.zubtitle|所有文件(*.*)|*.*";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.DefaultExt = ".zubtitle";
            saveFileDialog.DereferenceLinks = false;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.Title = "保存当前工程参数";

            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // Saved as RTF whatever the file name, since LoadFile reads RTF. Plain text
                    // would drop the fonts carried on the first six characters.
                    richTextSAVEStyle.SaveFile(saveFileDialog.FileName, RichTextBoxStreamType.RichText);
                    MessageBox.Show("当前工程参数保存成功！");
                }
                catch
                {
                    MessageBox.Show("当前工程参数保存失败！文件是否被占用？");
                }
            }


        }



        /// <summary>
        /// Flips twolanguage between 1 and 2 and updates the panel's image to match. The panel
        /// handler below does the same thing, so a click on either the label or the box toggles it.
        /// Other values are left unchanged.
        /// </summary>
        private void label双语字幕_Click(object sender, EventArgs e)
        {
            if (twolanguage == 1)
            {
                panel双语字幕.BackgroundImage = global::自动字幕3._0.Properties.Resources.选中;
                twolanguage = 2;
            }
            else if (twolanguage == 2)
            {
                panel双语字幕.BackgroundImage = global::自动字幕3._0.Properties.Resources.未选中;
                twolanguage = 1;
            }
        }

        private void panel双语字幕_MouseClick(object sender, MouseEventArgs e)
        {
            if (twolanguage == 1)
            {
                panel双语字幕.BackgroundImage = global::自动字幕3._0.Properties.Resources.选中;
                twolanguage = 2;
            }
            else if (twolanguage == 2)
            {
                panel双语字幕.BackgroundImage = global::自动字幕3._0.Properties.Resources.未选中;
                twolanguage = 1;
            }
        }

        /// <summary>
        /// Same toggle for shupaizimu, shared with panel竖排字幕_MouseClick.
        /// </summary>
        private void label竖排字幕_Click(object sender, EventArgs e)
        {
            if (shupaizimu == 1)
            {
                panel竖排字幕.BackgroundImage = global::自动字幕3._0.Properties.Resources.选中;
                shupaizimu = 2;
            }
            else if (shupaizimu == 2)
            {
                panel竖排字幕.BackgroundImage = global::自动字幕3._0.Properties.Resources.未选中;
                shupaizimu = 1;
            }
        }

        private void panel竖排字幕_MouseClick(object sender, MouseEventArgs e)
        {
            if (shupaizimu == 1)
            {
                panel竖排字幕.BackgroundImage = global::自动字幕3._0.Properties.Resources.选中;
                shupaizimu = 2;
            }
            else if (shupaizimu == 2)
            {
                panel竖排字幕.BackgroundImage = global::自动字幕3._0.Properties.Resources.未选中;
                shupaizimu = 1;
            }
        }

        /// <summary>
        /// Loads an RTF file into richTextduqu and then shows all of its text in one monospace
        /// font.
        /// </summary>
        private void label打开rtf文档_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "文本文件|*.rtf|所有文件|*.*";
            ofd.FilterIndex = 1;
            ofd.CheckFileExists = true;
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The font is set before the load and applied again to the whole selection
                // afterwards, so the fonts inside the RTF are overridden. This also runs after a
                // failed load, and then applies to the old text.
                Font font0 = new Font(FontFamily.GenericMonospace, 10, FontStyle.Regular);
                richTextduqu.Font = font0;
                try
                {
                    richTextduqu.LoadFile(ofd.FileName);
                }
                catch
                {
                    // A file that is not RTF keeps the old text.
                    MessageBox.Show("读取rtf文档失败");
                }
                richTextduqu.SelectAll();
                richTextduqu.SelectionFont = font0;
            }
        }

        /// <summary>
        /// Loads a plain text file into richTextduqu, line by line, and shows it in a 10-point
        /// monospace font.
        /// </summary>
        private void label打开文本文档_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "文本文件|*.txt|所有文件|*.*";
            ofd.FilterIndex = 1;
            ofd.CheckFileExists = true;
            ofd.Title = "打开文本文档";
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The box is cleared only once a file is chosen, so cancelling keeps the old text.
                richTextduqu.Text = null;
                string file = ofd.FileName;
                // Encoding.Default reads the file in the system's default code page, so a file in
                // another encoding may show wrong characters.
                System.IO.StreamReader sr = new StreamReader(file, System.Text.Encoding.Default);
                // text collects each line followed by NewLine. For an empty file it stays "", and
                // the Math.Max below keeps the Substring length at 0 instead of a negative number.
                string text = "";
                string line = "";
                while ((line = sr.ReadLine()) != null)
                {
                    text += line + System.Environment.NewLine;
                }
                sr.Close();
                // The newline after the last line is dropped, so the loaded text does not end in
                // an empty line.
                richTextduqu.Text = text.Substring(0, Math.Max(0, text.Length - System.Environment.NewLine.Length));
                Font font0 = new Font(FontFamily.GenericMonospace, 10, FontStyle.Regular);
                richTextduqu.Font = font0;
                richTextduqu.SelectAll();
                richTextduqu.SelectionFont = font0;
            }
        }

        /// <summary>
        /// Cancelling the dialog keeps the current savefile.
        /// </summary>
        private void label设置存储路径_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            if (folder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                savefile = folder.SelectedPath;
            }
        }

        /// <summary>
        /// Makes sure the 字幕图片 folder exists under savefile, then opens savefile itself in
        /// Explorer.
        /// </summary>
        private void label打开存储路径_Click(object sender, EventArgs e)
        {
            // Only the folder of the a.png path is used. DirectoryInfo.Create also makes any
            // missing parent folders, so a new savefile works too.
            FileInfo fi = new FileInfo(savefile + "/字幕图片/a.png");
            DirectoryInfo di = fi.Directory;
            if (!di.Exists) di.Create();
            // Quoted so that a folder name with spaces reaches Explorer as one argument.
            Process.Start("explorer", "\"" + savefile + "\"");
        }

        /// <summary>
        /// The three font handlers and their "2" versions follow one pattern: the dialog opens on
        /// the current font, the field changes only on OK, and pictureBox2 is redrawn. Any
        /// exception from the dialog is reported and leaves the field unchanged.
        /// </summary>
        private void label中文字体_Click(object sender, EventArgs e)
        {
            try
            {
                FontDialog fd = new FontDialog();
                fd.Font = chinafont;
                fd.ShowColor = false;
                fd.ShowApply = true;
                fd.ShowEffects = false;
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    // Refresh repaints pictureBox2 at once, so the preview shows the new font
                    // before the handler returns.
                    chinafont = fd.Font; pictureBox2.Refresh();
                }
            }
            catch
            {
                MessageBox.Show("字体不可用！");
            }

        }

        private void label英文字体_Click(object sender, EventArgs e)
        {
            try
            {
                FontDialog fd = new FontDialog();
                fd.Font = englishfont;
                fd.ShowColor = false;
                fd.ShowApply = true;
                fd.ShowEffects = false;
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    englishfont = fd.Font;
                    pictureBox2.Refresh();
                }
            }
            catch
            {
                MessageBox.Show("字体不可用！");
            }

        }

        private void label数字字体_Click(object sender, EventArgs e)
        {
            try
            {
                FontDialog fd = new FontDialog();
                fd.Font = numberfont;
                fd.ShowColor = false;
                fd.ShowApply = true;
                fd.ShowEffects = false;
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    numberfont = fd.Font;
                    pictureBox2.Refresh();
                }
            }
            catch
            {
                MessageBox.Show("字体不可用！");
            }

        }

        /// <summary>
        /// Parses the spacing box into zimujianju and redraws the preview.
        /// </summary>
        private void textZimujianju_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int a = 0;
                // "" and "-" count as 0, so clearing the box or starting a negative number gives
                // no error.
                if (textZimujianju.Text == "" || textZimujianju.Text == "-")
                {
                    a = 0;
                }
                else
                {
                    a = int.Parse(textZimujianju.Text);
                }

                zimujianju = a;
                pictureBox2.Refresh();

            }
            catch
            {
                // Clearing the box runs this handler again with "", which sets zimujianju to 0.
                // For "5-", the parse fails, the message is shown, and the box ends empty with
                // zimujianju at 0.
                System.Windows.Forms.MessageBox.Show("请输入整数");

                textZimujianju.Text = "";

            }

        }



        /// <summary>
        /// Parses the box into zimuTMD, which is used as the alpha of zimuBrush, and redraws the
        /// preview.
        /// </summary>
        private void textBoxZimuTMD_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int a = 0;
                if (textBoxZimuTMD.Text == "")
                {
                    a = 0;
                }
                else
                {
                    a = int.Parse(textBoxZimuTMD.Text);
                }

                // A value outside 0 to 255 is refused. Clearing the box runs this handler again
                // with "", so typing 300 ends with zimuTMD at 0 and zimuBrush fully transparent.
                if (a < 0 || a > 255)
                {
                    System.Windows.Forms.MessageBox.Show("请输入0-255间的整数");
                    textBoxZimuTMD.Text = "";

                }
                else
                {
                    zimuTMD = a;
                    zimuBrush.Color = Color.FromArgb(zimuTMD, zimuColor);
                    pictureBox2.Refresh();
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("请输入0-255间的整数");

                textBoxZimuTMD.Text = "";
            }
        }

        /// <summary>
        /// Only digits and character 8 (backspace) get through. Text written from code, such as by
        /// the loader or the drag handler, does not raise KeyPress, so TextChanged still checks the
        /// range.
        /// </summary>
        private void textBoxZimuTMD_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = e.KeyChar < '0' || e.KeyChar > '9';
            if (e.KeyChar == 8) e.Handled = false;
        }

        /// <summary>
        /// '-' is allowed at any position, so text like "1-2" can be typed. The parse in
        /// TextChanged catches it.
        /// </summary>
        private void textZimujianju_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '-';
            if (e.KeyChar == 8) e.Handled = false;
        }

        /// <summary>
        /// Dragging with the left button steps zimujianju by 1 each time the pointer moves more
        /// than 2 pixels from the anchor, and the anchor then moves to the pointer. With the anchor
        /// at 10, a move to 13 adds 1 and sets the anchor to 13, and a move to 12 then does
        /// nothing.
        /// </summary>
        private void label字幕间距_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if ((e.Location.X - textZimujianjuX) > 2)
                {

                    zimujianju = zimujianju + 1;
                    // Writing the text box raises textZimujianju_TextChanged, which stores the same
                    // value again and refreshes the preview.
                    textZimujianju.Text = zimujianju.ToString();



                    textZimujianjuX = e.Location.X;
                }
                else if ((e.Location.X - textZimujianjuX) < -2)
                {

                    zimujianju = zimujianju - 1;
                    textZimujianju.Text = zimujianju.ToString();



                    textZimujianjuX = e.Location.X;
                }
            }

        }

        /// <summary>
        /// Stores the anchor X that the drag in label字幕间距_MouseMove measures from.
        /// </summary>
        private void label字幕间距_MouseClick(object sender, MouseEventArgs e)
        {
            textZimujianjuX = e.Location.X;
        }

        /// <summary>
        /// The horizontal-move cursor is shown only while the button is held.
        /// </summary>
        private void label字幕间距_MouseDown(object sender, MouseEventArgs e)
        {
            label字幕间距.Cursor = System.Windows.Forms.Cursors.NoMoveHoriz;
        }

        private void label字幕间距_MouseUp(object sender, MouseEventArgs e)
        {
            label字幕间距.Cursor = System.Windows.Forms.Cursors.Default;
        }



        private void label字幕透明度_MouseClick(object sender, MouseEventArgs e)
        {
            zimuTMDX = e.Location.X;
        }

        private void label字幕透明度_MouseDown(object sender, MouseEventArgs e)
        {
            label字幕透明度.Cursor = System.Windows.Forms.Cursors.NoMoveHoriz;
        }

        private void label字幕透明度_MouseUp(object sender, MouseEventArgs e)
        {
            label字幕透明度.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Same drag stepping as label字幕间距_MouseMove, but zimuTMD stays within 0 to 255, the range
        /// textBoxZimuTMD_TextChanged accepts.
        /// </summary>
        private void label字幕透明度_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if ((e.Location.X - zimuTMDX) > 2)
                {
                    // At 255 no step is taken and the anchor stays where it is, so dragging
                    // further right changes nothing.
                    if (zimuTMD < 255)
                    {
                        zimuTMD = zimuTMD + 1;
                        textBoxZimuTMD.Text = zimuTMD.ToString();
                        zimuTMDX = e.Location.X;
                    }
                }
                else if ((e.Location.X - zimuTMDX) < -2)
                {
                    if (zimuTMD > 0)
                    {
                        zimuTMD = zimuTMD - 1;
                        textBoxZimuTMD.Text = zimuTMD.ToString();
                        zimuTMDX = e.Location.X;
                    }
                }
            }

        }

        /// <summary>
        /// Second font set, saved and loaded as characters 3 to 5 of richTextSAVEStyle.
        /// </summary>
        private void label中文字体2_Click(object sender, EventArgs e)
        {
            try
            {
                FontDialog fd = new FontDialog();
                fd.Font = chinafont2;
                fd.ShowColor = false;
                fd.ShowApply = true;
                fd.ShowEffects = false;
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    chinafont2 = fd.Font;
                    pictureBox2.Refresh();
                }
            }
            catch
            {
                MessageBox.Show("字体不可用！");
            }
        }

        private void label英文字体2_Click(object sender, EventArgs e)
        {
            try
            {
                FontDialog fd = new FontDialog();
                fd.Font = englishfont2;
                fd.ShowColor = false;
                fd.ShowApply = true;
                fd.ShowEffects = false;
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    englishfont2 = fd.Font;
                    pictureBox2.Refresh();
                }
            }
            catch
            {
                MessageBox.Show("字体不可用！");
            }
        }

        private void label数字字体2_Click(object sender, EventArgs e)
        {
            try
            {
                FontDialog fd = new FontDialog();
                fd.Font = numberfont2;
                fd.ShowColor = false;
                fd.ShowApply = true;
                fd.ShowEffects = false;
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    numberfont2 = fd.Font;
                    pictureBox2.Refresh();
                }
            }
            catch
            {
                MessageBox.Show("字体不可用！");
            }
        }

        /// <summary>
        /// The dialog opens on zimuColor. On OK, zimuBrush is rebuilt with zimuTMD as its alpha, so
        /// the chosen colour keeps the current value from the box.
        /// </summary>
        private void label字幕颜色_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = zimuColor;
            cd.FullOpen = true;
            cd.AllowFullOpen = true;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                zimuColor = cd.Color;
                zimuBrush.Color = Color.FromArgb(zimuTMD, zimuColor);
                pictureBox2.Refresh();
            }
        }

        /// <summary>
        /// Same parsing as textZimujianju_TextChanged, but into twolanguagePianYi.
        /// </summary>
        private void textTwoLanJianJu_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int a = 0;
                if (textTwoLanJianJu.Text == "" || textTwoLanJianJu.Text == "-")
                {
                    a = 0;
                }
                else
                {
                    a = int.Parse(textTwoLanJianJu.Text);
                }
                twolanguagePianYi = a;
                pictureBox2.Refresh();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("请输入整数");

                textTwoLanJianJu.Text = "";
            }
        }

        /// <summary>
        /// Same 2-pixel drag stepping as label字幕间距_MouseMove, applied to twolanguagePianYi with no
        /// limit, through the textTwoLanJianJu box.
        /// </summary>
        private void label双语间距_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if ((e.Location.X - textTwoJianjuX) > 2)
                {
                    twolanguagePianYi = twolanguagePianYi + 1;
                    textTwoLanJianJu.Text = twolanguagePianYi.ToString();


                    textTwoJianjuX = e.Location.X;
                }
                else if ((e.Location.X - textTwoJianjuX) < -2)
                {
                    twolanguagePianYi = twolanguagePianYi - 1;
                    textTwoLanJianJu.Text = twolanguagePianYi.ToString();

                    textTwoJianjuX = e.Location.X;
                }
            }
        }

        /// <summary>
        /// Stores the anchor X for label双语间距_MouseMove.
        /// </summary>
        private void label双语间距_MouseClick(object sender, MouseEventArgs e)
        {
            textTwoJianjuX = e.Location.X;
        }

        private void label双语间距_MouseDown(object sender, MouseEventArgs e)
        {
            label双语间距.Cursor = System.Windows.Forms.Cursors.NoMoveHoriz;
        }

        private void label双语间距_MouseUp(object sender, MouseEventArgs e)
        {
            label双语间距.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Same filter as textZimujianju_KeyPress: digits, '-' and backspace.
        /// </summary>
        private void textTwoLanJianJu_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '-';
            if (e.KeyChar == 8) e.Handled = false;
        }
    }
}
