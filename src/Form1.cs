/*
 * Drives one window whose left column of panel-and-label pairs works as a page selector: hovering
 * and pressing recolour the pair's panel through three shades, and pressing moves leftredbar
 * beside it and changes which group of content panels is in view. Pages are never shown or hidden
 * through visibility. Each JM…Nolocation method parks its controls at (1100,610), and the matching
 * JM…Yeslocation moves them to their working spot. Every press parks the other pages first and
 * then places its own, and that order matters because panel1pic2 and pictureBox3 belong to more
 * than one page. The region fields hold rendering settings and their starting values, and the
 * constructor picks a folder, lays out the first page and prepares an off-screen bitmap sized to
 * the video.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 自动字幕3._0
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Drawing surface for the bitmap in bit, created in the constructor with
        /// Graphics.FromImage, so anything drawn through it lands in memory and not on screen.
        /// </summary>
        Graphics g;
        /// <summary>
        /// Drawing surface obtained from mypic.CreateGraphics in the constructor; it draws straight
        /// onto that control rather than into bit.
        /// </summary>
        Graphics dg;
        /// <summary>
        /// Off-screen image whose size is taken from shipinKuan and shipinGao at construction time,
        /// so with the defaults it is 1920 by 1080.
        /// </summary>
        Bitmap bit;
        Graphics myGraphics2;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel btn_author;
        private System.Windows.Forms.Panel btn_openfile;
        /// <summary>
        /// Marker moved only vertically at x = 0 to sit beside the pressed entry; its y runs from
        /// 83 to 483 in steps of 50, one step per entry in the left column.
        /// </summary>
        private System.Windows.Forms.Panel leftredbar;
        private System.Windows.Forms.Panel btn_视频设置;
        private System.Windows.Forms.Panel btn_阴影设置;
        private System.Windows.Forms.Panel btn_描边设置;
        private System.Windows.Forms.Panel btn_背景设置;
        private System.Windows.Forms.Panel btn_字体样式;
        private System.Windows.Forms.Panel onredbar;
        private System.Windows.Forms.Panel btn_生成;
        private System.Windows.Forms.Panel btn_预览;
        private System.Windows.Forms.Panel btn_打赏;
        private System.Windows.Forms.Panel btn_help;
        private System.Windows.Forms.Panel btn_close;
        private System.Windows.Forms.Label label字幕内容;
        private System.Windows.Forms.Label label打赏;
        private System.Windows.Forms.Label label生成字幕;
        private System.Windows.Forms.Label label字幕预览;
        private System.Windows.Forms.Label label视频设置;
        private System.Windows.Forms.Label label阴影设置;
        private System.Windows.Forms.Label label描边设置;
        private System.Windows.Forms.Label label背景设置;
        private System.Windows.Forms.Label label字体样式;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label打开rtf文档;
        private System.Windows.Forms.Panel panel字幕内容1;
        private System.Windows.Forms.Label label打开存储路径;
        private System.Windows.Forms.Label label设置存储路径;
        private System.Windows.Forms.Label label打开文本文档;
        private System.Windows.Forms.Panel panel双语字幕;
        private System.Windows.Forms.Label label双语字幕;
        private System.Windows.Forms.RichTextBox richTextduqu;
        private System.Windows.Forms.Panel panel字幕样式1;
        private System.Windows.Forms.Label label数字字体;
        private System.Windows.Forms.Label label英文字体;
        private System.Windows.Forms.Label label中文字体;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label字幕颜色;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label字幕间距;
        private System.Windows.Forms.TextBox textZimujianju;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.TextBox textBoxZimuTMD;
        private System.Windows.Forms.Label label字幕透明度;
        private System.Windows.Forms.Panel panel1pic2;
        private System.Windows.Forms.Panel panel字幕样式2;
        private System.Windows.Forms.Label label数字字体2;
        private System.Windows.Forms.Label label英文字体2;
        private System.Windows.Forms.Label label中文字体2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel竖排字幕;
        private System.Windows.Forms.Label label竖排字幕;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label背景颜色;
        private System.Windows.Forms.Label label背景透明度;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.TextBox textBeijingTMD;
        private System.Windows.Forms.Label label背景横向偏移;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.TextBox textBeijinH;
        private System.Windows.Forms.Label label背景纵向偏移;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.TextBox textBeijinZ;
        private System.Windows.Forms.Panel panel背景设置;
        private System.Windows.Forms.Panel panel描边设置;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.TextBox textmiaobianCX;
        private System.Windows.Forms.Label label描边粗细;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.TextBox textmiaobianTMD;
        private System.Windows.Forms.Label label描边透明度;
        private System.Windows.Forms.Label label描边颜色;
        private System.Windows.Forms.Panel panel阴影设置;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.TextBox textyinyingZ;
        private System.Windows.Forms.Label label阴影纵向偏移;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.TextBox textyinyingH;
        private System.Windows.Forms.Label label阴影横向偏移;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.TextBox textyinyingTMD;
        private System.Windows.Forms.Label label阴影透明度;
        private System.Windows.Forms.Label label阴影颜色;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.TextBox textTwoLanJianJu;
        private System.Windows.Forms.Label label双语间距;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel视频设置;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.TextBox textshipinGao;
        private System.Windows.Forms.Label label视频高度;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.TextBox textshipinKuan;
        private System.Windows.Forms.Label label视频宽度;
        private System.Windows.Forms.Label labelYulanFenbianlv;
        private System.Windows.Forms.Label labelShijiFenbianlv;
        private System.Windows.Forms.Label label预览分辨率;
        private System.Windows.Forms.Label label实际分辨率;
        private System.Windows.Forms.Panel panel字幕预览;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.TextBox textCeBianju;
        private System.Windows.Forms.Label label侧边距;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.TextBox textDiBianju;
        private System.Windows.Forms.Label label底边距;
        private System.Windows.Forms.Panel panel对齐方式;
        private System.Windows.Forms.Panel panel右对齐;
        private System.Windows.Forms.Label label右对齐;
        private System.Windows.Forms.Panel panel居中对齐;
        private System.Windows.Forms.Panel panel左对齐;
        private System.Windows.Forms.Label label左对齐;
        private System.Windows.Forms.Label label居中对齐;
        private System.Windows.Forms.Panel panel字幕预览黑白;
        private System.Windows.Forms.Panel panel生成字幕;
        private System.Windows.Forms.Label label打开存储路径2;
        private System.Windows.Forms.Label label生成字幕2;
        private System.Windows.Forms.RichTextBox richTextSAVEStyle;
        private System.Windows.Forms.Panel btn_save;
        private System.Windows.Forms.Panel btn_open;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.TextBox SCtextBox;
        private System.Windows.Forms.Panel btn_tutorial;
        private System.Windows.Forms.Panel btn_minimize;

        #region 图层绘画全局变量
        /// <summary>
        /// The three shades form the hover scheme shared by every left entry: Enter and Up use 37,
        /// Leave returns to 27, Down uses 47; Up goes back to 37 rather than 27 because the pointer
        /// is still over the entry when the button is released.
        /// </summary>
        static Color leftbackcolor = Color.FromArgb(27, 27, 27);//左侧面板背景颜色
        static Color leftentercolor = Color.FromArgb(37, 37, 37);//左侧面板背景颜色
        static Color leftdowncolor = Color.FromArgb(47, 47, 47);//左侧面板背景颜色

        int zimuX = 100;
        int zimuY = 100;
        int zimuTMDX;
        PictureBox mypic = new PictureBox();
        /// <summary>
        /// Default save folder, replaced in the constructor only when the folder dialog returns OK;
        /// a cancelled dialog keeps this value.
        /// </summary>
        string savefile = @"C:\";

        /// <summary>
        /// JM2Yeslocation moves panel字幕样式2 into view only when this equals 2, so with the starting
        /// value of 1 that panel stays parked.
        /// </summary>
        int twolanguage = 1;//关闭双语字幕

        /// <summary>
        /// Read by JM7Yeslocation to choose where panel对齐方式 goes; 1 and 2 are the only values it
        /// acts on.
        /// </summary>
        int shupaizimu = 1;//1横排字幕2竖排字幕

        /// <summary>
        /// All six fonts start as the same 14-point face, so the first and second sets only differ
        /// once something reassigns them.
        /// </summary>
        Font chinafont = new Font("微软雅黑", 14);
        Font englishfont = new Font("微软雅黑", 14);
        Font numberfont = new Font("微软雅黑", 14);
        Font chinafont2 = new Font("微软雅黑", 14);
        Font englishfont2 = new Font("微软雅黑", 14);
        Font numberfont2 = new Font("微软雅黑", 14);
        int zimujianju = 0;
        /// <summary>
        /// Starts at 255, which equals the alpha baked into zimuBrush just below, so the text brush
        /// begins fully opaque white.
        /// </summary>
        int zimuTMD = 255;
        Color zimuColor = Color.White;
        SolidBrush zimuBrush = new SolidBrush(Color.FromArgb(255, Color.White));

        Color beijincolor = Color.White;
        /// <summary>
        /// Starts at 0, matching the zero alpha of beijinBrush, so the background fill begins fully
        /// transparent.
        /// </summary>
        int beijinTMD = 0;
        SolidBrush beijinBrush = new SolidBrush(Color.FromArgb(0, Color.White));
        int beijinH = 0;
        int beijinZ = 0;

        Color miaobiancolor = Color.White;
        /// <summary>
        /// Starts at 0 like the alpha of miaobianBrush and miaobianpen, and the pen's width is also
        /// 0, so no outline shows with the defaults.
        /// </summary>
        int miaobianTMD = 0;
        SolidBrush miaobianBrush = new SolidBrush(Color.FromArgb(0, Color.White));
        int miaobianCX = 0;
        Pen miaobianpen = new Pen(Color.FromArgb(0, Color.White), 0);

        Color yinyingcolor = Color.White;
        /// <summary>
        /// Starts at 0, matching the zero alpha of yinyingBrush, so the shadow begins invisible;
        /// yinyingH and yinyingZ start with no offset.
        /// </summary>
        int yinyingTMD = 0;
        SolidBrush yinyingBrush = new SolidBrush(Color.FromArgb(0, Color.White));
        int yinyingH = 0;
        int yinyingZ = 0;

        int twolanguagePianYi = 30;
        /// <summary>
        /// The default video size of 1920 by 1080 and the preview size of 800 by 450 have the same
        /// ratio: each preview side is the video side divided by 2.4.
        /// </summary>
        int shipinKuan = 1920;
        int shipinGao = 1080;
        /// <summary>
        /// JM6Yeslocation and JM7Yeslocation size pictureBox3 from these and centre it in an 850 by
        /// 545 area; values larger than that area give a negative centring offset and push the box
        /// left or up.
        /// </summary>
        int yulanKuan = 800;
        int yulanGao = 450;
        int DiBianju = 6;
        int CeBianju = 10;
        int duiqifangshi = 2;
        int textZimujianjuX = 0;
        int textTwoJianjuX = 0;
        int mx = 0;
        int my = 0;
        int beijinTMDX = 0;
        int textBeijinHX = 0;
        int textBeijinZX = 0;
        int miaobianTMDX = 0;
        int miaobianCX_X = 0;
        int yinyingTMDX = 0;
        int yinyingHX = 0;
        int yinyingZX = 0;
        #endregion

        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            // Must run before the lines below, since they set properties on controls that this
            // call creates.
            InitializeComponent();

            // Button images come from the project's embedded resources and replace whatever image
            // each panel had before.
            btn_close.BackgroundImage = global::自动字幕3._0.Properties.Resources.电源白;
            btn_help.BackgroundImage = global::自动字幕3._0.Properties.Resources.问号白;
            btn_open.BackgroundImage = global::自动字幕3._0.Properties.Resources.打开工程;
            btn_save.BackgroundImage = global::自动字幕3._0.Properties.Resources.保存面性;

            // Runs modally inside the constructor, so the user picks a folder before the window is
            // first shown.
            FolderBrowserDialog folder = new FolderBrowserDialog();
            if (folder.ShowDialog() == DialogResult.OK)
            {
                savefile = folder.SelectedPath;  //获取文件夹的绝对路径;    
            }

            // Parks pages 2 to 9 and then places page 1; JM1Yeslocation runs last so that nothing
            // it moves is parked again afterwards.
            JM2Nolocation();
            JM3Nolocation();
            JM4Nolocation();
            JM5Nolocation();
            JM6Nolocation();
            JM7Nolocation();
            JM8Nolocation();
            JM9Nolocation();
            JM1Yeslocation();
            

            // Fixed size set in code and read-only, so the user can view this box's text but not
            // edit it.
            SCtextBox.Width = 720;
            SCtextBox.Height = 500;
            SCtextBox.ReadOnly = true;

            //字幕图片初始化
            mypic.Visible = false;
            mypic.Width = shipinKuan;
            mypic.Height = shipinGao;
            // bit is allocated once here from mypic's size, and g is bound to it, so both keep the
            // 1920 by 1080 size unless they are created again.
            bit = new Bitmap(mypic.Width, mypic.Height);
            g = Graphics.FromImage(bit);
            dg = mypic.CreateGraphics();

            // Size set in code, overriding anything the layout gave pictureBox4.
            pictureBox4.Height = 578;
            pictureBox4.Width = 850;
        }

        /// <summary>
        /// Hover shade only; Leave undoes it and MouseDown replaces it.
        /// </summary>
        private void btn_openfile_MouseEnter(object sender, EventArgs e)
        {
            btn_openfile.BackColor = leftentercolor;
        }

        private void btn_openfile_MouseLeave(object sender, EventArgs e)
        {
            btn_openfile.BackColor = leftbackcolor;
        }

        /// <summary>
        /// Selects page 1: recolours the entry, moves leftredbar to y 83, parks pages 2 to 9 and
        /// places page 1 last. JM1Nolocation is not called because JM1Yeslocation puts the same
        /// controls straight back.
        /// </summary>
        private void btn_openfile_MouseDown(object sender, MouseEventArgs e)
        {
            btn_openfile.BackColor = leftdowncolor;
            leftredbar.Location = new Point(0, 83);
            JM2Nolocation();
            JM3Nolocation();
            JM4Nolocation();
            JM5Nolocation();
            JM6Nolocation();
            JM7Nolocation();
            JM8Nolocation();
            JM9Nolocation();
            JM1Yeslocation();
        }

        

        /// <summary>
        /// Back to the hover shade rather than the resting shade, since the pointer is still over
        /// the entry.
        /// </summary>
        private void btn_openfile_MouseUp(object sender, MouseEventArgs e)
        {
            btn_openfile.BackColor = leftentercolor;
        }

        private void btn_字体样式_MouseEnter(object sender, EventArgs e)
        {
            btn_字体样式.BackColor = leftentercolor;
        }

        /// <summary>
        /// Selects page 2 at y 133. Parks every other page first, so panel1pic2, which JM3 to JM5
        /// also park, is put back by JM2Yeslocation and not left off-screen.
        /// </summary>
        private void btn_字体样式_MouseDown(object sender, MouseEventArgs e)
        {
            btn_字体样式.BackColor = leftdowncolor;
            leftredbar.Location = new Point(0, 133);
            JM1Nolocation();
            JM3Nolocation();
            JM4Nolocation();
            JM5Nolocation();
            JM6Nolocation();
            JM7Nolocation();
            JM8Nolocation();
            JM9Nolocation();
            JM2Yeslocation();
        }

        private void btn_字体样式_MouseLeave(object sender, EventArgs e)
        {
            btn_字体样式.BackColor = leftbackcolor;
        }

        private void btn_字体样式_MouseUp(object sender, MouseEventArgs e)
        {
            btn_字体样式.BackColor = leftentercolor;
        }

        /// <summary>
        /// Selects page 3 at y 183. The parking calls must come before JM3Yeslocation because
        /// JM2Nolocation, JM4Nolocation and JM5Nolocation would each move the shared panel1pic2
        /// away again.
        /// </summary>
        private void btn_背景设置_MouseDown(object sender, MouseEventArgs e)
        {
            btn_背景设置.BackColor = leftdowncolor;
            leftredbar.Location = new Point(0, 183);
            JM1Nolocation();
            JM2Nolocation();
            JM4Nolocation();
            JM5Nolocation();
            JM6Nolocation();
            JM7Nolocation();
            JM8Nolocation();
            JM9Nolocation();
            JM3Yeslocation();
        }

        private void btn_背景设置_MouseEnter(object sender, EventArgs e)
        {
            btn_背景设置.BackColor = leftentercolor;
        }

        private void btn_背景设置_MouseLeave(object sender, EventArgs e)
        {
            btn_背景设置.BackColor = leftbackcolor;
        }

        private void btn_背景设置_MouseUp(object sender, MouseEventArgs e)
        {
            btn_背景设置.BackColor = leftentercolor;
        }

        /// <summary>
        /// Selects page 4 at y 233; same order as the other pages, with the other pages parked
        /// first and its own placed last.
        /// </summary>
        private void btn_描边设置_MouseDown(object sender, MouseEventArgs e)
        {
            btn_描边设置.BackColor = leftdowncolor;
            leftredbar.Location = new Point(0, 233);
            JM1Nolocation();
            JM2Nolocation();
            JM3Nolocation();
            JM5Nolocation();
            JM6Nolocation();
            JM7Nolocation();
            JM8Nolocation();
            JM9Nolocation();
            JM4Yeslocation();
        }

        private void btn_描边设置_MouseEnter(object sender, EventArgs e)
        {
            btn_描边设置.BackColor = leftentercolor;
        }

        private void btn_描边设置_MouseLeave(object sender, EventArgs e)
        {
            btn_描边设置.BackColor = leftbackcolor;
        }

        private void btn_描边设置_MouseUp(object sender, MouseEventArgs e)
        {
            btn_描边设置.BackColor = leftentercolor;
        }

        /// <summary>
        /// Selects page 5 at y 283; places the shared panel1pic2 after the other pages' parking
        /// calls.
        /// </summary>
        private void btn_阴影设置_MouseDown(object sender, MouseEventArgs e)
        {
            btn_阴影设置.BackColor = leftdowncolor;
            leftredbar.Location = new Point(0, 283);
            JM1Nolocation();
            JM2Nolocation();
            JM3Nolocation();
            JM4Nolocation();
            JM6Nolocation();
            JM7Nolocation();
            JM8Nolocation();
            JM9Nolocation();
            JM5Yeslocation();
        }

        private void btn_阴影设置_MouseEnter(object sender, EventArgs e)
        {
            btn_阴影设置.BackColor = leftentercolor;
        }

        private void btn_阴影设置_MouseLeave(object sender, EventArgs e)
        {
            btn_阴影设置.BackColor = leftbackcolor;
        }

        private void btn_阴影设置_MouseUp(object sender, MouseEventArgs e)
        {
            btn_阴影设置.BackColor = leftentercolor;
        }

        /// <summary>
        /// Selects page 6 at y 333. It also calls JM6Nolocation, which is harmless because
        /// JM6Yeslocation runs afterwards, and ZimuYulan is called only once pictureBox3 has its
        /// new size and position.
        /// </summary>
        private void btn_视频设置_MouseDown(object sender, MouseEventArgs e)
        {
            btn_视频设置.BackColor = leftdowncolor;
            leftredbar.Location = new Point(0, 333);
            JM1Nolocation();
            JM2Nolocation();
            JM3Nolocation();
            JM4Nolocation();
            JM5Nolocation();
            JM6Nolocation();
            JM7Nolocation();
            JM8Nolocation();
            JM9Nolocation();
            JM6Yeslocation();
            ZimuYulan();
        }

        private void btn_视频设置_MouseEnter(object sender, EventArgs e)
        {
            btn_视频设置.BackColor = leftentercolor;
        }

        private void btn_视频设置_MouseLeave(object sender, EventArgs e)
        {
            btn_视频设置.BackColor = leftbackcolor;
        }

        private void btn_视频设置_MouseUp(object sender, MouseEventArgs e)
        {
            btn_视频设置.BackColor = leftentercolor;
        }

        /// <summary>
        /// Selects page 7 at y 383. JM6Nolocation parks pictureBox3 before JM7Yeslocation places it
        /// again, so the box ends up in view; ZimuYulan follows the layout.
        /// </summary>
        private void btn_预览_MouseDown(object sender, MouseEventArgs e)
        {
            btn_预览.BackColor = leftdowncolor;
            leftredbar.Location = new Point(0, 383);
            JM1Nolocation();
            JM2Nolocation();
            JM3Nolocation();
            JM4Nolocation();
            JM5Nolocation();
            JM6Nolocation();
            JM8Nolocation();
            JM9Nolocation();
            JM7Yeslocation();
            ZimuYulan();
        }

        private void btn_预览_MouseEnter(object sender, EventArgs e)
        {
            btn_预览.BackColor = leftentercolor;
        }

        private void btn_预览_MouseLeave(object sender, EventArgs e)
        {
            btn_预览.BackColor = leftbackcolor;
        }

        private void btn_预览_MouseUp(object sender, MouseEventArgs e)
        {
            btn_预览.BackColor = leftentercolor;
        }

        /// <summary>
        /// Selects page 8 at y 433, parking every other page first.
        /// </summary>
        private void btn_生成_MouseDown(object sender, MouseEventArgs e)
        {
            btn_生成.BackColor = leftdowncolor;
            leftredbar.Location = new Point(0, 433);
            JM1Nolocation();
            JM2Nolocation();
            JM3Nolocation();
            JM4Nolocation();
            JM5Nolocation();
            JM6Nolocation();
            JM7Nolocation();
            JM9Nolocation();
            JM8Yeslocation();
        }

        private void btn_生成_MouseEnter(object sender, EventArgs e)
        {
            btn_生成.BackColor = leftentercolor;
        }

        private void btn_生成_MouseLeave(object sender, EventArgs e)
        {
            btn_生成.BackColor = leftbackcolor;
        }

        private void btn_生成_MouseUp(object sender, MouseEventArgs e)
        {
            btn_生成.BackColor = leftentercolor;
        }

        /// <summary>
        /// Selects page 9 at y 483, the last step of the 50-pixel spacing.
        /// </summary>
        private void btn_打赏_MouseDown(object sender, MouseEventArgs e)
        {
            btn_打赏.BackColor = leftdowncolor;
            leftredbar.Location = new Point(0, 483);
            JM1Nolocation();
            JM2Nolocation();
            JM3Nolocation();
            JM4Nolocation();
            JM5Nolocation();
            JM6Nolocation();
            JM7Nolocation();
            JM8Nolocation();
            JM9Yeslocation();
        }

        private void btn_打赏_MouseEnter(object sender, EventArgs e)
        {
            btn_打赏.BackColor = leftentercolor;
        }

        private void btn_打赏_MouseLeave(object sender, EventArgs e)
        {
            btn_打赏.BackColor = leftbackcolor;
        }

        private void btn_打赏_MouseUp(object sender, MouseEventArgs e)
        {
            btn_打赏.BackColor = leftentercolor;
        }

        /// <summary>
        /// The label handlers repeat the button handlers but always recolour the button panel, so
        /// pressing or hovering the text inside an entry looks the same as using the panel itself.
        /// </summary>
        private void label字幕内容_MouseDown(object sender, MouseEventArgs e)
        {
            btn_openfile.BackColor = leftdowncolor;
            leftredbar.Location = new Point(0, 83);
            JM2Nolocation();
            JM3Nolocation();
            JM4Nolocation();
            JM5Nolocation();
            JM6Nolocation();
            JM7Nolocation();
            JM8Nolocation();
            JM9Nolocation();
            JM1Yeslocation();
        }

        /// <summary>
        /// Gives the enclosing button panel the hover shade while the pointer is on its label.
        /// </summary>
        private void label字幕内容_MouseEnter(object sender, EventArgs e)
        {
            btn_openfile.BackColor = leftentercolor;
        }

        private void label字幕内容_MouseUp(object sender, MouseEventArgs e)
        {
            btn_openfile.BackColor = leftentercolor;
        }

        private void label字体样式_MouseDown(object sender, MouseEventArgs e)
        {
            btn_字体样式.BackColor = leftdowncolor;
            leftredbar.Location = new Point(0, 133);
            JM1Nolocation();
            JM3Nolocation();
            JM4Nolocation();
            JM5Nolocation();
            JM6Nolocation();
            JM7Nolocation();
            JM8Nolocation();
            JM9Nolocation();
            JM2Yeslocation();
        }

        private void label字体样式_MouseEnter(object sender, EventArgs e)
        {
            btn_字体样式.BackColor = leftentercolor;
        }

        private void label字体样式_MouseUp(object sender, MouseEventArgs e)
        {
            btn_字体样式.BackColor = leftentercolor;
        }

        private void label背景设置_MouseDown(object sender, MouseEventArgs e)
        {
            btn_背景设置.BackColor = leftdowncolor;
            leftredbar.Location = new Point(0, 183);
            JM1Nolocation();
            JM2Nolocation();
            JM4Nolocation();
            JM5Nolocation();
            JM6Nolocation();
            JM7Nolocation();
            JM8Nolocation();
            JM9Nolocation();
            JM3Yeslocation();
        }

        private void label背景设置_MouseEnter(object sender, EventArgs e)
        {
            btn_背景设置.BackColor = leftentercolor;
        }
        
        private void label背景设置_MouseUp(object sender, MouseEventArgs e)
        {
            btn_背景设置.BackColor = leftentercolor;
        }

        private void label描边设置_MouseDown(object sender, MouseEventArgs e)
        {
            btn_描边设置.BackColor = leftdowncolor;
            leftredbar.Location = new Point(0, 233);
            JM1Nolocation();
            JM2Nolocation();
            JM3Nolocation();
            JM5Nolocation();
            JM6Nolocation();
            JM7Nolocation();
            JM8Nolocation();
            JM9Nolocation();
            JM4Yeslocation();
        }

        private void label描边设置_MouseEnter(object sender, EventArgs e)
        {
            btn_描边设置.BackColor = leftentercolor;
        }

        private void label描边设置_MouseUp(object sender, MouseEventArgs e)
        {
            btn_描边设置.BackColor = leftentercolor;
        }

        private void label阴影设置_MouseDown(object sender, MouseEventArgs e)
        {
            btn_阴影设置.BackColor = leftdowncolor;
            leftredbar.Location = new Point(0, 283);
            JM1Nolocation();
            JM2Nolocation();
            JM3Nolocation();
            JM4Nolocation();
            JM6Nolocation();
            JM7Nolocation();
            JM8Nolocation();
            JM9Nolocation();
            JM5Yeslocation();
        }

        private void label阴影设置_MouseEnter(object sender, EventArgs e)
        {
            btn_阴影设置.BackColor = leftentercolor;
        }

        private void label阴影设置_MouseUp(object sender, MouseEventArgs e)
        {
            btn_阴影设置.BackColor = leftentercolor;
        }

        private void label视频设置_MouseDown(object sender, MouseEventArgs e)
        {
            btn_视频设置.BackColor = leftdowncolor;
            leftredbar.Location = new Point(0, 333);
            JM1Nolocation();
            JM2Nolocation();
            JM3Nolocation();
            JM4Nolocation();
            JM5Nolocation();
            JM7Nolocation();
            JM8Nolocation();
            JM9Nolocation();
            JM6Yeslocation();
            ZimuYulan();
        }

        private void label视频设置_MouseEnter(object sender, EventArgs e)
        {
            btn_视频设置.BackColor = leftentercolor;
        }

        private void label视频设置_MouseUp(object sender, MouseEventArgs e)
        {
            btn_视频设置.BackColor = leftentercolor;
        }

        private void label字幕预览_MouseDown(object sender, MouseEventArgs e)
        {
            btn_预览.BackColor = leftdowncolor;
            leftredbar.Location = new Point(0, 383);
            JM1Nolocation();
            JM2Nolocation();
            JM3Nolocation();
            JM4Nolocation();
            JM5Nolocation();
            JM6Nolocation();
            JM8Nolocation();
            JM9Nolocation();
            JM7Yeslocation();
            ZimuYulan();
        }

        private void label字幕预览_MouseEnter(object sender, EventArgs e)
        {
            btn_预览.BackColor = leftentercolor;
        }

        private void label字幕预览_MouseUp(object sender, MouseEventArgs e)
        {
            btn_预览.BackColor = leftentercolor;
        }

        private void label生成字幕_MouseDown(object sender, MouseEventArgs e)
        {
            btn_生成.BackColor = leftdowncolor;
            leftredbar.Location = new Point(0, 433);
            JM1Nolocation();
            JM2Nolocation();
            JM3Nolocation();
            JM4Nolocation();
            JM5Nolocation();
            JM6Nolocation();
            JM7Nolocation();
            JM9Nolocation();
            JM8Yeslocation();
        }

        private void label生成字幕_MouseEnter(object sender, EventArgs e)
        {
            btn_生成.BackColor = leftentercolor;
        }

        private void label生成字幕_MouseUp(object sender, MouseEventArgs e)
        {
            btn_生成.BackColor = leftentercolor;
        }

        private void label打赏_MouseDown(object sender, MouseEventArgs e)
        {
            btn_打赏.BackColor = leftdowncolor;
            leftredbar.Location = new Point(0, 483);
            JM1Nolocation();
            JM2Nolocation();
            JM3Nolocation();
            JM4Nolocation();
            JM5Nolocation();
            JM6Nolocation();
            JM7Nolocation();
            JM8Nolocation();
            JM9Yeslocation();
        }

        private void label打赏_MouseEnter(object sender, EventArgs e)
        {
            btn_打赏.BackColor = leftentercolor;
        }

        private void label打赏_MouseUp(object sender, MouseEventArgs e)
        {
            btn_打赏.BackColor = leftentercolor;
        }

        /// <summary>
        /// Leaving a label returns its button panel to the resting shade, as the button's own
        /// MouseLeave does.
        /// </summary>
        private void label字幕内容_MouseLeave(object sender, EventArgs e)
        {
            btn_openfile.BackColor = leftbackcolor;
        }

        private void label字体样式_MouseLeave(object sender, EventArgs e)
        {
            btn_字体样式.BackColor = leftbackcolor;
        }

        private void label背景设置_MouseLeave(object sender, EventArgs e)
        {
            btn_背景设置.BackColor = leftbackcolor;
        }

        private void label描边设置_MouseLeave(object sender, EventArgs e)
        {
            btn_描边设置.BackColor = leftbackcolor;
        }

        private void label阴影设置_MouseLeave(object sender, EventArgs e)
        {
            btn_阴影设置.BackColor = leftbackcolor;
        }

        private void label视频设置_MouseLeave(object sender, EventArgs e)
        {
            btn_视频设置.BackColor = leftbackcolor;
        }

        private void label字幕预览_MouseLeave(object sender, EventArgs e)
        {
            btn_预览.BackColor = leftbackcolor;
        }

        private void label生成字幕_MouseLeave(object sender, EventArgs e)
        {
            btn_生成.BackColor = leftbackcolor;
        }

        private void label打赏_MouseLeave(object sender, EventArgs e)
        {
            btn_打赏.BackColor = leftbackcolor;
        }

        /// <summary>
        /// Places page 1 at (250,32) and positions richTextduqu separately at (315,90), then
        /// repaints pictureBox2.
        /// </summary>
        private void JM1Yeslocation()
        {
            //字幕内容1
            panel字幕内容1.Location = new Point(250, 32);
            richTextduqu.Location = new Point(315, 90);
            pictureBox2.Refresh();
        }
        /// <summary>
        /// (1100,610) is the parking spot used by every Nolocation method; pages are moved rather
        /// than hidden, so their controls keep their contents and state.
        /// </summary>
        private void JM1Nolocation()
        {
            panel字幕内容1.Location = new Point(1100, 610);
            richTextduqu.Location = new Point(1100, 610);
        }

        //字体样式
        private void JM2Yeslocation()
        {
            // The first of the three panels on page 2 always goes to (250,32); the second is
            // placed 33 pixels lower only in the two-language case.
            panel字幕样式1.Location = new Point(250, 32);
            // With any other value, panel字幕样式2 stays where JM2Nolocation last parked it.
            if (twolanguage == 2)
            {
                panel字幕样式2.Location = new Point(250, 65);
            }
            // panel1pic2 is shared by pages 2 to 5; each of their Yes methods puts it at (250,132)
            // and each No method parks it.
            panel1pic2.Location = new Point(250, 132);

            pictureBox2.Refresh();
        }
        /// <summary>
        /// Parks panel字幕样式2 whether or not it was shown, so switching twolanguage back to 1 leaves
        /// it out of view after the next page change.
        /// </summary>
        private void JM2Nolocation()
        {
            panel字幕样式1.Location = new Point(1100, 610);
            panel字幕样式2.Location = new Point(1100, 610);
            panel1pic2.Location = new Point(1100, 610);
        }

        //背景设置
        private void JM3Yeslocation()
        {
            // The page 3 panel takes the usual spot at (250,32), and the shared panel1pic2 goes
            // below it.
            panel背景设置.Location = new Point(250, 32);
            panel1pic2.Location = new Point(250, 132);

            pictureBox2.Refresh();
        }
        /// <summary>
        /// Also parks the shared panel1pic2, which is why this must not run after JM2Yeslocation,
        /// JM4Yeslocation or JM5Yeslocation.
        /// </summary>
        private void JM3Nolocation()
        {
            panel背景设置.Location = new Point(1100, 610);
            panel1pic2.Location = new Point(1100, 610);
        }

        //描边设置
        private void JM4Yeslocation()
        {
            // Same layout as pages 2 and 3, with this page's panel on top and the shared
            // panel1pic2 at y 132.
            panel描边设置.Location = new Point(250, 32);
            panel1pic2.Location = new Point(250, 132);

            pictureBox2.Refresh();
        }
        /// <summary>
        /// Parks panel1pic2 too, so it has to run before whichever Yes method is meant to show it.
        /// </summary>
        private void JM4Nolocation()
        {
            panel描边设置.Location = new Point(1100, 610);
            panel1pic2.Location = new Point(1100, 610);
        }

        //阴影设置
        private void JM5Yeslocation()
        {
            // Same layout as the other style pages, followed by a repaint of pictureBox2.
            panel阴影设置.Location = new Point(250, 32);
            panel1pic2.Location = new Point(250, 132);

            pictureBox2.Refresh();
        }
        /// <summary>
        /// Parks this page's panel and the shared panel1pic2.
        /// </summary>
        private void JM5Nolocation()
        {
            panel阴影设置.Location = new Point(1100, 610);
            panel1pic2.Location = new Point(1100, 610);
        }

        //视频设置
        private void JM6Yeslocation()
        {
            // Places page 6, then sizes pictureBox3 from yulanKuan and yulanGao so that the
            // preview box follows the current preview size.
            panel视频设置.Location = new Point(250, 32);

            //预览区域设置
            pictureBox3.Height = yulanGao;
            pictureBox3.Width = yulanKuan;
            // Centres the box in an 850 by 545 area whose corner is (250,65), using integer
            // division. With 800 by 450: x = (850-800)/2+250 = 275 and y = (545-450)/2+65 = 47+65
            // = 112.
            pictureBox3.Location = new Point((850 - yulanKuan) / 2 + 250, (545 - yulanGao) / 2 + 65);
        }
        /// <summary>
        /// pictureBox3 is shared with page 7, so parking it here hides it there as well until
        /// JM7Yeslocation runs.
        /// </summary>
        private void JM6Nolocation()
        {
            panel视频设置.Location = new Point(1100, 610);
            pictureBox3.Location = new Point(1100, 610);
        }

        //字幕预览
        private void JM7Yeslocation()
        {
            // Places page 7 and repeats the preview sizing and centring from JM6Yeslocation, so
            // the box is correct whichever of the two pages shows it.
            panel字幕预览.Location = new Point(250, 32);

            pictureBox3.Height = yulanGao;
            pictureBox3.Width = yulanKuan;
            // Same formula as JM6Yeslocation; the 800 by 450 defaults give (275,112).
            pictureBox3.Location = new Point((850 - yulanKuan) / 2 + 250, (545 - yulanGao) / 2 + 65);

            // A value of 1 puts panel对齐方式 at (380,0) and 2 puts it at (850,33); any other value
            // leaves it where it was.
            if (shupaizimu == 1)
            {
                //横排字幕
                panel对齐方式.Location = new Point(380, 0);
            }else if (shupaizimu == 2)
            {
                //竖排字幕
                panel对齐方式.Location = new Point(850, 33);
            }
        }
    }
}
