/*
 * Turns the text in richTextduqu into subtitle images, one line or one pair of lines per image,
 * and saves each image as a PNG in a 字幕图片 folder under savefile. label生成字幕2_Click picks a font for
 * each character by its class (a–z and A–Z, 0–9, everything else) and measures the run. It then
 * places the run from the margin and alignment fields and draws a background box, shadow, outline
 * and fill through g. Next it saves bit, clears g and logs the outcome in SCtextBox. twolanguage
 * chooses single lines or pairs, and shupaizimu chooses rows that run left to right or columns
 * that run top to bottom. DCoutput forces a string to exactly 20 characters, and the other
 * handlers open the output folder, open a web page, minimize the window and dispose components.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace 自动字幕3._0
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads fonts, brushes, the pen, margins, offsets and the objects g, dg and bit from
        /// fields and never assigns them here, so their values at click time govern the whole run.
        /// SCtextBox is emptied first so that its log holds only this run's lines.
        /// </summary>
        private void label生成字幕2_Click(object sender, EventArgs e)//生成字幕
        {
            SCtextBox.Text = "";

            // Gets one text line per failed subtitle and stays empty when every line works; at the
            // end, that emptiness decides between the success box and the failure list.
            string CreatefailS = "";//初始化生成字幕图片失败
            // Only a box with no text at all stops here; text made only of blank lines passes, and
            // each blank line still yields a saved image with no glyphs.
            if (richTextduqu.Text == "")
            {
                MessageBox.Show("字幕内容为空");
            }
            else
            {
                // A value of 1 gives one image per line and 2 gives one image per pair of lines;
                // any other value skips both branches, and because CreatefailS is still empty the
                // success message appears with no image written.
                if (twolanguage == 1)
                {
                    // Lines counts real lines, not the wrapped lines on screen.
                    int LB = richTextduqu.Lines.Length;//待生成列表 行数
                    // index counts from zero; every log entry and file name adds 1, so the first
                    // line of the box becomes 第1句.
                    for (int index = 0; index < LB; index++)//遍历待生成列表 的行数
                    {//获取待生成列表的单行文字
                        // DCH first holds the index digits so that, if reading the line throws,
                        // the failure entry still has text in it; for index 4 it would read 第5句：4.
                        string DCH = index.ToString();//初始化 用于获取的单行文字
                        // The outer try guards reading the line and the inner try guards
                        // measuring, drawing and saving; both catches write the same failure text,
                        // so a bad line is logged once and the loop goes on to the next.
                        try
                        {

                            DCH = richTextduqu.Lines[index];
                            try
                            {
                                // zimubochang is the step used for spaces: the whole line's width
                                // in all three fonts, summed and halved. Example: widths 120, 90
                                // and 90 give 300 / 2 = 150, and on a 10-character line each space
                                // after the first character advances 150 / 10 = 15 plus
                                // zimujianju.
                                float zimubochang = 0;//单行字母总长
                                // Each of these calls measures the whole line in a single font,
                                // whatever the class of each character, so the sum is independent
                                // of the per-character font choice made below.
                                SizeF zimushuzhi = g.MeasureString(DCH, chinafont);//测量待生成列表 用户指定的中文字体的长度
                                zimubochang = zimubochang + zimushuzhi.Width;
                                zimushuzhi = g.MeasureString(DCH, englishfont);//测量待生成列表 用户指定的英文字母体的长度
                                zimubochang = zimubochang + zimushuzhi.Width;
                                zimushuzhi = g.MeasureString(DCH, numberfont);//测量待生成列表 用户指定的阿拉伯数字字体的长度
                                zimubochang = zimubochang + zimushuzhi.Width;
                                zimubochang = zimubochang / 2;
                                // A value of 1 lays the line out as a row and 2 as a column; any
                                // other value draws nothing, yet the save below still runs and the
                                // line is logged as complete.
                                if (shupaizimu == 1)
                                {
                                    if (twolanguage == 1)
                                    {//from shu ti zi mu PaiBan Shu
                                        // Layout takes two passes over ZI: the first only
                                        // measures, to get the row's total width and its tallest
                                        // glyph, which the position and background box need before
                                        // any glyph is drawn; the second draws while advancing
                                        // through the same positions.
                                        char[] ZI = DCH.ToCharArray();//初始化 将单行的文字转换为字母数组
                                        // These starting values of SZ and NameRect are replaced
                                        // for each character before they are used.
                                        SizeF SZ = g.MeasureString(DCH, chinafont);//初始化单行字母的长度
                                        RectangleF NameRect = new RectangleF(20, 20, SZ.Width, SZ.Height);
                                        Font FO = chinafont;//初始化字母字体为 中文字体
                                        StringFormat strFormatName = StringFormat.GenericTypographic;
                                        // DpiY, the vertical resolution, is handed to
                                        // GetStringPath along with each glyph.
                                        float dpi = g.DpiY;
                                        // During the measuring pass startx sums advances from 0,
                                        // so when the loop ends it equals the row width.
                                        float startx = 0;//初始化字母宽度的累计值
                                        float starty = 0;//初始化字母高度的累计值
                                        float ztranx = 0;//初始化单行字母总宽
                                        float ztrany = 0;//单行字母总高
                                        // Characters are classed by plain ASCII ranges only, so
                                        // full-width letters and digits, punctuation and every
                                        // other symbol fall to chinafont.
                                        for (int i = 0; i < ZI.Length; i++)//遍历 单行文字 所有字母的数量
                                        {
                                            if (ZI[i] >= 'a' && ZI[i] <= 'z')//字母是（a-z）
                                            {
                                                FO = englishfont;//初始化字母字体切换为  用户指定的英文字母字体
                                            }
                                            else if (ZI[i] >= 'A' && ZI[i] <= 'Z')//字母是（A-Z）
                                            {
                                                FO = englishfont;//初始化字母字体切换为  用户指定的英文字母字体
                                            }
                                            else if (ZI[i] >= '0' && ZI[i] <= '9')//字母是（0-9）
                                            {
                                                FO = numberfont;//初始化字母字体切换为  用户指定的阿拉伯字母字体
                                            }
                                            else
                                            {
                                                FO = chinafont;//否则初始化字母字体切换为  用户指定的中文字母字体
                                            }
                                            // Each character is measured alone, so spacing between
                                            // neighbours is not counted; the row width is the sum
                                            // of single-character widths plus one zimujianju for
                                            // each character.
                                            SZ = g.MeasureString(ZI[i].ToString(), FO);
                                            // A space at position 0 advances by its own measured
                                            // width, while any later space advances by zimubochang
                                            // / ZI.Length; ZI.Length is at least 1 inside the
                                            // loop, so that division is never by zero.
                                            if (i != 0 && ZI[i] == ' ')//如果不是第一个字母，且字母为空
                                            {
                                                startx = startx + zimubochang / ZI.Length + zimujianju;//整体字符串的长度 平均到每个字母
                                            }
                                            else
                                            {
                                                // Every non-space character, and a leading space,
                                                // adds its measured width and then one zimujianju.
                                                startx = startx + SZ.Width + zimujianju;
                                            }
                                            // ztrany ends as the height of the tallest single
                                            // glyph and serves as the row height of the background
                                            // box.
                                            if (SZ.Height > ztrany)
                                            {
                                                ztrany = SZ.Height;
                                            }
                                        }
                                        // ztranx includes the zimujianju after the last character.
                                        // Example: three characters 30 wide with spacing 4 give 3
                                        // × 34 = 102.
                                        ztranx = startx;//单行字母总宽
                                        #region 位置
                                        // Positions are percentages of shipinKuan and shipinGao,
                                        // and starty is the bottom edge the glyphs stand on. With
                                        // 1920 × 1080, CeBianju 5 and DiBianju 10, starty = 1080 ×
                                        // 90 / 100 = 972 and mode 1 puts the left edge at 1920 × 5
                                        // / 100 = 96. For any other value startx still holds
                                        // ztranx and starty holds 0 from the measuring pass.
                                        if (duiqifangshi == 1)
                                        {
                                            startx = (float)shipinKuan * CeBianju / 100f;
                                            starty = (float)shipinGao * (100 - DiBianju) / 100f;
                                        }
                                        else if (duiqifangshi == 2)
                                        {
                                            // Mode 2 centres the row without using CeBianju: a
                                            // 400-wide row on a 1920-wide frame starts at 960 −
                                            // 200 = 760.
                                            startx = (float)(shipinKuan * 0.5 - 0.5 * ztranx);
                                            starty = (float)shipinGao * (100 - DiBianju) / 100f;
                                        }
                                        else if (duiqifangshi == 3)
                                        {
                                            // Mode 3 ends the row CeBianju percent in from the
                                            // right edge: 1920 × 95 / 100 − 400 = 1424 for a
                                            // 400-wide row.
                                            startx = (float)shipinKuan * (100 - CeBianju) / 100f - ztranx;
                                            starty = (float)shipinGao * (100 - DiBianju) / 100f;
                                        }
                                        #endregion
                                        //背景
                                        g.FillRectangle(beijinBrush, startx + beijinH, starty + beijinZ - ztrany, ztranx, ztrany);
                                        //-----
                                        float startx2 = startx;//单行字母的起点复制
                                        float starty2 = starty;//单行字母的起点复制
                                        // The box filled just above starts at startx + beijinH,
                                        // spans ztranx, and rises ztrany from starty + beijinZ, so
                                        // beijinH and beijinZ move it relative to the text. It is
                                        // filled before any glyph, so shadows, outlines and fills
                                        // all land on top of it. This pass must choose fonts and
                                        // advances exactly as the measuring pass did, or the box
                                        // and the alignment would stop matching the drawn text.
                                        for (int i = 0; i < ZI.Length; i++)//遍历 单行文字 所有字母的数量
                                        {
                                            if (ZI[i] >= 'a' && ZI[i] <= 'z')//字母是（a-z）
                                            {
                                                FO = englishfont;//初始化字母字体切换为  用户指定的英文字母字体
                                            }
                                            else if (ZI[i] >= 'A' && ZI[i] <= 'Z')//字母是（A-Z）
                                            {
                                                FO = englishfont;//初始化字母字体切换为  用户指定的英文字母字体
                                            }
                                            else if (ZI[i] >= '0' && ZI[i] <= '9')//字母是（0-9）
                                            {
                                                FO = numberfont;//初始化字母字体切换为  用户指定的阿拉伯字母字体
                                            }
                                            else
                                            {
                                                FO = chinafont;//否则初始化字母字体切换为  用户指定的中文字母字体
                                            }

                                            // The glyph is measured again here with the same font,
                                            // giving the same size the measuring pass used.
                                            SZ = g.MeasureString(ZI[i].ToString(), FO);
                                            // The box's bottom sits on starty, so glyphs of
                                            // different heights share one bottom line; a glyph 40
                                            // high at starty 972 spans 932 to 972.
                                            NameRect = new RectangleF(startx, starty - SZ.Height, SZ.Width, SZ.Height);//初始化赋值每个单行字母宽高
                                            strFormatName = StringFormat.GenericTypographic;//设置字符串格式
                                            dpi = g.DpiY;//获取 dpi
                                            //填充字母图形路径
                                            using (GraphicsPath gp1 = GetStringPath(ZI[i].ToString(), dpi, NameRect, FO, strFormatName))
                                            {
                                                //设置字母的偏移坐标
                                                RectangleF NameRect2 = NameRect;
                                                // The shadow is the same glyph rebuilt in a
                                                // rectangle moved by yinyingH and yinyingZ, so
                                                // positive values put it to the right and below.
                                                NameRect2.Offset(yinyingH, yinyingZ);
                                                //绘制字母阴影
                                                using (GraphicsPath gp2 = GetStringPath(ZI[i].ToString(), dpi, NameRect2, FO, strFormatName))
                                                {
                                                    // For each glyph the shadow is filled first, then
                                                    // the outline is stroked, then the face is filled;
                                                    // with a centre-aligned pen the face fill covers the
                                                    // inner half of the stroke, and both cover the
                                                    // shadow.
                                                    g.FillPath(yinyingBrush, gp2);
                                                }
                                                //设置高质量的插值法
                                                g.SmoothingMode = SmoothingMode.AntiAlias;
                                                //绘制字母的轮廓
                                                g.DrawPath(miaobianpen, gp1);
                                                //填充字母
                                                g.FillPath(zimuBrush, gp1);
                                            }
                                            if (i != 0 && ZI[i] == ' ')//如果不是第一个字母，且字母为空
                                            {
                                                // The space rule here must match the measuring pass,
                                                // since the already computed centre or right
                                                // alignment assumed those same advances.
                                                startx = startx + zimubochang / ZI.Length + zimujianju;//整体字符串的长度 平均到每个字母
                                            }
                                            else
                                            {
                                                startx = startx + SZ.Width + zimujianju;
                                            }

                                        }
                                        // dg.DrawImage draws bit at the origin once per row, after
                                        // every glyph; if it throws, a message box appears and the
                                        // save below still runs.
                                        try
                                        {
                                            //起点 原点
                                            dg.DrawImage(bit, 0, 0);
                                        }
                                        catch
                                        {
                                            // The box is modal, so the loop waits until it is
                                            // dismissed and then goes on to save this line.
                                            MessageBox.Show("生成失败");
                                        }
                                    }
                                }
                                else if (shupaizimu == 2)
                                {
                                    if (twolanguage == 1)
                                    {//from zuo shu lie shuang yu
                                        // Column layout: the measuring pass adds each glyph's
                                        // height plus zimujianju into starty to get the column
                                        // length, and keeps the widest glyph as ztranx.
                                        char[] ZI = DCH.ToCharArray();//初始化 将单行的文字转换为其中字母的数组
                                        SizeF SZ = g.MeasureString(DCH, chinafont);//初始化单行字母的长度
                                        RectangleF NameRect = new RectangleF(20, 20, SZ.Width, SZ.Height);
                                        Font FO = chinafont;//初始化字母字体为 中文字体
                                        StringFormat strFormatName = StringFormat.GenericTypographic;
                                        float dpi = g.DpiY;
                                        float startx = 0;//初始化字母宽度的累计值
                                        float starty = 0;//初始化字母高度的累计值
                                        float ztranx = 0;//单行总宽
                                        float ztrany = 0;//单行总高
                                        for (int i = 0; i < ZI.Length; i++)//遍历 单行文字 所有字母的数量
                                        {
                                            if (ZI[i] >= 'a' && ZI[i] <= 'z')//字母是（a-z）
                                            {
                                                FO = englishfont;//初始化字母字体切换为  用户指定的英文字母字体
                                            }
                                            else if (ZI[i] >= 'A' && ZI[i] <= 'Z')//字母是（A-Z）
                                            {
                                                FO = englishfont;//初始化字母字体切换为  用户指定的英文字母字体
                                            }
                                            else if (ZI[i] >= '0' && ZI[i] <= '9')//字母是（0-9）
                                            {
                                                FO = numberfont;//初始化字母字体切换为  用户指定的阿拉伯字母字体
                                            }
                                            else
                                            {
                                                FO = chinafont;//否则初始化字母字体切换为  用户指定的中文字母字体
                                            }
                                            SZ = g.MeasureString(ZI[i].ToString(), FO);
                                            if (i != 0 && ZI[i] == ' ')//如果不是第一个字母，且字母为空
                                            {
                                                // Spaces in a column still step by zimubochang /
                                                // ZI.Length, a value built from widths, applied here
                                                // as a vertical advance.
                                                starty = starty + zimubochang / ZI.Length + zimujianju;//整体字符串的长度 平均到每个字母
                                            }
                                            else
                                            {
                                                starty = starty + SZ.Height + zimujianju;
                                            }
                                            // ztranx ends as the widest glyph and becomes the
                                            // width of the column's background box.
                                            if (SZ.Width > ztranx)
                                            {
                                                ztranx = SZ.Width;
                                            }

                                        }
                                        ztrany = starty;//单行总长度
                                        // A column ignores duiqifangshi: its right edge sits
                                        // CeBianju percent from the left and its top sits DiBianju
                                        // percent above the bottom, and it grows downward from
                                        // there; with a height of 1080 and DiBianju 10 it starts
                                        // at y 972.
                                        startx = (float)shipinKuan * CeBianju / 100f;
                                        starty = (float)shipinGao * (100 - DiBianju) / 100f;
                                        //背景
                                        g.FillRectangle(beijinBrush, startx + beijinH - ztranx, starty + beijinZ, ztranx, ztrany);
                                        //----
                                        float startx2 = startx;//单行字母起点复制
                                        float starty2 = starty;//单行字母起点复制
                                        // The box filled above reaches leftward from startx +
                                        // beijinH by ztranx and downward from starty + beijinZ by
                                        // the column length ztrany, which matches the glyphs
                                        // placed to the left of startx.
                                        for (int i = 0; i < ZI.Length; i++)//遍历 单行文字 所有字母的数量
                                        {
                                            if (ZI[i] >= 'a' && ZI[i] <= 'z')//字母是（a-z）
                                            {
                                                FO = englishfont;//初始化字母字体切换为  用户指定的英文字母字体
                                            }
                                            else if (ZI[i] >= 'A' && ZI[i] <= 'Z')//字母是（A-Z）
                                            {
                                                FO = englishfont;//初始化字母字体切换为  用户指定的英文字母字体
                                            }
                                            else if (ZI[i] >= '0' && ZI[i] <= '9')//字母是（0-9）
                                            {
                                                FO = numberfont;//初始化字母字体切换为  用户指定的阿拉伯字母字体
                                            }
                                            else
                                            {
                                                FO = chinafont;//否则初始化字母字体切换为  用户指定的中文字母字体
                                            }
                                            SZ = g.MeasureString(ZI[i].ToString(), FO);
                                            // Using x = startx − SZ.Width aligns every glyph's
                                            // right edge on startx, so narrow digits and wide
                                            // characters share that edge; here starty is the
                                            // glyph's top, unlike in row layout.
                                            NameRect = new RectangleF(startx - SZ.Width, starty, SZ.Width, SZ.Height);//初始化赋值每个单行字母宽高
                                            strFormatName = StringFormat.GenericTypographic;//设置字符串格式
                                            dpi = g.DpiY;//获取 dpi
                                            //填充字母图形路径
                                            using (GraphicsPath gp1 = GetStringPath(ZI[i].ToString(), dpi, NameRect, FO, strFormatName))
                                            {
                                                //设置字母的偏移坐标
                                                RectangleF NameRect2 = NameRect;
                                                // The shadow offset works the same way as in rows.
                                                NameRect2.Offset(yinyingH, yinyingZ);
                                                //绘制字母阴影
                                                using (GraphicsPath gp2 = GetStringPath(ZI[i].ToString(), dpi, NameRect2, FO, strFormatName))
                                                {
                                                    g.FillPath(yinyingBrush, gp2);
                                                }
                                                //设置高质量的插值法
                                                g.SmoothingMode = SmoothingMode.AntiAlias;
                                                //绘制字母的轮廓
                                                g.DrawPath(miaobianpen, gp1);
                                                //填充字母
                                                g.FillPath(zimuBrush, gp1);
                                            }
                                            if (i != 0 && ZI[i] == ' ')//如果不是第一个字母，且字母为空
                                            {
                                                starty = starty + zimubochang / ZI.Length + zimujianju;//整体字符串的长度 平均到每个字母
                                            }
                                            else
                                            {
                                                // Each glyph moves the next one down by its own
                                                // height plus zimujianju, as in the measuring pass,
                                                // so the column's final length equals ztrany.
                                                starty = starty + SZ.Height + zimujianju;
                                            }
                                        }
                                        // This is the same single draw of bit through dg as in row
                                        // layout, with its own failure text; the run continues
                                        // either way.
                                        try
                                        {
                                            //起点 原点
                                            dg.DrawImage(bit, 0, 0);
                                        }
                                        catch
                                        {
                                            MessageBox.Show("预览失败");
                                        }
                                    }
                                }
                                // Saving runs after any layout and also when no layout branch ran.
                                try
                                {
                                    // The name a.png only supplies a FileInfo whose Directory is
                                    // the 字幕图片 folder; DirectoryInfo.Create also makes any missing
                                    // parent folders.
                                    FileInfo CreatefileInfo = new FileInfo(savefile + "/字幕图片/a.png");
                                    DirectoryInfo myCreateDirectoryInfo = CreatefileInfo.Directory;
                                    if (!myCreateDirectoryInfo.Exists)
                                    {
                                        myCreateDirectoryInfo.Create();
                                    }
                                    // The name carries the raw line text: a first line of 你好 gives
                                    // 第1句：你好.png. Lines with equal text do not collide, because
                                    // the number differs.
                                    string filename = "第" + (index + 1) + "句：" + DCH + ".png";
                                    string savePath = savefile + "/字幕图片/" + filename;
                                    try
                                    {
                                        // Characters that a file name cannot hold make Save throw,
                                        // and the catch retries under a fixed name.
                                        bit.Save(savePath);
                                    }
                                    catch
                                    {
                                        // The fallback name keeps only the number, so the image is
                                        // still written; if this second Save throws as well, the
                                        // exception leaves through the catch below and the line is
                                        // logged as failed.
                                        filename = "第" + (index + 1) + "句：本句中有不能作为文件名的字符（不影响字幕图片）.png";
                                        savePath = savefile + "/字幕图片/" + filename;
                                        bit.Save(savePath);
                                    }

                                    // Clearing to white with alpha 0 leaves fully transparent
                                    // pixels for the next line, and it runs only after Save has
                                    // written the file.
                                    g.Clear(Color.FromArgb(0, Color.White));
                                    dg.DrawImage(bit, 0, 0);//显示保存后的图片
                                }
                                catch
                                {
                                    // A failed save still clears the bitmap, and the catch below
                                    // reports the line as failed.
                                    g.Clear(Color.FromArgb(0, Color.White));
                                    throw;
                                }
                                // A line is reported complete whenever drawing and saving did
                                // not throw.
                                SCtextBox.AppendText("第" + (index + 1) + "句：" + DCH + "        【生成完成】" + Environment.NewLine);
                                // AppendText puts the caret after the new text, so ScrollToCaret
                                // brings the newest entry into view.
                                SCtextBox.ScrollToCaret();//内容滚动到光标位置
                            }
                            catch
                            {
                                // Catches failures from measuring, drawing and the fallback save;
                                // the entry has the same number and text a success would have,
                                // with the failure mark.
                                SCtextBox.AppendText("第" + (index + 1) + "句：" + DCH + "        【生成失败！！！！！！】" + Environment.NewLine);
                                SCtextBox.ScrollToCaret();//内容滚动到光标位置
                                // The same entry is kept in CreatefailS so that all failures can
                                // be shown together when the run ends.
                                CreatefailS = CreatefailS + "第" + (index + 1) + "句：" + DCH + "        【生成失败！！！！！！】" + Environment.NewLine;
                            }
                        }
                        catch
                        {
                            // Reached only when reading richTextduqu.Lines[index] throws; DCH then
                            // still holds the index digits.
                            SCtextBox.AppendText("第" + (index + 1) + "句：" + DCH + "        【生成失败！！！！！！】" + Environment.NewLine);
                            SCtextBox.ScrollToCaret();//内容滚动到光标位置
                            CreatefailS = CreatefailS + "第" + (index + 1) + "句：" + DCH + "        【生成失败！！！！！！】" + Environment.NewLine;
                        }

                    }
                }
                else if (twolanguage == 2)
                {
                    // Pairs need an even line count; the check runs before anything is drawn, and
                    // the return also skips the closing message and the JM calls. Example: 5 lines
                    // gives 5 % 2 = 1, so the run is refused.
                    if (richTextduqu.Lines.Length % 2 != 0)//判断数据列表是否为双数
                    {
                        MessageBox.Show("内容为单数行，不能生成双语字幕");
                        return;
                    }
                    else
                    {
                        int LB = richTextduqu.Lines.Length;//获取数据列表行数
                        // index steps by 2, so each pass takes line index and line index + 1; with
                        // 4 lines the pairs are (0, 1) and (2, 3).
                        for (int index = 0; index < LB; index += 2)//遍历 数据列表 的行数。以 两句 为循环
                        {
                            //获取数据列表的两行文字
                            string DCH = index.ToString();
                            // DCH3 is used only for drawing; log entries and file names use DCH
                            // alone.
                            string DCH3 = index.ToString();

                            try
                            {
                                DCH = richTextduqu.Lines[index];
                                // Reading index + 1 sits inside the outer try, so a second line
                                // that cannot be read is logged the same way as an unreadable
                                // first line.
                                DCH3 = richTextduqu.Lines[index + 1];
                                try
                                {
                                    float zimubochang = 0;
                                    SizeF zimushuzhi = g.MeasureString(DCH, chinafont);
                                    zimubochang = zimubochang + zimushuzhi.Width;
                                    zimushuzhi = g.MeasureString(DCH, englishfont);
                                    zimubochang = zimubochang + zimushuzhi.Width;
                                    zimushuzhi = g.MeasureString(DCH, numberfont);
                                    zimubochang = zimubochang + zimushuzhi.Width;
                                    zimubochang = zimubochang / 2;

                                    // zimubochang2 repeats the space-step rule for the second line
                                    // with the second font set. Example: widths 200, 160 and 140
                                    // give 500 / 2 = 250, and on 20 characters that is 12.5 per
                                    // space.
                                    float zimubochang2 = 0;
                                    SizeF zimushuzhi2 = g.MeasureString(DCH3, chinafont2);
                                    zimubochang2 = zimubochang2 + zimushuzhi2.Width;
                                    zimushuzhi2 = g.MeasureString(DCH3, englishfont2);
                                    zimubochang2 = zimubochang2 + zimushuzhi2.Width;
                                    zimushuzhi2 = g.MeasureString(DCH3, numberfont2);
                                    zimubochang2 = zimubochang2 + zimushuzhi2.Width;
                                    zimubochang2 = zimubochang2 / 2;

                                    // The split is the same as in single mode: 1 gives two rows, 2
                                    // gives two columns, and any other value draws nothing but
                                    // still saves and logs.
                                    if (shupaizimu == 1)
                                    {
                                        if (twolanguage == 2)
                                        {//from f1 shti zimu paiban shu
                                            //把文字，转换为字母表，为下面遍历准备
                                            char[] ZI = DCH.ToCharArray();
                                            // The second line always takes chinafont2,
                                            // englishfont2 and numberfont2, while the pen, the
                                            // brushes and the shadow offsets are shared with the
                                            // first line.
                                            char[] ZI2 = DCH3.ToCharArray();//3上，2下
                                                                            //控制字母的属性
                                            SizeF SZ = g.MeasureString(DCH, chinafont);
                                            RectangleF NameRect = new RectangleF(20, 20, SZ.Width, SZ.Height);
                                            Font FO = chinafont;
                                            StringFormat strFormatName = StringFormat.GenericTypographic;
                                            float dpi = g.DpiY;
                                            //用于控制字母坐标和角坐标
                                            float startx = 0;
                                            float starty = 0;
                                            float startx2 = 0;
                                            float starty2 = 0;
                                            // ztranx and ztrany describe the first row and ztranx2
                                            // and ztrany2 the second; each row's box and position
                                            // come from its own pair.
                                            float ztranx = 0;
                                            float ztrany = 0;
                                            float ztranx2 = 0;
                                            float ztrany2 = 0;

                                            // The first measuring pass uses the same rules as
                                            // single mode and yields the first row's width and
                                            // tallest glyph.
                                            for (int i = 0; i < ZI.Length; i++)
                                            {
                                                if (ZI[i] >= 'a' && ZI[i] <= 'z')
                                                {
                                                    FO = englishfont;
                                                }
                                                else if (ZI[i] >= 'A' && ZI[i] <= 'Z')
                                                {
                                                    FO = englishfont;
                                                }
                                                else if (ZI[i] >= '0' && ZI[i] <= '9')
                                                {
                                                    FO = numberfont;
                                                }
                                                else
                                                {
                                                    FO = chinafont;
                                                }

                                                SZ = g.MeasureString(ZI[i].ToString(), FO);
                                                if (i != 0 && ZI[i] == ' ')
                                                {
                                                    startx = startx + zimubochang / ZI.Length + zimujianju;
                                                }
                                                else
                                                {
                                                    startx = startx + SZ.Width + zimujianju;
                                                }
                                                if (SZ.Height > ztrany)
                                                {
                                                    ztrany = SZ.Height;
                                                }
                                            }
                                            // startx is reset so the second line is measured from
                                            // 0; without the reset its width would include the
                                            // first row's width.
                                            ztranx = startx;
                                            startx = 0;
                                            starty = 0;

                                            // The second measuring pass uses the second font set
                                            // and zimubochang2, giving ztranx2 and ztrany2.
                                            for (int i = 0; i < ZI2.Length; i++)
                                            {
                                                if (ZI2[i] >= 'a' && ZI2[i] <= 'z')
                                                {
                                                    FO = englishfont2;
                                                }
                                                else if (ZI2[i] >= 'A' && ZI2[i] <= 'Z')
                                                {
                                                    FO = englishfont2;
                                                }
                                                else if (ZI2[i] >= '0' && ZI2[i] <= '9')
                                                {
                                                    FO = numberfont2;
                                                }
                                                else
                                                {
                                                    FO = chinafont2;
                                                }

                                                SZ = g.MeasureString(ZI2[i].ToString(), FO);
                                                if (i != 0 && ZI2[i] == ' ')
                                                {
                                                    startx = startx + zimubochang2 / ZI2.Length + zimujianju;
                                                }
                                                else
                                                {
                                                    startx = startx + SZ.Width + zimujianju;
                                                }
                                                if (SZ.Height > ztrany2)
                                                {
                                                    ztrany2 = SZ.Height;
                                                }
                                            }
                                            ztranx2 = startx;

                                            #region 位置
                                            //第一行位置设置
                                            if (duiqifangshi == 1)
                                            {
                                                // The first row is placed exactly as a single row
                                                // would be, from its own width ztranx.
                                                startx = (float)shipinKuan * CeBianju / 100f;
                                                starty = (float)shipinGao * (100 - DiBianju) / 100f;
                                            }
                                            else if (duiqifangshi == 2)
                                            {
                                                startx = (float)(shipinKuan * 0.5 - 0.5 * ztranx);
                                                starty = (float)shipinGao * (100 - DiBianju) / 100f;
                                            }
                                            else if (duiqifangshi == 3)
                                            {
                                                startx = (float)shipinKuan * (100 - CeBianju) / 100f - ztranx;
                                                starty = (float)shipinGao * (100 - DiBianju) / 100f;
                                            }
                                            #endregion
                                            //背景
                                            g.FillRectangle(beijinBrush, startx + beijinH, starty + beijinZ - ztrany, ztranx, ztrany);
                                            //-----
                                            //复制第一行的坐标
                                            startx2 = startx;
                                            starty2 = starty;
                                            // The box filled above covers the first row only,
                                            // ztranx by ztrany; the second row gets its own box
                                            // later.
                                            for (int i = 0; i < ZI.Length; i++)
                                            {
                                                if (ZI[i] >= 'a' && ZI[i] <= 'z')
                                                {
                                                    FO = englishfont;
                                                }
                                                else if (ZI[i] >= 'A' && ZI[i] <= 'Z')
                                                {
                                                    FO = englishfont;
                                                }
                                                else if (ZI[i] >= '0' && ZI[i] <= '9')
                                                {
                                                    FO = numberfont;
                                                }
                                                else
                                                {
                                                    FO = chinafont;
                                                }

                                                SZ = g.MeasureString(ZI[i].ToString(), FO);
                                                // Glyph boxes again stand on starty, as in
                                                // single-row mode.
                                                NameRect = new RectangleF(startx, starty - SZ.Height, SZ.Width, SZ.Height);
                                                strFormatName = StringFormat.GenericTypographic;
                                                dpi = g.DpiY;
                                                //填充字母图形路径
                                                using (GraphicsPath gp1 = GetStringPath(ZI[i].ToString(), dpi, NameRect, FO, strFormatName))
                                                {
                                                    //设置字母的偏移坐标
                                                    RectangleF NameRect2 = NameRect;
                                                    NameRect2.Offset(yinyingH, yinyingZ);
                                                    //绘制字母阴影
                                                    using (GraphicsPath gp2 = GetStringPath(ZI[i].ToString(), dpi, NameRect2, FO, strFormatName))
                                                    {
                                                        g.FillPath(yinyingBrush, gp2);
                                                    }
                                                    //设置高质量的插值法
                                                    g.SmoothingMode = SmoothingMode.AntiAlias;
                                                    //绘制字母的轮廓
                                                    g.DrawPath(miaobianpen, gp1);
                                                    //填充字母
                                                    g.FillPath(zimuBrush, gp1);
                                                }
                                                if (i != 0 && ZI[i] == ' ')
                                                {
                                                    startx = startx + zimubochang / ZI.Length + zimujianju;
                                                }
                                                else
                                                {
                                                    startx = startx + SZ.Width + zimujianju;
                                                }
                                            }

                                            #region 位置
                                            //第二行位置设置
                                            if (duiqifangshi == 1)
                                            {
                                                // The second row uses the same x rule but its own
                                                // width ztranx2, so rows of different lengths are
                                                // aligned independently; its bottom moves by
                                                // twolanguagePianYi. Example: starty 972 with an
                                                // offset of 60 gives 1032, and a negative offset
                                                // moves it up.
                                                startx = (float)shipinKuan * CeBianju / 100f;
                                                starty = (float)shipinGao * (100 - DiBianju) / 100f + twolanguagePianYi;
                                            }
                                            else if (duiqifangshi == 2)
                                            {
                                                startx = (float)(shipinKuan * 0.5 - 0.5 * ztranx2);
                                                starty = (float)shipinGao * (100 - DiBianju) / 100f + twolanguagePianYi;
                                            }
                                            else if (duiqifangshi == 3)
                                            {
                                                startx = (float)shipinKuan * (100 - CeBianju) / 100f - ztranx2;
                                                starty = (float)shipinGao * (100 - DiBianju) / 100f + twolanguagePianYi;
                                            }
                                            #endregion
                                            //背景
                                            g.FillRectangle(beijinBrush, startx + beijinH, starty + beijinZ - ztrany2, ztranx2, ztrany2);
                                            //-------------
                                            //复制第二行的坐标
                                            startx2 = startx;
                                            starty2 = starty;
                                            // The second row is drawn with the second font set and
                                            // with the same brushes, pen and shadow offsets as the
                                            // first.
                                            for (int i = 0; i < ZI2.Length; i++)
                                            {
                                                if (ZI2[i] >= 'a' && ZI2[i] <= 'z')
                                                {
                                                    FO = englishfont2;
                                                }
                                                else if (ZI2[i] >= 'A' && ZI2[i] <= 'Z')
                                                {
                                                    FO = englishfont2;
                                                }
                                                else if (ZI2[i] >= '0' && ZI2[i] <= '9')
                                                {
                                                    FO = numberfont2;
                                                }
                                                else
                                                {
                                                    FO = chinafont2;
                                                }

                                                SZ = g.MeasureString(ZI2[i].ToString(), FO);
                                                NameRect = new RectangleF(startx, starty - SZ.Height, SZ.Width, SZ.Height);
                                                strFormatName = StringFormat.GenericTypographic;
                                                dpi = g.DpiY;
                                                //填充字母图形路径
                                                using (GraphicsPath gp1 = GetStringPath(ZI2[i].ToString(), dpi, NameRect, FO, strFormatName))
                                                {
                                                    //设置字母的偏移坐标
                                                    RectangleF NameRect2 = NameRect;
                                                    NameRect2.Offset(yinyingH, yinyingZ);
                                                    //绘制字母阴影
                                                    using (GraphicsPath gp2 = GetStringPath(ZI2[i].ToString(), dpi, NameRect2, FO, strFormatName))
                                                    {
                                                        g.FillPath(yinyingBrush, gp2);
                                                    }
                                                    //设置高质量的插值法
                                                    g.SmoothingMode = SmoothingMode.AntiAlias;
                                                    //绘制字母的轮廓
                                                    g.DrawPath(miaobianpen, gp1);
                                                    //填充字母
                                                    g.FillPath(zimuBrush, gp1);
                                                }
                                                if (i != 0 && ZI2[i] == ' ')
                                                {
                                                    // Spaces on the second row step by zimubochang2,
                                                    // which comes from the second line's own text and
                                                    // fonts.
                                                    startx = startx + zimubochang2 / ZI2.Length + zimujianju;
                                                }
                                                else
                                                {
                                                    startx = startx + SZ.Width + zimujianju;
                                                }
                                            }
                                            // bit is drawn through dg once, after both rows are
                                            // finished.
                                            try
                                            {
                                                //起点 原点
                                                dg.DrawImage(bit, 0, 0);
                                            }
                                            catch
                                            {
                                                MessageBox.Show("生成失败");
                                            }
                                        }
                                    }
                                    else if (shupaizimu == 2)
                                    {
                                        if (twolanguage == 2)
                                        {//from f1 shu lie zuoyou shu
                                            //把文字，转换为字母表，为下面遍历准备
                                            char[] ZI = DCH.ToCharArray();
                                            // Column pair: both lines become columns of glyphs
                                            // aligned on their right edges, sharing the same top.
                                            char[] ZI2 = DCH3.ToCharArray();
                                            //控制字母的属性
                                            SizeF SZ = g.MeasureString(DCH, chinafont);//获取单行文字的字符长度
                                            RectangleF NameRect = new RectangleF(20, 20, SZ.Width, SZ.Height);
                                            Font FO = chinafont;
                                            StringFormat strFormatName = StringFormat.GenericTypographic;
                                            float dpi = g.DpiY;
                                            //用于控制字母坐标和角坐标
                                            float startx = 0;
                                            float starty = 0;
                                            float ztranx = 0;
                                            float ztrany = 0;
                                            float ztranx2 = 0;
                                            float ztrany2 = 0;

                                            // The first column's measuring pass sums heights into
                                            // starty for its length and keeps the widest glyph as
                                            // ztranx.
                                            for (int i = 0; i < ZI.Length; i++)
                                            {
                                                if (ZI[i] >= 'a' && ZI[i] <= 'z')
                                                {
                                                    FO = englishfont;
                                                }
                                                else if (ZI[i] >= 'A' && ZI[i] <= 'Z')
                                                {
                                                    FO = englishfont;
                                                }
                                                else if (ZI[i] >= '0' && ZI[i] <= '9')
                                                {
                                                    FO = numberfont;
                                                }
                                                else
                                                {
                                                    FO = chinafont;
                                                }

                                                SZ = g.MeasureString(ZI[i].ToString(), FO);
                                                if (i != 0 && ZI[i] == ' ')
                                                {
                                                    starty = starty + zimubochang / ZI.Length + zimujianju;
                                                }
                                                else
                                                {
                                                    starty = starty + SZ.Height + zimujianju;
                                                }
                                                if (SZ.Width > ztranx)
                                                {
                                                    ztranx = SZ.Width;
                                                }
                                            }
                                            ztrany = starty;
                                            // starty is reset so the second column's length does
                                            // not include the first's.
                                            starty = 0;

                                            for (int i = 0; i < ZI2.Length; i++)
                                            {
                                                if (ZI2[i] >= 'a' && ZI2[i] <= 'z')
                                                {
                                                    FO = englishfont2;
                                                }
                                                else if (ZI2[i] >= 'A' && ZI2[i] <= 'Z')
                                                {
                                                    FO = englishfont2;
                                                }
                                                else if (ZI2[i] >= '0' && ZI2[i] <= '9')
                                                {
                                                    FO = numberfont2;
                                                }
                                                else
                                                {
                                                    FO = chinafont2;
                                                }

                                                SZ = g.MeasureString(ZI2[i].ToString(), FO);
                                                if (i != 0 && ZI2[i] == ' ')
                                                {
                                                    starty = starty + zimubochang2 / ZI2.Length + zimujianju;
                                                }
                                                else
                                                {
                                                    starty = starty + SZ.Height + zimujianju;
                                                }
                                                if (SZ.Width > ztranx2)
                                                {
                                                    ztranx2 = SZ.Width;
                                                }
                                            }
                                            // ztrany2 is the second column's length and ztranx2
                                            // its widest glyph.
                                            ztrany2 = starty;
                                            #region 位置
                                            //第一行位置设置
                                            startx = (float)shipinKuan * CeBianju / 100f;
                                            starty = (float)shipinGao * (100 - DiBianju) / 100f;
                                            #endregion
                                            // Each column gets its own box, extending left of its
                                            // right edge by its widest glyph and downward by its
                                            // length.
                                            g.FillRectangle(beijinBrush, startx + beijinH - ztranx, starty + beijinZ, ztranx, ztrany);
                                            for (int i = 0; i < ZI.Length; i++)
                                            {
                                                if (ZI[i] >= 'a' && ZI[i] <= 'z')
                                                {
                                                    FO = englishfont;
                                                }
                                                else if (ZI[i] >= 'A' && ZI[i] <= 'Z')
                                                {
                                                    FO = englishfont;
                                                }
                                                else if (ZI[i] >= '0' && ZI[i] <= '9')
                                                {
                                                    FO = numberfont;
                                                }
                                                else
                                                {
                                                    FO = chinafont;
                                                }

                                                SZ = g.MeasureString(ZI[i].ToString(), FO);
                                                // Glyphs are aligned on their right edges at startx,
                                                // and starty is each glyph's top.
                                                NameRect = new RectangleF(startx - SZ.Width, starty, SZ.Width, SZ.Height);
                                                strFormatName = StringFormat.GenericTypographic;
                                                dpi = g.DpiY;
                                                //填充字母图形路径
                                                using (GraphicsPath gp1 = GetStringPath(ZI[i].ToString(), dpi, NameRect, FO, strFormatName))
                                                {
                                                    //设置字母的偏移坐标
                                                    RectangleF NameRect2 = NameRect;
                                                    NameRect2.Offset(yinyingH, yinyingZ);
                                                    //绘制字母阴影
                                                    using (GraphicsPath gp2 = GetStringPath(ZI[i].ToString(), dpi, NameRect2, FO, strFormatName))
                                                    {
                                                        g.FillPath(yinyingBrush, gp2);
                                                    }
                                                    //设置高质量的插值法
                                                    g.SmoothingMode = SmoothingMode.AntiAlias;
                                                    //绘制字母的轮廓
                                                    g.DrawPath(miaobianpen, gp1);
                                                    //填充字母
                                                    g.FillPath(zimuBrush, gp1);
                                                }
                                                if (i != 0 && ZI[i] == ' ')
                                                {
                                                    starty = starty + zimubochang / ZI.Length + zimujianju;
                                                }
                                                else
                                                {
                                                    starty = starty + SZ.Height + zimujianju;
                                                }
                                            }
                                            // The second column keeps the same top and moves its
                                            // right edge by twolanguagePianYi. Example: right
                                            // edges at 96 and 96 + 80 = 176, with both columns 40
                                            // wide, leave a gap of 176 − 40 − 96 = 40.
                                            startx = (float)shipinKuan * CeBianju / 100f + twolanguagePianYi;
                                            starty = (float)shipinGao * (100 - DiBianju) / 100f;
                                            // The second box uses ztranx2 and ztrany2, so its size
                                            // follows the second column alone.
                                            g.FillRectangle(beijinBrush, startx + beijinH - ztranx2, starty + beijinZ, ztranx2, ztrany2);
                                            for (int i = 0; i < ZI2.Length; i++)
                                            {
                                                if (ZI2[i] >= 'a' && ZI2[i] <= 'z')
                                                {
                                                    FO = englishfont2;
                                                }
                                                else if (ZI2[i] >= 'A' && ZI2[i] <= 'Z')
                                                {
                                                    FO = englishfont2;
                                                }
                                                else if (ZI2[i] >= '0' && ZI2[i] <= '9')
                                                {
                                                    FO = numberfont2;
                                                }
                                                else
                                                {
                                                    FO = chinafont2;
                                                }

                                                SZ = g.MeasureString(ZI2[i].ToString(), FO);
                                                // The second column uses the second font set with
                                                // the same right-edge rule.
                                                NameRect = new RectangleF(startx - SZ.Width, starty, SZ.Width, SZ.Height);
                                                strFormatName = StringFormat.GenericTypographic;
                                                dpi = g.DpiY;
                                                //填充字母图形路径
                                                using (GraphicsPath gp1 = GetStringPath(ZI2[i].ToString(), dpi, NameRect, FO, strFormatName))
                                                {
                                                    //设置字母的偏移坐标
                                                    RectangleF NameRect2 = NameRect;
                                                    NameRect2.Offset(yinyingH, yinyingZ);
                                                    //绘制字母阴影
                                                    using (GraphicsPath gp2 = GetStringPath(ZI2[i].ToString(), dpi, NameRect2, FO, strFormatName))
                                                    {
                                                        g.FillPath(yinyingBrush, gp2);
                                                    }
                                                    //设置高质量的插值法
                                                    g.SmoothingMode = SmoothingMode.AntiAlias;
                                                    //绘制字母的轮廓
                                                    g.DrawPath(miaobianpen, gp1);
                                                    //填充字母
                                                    g.FillPath(zimuBrush, gp1);
                                                }
                                                if (i != 0 && ZI2[i] == ' ')
                                                {
                                                    // Spaces in the second column step by zimubochang2.
                                                    starty = starty + zimubochang2 / ZI2.Length + zimujianju;
                                                }
                                                else
                                                {
                                                    starty = starty + SZ.Height + zimujianju;
                                                }
                                            }
                                            // bit is drawn through dg once, after both columns are
                                            // finished.
                                            try
                                            {
                                                //起点 原点
                                                dg.DrawImage(bit, 0, 0);
                                            }
                                            catch
                                            {
                                                MessageBox.Show("生成失败");
                                            }
                                        }
                                    }
                                    // Saving works as in single mode: one file per pair, named
                                    // from the first line only.
                                    try
                                    {
                                        FileInfo CreatefileInfo = new FileInfo(savefile + "/字幕图片/a.png");
                                        DirectoryInfo myCreateDirectoryInfo = CreatefileInfo.Directory;
                                        if (!myCreateDirectoryInfo.Exists)
                                        {
                                            myCreateDirectoryInfo.Create();
                                        }
                                        // Example: the pair at index 2 gives 第3句：followed by its
                                        // first line, so the files of a pair run are numbered 第1句,
                                        // 第3句, 第5句 and so on.
                                        string filename = "第" + (index + 1) + "句：" + DCH + ".png";
                                        string savePath = savefile + "/字幕图片/" + filename;
                                        try
                                        {
                                            bit.Save(savePath);
                                        }
                                        catch
                                        {
                                            // The fallback name again keeps only the pair's
                                            // number.
                                            filename = "第" + (index + 1) + "句：本句中有不能作为文件名的字符（不影响字幕图片）.png";
                                            savePath = savefile + "/字幕图片/" + filename;
                                            bit.Save(savePath);
                                        }

                                        // The clear runs only after Save has written the pair's
                                        // image, leaving transparent pixels for the next pair.
                                        g.Clear(Color.FromArgb(0, Color.White));
                                        dg.DrawImage(bit, 0, 0);//显示保存后的图片
                                    }
                                    catch
                                    {
                                        // As in single-language mode, a failed save clears the
                                        // bitmap and the pair is reported as failed.
                                        g.Clear(Color.FromArgb(0, Color.White));
                                        throw;
                                    }
                                    // The completion entry names the pair by its first line's
                                    // number and text.
                                    SCtextBox.AppendText("第" + (index + 1) + "句：" + DCH + "        【生成完成】" + Environment.NewLine);
                                    SCtextBox.ScrollToCaret();//内容滚动到光标位置
                                }
                                catch
                                {
                                    // Measuring, drawing or saving failures for the pair land
                                    // here, under the first line's number and text.
                                    SCtextBox.AppendText("第" + (index + 1) + "句：" + DCH + "        【生成失败！！！！！！】" + Environment.NewLine);
                                    SCtextBox.ScrollToCaret();//内容滚动到光标位置
                                    CreatefailS = CreatefailS + "第" + (index + 1) + "句：" + DCH + "        【生成失败！！！！！！】" + Environment.NewLine;
                                }
                            }
                            catch
                            {
                                // If the first line was read but the second was not, DCH already
                                // holds the first line's text in this entry.
                                SCtextBox.AppendText("第" + (index + 1) + "句：" + DCH + "        【生成失败！！！！！！】" + Environment.NewLine);
                                SCtextBox.ScrollToCaret();//内容滚动到光标位置
                                CreatefailS = CreatefailS + "第" + (index + 1) + "句：" + DCH + "        【生成失败！！！！！！】" + Environment.NewLine;
                                
                            }
                        }
                    }
                }
                // CreatefailS is empty whenever nothing was added to it. The odd-line-count refusal
                // has already returned, so it never reaches the success message.
                if(CreatefailS=="")
                { 
                    MessageBox.Show("全部字幕生成成功！");
                }
                else
                {
                    // The failure list is shown exactly as gathered, one failed line or pair per
                    // row.
                    MessageBox.Show(CreatefailS);
                }
                // This runs after the message box is dismissed, on success and on failure alike,
                // but not after the empty-text case or the odd-count refusal: leftredbar moves to
                // (0, 483), JM1 to JM8 get their No call and JM9 its Yes call.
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
        }

        /// <summary>
        /// Always returns exactly 20 chars: the first 20 of str when it is longer, otherwise str
        /// padded with full-width commas '，'. Example: "你好" gives 你好 plus 18 '，', an empty string
        /// gives 20 '，', and a 25-char string loses its last 5. A null str throws at ToCharArray,
        /// and counting is by UTF-16 char.
        /// </summary>
        private string DCoutput(string str)//Denghao count output
        {//形参 待替换字符串	实参 已存在文本字符串

            char[] ZIarr = str.ToCharArray();//将文字转换为字母数组
            char[] charsLineFR = new char[20];//初始化 新的数组 的值数量 为 20
            string outputText = "";

            // A string of exactly 20 chars goes to the else branch and is copied whole with no
            // padding, the same result the first branch would give.
            if (ZIarr.Length > 20)//控制句子长度不能超过
            {
                for (int index = 0; index < 20; index++)//转换单行数组 行数
                {
                    charsLineFR[index] = ZIarr[index];//取要替换
                }
                outputText = new string(charsLineFR);//转换为字符串
            }
            else
            {
                for (int index = 0; index < ZIarr.Length; index++)//转换单行数组 行数
                {
                    charsLineFR[index] = ZIarr[index];//取要替换 新数组长度
                }
                // Padding fills slots from ZIarr.Length through 19; at length 20 the loop does not
                // run.
                for (int index = ZIarr.Length; index < 20; index++)//转换单行数组 行数
                {
                    charsLineFR[index] = '，';//由于实际值数量不足20，所以生成相同数量填充
                }
                outputText = new string(charsLineFR);//转换为字符串
            }
            return outputText;
        }

        /// <summary>
        /// Makes sure 字幕图片 exists under savefile the same way the save step does, then opens
        /// Explorer on savefile itself rather than on that subfolder.
        /// </summary>
        private void label打开存储路径2_Click(object sender, EventArgs e)//打开输出文件夹
        {
            FileInfo CreatefileInfo = new FileInfo(savefile + "/字幕图片/a.png");
            DirectoryInfo myCreateDirectoryInfo = CreatefileInfo.Directory;
            if (!myCreateDirectoryInfo.Exists)
            {
                myCreateDirectoryInfo.Create();
            }
            // The double quotes keep a path with spaces as one argument, and Process.Start returns
            // without waiting for Explorer.
            System.Diagnostics.Process.Start("explorer", "\"" + savefile + "\"");
        }

        /// <summary>
        /// Hands a fixed web address to Process.Start, which opens it through the system's default
        /// handler.
        /// </summary>
        private void btn_tutorial_MouseClick(object sender, MouseEventArgs e)//教程所在链接
        {
            System.Diagnostics.Process.Start("https://tutorial.example/video/");
        }

        private void btn_help_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void btn_minimize_MouseClick(object sender, MouseEventArgs e)//窗体最小化
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// components is released only on an explicit dispose and only when it exists, while
        /// base.Dispose runs in every case so the Form's own cleanup always takes place.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
