/*
 * Renders a live subtitle preview in pictureBox2 and handles the controls that tune it. Mouse
 * handlers on pictureBox2 move the anchor point zimuX/zimuY, toggle the preview background between
 * black and white, and reset the anchor. The Paint handler reads the shared settings fields
 * (anchor, fonts, spacing, plate offsets, shadow offset, brushes and pen) and draws two fixed
 * sample strings character by character, either horizontally or as vertical columns, on one or two
 * lines. The setting handlers (color dialogs, text boxes, drag labels) only change those fields or
 * brushes and then call pictureBox2.Refresh(), which repaints through the Paint handler at once. A
 * separate helper deletes a file or a whole directory tree.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

using System.IO;

namespace 自动字幕3._0
{
    public partial class Form1 : Form
    {
        #region//字幕界面按键控制
        //picturebox2鼠标移动
        private void pictureBox2_MouseClick(object sender, MouseEventArgs e)
        {
            // MouseClick is raised after the button is released. MouseDown sets the reference
            // again where the next drag starts, and during a drag MouseMove advances it.
            mx = e.Location.X;
            my = e.Location.Y;
        }
        //按住左键拖动字幕位置
        private void pictureBox2_MouseDown(object sender, MouseEventArgs e)
        {
            // The left button starts a drag. The press point becomes the reference that MouseMove
            // measures motion against.
            if (e.Button == MouseButtons.Left)
            {
                // The four-way move cursor stays until MouseUp puts back the default cursor.
                pictureBox2.Cursor = Cursors.NoMove2D;
                mx = e.Location.X;
                my = e.Location.Y;
            }
            // The right button toggles the preview background. Any color other than Black,
            // including the starting one if it is not black, becomes Black, and Black becomes
            // White.
            if (e.Button == MouseButtons.Right)
            {
                //界面反色
                if (pictureBox2.BackColor == Color.Black)
                {
                    pictureBox2.BackColor = Color.White;
                }
                else
                {
                    pictureBox2.BackColor = Color.Black;
                }
            }
            // The middle button puts the anchor back at (200, 200). Refresh repaints at once so
            // the text jumps back right away.
            if (e.Button == MouseButtons.Middle)
            {
                //字幕回归原位
                zimuX = 200;
                zimuY = 200;
                pictureBox2.Refresh();
            }
        }
        /// <summary>
        /// Only the cursor is restored here. mx and my keep their values until the next MouseDown
        /// or click.
        /// </summary>
        private void pictureBox2_MouseUp(object sender, MouseEventArgs e)
        {
            pictureBox2.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Each MouseMove with the left button held compares the pointer with the reference mx/my.
        /// If it has moved more than 1 pixel, the anchor shifts by 8 on that axis, the preview
        /// repaints, and the reference jumps to the pointer. Example: with mx=100, a pointer at 103
        /// gives zimuX+=8 and mx=103. At 104 the difference is 1, so nothing happens and mx stays
        /// 103. At 105 the difference is 2, so zimuX+=8 again. One event moves at most one step per
        /// axis, so a sudden 40-pixel jump still moves only 8. The X and Y checks are independent,
        /// so a diagonal move can shift both.
        /// </summary>
        private void pictureBox2_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                //横向
                if (e.Location.X - mx > 1)
                {
                    //右移一个
                    zimuX += 8;
                    pictureBox2.Refresh();
                    mx = e.Location.X;

                }
                else if (e.Location.X - mx < -1)
                {
                    //左移一个
                    zimuX -= 8;
                    pictureBox2.Refresh();
                    mx = e.Location.X;
                }
                //纵向
                if (e.Location.Y - my > 1)
                {
                    //下移一个
                    zimuY += 8;
                    pictureBox2.Refresh();
                    my = e.Location.Y;
                }
                else if (e.Location.Y - my < -1)
                {
                    //上移一个
                    zimuY -= 8;
                    pictureBox2.Refresh();
                    my = e.Location.Y;
                }
            }
        }

        #endregion

        #region//绘制界面
        /// <summary>
        /// Draws the whole preview on each repaint: background plate, then per glyph a shadow, an
        /// outline and a fill. Which of the four branches runs depends on shupaizimu (1 horizontal,
        /// 2 vertical) and twolanguage (1 or 2 lines). For any other value of either field the
        /// handler draws nothing.
        /// </summary>
        private void pictureBox2_Paint(object sender, PaintEventArgs e)
        {
            // Every drawing call below goes through myGraphics2, which holds this paint event's
            // Graphics.
            myGraphics2 = e.Graphics;

            myGraphics2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // The preview always shows these two fixed samples: s is the first line and s2 the
            // second. Each mixes Chinese, Latin letters and digits, so all three fonts of a set
            // get used.
            String s = "我毁了艘小船,forced us across the shore123456";
            String s2 = "I destroyed the boat,逼我们隔着岸123456";

            // s零横向长度 is the width of the whole of s measured in each of the three first-line
            // fonts, summed and then halved. It is used only to size spaces. Example: widths 600,
            // 500 and 550 give (600+500+550)/2 = 825.
            float s零横向长度 = 0;
            SizeF sf;
            sf = myGraphics2.MeasureString(s, chinafont);
            s零横向长度 = s零横向长度 + sf.Width;
            sf = myGraphics2.MeasureString(s, englishfont);
            s零横向长度 = s零横向长度 + sf.Width;
            sf = myGraphics2.MeasureString(s, numberfont);
            s零横向长度 = s零横向长度 + sf.Width;
            s零横向长度 = s零横向长度 / 2;

            // The same value for s2, measured with the second-line font set. It sizes spaces on
            // the second line.
            float s二横向长度 = 0;
            sf = myGraphics2.MeasureString(s2, chinafont2);
            s二横向长度 = s二横向长度 + sf.Width;
            sf = myGraphics2.MeasureString(s2, englishfont2);
            s二横向长度 = s二横向长度 + sf.Width;
            sf = myGraphics2.MeasureString(s2, numberfont2);
            s二横向长度 = s二横向长度 + sf.Width;
            s二横向长度 = s二横向长度 / 2;

            // Horizontal layout. Every branch makes two passes over the characters: one that only
            // measures, to size the background plate, and one that draws, so the plate is painted
            // beneath the glyphs.
            if (shupaizimu == 1)
            {
                //横向
                if (twolanguage == 1)
                {
                    //只有一个字幕时
                    char[] cArray = s.ToCharArray();
                    //计算背景板的长度
                    sf = myGraphics2.MeasureString(s, chinafont);
                    RectangleF rectangle = new RectangleF(20, 20, sf.Width, sf.Height);
                    Font font = chinafont;
                    StringFormat format = StringFormat.GenericTypographic;
                    float dpi = myGraphics2.DpiY;


                    // Measuring pass. x坐标 sums each character's advance plus zimujianju, and max高度
                    // keeps the tallest single glyph. Together they give the plate's width and
                    // height.
                    float x坐标 = 0;
                    float y坐标 = 0;
                    float max高度 = 0;
                    // Font choice is per character. Only ASCII a-z and A-Z use englishfont, and
                    // only ASCII 0-9 use numberfont. Everything else, including Chinese
                    // characters, the ASCII comma, spaces and full-width digits, uses chinafont.
                    for (int i = 0; i < cArray.Length; i++)
                    {
                        //找出自适应的字体
                        if (cArray[i] >= 'a' && cArray[i] <= 'z')
                        {
                            font = englishfont;
                        }
                        else if (cArray[i] >= 'A' && cArray[i] <= 'Z')
                        {
                            font = englishfont;
                        }
                        else if (cArray[i] >= '0' && cArray[i] <= '9')
                        {
                            font = numberfont;
                        }
                        else
                        {
                            font = chinafont;
                        }
                        //找出单字大小
                        sf = myGraphics2.MeasureString(cArray[i].ToString(), font);
                        // The i != 0 test lets a space in first position keep its own measured
                        // width. Every later space advances by the averaged width instead.
                        // Example: with s零横向长度 = 825 and 40 characters, a space advances 825/40 =
                        // 20.6 plus zimujianju.
                        if (i != 0 && cArray[i] == ' ')
                        {
                            //如果是空格将单字宽度改成平均长度
                            x坐标 = x坐标 + (s零横向长度 / cArray.Length + zimujianju);
                        }
                        else
                        {
                            x坐标 = x坐标 + sf.Width + zimujianju;
                        }
                        // The tallest glyph sets the plate height, so one tall character enlarges
                        // the plate for the whole line.
                        if (sf.Height > max高度)
                        {
                            max高度 = sf.Height;//记录最高高度
                        }
                    }

                    // The plate's left edge is zimuX + beijinH. Its bottom edge is zimuY +
                    // beijinZ, because its top is that value minus max高度. Example: zimuY=200,
                    // beijinZ=5, max高度=40 gives a plate from y=165 to y=205. The width x坐标
                    // includes the zimujianju added after the last character.
                    myGraphics2.FillRectangle(beijinBrush, zimuX + beijinH, zimuY + beijinZ - max高度, x坐标, max高度);

                    // Drawing pass. It starts at the anchor, and zimuY acts as the bottom line of
                    // the row rather than its top.
                    x坐标 = zimuX;
                    y坐标 = zimuY;
                    for (int i = 0; i < cArray.Length; i++)
                    {
                        //找出自适应的字体
                        if (cArray[i] >= 'a' && cArray[i] <= 'z')
                        {
                            font = englishfont;
                        }
                        else if (cArray[i] >= 'A' && cArray[i] <= 'Z')
                        {
                            font = englishfont;
                        }
                        else if (cArray[i] >= '0' && cArray[i] <= '9')
                        {
                            font = numberfont;
                        }
                        else
                        {
                            font = chinafont;
                        }
                        //找出单字大小
                        sf = myGraphics2.MeasureString(cArray[i].ToString(), font);
                        // Each glyph's rectangle ends at y坐标, so glyphs of different heights share
                        // a bottom edge, the same edge the plate is measured from.
                        rectangle = new RectangleF(x坐标, y坐标 - sf.Height, sf.Width, sf.Height);
                        format = StringFormat.GenericTypographic;
                        dpi = myGraphics2.DpiY;
                        // Each glyph gets its own path, built in device units by GetStringPath.
                        // The using block disposes it after drawing.
                        using (GraphicsPath path = GetStringPath(cArray[i].ToString(), dpi, rectangle, font, format))
                        {

                            // RectangleF is a struct, so rectangle2 is a separate copy. Offset
                            // moves only the shadow rectangle, and the main glyph stays put.
                            // Positive yinyingH and yinyingZ push the shadow right and down.
                            RectangleF rectangle2 = rectangle;
                            rectangle2.Offset(yinyingH, yinyingZ);
                            using (GraphicsPath path2 = GetStringPath(cArray[i].ToString(), dpi, rectangle2, font, format))
                            {
                                // The shadow is filled first, so the outline and fill that follow
                                // paint over it.
                                myGraphics2.FillPath(yinyingBrush, path2);//阴影
                            }
                            myGraphics2.SmoothingMode = SmoothingMode.AntiAlias;
                            // The outline is stroked before the fill, so the fill covers whatever
                            // part of the stroke lies inside the glyph.
                            myGraphics2.DrawPath(miaobianpen, path);//描边
                            myGraphics2.FillPath(zimuBrush, path);
                        }
                        // The advance here must match the measuring pass exactly. If either
                        // formula changes alone, the plate width and the drawn text no longer
                        // agree.
                        if (i != 0 && cArray[i] == ' ')
                        {
                            //如果是空格将单字宽度改成平均长度
                            x坐标 = x坐标 + (s零横向长度 / cArray.Length + zimujianju);
                        }
                        else
                        {
                            x坐标 = x坐标 + sf.Width + zimujianju;
                        }

                    }
                }
                else if (twolanguage == 2)
                {
                    //两个字幕时
                    char[] cArray = s.ToCharArray();
                    char[] cArray2 = s2.ToCharArray();
                    //计算背景板的长度
                    sf = myGraphics2.MeasureString(s, chinafont);
                    RectangleF rectangle = new RectangleF(20, 20, sf.Width, sf.Height);
                    Font font = chinafont;
                    StringFormat format = StringFormat.GenericTypographic;
                    float dpi = myGraphics2.DpiY;


                    float x坐标 = 0;
                    float y坐标 = 0;
                    float max高度 = 0;
                    for (int i = 0; i < cArray.Length; i++)
                    {
                        //找出自适应的字体
                        if (cArray[i] >= 'a' && cArray[i] <= 'z')
                        {
                            font = englishfont;
                        }
                        else if (cArray[i] >= 'A' && cArray[i] <= 'Z')
                        {
                            font = englishfont;
                        }
                        else if (cArray[i] >= '0' && cArray[i] <= '9')
                        {
                            font = numberfont;
                        }
                        else
                        {
                            font = chinafont;
                        }
                        //找出单字大小
                        sf = myGraphics2.MeasureString(cArray[i].ToString(), font);
                        if (i != 0 && cArray[i] == ' ')
                        {
                            //如果是空格将单字宽度改成平均长度
                            x坐标 = x坐标 + (s零横向长度 / cArray.Length + zimujianju);
                        }
                        else
                        {
                            x坐标 = x坐标 + sf.Width + zimujianju;
                        }
                        if (sf.Height > max高度)
                        {
                            max高度 = sf.Height;//记录最高高度
                        }
                    }

                    // First-line plate, placed by the same rule as in the single-line case.
                    myGraphics2.FillRectangle(beijinBrush, zimuX + beijinH, zimuY + beijinZ - max高度, x坐标, max高度);

                    x坐标 = zimuX;
                    y坐标 = zimuY;
                    for (int i = 0; i < cArray.Length; i++)
                    {
                        //找出自适应的字体
                        if (cArray[i] >= 'a' && cArray[i] <= 'z')
                        {
                            font = englishfont;
                        }
                        else if (cArray[i] >= 'A' && cArray[i] <= 'Z')
                        {
                            font = englishfont;
                        }
                        else if (cArray[i] >= '0' && cArray[i] <= '9')
                        {
                            font = numberfont;
                        }
                        else
                        {
                            font = chinafont;
                        }
                        //找出单字大小
                        sf = myGraphics2.MeasureString(cArray[i].ToString(), font);
                        rectangle = new RectangleF(x坐标, y坐标 - sf.Height, sf.Width, sf.Height);
                        format = StringFormat.GenericTypographic;
                        dpi = myGraphics2.DpiY;
                        using (GraphicsPath path = GetStringPath(cArray[i].ToString(), dpi, rectangle, font, format))
                        {

                            RectangleF rectangle2 = rectangle;
                            rectangle2.Offset(yinyingH, yinyingZ);
                            using (GraphicsPath path2 = GetStringPath(cArray[i].ToString(), dpi, rectangle2, font, format))
                            {
                                myGraphics2.FillPath(yinyingBrush, path2);//阴影
                            }
                            myGraphics2.SmoothingMode = SmoothingMode.AntiAlias;
                            myGraphics2.DrawPath(miaobianpen, path);//描边
                            myGraphics2.FillPath(zimuBrush, path);
                        }
                        if (i != 0 && cArray[i] == ' ')
                        {
                            //如果是空格将单字宽度改成平均长度
                            x坐标 = x坐标 + (s零横向长度 / cArray.Length + zimujianju);
                        }
                        else
                        {
                            x坐标 = x坐标 + sf.Width + zimujianju;
                        }

                    }
                    //第二个字幕
                    x坐标 = 0;
                    y坐标 = twolanguagePianYi;
                    max高度 = 0;
                    // Measuring pass for the second line. It uses englishfont2, numberfont2 and
                    // chinafont2, and sizes spaces from s二横向长度.
                    for (int i = 0; i < cArray2.Length; i++)
                    {
                        //找出自适应的字体
                        if (cArray2[i] >= 'a' && cArray2[i] <= 'z')
                        {
                            font = englishfont2;
                        }
                        else if (cArray2[i] >= 'A' && cArray2[i] <= 'Z')
                        {
                            font = englishfont2;
                        }
                        else if (cArray2[i] >= '0' && cArray2[i] <= '9')
                        {
                            font = numberfont2;
                        }
                        else
                        {
                            font = chinafont2;
                        }
                        //找出单字大小
                        sf = myGraphics2.MeasureString(cArray2[i].ToString(), font);
                        if (i != 0 && cArray2[i] == ' ')
                        {
                            //如果是空格将单字宽度改成平均长度
                            x坐标 = x坐标 + (s二横向长度 / cArray2.Length + zimujianju);
                        }
                        else
                        {
                            x坐标 = x坐标 + sf.Width + zimujianju;
                        }
                        if (sf.Height > max高度)
                        {
                            max高度 = sf.Height;//记录最高高度
                        }
                    }

                    // The second plate shares the first plate's left edge, and its bottom sits
                    // twolanguagePianYi lower. Example: zimuY=200, twolanguagePianYi=50, beijinZ=0
                    // puts its bottom at y=250. Its width comes from the second line only, so the
                    // two plates can differ in width.
                    myGraphics2.FillRectangle(beijinBrush, zimuX + beijinH, zimuY + twolanguagePianYi + beijinZ - max高度, x坐标, max高度);


                    // The second line's bottom edge is zimuY + twolanguagePianYi. A positive
                    // offset places it below the first line, and a negative one above.
                    x坐标 = zimuX;
                    y坐标 = zimuY + twolanguagePianYi;
                    for (int i = 0; i < cArray2.Length; i++)
                    {
                        //找出自适应的字体
                        if (cArray2[i] >= 'a' && cArray2[i] <= 'z')
                        {
                            font = englishfont2;
                        }
                        else if (cArray2[i] >= 'A' && cArray2[i] <= 'Z')
                        {
                            font = englishfont2;
                        }
                        else if (cArray2[i] >= '0' && cArray2[i] <= '9')
                        {
                            font = numberfont2;
                        }
                        else
                        {
                            font = chinafont2;
                        }
                        //找出单字大小
                        sf = myGraphics2.MeasureString(cArray2[i].ToString(), font);
                        // Glyph rectangle for the second line. As with the first line, the glyphs
                        // share a bottom edge at y坐标.
                        rectangle = new RectangleF(x坐标, y坐标 - sf.Height, sf.Width, sf.Height);
                        format = StringFormat.GenericTypographic;
                        dpi = myGraphics2.DpiY;
                        using (GraphicsPath path = GetStringPath(cArray2[i].ToString(), dpi, rectangle, font, format))
                        {

                            RectangleF rectangle2 = rectangle;
                            rectangle2.Offset(yinyingH, yinyingZ);
                            using (GraphicsPath path2 = GetStringPath(cArray2[i].ToString(), dpi, rectangle2, font, format))
                            {
                                myGraphics2.FillPath(yinyingBrush, path2);//阴影
                            }
                            myGraphics2.SmoothingMode = SmoothingMode.AntiAlias;
                            myGraphics2.DrawPath(miaobianpen, path);//描边
                            myGraphics2.FillPath(zimuBrush, path);
                        }
                        if (i != 0 && cArray2[i] == ' ')
                        {
                            //如果是空格将单字宽度改成平均长度
                            x坐标 = x坐标 + (s二横向长度 / cArray2.Length + zimujianju);
                        }
                        else
                        {
                            x坐标 = x坐标 + sf.Width + zimujianju;
                        }

                    }

                }
            }
            else if (shupaizimu == 2)
            {
                //竖排
                if (twolanguage == 1)
                {
                    //只有一个字幕时
                    char[] cArray = s.ToCharArray();
                    //计算背景板的长度
                    sf = myGraphics2.MeasureString(s, chinafont);
                    RectangleF rectangle = new RectangleF(20, 20, sf.Width, sf.Height);
                    Font font = chinafont;
                    StringFormat format = StringFormat.GenericTypographic;
                    float dpi = myGraphics2.DpiY;


                    // Vertical layout. y坐标 sums each glyph's height plus zimujianju, and max宽度
                    // keeps the widest glyph. Spaces advance by the same averaged horizontal
                    // width, s零横向长度 / length, as in horizontal mode.
                    float x坐标 = 0;
                    float y坐标 = 0;
                    float max宽度 = 0;
                    for (int i = 0; i < cArray.Length; i++)
                    {
                        //找出自适应的字体
                        if (cArray[i] >= 'a' && cArray[i] <= 'z')
                        {
                            font = englishfont;
                        }
                        else if (cArray[i] >= 'A' && cArray[i] <= 'Z')
                        {
                            font = englishfont;
                        }
                        else if (cArray[i] >= '0' && cArray[i] <= '9')
                        {
                            font = numberfont;
                        }
                        else
                        {
                            font = chinafont;
                        }
                        //找出单字大小
                        sf = myGraphics2.MeasureString(cArray[i].ToString(), font);
                        if (i != 0 && cArray[i] == ' ')
                        {
                            //如果是空格将单字宽度改成平均长度
                            y坐标 = y坐标 + (s零横向长度 / cArray.Length + zimujianju);
                        }
                        else
                        {
                            y坐标 = y坐标 + sf.Height + zimujianju;
                        }
                        // The widest glyph sets the column's plate width.
                        if (sf.Width > max宽度)
                        {
                            max宽度 = sf.Width;//记录最宽宽度
                        }
                    }

                    // The vertical plate extends left from zimuX by max宽度, the widest glyph's
                    // width. It runs down by y坐标, the summed column length.
                    myGraphics2.FillRectangle(beijinBrush, zimuX + beijinH - max宽度, zimuY + beijinZ, max宽度, y坐标);

                    // Drawing starts at the anchor. zimuX is the right edge of the column and
                    // zimuY is its top.
                    x坐标 = zimuX;
                    y坐标 = zimuY;
                    for (int i = 0; i < cArray.Length; i++)
                    {
                        //找出自适应的字体
                        if (cArray[i] >= 'a' && cArray[i] <= 'z')
                        {
                            font = englishfont;
                        }
                        else if (cArray[i] >= 'A' && cArray[i] <= 'Z')
                        {
                            font = englishfont;
                        }
                        else if (cArray[i] >= '0' && cArray[i] <= '9')
                        {
                            font = numberfont;
                        }
                        else
                        {
                            font = chinafont;
                        }
                        //找出单字大小
                        sf = myGraphics2.MeasureString(cArray[i].ToString(), font);
                        // The rectangle ends at x坐标, so every glyph is right-aligned to zimuX and
                        // the column hangs to the left of the anchor. Each rectangle starts at
                        // y坐标, so the column grows downward.
                        rectangle = new RectangleF(x坐标 - sf.Width, y坐标, sf.Width, sf.Height);
                        format = StringFormat.GenericTypographic;
                        dpi = myGraphics2.DpiY;
                        using (GraphicsPath path = GetStringPath(cArray[i].ToString(), dpi, rectangle, font, format))
                        {
                            RectangleF rectangle2 = rectangle;
                            rectangle2.Offset(yinyingH, yinyingZ);
                            using (GraphicsPath path2 = GetStringPath(cArray[i].ToString(), dpi, rectangle2, font, format))
                            {
                                myGraphics2.FillPath(yinyingBrush, path2);//阴影
                            }
                            myGraphics2.DrawPath(miaobianpen, path);
                            myGraphics2.FillPath(zimuBrush, path);
                        }
                        // This vertical advance mirrors the measuring pass, so the plate length
                        // y坐标 matches the drawn column.
                        if (i != 0 && cArray[i] == ' ')
                        {
                            //如果是空格将单字宽度改成平均长度
                            y坐标 = y坐标 + (s零横向长度 / cArray.Length + zimujianju);
                        }
                        else
                        {
                            y坐标 = y坐标 + sf.Height + zimujianju;
                        }
                    }

                }
                else if (twolanguage == 2)
                {
                    //两个字幕时
                    char[] cArray = s.ToCharArray();
                    char[] cArray2 = s2.ToCharArray();
                    //计算背景板的长度
                    sf = myGraphics2.MeasureString(s, chinafont);
                    RectangleF rectangle = new RectangleF(20, 20, sf.Width, sf.Height);
                    Font font = chinafont;
                    StringFormat format = StringFormat.GenericTypographic;
                    float dpi = myGraphics2.DpiY;


                    float x坐标 = 0;
                    float y坐标 = 0;
                    float max宽度 = 0;
                    for (int i = 0; i < cArray.Length; i++)
                    {
                        //找出自适应的字体
                        if (cArray[i] >= 'a' && cArray[i] <= 'z')
                        {
                            font = englishfont;
                        }
                        else if (cArray[i] >= 'A' && cArray[i] <= 'Z')
                        {
                            font = englishfont;
                        }
                        else if (cArray[i] >= '0' && cArray[i] <= '9')
                        {
                            font = numberfont;
                        }
                        else
                        {
                            font = chinafont;
                        }
                        //找出单字大小
                        sf = myGraphics2.MeasureString(cArray[i].ToString(), font);
                        if (i != 0 && cArray[i] == ' ')
                        {
                            //如果是空格将单字宽度改成平均长度
                            y坐标 = y坐标 + (s零横向长度 / cArray.Length + zimujianju);
                        }
                        else
                        {
                            y坐标 = y坐标 + sf.Height + zimujianju;
                        }
                        if (sf.Width > max宽度)
                        {
                            max宽度 = sf.Width;//记录最宽宽度
                        }
                    }

                    // First-column plate: it extends left from zimuX + beijinH by max宽度 and down
                    // from zimuY + beijinZ by the summed column length.
                    myGraphics2.FillRectangle(beijinBrush, zimuX + beijinH - max宽度, zimuY + beijinZ, max宽度, y坐标);


                    x坐标 = zimuX;
                    y坐标 = zimuY;
                    for (int i = 0; i < cArray.Length; i++)
                    {
                        //找出自适应的字体
                        if (cArray[i] >= 'a' && cArray[i] <= 'z')
                        {
                            font = englishfont;
                        }
                        else if (cArray[i] >= 'A' && cArray[i] <= 'Z')
                        {
                            font = englishfont;
                        }
                        else if (cArray[i] >= '0' && cArray[i] <= '9')
                        {
                            font = numberfont;
                        }
                        else
                        {
                            font = chinafont;
                        }
                        //找出单字大小
                        sf = myGraphics2.MeasureString(cArray[i].ToString(), font);
                        rectangle = new RectangleF(x坐标 - sf.Width, y坐标, sf.Width, sf.Height);
                        format = StringFormat.GenericTypographic;
                        dpi = myGraphics2.DpiY;
                        using (GraphicsPath path = GetStringPath(cArray[i].ToString(), dpi, rectangle, font, format))
                        {
                            RectangleF rectangle2 = rectangle;
                            rectangle2.Offset(yinyingH, yinyingZ);
                            using (GraphicsPath path2 = GetStringPath(cArray[i].ToString(), dpi, rectangle2, font, format))
                            {
                                myGraphics2.FillPath(yinyingBrush, path2);//阴影
                            }
                            myGraphics2.SmoothingMode = SmoothingMode.AntiAlias;
                            myGraphics2.DrawPath(miaobianpen, path);
                            myGraphics2.FillPath(zimuBrush, path);
                        }
                        if (i != 0 && cArray[i] == ' ')
                        {
                            //如果是空格将单字宽度改成平均长度
                            y坐标 = y坐标 + (s零横向长度 / cArray.Length + zimujianju);
                        }
                        else
                        {
                            y坐标 = y坐标 + sf.Height + zimujianju;
                        }
                    }

                    //第二个字幕
                    x坐标 = twolanguagePianYi;
                    y坐标 = 0;
                    max宽度 = 0;
                    // Measuring pass for the second column, with the second font set. Only y坐标 and
                    // max宽度 from this loop are used for its plate.
                    for (int i = 0; i < cArray2.Length; i++)
                    {
                        //找出自适应的字体
                        if (cArray2[i] >= 'a' && cArray2[i] <= 'z')
                        {
                            font = englishfont2;
                        }
                        else if (cArray2[i] >= 'A' && cArray2[i] <= 'Z')
                        {
                            font = englishfont2;
                        }
                        else if (cArray2[i] >= '0' && cArray2[i] <= '9')
                        {
                            font = numberfont2;
                        }
                        else
                        {
                            font = chinafont2;
                        }
                        //找出单字大小
                        sf = myGraphics2.MeasureString(cArray2[i].ToString(), font);
                        if (i != 0 && cArray2[i] == ' ')
                        {
                            //如果是空格将单字宽度改成平均长度
                            y坐标 = y坐标 + (s二横向长度 / cArray2.Length + zimujianju);
                        }
                        else
                        {
                            y坐标 = y坐标 + sf.Height + zimujianju;
                        }
                        if (sf.Width > max宽度)
                        {
                            max宽度 = sf.Width;//记录最宽宽度
                        }
                    }

                    // The second plate is the first plate's rule shifted right by
                    // twolanguagePianYi. Example: with zimuX=200, beijinH=0, max宽度=30 and
                    // twolanguagePianYi=-40, it spans x=130 to x=160, to the left of the first
                    // column.
                    myGraphics2.FillRectangle(beijinBrush, zimuX + beijinH - max宽度 + twolanguagePianYi, zimuY + beijinZ, max宽度, y坐标);

                    // The second column's right edge is zimuX + twolanguagePianYi. A positive
                    // offset puts it right of the first column, and a negative one left.
                    x坐标 = zimuX + twolanguagePianYi;
                    y坐标 = zimuY;
                    for (int i = 0; i < cArray2.Length; i++)
                    {
                        //找出自适应的字体
                        if (cArray2[i] >= 'a' && cArray2[i] <= 'z')
                        {
                            font = englishfont2;
                        }
                        else if (cArray2[i] >= 'A' && cArray2[i] <= 'Z')
                        {
                            font = englishfont2;
                        }
                        else if (cArray2[i] >= '0' && cArray2[i] <= '9')
                        {
                            font = numberfont2;
                        }
                        else
                        {
                            font = chinafont2;
                        }
                        //找出单字大小
                        sf = myGraphics2.MeasureString(cArray2[i].ToString(), font);
                        // Same right-aligned rectangle rule as the first column, against the
                        // shifted edge.
                        rectangle = new RectangleF(x坐标 - sf.Width, y坐标, sf.Width, sf.Height);
                        format = StringFormat.GenericTypographic;
                        dpi = myGraphics2.DpiY;
                        using (GraphicsPath path = GetStringPath(cArray2[i].ToString(), dpi, rectangle, font, format))
                        {
                            RectangleF rectangle2 = rectangle;
                            rectangle2.Offset(yinyingH, yinyingZ);
                            using (GraphicsPath path2 = GetStringPath(cArray2[i].ToString(), dpi, rectangle2, font, format))
                            {
                                myGraphics2.FillPath(yinyingBrush, path2);//阴影
                            }
                            myGraphics2.SmoothingMode = SmoothingMode.AntiAlias;
                            myGraphics2.DrawPath(miaobianpen, path);
                            myGraphics2.FillPath(zimuBrush, path);
                        }
                        if (i != 0 && cArray2[i] == ' ')
                        {
                            //如果是空格将单字宽度改成平均长度
                            y坐标 = y坐标 + (s二横向长度 / cArray2.Length + zimujianju);
                        }
                        else
                        {
                            y坐标 = y坐标 + sf.Height + zimujianju;
                        }
                    }


                }
            }


        }

        #endregion

        #region//绘制函数
        /// <summary>
        /// Builds an outline path for s inside rect. The caller owns the returned path and must
        /// dispose it, which every caller does with using.
        /// </summary>
        private GraphicsPath GetStringPath(string s, float dpi, RectangleF rect, Font font, StringFormat format)
        {
            GraphicsPath path = new GraphicsPath();
            // Converts the font's point size to device pixels at the given dpi. There are 72
            // points per inch, so a 12 pt font at 96 dpi gives 12*96/72 = 16.
            float emSize = dpi * font.SizeInPoints / 72;
            // The style is cast to int because this AddString overload takes the style as an int.
            // The format decides how the text sits inside rect.
            path.AddString(s, font.FontFamily, (int)font.Style, emSize, rect, format);
            return path;
        }

        #endregion

        #region//删除文件或文件夹（包括文件及文件夹中的内容）函数
        //删除文件或文件夹（包括文件及文件夹中的内容）
        public void DeleteFile(string path)
        {
            //判断文件是否存在或是文件夹
            System.IO.FileAttributes fi = System.IO.File.GetAttributes(path);
            // Tests the Directory flag bit of the attributes. File.GetAttributes throws if the
            // path does not exist, so a missing path raises an exception to the caller instead of
            // being ignored.
            if ((fi & System.IO.FileAttributes.Directory) == System.IO.FileAttributes.Directory)
            {
                //删除文件夹
                System.IO.Directory.Delete(path, true);
            }
            else
            {
                //删除文件
                System.IO.File.Delete(path);
            }
        }

        #endregion

        #region//字幕设置
        //背景颜色选择
        private void label背景颜色_Click(object sender, EventArgs e)
        {
            // The dialog starts on the current plate color. On Cancel nothing changes and no
            // repaint happens.
            ColorDialog dlg = new ColorDialog();//首先建立颜色对话框的实例。

            dlg.Color = beijincolor;//设置初始颜色

            dlg.FullOpen = true;//设置为显示完整的颜色对话框

            dlg.AllowFullOpen = true;//是否允许自定义颜色

            if (dlg.ShowDialog() == DialogResult.OK)//显示颜色选择对话框
            {
                beijincolor = dlg.Color;
                // Color.FromArgb(alpha, color) keeps the chosen RGB and replaces its alpha with
                // beijinTMD. The brush is changed in place, so the next paint uses it.
                beijinBrush.Color = Color.FromArgb(beijinTMD, beijincolor);
                pictureBox2.Refresh();

            }
        }
        //背景透明度更改
        private void textBeijingTMD_TextChanged(object sender, EventArgs e)
        {
            // Parses the plate alpha from the text box, accepts it only within 0-255, then updates
            // the brush and repaints.
            try
            {
                int shi = 0;
                // An empty box counts as 0, which makes the plate fully transparent.
                if (textBeijingTMD.Text == "")
                {
                    shi = 0;
                }
                else
                {
                    shi = int.Parse(textBeijingTMD.Text);

                }
                // Example: "300" fails the range check. A message appears and the box is cleared.
                // Clearing raises TextChanged again with "", and that call sets beijinTMD to 0.
                if (shi < 0 || shi > 255)
                {
                    System.Windows.Forms.MessageBox.Show("请输入0-255间的整数");
                    textBeijingTMD.Text = "";
                }
                else
                {
                    beijinTMD = shi;
                    beijinBrush.Color = Color.FromArgb(beijinTMD, beijincolor);
                    pictureBox2.Refresh();
                }
            }
            catch
            {
                // int.Parse failures, such as a number too large for int, end up here. Clearing
                // the box then sets the alpha to 0 the same way.
                System.Windows.Forms.MessageBox.Show("请输入0-255间的整数");
                textBeijingTMD.Text = "";
            }
        }
        //背景透明度拉杆
        private void label背景透明度_MouseMove(object sender, MouseEventArgs e)
        {
            // Dragging with the left button steps alpha by 1 each time the pointer moves more than
            // 2 pixels from beijinTMDX. The new value is written to textBeijingTMD, whose
            // TextChanged handler updates the brush and repaints. At 0 or 255 no step happens and
            // the reference point stays where it is.
            if (e.Button == MouseButtons.Left)
            {

                //横向
                if (e.Location.X - beijinTMDX > 2)
                {
                    //右移一个
                    if (beijinTMD < 255)
                    {
                        beijinTMD++;
                        textBeijingTMD.Text = beijinTMD.ToString();
                        beijinTMDX = e.Location.X;
                    }
                }
                else if (e.Location.X - beijinTMDX < -2)
                {
                    //左移一个
                    if (beijinTMD > 0)
                    {
                        beijinTMD--;
                        textBeijingTMD.Text = beijinTMD.ToString();
                        beijinTMDX = e.Location.X;
                    }
                }
            }
        }
        //背景透明度拉杆
        private void label背景透明度_MouseClick(object sender, MouseEventArgs e)
        {
            // The reference is set after each click and after each step. MouseDown only changes
            // the cursor, so the first motion of a drag is measured from the last click or step
            // position.
            beijinTMDX = e.Location.X;
        }
        private void label背景透明度_MouseDown(object sender, MouseEventArgs e)
        {
            label背景透明度.Cursor = Cursors.NoMoveHoriz;
        }

        private void label背景透明度_MouseUp(object sender, MouseEventArgs e)
        {
            label背景透明度.Cursor = Cursors.Default;
        }

        private void textBeijingTMD_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (8) reach the box. A minus sign is blocked, in line with
            // the 0-255 range.
            e.Handled = (e.KeyChar < '0' || e.KeyChar > '9');
            if (e.KeyChar == 8) e.Handled = false;
        }

        private void textBeijinH_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int shi = 0;
                // A lone "-" counts as 0, so typing a leading minus does not hit the int.Parse
                // exception. There is no range check: any int becomes the plate's horizontal
                // offset.
                if (textBeijinH.Text == ""||textBeijinH.Text=="-")
                {
                    shi = 0;
                }
                else
                {
                    shi = int.Parse(textBeijinH.Text);

                }
                    beijinH = shi;
                    pictureBox2.Refresh();
                
            }
            catch
            {
                // Example: "5-" passes the KeyPress filter but fails int.Parse. The message shows,
                // and clearing the box reenters with "" and sets beijinH to 0.
                System.Windows.Forms.MessageBox.Show("请输入整数");
                textBeijinH.Text = "";
            }
            
        }
        //背景横向偏移拉杆
        private void label背景横向偏移_MouseMove(object sender, MouseEventArgs e)
        {
            // There are no limits: each step of more than 2 pixels adds or subtracts 1. Writing
            // textBeijinH triggers its TextChanged handler, which stores the same value and
            // repaints.
            if (e.Button == MouseButtons.Left)
            {
                //横向
                if (e.Location.X - textBeijinHX > 2)
                {
                    //右移一个
						beijinH += 1;
                        textBeijinH.Text = beijinH.ToString();
						textBeijinHX = e.Location.X;
                
                }
                else if (e.Location.X - textBeijinHX < -2)
                {
                    //左移一个
                        beijinH -= 1;
                        textBeijinH.Text = beijinH.ToString();
						textBeijinHX = e.Location.X;
                    
                }
            }
        }

        private void label背景横向偏移_MouseClick(object sender, MouseEventArgs e)
        {
            // Sets the reference for the next drag of this label, as with the alpha slider.
            textBeijinHX = e.Location.X;
        }

        private void label背景横向偏移_MouseDown(object sender, MouseEventArgs e)
        {
            label背景横向偏移.Cursor = Cursors.NoMoveHoriz;
        }

        private void label背景横向偏移_MouseUp(object sender, MouseEventArgs e)
        {
            label背景横向偏移.Cursor = Cursors.Default;
        }

        private void textBeijinZ_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int shi = 0;
                if (textBeijinZ.Text == "" || textBeijinZ.Text=="-")
                {
                    shi = 0;
                }
                else
                {
                    shi = int.Parse(textBeijinZ.Text);

                }
                // A negative value raises the plate and a positive one lowers it, because y grows
                // downward.
                beijinZ = shi;
                pictureBox2.Refresh();
                
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("请输入整数");
                textBeijinZ.Text = "";
            }
        }
        //背景纵向偏移拉杆
        private void label背景纵向偏移_MouseMove(object sender, MouseEventArgs e)
        {
            // This offset is driven by horizontal pointer motion. Dragging right by more than 2
            // pixels adds 1 to beijinZ, which lowers the plate one pixel.
            if (e.Button == MouseButtons.Left)
            {
                //横向
                if (e.Location.X - textBeijinZX > 2)
                {
                    //右移一个
						beijinZ += 1;
                        textBeijinZ.Text = beijinZ.ToString();
						textBeijinZX = e.Location.X;
                    
                }
                else if (e.Location.X - textBeijinZX < -2)
                {
                    //左移一个
						beijinZ -= 1;
                        textBeijinZ.Text = beijinZ.ToString();
						textBeijinZX = e.Location.X;
                    
                }
            }
        }

        private void label背景纵向偏移_MouseDown(object sender, MouseEventArgs e)
        {
            label背景纵向偏移.Cursor = Cursors.NoMoveHoriz;
        }
        private void label背景纵向偏移_MouseClick(object sender, MouseEventArgs e)
        {
            textBeijinZX = e.Location.X;
        }

        private void label背景纵向偏移_MouseUp(object sender, MouseEventArgs e)
        {
            label背景纵向偏移.Cursor = Cursors.Default;
        }

        private void textBeijinH_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, '-' and backspace pass. '-' is allowed at any position, so text like "1-2"
            // can reach TextChanged and go through its catch.
            e.Handled = (e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '-');
            if (e.KeyChar == 8) e.Handled = false;
        }

        private void textBeijinZ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the horizontal offset box.
            e.Handled = (e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '-');
            if (e.KeyChar == 8) e.Handled = false;
        }

        /// <summary>
        /// Outline color dialog. Cancel leaves the brush, the pen and the preview unchanged.
        /// </summary>
        private void label描边颜色_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();//首先建立颜色对话框的实例。

            dlg.Color = miaobiancolor;//设置初始颜色

            dlg.FullOpen = true;//设置为显示完整的颜色对话框

            dlg.AllowFullOpen = true;//是否允许自定义颜色

            if (dlg.ShowDialog() == DialogResult.OK)//显示颜色选择对话框
            {
                miaobiancolor = dlg.Color;
                miaobianBrush.Color = Color.FromArgb(miaobianTMD, miaobiancolor);
                // The pen takes the brush's ARGB, so the outline stroked in Paint uses the chosen
                // color at alpha miaobianTMD.
                miaobianpen.Color = miaobianBrush.Color;
                pictureBox2.Refresh();

            }
        }

        /// <summary>
        /// Same 0-255 validation as the plate alpha. Invalid input clears the box, and the
        /// reentrant call sets miaobianTMD to 0.
        /// </summary>
        private void textmiaobianTMD_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int shi = 0;
                if (textmiaobianTMD.Text == "")
                {
                    shi = 0;
                }
                else
                {
                    shi = int.Parse(textmiaobianTMD.Text);

                }
                if (shi < 0 || shi > 255)
                {
                    System.Windows.Forms.MessageBox.Show("请输入0-255间的整数");
                    textmiaobianTMD.Text = "";
                }
                else
                {
                    miaobianTMD = shi;
                    miaobianBrush.Color = Color.FromArgb(miaobianTMD, miaobiancolor);
                    // Brush and pen are kept the same color here too.
                    miaobianpen.Color = miaobianBrush.Color;
                    pictureBox2.Refresh();
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("请输入0-255间的整数");
                textmiaobianTMD.Text = "";
            }

        }

        private void textmiaobianCX_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, '-' and backspace pass, as in the offset boxes.
            e.Handled = (e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '-');
            if (e.KeyChar == 8) e.Handled = false;
        }
        //描边透明度拉杆
        private void label描边透明度_MouseMove(object sender, MouseEventArgs e)
        {
            // Outline alpha slider. It works like the plate alpha slider: steps of 1 clamped to
            // 0-255, written through textmiaobianTMD so its TextChanged applies the change.
            if (e.Button == MouseButtons.Left)
            {

                //横向
                if (e.Location.X - miaobianTMDX > 2)
                {
                    //右移一个
                    if (miaobianTMD < 255)
                    {
                        miaobianTMD++;
                        textmiaobianTMD.Text = miaobianTMD.ToString();
                        miaobianTMDX = e.Location.X;
                    }
                }
                else if (e.Location.X - miaobianTMDX < -2)
                {
                    //左移一个
                    if (miaobianTMD > 0)
                    {
                        miaobianTMD--;
                        textmiaobianTMD.Text = miaobianTMD.ToString();
                        miaobianTMDX = e.Location.X;
                    }
                }
            }
        }

        private void label描边透明度_MouseClick(object sender, MouseEventArgs e)
        {
            // Reference point for the next drag of the outline alpha slider.
            miaobianTMDX = e.Location.X;
        }

        private void label描边透明度_MouseDown(object sender, MouseEventArgs e)
        {
            label描边透明度.Cursor = Cursors.NoMoveHoriz;
        }

        private void label描边透明度_MouseUp(object sender, MouseEventArgs e)
        {
            label描边透明度.Cursor = Cursors.Default;
        }

        private void textmiaobianTMD_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace are allowed, matching the 0-255 range.
            e.Handled = (e.KeyChar < '0' || e.KeyChar > '9');
            if (e.KeyChar == 8) e.Handled = false;
        }
        #endregion
    }
}
