/*
 * Renders a subtitle preview into an off-screen bitmap, shows it on mypic, saves it as a PNG under
 * savefile and loads that file into pictureBox3. ZimuYulan first picks the text. When richTextduqu
 * is empty it uses a fixed two-run sample. Otherwise it takes the longest line, or in two-run mode
 * the longest even-indexed line together with the line after it. The text is laid out glyph by
 * glyph in one of four modes chosen by shupaizimu (1 rows, 2 columns) and twolanguage (1 one run,
 * 2 two runs). Each mode makes a measuring pass that sizes a background rectangle, then a drawing
 * pass that paints shadow, outline and fill per glyph. Fonts, brushes, pen, margins and offsets
 * are Form1 fields; bit, g and dg are replaced on each call and must already hold objects before
 * the first call, because they are disposed without a null check.
 */
namespace 自动字幕3._0 {
    public partial class Form1 : System.Windows.Forms.Form {
        #region 字幕预览
        /// <summary>
        /// The method is eight blocks on one pattern: two text sources (sample or text box) times
        /// shupaizimu 1 or 2 times twolanguage 1 or 2. Any other shupaizimu or twolanguage value
        /// draws and saves nothing, leaving only the resized mypic and a fresh empty bitmap. A
        /// change to how glyphs are chosen, placed or painted has to go into every matching block,
        /// and into both the measuring and the drawing loop of that block, or the background
        /// rectangle and the text stop lining up.
        /// </summary>
        private void ZimuYulan() {
            // Stays null unless a block reaches its save step, where it names the PNG that is
            // written and then read back into pictureBox3.
            string yulanPath = null;
            // The bitmap below reads mypic's Width and Height back after these assignments, so
            // bitmap pixels map one to one onto mypic and every layout coordinate is in the same
            // units as shipinKuan and shipinGao.
            mypic.Width = shipinKuan;
            mypic.Height = shipinGao;
            // A new bitmap on every call, sized after the resize above, so a changed video size
            // takes effect on the next preview. The last call's bitmap and Graphics are released
            // first.
            g.Dispose();
            dg.Dispose();
            bit.Dispose();
            bit = new System.Drawing.Bitmap(mypic.Width, mypic.Height);
            g = System.Drawing.Graphics.FromImage(bit);
            // dg paints straight onto mypic's surface rather than into an Image the control keeps,
            // so what it draws is lost when mypic repaints; bit is the copy that gets saved to
            // disk.
            dg = mypic.CreateGraphics();

            // An empty richTextduqu selects the built-in sample text; any other content goes to
            // the else branch, which picks the text from richTextduqu's lines.
            if (richTextduqu.Text == "") {
                string zimu, zimueng;
                // width1 and zimuengkuan are whole-string widths used only to size spaces after
                // the first position; sz is reused below as the per-glyph measurement in the
                // one-run blocks.
                float zimuengkuan = 0, width1;
                System.Drawing.SizeF sz;
                zimu = "世间草木都美，人不是；中药很苦，你也是";
                zimueng = "Shi jian cao mu dou mei,ren bu shi;zhong yao hen ku,ni ye shi";
                // width1 adds the sample's width in all three first-run fonts and halves the sum,
                // e.g. 600 + 500 + 400 = 1500 gives 750. A later space advances width1 divided by
                // the character count, about 39.5 for this 19-character sample, though the sample
                // contains no ASCII space, so that branch does not run for it.
                width1 = g.MeasureString(zimu, chinafont).Width;
                width1 += g.MeasureString(zimu, englishfont).Width;
                width1 += g.MeasureString(zimu, numberfont).Width;
                width1 /= 2f;
                // zimuengkuan repeats the derivation for the second run with the fonts ending in
                // 2. The sample second run has 61 characters, 12 of them spaces, so zimuengkuan =
                // 1220 would give each of those spaces 1220 / 61 = 20 plus zimujianju.
                zimuengkuan = g.MeasureString(zimueng, chinafont2).Width;
                zimuengkuan += g.MeasureString(zimueng, englishfont2).Width;
                zimuengkuan += g.MeasureString(zimueng, numberfont2).Width;
                zimuengkuan /= 2f;
                // Value 1 lays each run out left to right on a baseline; value 2 stacks glyphs top
                // to bottom in a column.
                switch (shupaizimu) {
                    case 1:
                        // Value 1 draws the first run alone; value 2 adds a second run that uses
                        // the fonts ending in 2 and its own space width, zimuengkuan.
                        switch (twolanguage) {
                            case 1:
                                //产生背景、字幕预览图
                                char[] cp = zimu.ToCharArray();
                                sz = g.MeasureString(zimu, chinafont);
                                System.Drawing.RectangleF rf2 = new System.Drawing.RectangleF(20, 20, sz.Width, sz.Height);
                                System.Drawing.Font font2 = chinafont;//用的字体
                                System.Drawing.StringFormat format2 = System.Drawing.StringFormat.GenericTypographic;//确定文字对齐方式
                                float dpi2 = g.DpiY;//每英寸点数
                                float length = 0, high = 0, start_x = 0, start_y = 0, heightest = 0;
                                for (int i = 0; i < cp.Length; i++) {
                                    // Only ASCII letters take englishfont and only ASCII digits
                                    // take numberfont; spaces, punctuation (full-width marks
                                    // included) and every other character fall through to
                                    // chinafont. The drawing pass repeats this exact test, so both
                                    // must change together.
                                    if (cp[i] >= 'a' && cp[i] <= 'z') {
                                        font2 = englishfont;
                                    }
                                    else if (cp[i] >= 'A' && cp[i] <= 'Z') {
                                        font2 = englishfont;
                                    }
                                    else if (cp[i] >= '0' && cp[i] <= '9') {
                                        font2 = numberfont;
                                    }
                                    else {
                                        font2 = chinafont;
                                    }
                                    // Each character is measured on its own string, so the advance
                                    // depends only on that glyph and its font, not on its
                                    // neighbours.
                                    sz = g.MeasureString(cp[i].ToString(), font2);
                                    // A space at index 0 is measured like any other character;
                                    // later spaces take the averaged width1 / cp.Length instead.
                                    // zimujianju is added after every character, the last one
                                    // included, e.g. three glyphs 30 wide with zimujianju 4 give
                                    // length 102.
                                    if (i != 0 && cp[i] == ' ') {
                                        length = length + width1 / cp.Length + zimujianju;
                                    }
                                    else {
                                        length = length + sz.Width + zimujianju;
                                    }
                                    //找出最高
                                    if (sz.Height > heightest) {
                                        heightest = sz.Height;
                                    }
                                }
                                // In horizontal mode high carries the run's width, not a height;
                                // the alignment and the rectangle below use it as the width.
                                high = length;
                                // duiqifangshi fixes only the run's starting x; all three cases
                                // put the baseline at shipinGao * (100 - DiBianju) / 100, e.g.
                                // 1080 with DiBianju 10 gives 972. For any other value start_x and
                                // start_y stay 0.
                                if (duiqifangshi == 1) //左对齐
                                {
                                    // First case: x is CeBianju percent of shipinKuan, e.g. 1920
                                    // with CeBianju 5 gives 96.
                                    start_x = shipinKuan * (CeBianju / 100f);
                                    start_y = shipinGao * (100 - DiBianju) / 100f;
                                }
                                else if (duiqifangshi == 2) //中对齐
                                {
                                    // Second case: the run's midpoint sits at half of shipinKuan,
                                    // e.g. 1920 * 0.5 - 0.5 * 600 = 660 for a run 600 wide.
                                    start_x = (float)(shipinKuan * 0.5 - 0.5 * high);
                                    start_y = shipinGao * (100 - DiBianju) / 100f;
                                }
                                else if (duiqifangshi == 3) //右对齐
                                {
                                    // Third case: the run ends CeBianju percent in from the right
                                    // edge, e.g. 1920 * 0.95 - 600 = 1224.
                                    start_x = shipinKuan * ((100 - CeBianju) / 100f) - high;
                                    start_y = shipinGao * (100 - DiBianju) / 100f;
                                }
                                // The rectangle is high wide and heightest tall with its bottom
                                // edge on the baseline; beijinH and beijinZ move only the
                                // rectangle, not the text. It is filled before any glyph, so the
                                // text paints over it.
                                g.FillRectangle(beijinBrush, start_x + beijinH, start_y + beijinZ - heightest, high, heightest);
                                // The drawing pass walks the same characters with the same font
                                // choice and advance rule as the measuring pass, so the last
                                // glyph's advance ends exactly high past the starting x.
                                for (int i = 0; i < cp.Length; i++) {
                                    if (cp[i] >= 'a' && cp[i] <= 'z') {
                                        font2 = englishfont;
                                    }
                                    else if (cp[i] >= 'A' && cp[i] <= 'Z') {
                                        font2 = englishfont;
                                    }
                                    else if (cp[i] >= '0' && cp[i] <= '9') {
                                        font2 = numberfont;
                                    }
                                    else {
                                        font2 = chinafont;
                                    }
                                    sz = g.MeasureString(cp[i].ToString(), font2);
                                    // Each glyph's rectangle ends at y = start_y, so glyphs of
                                    // different heights share a bottom edge on the baseline.
                                    rf2 = new System.Drawing.RectangleF(start_x, start_y - sz.Height, sz.Width, sz.Height);
                                    format2 = System.Drawing.StringFormat.GenericTypographic;
                                    dpi2 = g.DpiY;
                                    // Two paths are built per glyph through GetStringPath: path at
                                    // the glyph's place and path1 from a copy of the rectangle
                                    // moved by yinyingH and yinyingZ. RectangleF is a struct, so
                                    // Offset on rf22 leaves rf2 where it was.
                                    using (System.Drawing.Drawing2D.GraphicsPath path = GetStringPath(cp[i].ToString(), dpi2, rf2, font2, format2)) {
                                        System.Drawing.RectangleF rf22 = rf2;
                                        rf22.Offset(yinyingH, yinyingZ);
                                        using (System.Drawing.Drawing2D.GraphicsPath path1 = GetStringPath(cp[i].ToString(), dpi2, rf22, font2, format2)) {
                                            //画影
                                            g.FillPath(yinyingBrush, path1);
                                        }
                                        //画描边和文字
                                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                                        // Outline first, then fill: the fill covers whatever part
                                        // of the pen stroke lies inside the glyph, and both paint
                                        // over the shadow drawn just before.
                                        g.DrawPath(miaobianpen, path);
                                        g.FillPath(zimuBrush, path);
                                    }
                                    // Same advance rule as the measuring pass; if the two drift
                                    // apart, the text no longer sits on its rectangle.
                                    if (i != 0 && cp[i] == ' ') {
                                        start_x = start_x + width1 / cp.Length + zimujianju;
                                    }
                                    else {
                                        start_x = start_x + sz.Width + zimujianju;
                                    }
                                }

                                // Shows the finished bitmap on mypic. A failure here shows the
                                // message but does not stop the save below, so one preview can
                                // raise the message twice.
                                try {
                                    dg.DrawImage(bit, 0, 0);
                                }
                                catch {
                                    System.Windows.Forms.MessageBox.Show("预览失败");
                                }
                                try {
                                    // The FileInfo for a.png only supplies the folder path; no
                                    // file by that name is written.
                                    System.IO.FileInfo file = new System.IO.FileInfo(savefile + "/重度拜金患者_批量生成字幕预览图(可删除)/" + "a" + ".png");
                                    System.IO.DirectoryInfo dir = file.Directory;
                                    // Creates the preview folder under savefile when it is
                                    // missing, so the Save below has somewhere to write on a fresh
                                    // location.
                                    if (dir.Exists == false)//如果没有该目录，新建
                                    {
                                        dir.Create();
                                    }
                                    //产生文件名
                                    string yulan = "quavedex_预览图" + System.DateTime.Now.ToFileTimeUtc().ToString() + ".png";
                                    yulanPath = savefile + "/重度拜金患者_批量生成字幕预览图(可删除)/" + yulan;
                                    bit.Save(yulanPath);
                                    // Clearing to a colour with alpha 0 leaves bit fully
                                    // transparent once the file holds its content.
                                    g.Clear(System.Drawing.Color.FromArgb(0, System.Drawing.Color.White));
                                    dg.DrawImage(bit, 0, 0);
                                    // Image.FromFile keeps its file open until the image is
                                    // disposed, so disposing the previous preview releases the
                                    // previous PNG before the new one is loaded.
                                    if (pictureBox3.Image != null) pictureBox3.Image.Dispose();//释放上一张预览图
                                    // pictureBox3 shows the file just written, read back from
                                    // disk, rather than bit itself, which is disposed and replaced
                                    // on the next call.
                                    pictureBox3.Image = System.Drawing.Image.FromFile(yulanPath);
                                }
                                catch {
                                    // Any failure in creating the folder, saving the bitmap or
                                    // loading the PNG ends here with the same message as a display
                                    // failure.
                                    System.Windows.Forms.MessageBox.Show("预览失败");
                                }
                                break;
                            // Two runs, each measured, given its own rectangle, aligned and drawn
                            // separately; the first uses the plain fonts and width1, the second
                            // the fonts ending in 2 and zimuengkuan.
                            case 2:
                                ////产生背景、字幕预览图
                                char[] cp1 = zimu.ToCharArray();
                                char[] cp2 = zimueng.ToCharArray();
                                System.Drawing.SizeF sz1 = g.MeasureString(zimu, chinafont);
                                System.Drawing.RectangleF rf1 = new System.Drawing.RectangleF(20, 20, sz1.Width, sz1.Height);
                                System.Drawing.Font font1 = chinafont;//用的字体
                                System.Drawing.StringFormat format1 = System.Drawing.StringFormat.GenericTypographic;//确定文字对齐方式
                                float dpi1 = g.DpiY;//每英寸点数
                                // longest1 records the tallest glyph of the first run and
                                // heightest1 that of the second; high1 and high2 are the two run
                                // widths used for alignment and rectangle size.
                                float length1 = 0, high1 = 0, high2 = 0, start_x1 = 0, start_y1 = 0, longest1 = 0, heightest1 = 0;
                                for (int i = 0; i < cp1.Length; i++) {
                                    if (cp1[i] >= 'a' && cp1[i] <= 'z') {
                                        font1 = englishfont;
                                    }
                                    else if (cp1[i] >= 'A' && cp1[i] <= 'Z') {
                                        font1 = englishfont;
                                    }
                                    else if (cp1[i] >= '0' && cp1[i] <= '9') {
                                        font1 = numberfont;
                                    }
                                    else {
                                        font1 = chinafont;
                                    }
                                    sz1 = g.MeasureString(cp1[i].ToString(), font1);
                                    if (i != 0 && cp1[i] == ' ') {
                                        length1 = length1 + width1 / cp1.Length + zimujianju;
                                    }
                                    else {
                                        length1 = length1 + sz1.Width + zimujianju;
                                    }
                                    //找出最大的
                                    if (sz1.Height > longest1) {
                                        longest1 = sz1.Height;
                                    }
                                }
                                high1 = length1;
                                // length1 is reused as the accumulator for the second run, so it
                                // must start again from 0 here; otherwise high2 would include the
                                // first run's width.
                                length1 = 0;
                                start_x1 = 0;
                                for (int i = 0; i < cp2.Length; i++) {
                                    if (cp2[i] >= 'a' && cp2[i] <= 'z') {
                                        font1 = englishfont2;
                                    }
                                    else if (cp2[i] >= 'A' && cp2[i] <= 'Z') {
                                        font1 = englishfont2;
                                    }
                                    else if (cp2[i] >= '0' && cp2[i] <= '9') {
                                        font1 = numberfont2;
                                    }
                                    else {
                                        font1 = chinafont2;
                                    }
                                    sz1 = g.MeasureString(cp2[i].ToString(), font1);
                                    if (i != 0 && cp2[i] == ' ') {
                                        // Spaces in the second run divide zimuengkuan by the
                                        // second run's own character count, not width1 by the
                                        // first run's.
                                        length1 = length1 + zimuengkuan / cp2.Length + zimujianju;
                                    }
                                    else {
                                        length1 = length1 + sz1.Width + zimujianju;
                                    }
                                    //找出最大的
                                    if (sz1.Height > heightest1) {
                                        heightest1 = sz1.Height;
                                    }
                                }
                                high2 = length1;
                                // The first run is aligned by high1 alone; each run is aligned on
                                // its own, so centred runs of different widths start at different
                                // x.
                                if (duiqifangshi == 1) //左对齐
                                {
                                    start_x1 = (float)(shipinKuan * (CeBianju / 100f));
                                    start_y1 = shipinGao * ((100 - DiBianju) / 100f);
                                }
                                else if (duiqifangshi == 2) //中对齐
                                {
                                    start_x1 = (float)(shipinKuan * 0.5 - 0.5 * high1);
                                    start_y1 = shipinGao * ((100 - DiBianju) / 100f);
                                }
                                else if (duiqifangshi == 3) //右对齐
                                {
                                    start_x1 = shipinKuan * ((100 - CeBianju) / 100f) - high1;
                                    start_y1 = shipinGao * ((100 - DiBianju) / 100f);
                                }
                                // First rectangle: high1 wide and longest1 tall, bottom edge on
                                // the first baseline.
                                g.FillRectangle(beijinBrush, start_x1 + beijinH, start_y1 + beijinZ - longest1, high1, longest1);
                                for (int i = 0; i < cp1.Length; i++) {
                                    if (cp1[i] >= 'a' && cp1[i] <= 'z') {
                                        font1 = englishfont;
                                    }
                                    else if (cp1[i] >= 'A' && cp1[i] <= 'Z') {
                                        font1 = englishfont;
                                    }
                                    else if (cp1[i] >= '0' && cp1[i] <= '9') {
                                        font1 = numberfont;
                                    }
                                    else {
                                        font1 = chinafont;
                                    }
                                    sz1 = g.MeasureString(cp1[i].ToString(), font1);
                                    rf1 = new System.Drawing.RectangleF(start_x1, start_y1 - sz1.Height, sz1.Width, sz1.Height);
                                    format1 = System.Drawing.StringFormat.GenericTypographic;
                                    dpi1 = g.DpiY;
                                    using (System.Drawing.Drawing2D.GraphicsPath path = GetStringPath(cp1[i].ToString(), dpi1, rf1, font1, format1)) {
                                        System.Drawing.RectangleF rf21 = rf1;
                                        rf21.Offset(yinyingH, yinyingZ);
                                        using (System.Drawing.Drawing2D.GraphicsPath path1 = GetStringPath(cp1[i].ToString(), dpi1, rf21, font1, format1)) {
                                            //画影
                                            g.FillPath(yinyingBrush, path1);
                                        }
                                        //画描边和文字
                                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                                        g.DrawPath(miaobianpen, path);
                                        g.FillPath(zimuBrush, path);
                                    }
                                    if (i != 0 && cp1[i] == ' ') {
                                        start_x1 = start_x1 + width1 / cp1.Length + zimujianju;
                                    }
                                    else {
                                        start_x1 = start_x1 + sz1.Width + zimujianju;
                                    }
                                }
                                //绘制英文
                                if (duiqifangshi == 1) //左对齐
                                {
                                    start_x1 = (float)(shipinKuan * (CeBianju / 100f));
                                    start_y1 = shipinGao * ((100 - DiBianju) / 100f) + twolanguagePianYi;
                                }
                                else if (duiqifangshi == 2) //中对齐
                                {
                                    start_x1 = (float)(shipinKuan * 0.5 - 0.5 * high2);
                                    start_y1 = shipinGao * ((100 - DiBianju) / 100f) + twolanguagePianYi;
                                }
                                else if (duiqifangshi == 3) //右对齐
                                {
                                    start_x1 = shipinKuan * ((100 - CeBianju) / 100f) - high2;
                                    start_y1 = shipinGao * ((100 - DiBianju) / 100f) + twolanguagePianYi;
                                }
                                // Second rectangle: high2 by heightest1 on the second baseline. It
                                // is filled after the first run's glyphs, so where it overlaps the
                                // first run it paints over that text.
                                g.FillRectangle(beijinBrush, start_x1 + beijinH, start_y1 + beijinZ - heightest1, high2, heightest1);
                                for (int i = 0; i < cp2.Length; i++) {
                                    if (cp2[i] >= 'a' && cp2[i] <= 'z') {
                                        font1 = englishfont2;
                                    }
                                    else if (cp2[i] >= 'A' && cp2[i] <= 'Z') {
                                        font1 = englishfont2;
                                    }
                                    else if (cp2[i] >= '0' && cp2[i] <= '9') {
                                        font1 = numberfont2;
                                    }
                                    else {
                                        font1 = chinafont2;
                                    }
                                    sz1 = g.MeasureString(cp2[i].ToString(), font1);
                                    rf1 = new System.Drawing.RectangleF(start_x1, start_y1 - sz1.Height, sz1.Width, sz1.Height);
                                    format1 = System.Drawing.StringFormat.GenericTypographic;
                                    dpi1 = g.DpiY;
                                    // path2 and path3 play the same roles as path and path1 above:
                                    // the glyph at its place and its offset shadow copy.
                                    using (System.Drawing.Drawing2D.GraphicsPath path2 = GetStringPath(cp2[i].ToString(), dpi1, rf1, font1, format1)) {
                                        System.Drawing.RectangleF rf21 = rf1;
                                        rf21.Offset(yinyingH, yinyingZ);
                                        using (System.Drawing.Drawing2D.GraphicsPath path3 = GetStringPath(cp2[i].ToString(), dpi1, rf21, font1, format1)) {
                                            //画影
                                            g.FillPath(yinyingBrush, path3);
                                        }
                                        //画描边和文字
                                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                                        g.DrawPath(miaobianpen, path2);
                                        g.FillPath(zimuBrush, path2);
                                    }
                                    if (i != 0 && cp2[i] == ' ') {
                                        start_x1 = start_x1 + zimuengkuan / cp2.Length + zimujianju;
                                    }
                                    else {
                                        start_x1 = start_x1 + sz1.Width + zimujianju;
                                    }
                                }

                                // Display and save follow the same steps as the one-run case; both
                                // runs are already in bit at this point.
                                try {
                                    dg.DrawImage(bit, 0, 0);
                                }
                                catch {
                                    System.Windows.Forms.MessageBox.Show("预览失败");
                                }
                                try {
                                    System.IO.FileInfo file1 = new System.IO.FileInfo(savefile + "/重度拜金患者_批量生成字幕预览图(可删除)/" + "a" + ".png");
                                    System.IO.DirectoryInfo dir1 = file1.Directory;
                                    if (dir1.Exists == false)//如果没有该目录，新建
                                    {
                                        dir1.Create();
                                    }
                                    //产生文件名
                                    string yulan1 = "quavedex_预览图" + System.DateTime.Now.ToFileTimeUtc().ToString() + ".png";
                                    yulanPath = savefile + "/重度拜金患者_批量生成字幕预览图(可删除)/" + yulan1;
                                    bit.Save(yulanPath);
                                    g.Clear(System.Drawing.Color.FromArgb(0, System.Drawing.Color.White));
                                    dg.DrawImage(bit, 0, 0);
                                    if (pictureBox3.Image != null) pictureBox3.Image.Dispose();//释放上一张预览图
                                    pictureBox3.Image = System.Drawing.Image.FromFile(yulanPath);
                                }
                                catch {
                                    System.Windows.Forms.MessageBox.Show("预览失败");
                                }
                                break;
                        }
                        break;
                    // Vertical layout: glyphs stack downward from start_y, each right-aligned to
                    // the column line start_x. duiqifangshi is not consulted here, so the column's
                    // x comes from CeBianju alone.
                    case 2:
                        switch (twolanguage) {
                            case 1:
                                //产生背景、字幕预览图
                                char[] cp = zimu.ToCharArray();
                                sz = g.MeasureString(zimu, chinafont);
                                System.Drawing.RectangleF rf2 = new System.Drawing.RectangleF(20, 20, sz.Width, sz.Height);
                                System.Drawing.Font font2 = chinafont;//用的字体
                                System.Drawing.StringFormat format2 = System.Drawing.StringFormat.GenericTypographic;//确定文字对齐方式
                                float dpi2 = g.DpiY;//每英寸点数
                                // In vertical mode high is the column's height and longest the
                                // widest glyph, which becomes the rectangle's width.
                                float length = 0, high = 0, start_x = 0, start_y = 0, longest = 0;
                                for (int i = 0; i < cp.Length; i++) {
                                    if (cp[i] >= 'a' && cp[i] <= 'z') {
                                        font2 = englishfont;
                                    }
                                    else if (cp[i] >= 'A' && cp[i] <= 'Z') {
                                        font2 = englishfont;
                                    }
                                    else if (cp[i] >= '0' && cp[i] <= '9') {
                                        font2 = numberfont;
                                    }
                                    else {
                                        font2 = chinafont;
                                    }
                                    sz = g.MeasureString(cp[i].ToString(), font2);
                                    if (i != 0 && cp[i] == ' ') {
                                        length = length + width1 / cp.Length + zimujianju;
                                    }
                                    else {
                                        // The advance is the glyph's height plus zimujianju; a
                                        // space after index 0 advances width1 / cp.Length, the
                                        // amount derived from horizontal string widths.
                                        length = length + sz.Height + zimujianju;
                                    }
                                    //找出最宽
                                    if (sz.Width > longest) {
                                        longest = sz.Width;
                                    }
                                }
                                high = length;
                                // The column starts CeBianju percent from the left and DiBianju
                                // percent up from the bottom, e.g. 1920 * 0.05 = 96 and 1080 * 0.9
                                // = 972, and extends downward from that point by high.
                                start_x = shipinKuan * (CeBianju / 100f);
                                start_y = shipinGao * (100 - DiBianju) / 100f;
                                // The rectangle lies to the left of start_x + beijinH, longest
                                // wide and high tall, matching glyph rectangles that end at
                                // start_x.
                                g.FillRectangle(beijinBrush, start_x + beijinH - longest, start_y + beijinZ, longest, high);
                                //绘制中文
                                for (int i = 0; i < cp.Length; i++) {
                                    if (cp[i] >= 'a' && cp[i] <= 'z') {
                                        font2 = englishfont;
                                    }
                                    else if (cp[i] >= 'A' && cp[i] <= 'Z') {
                                        font2 = englishfont;
                                    }
                                    else if (cp[i] >= '0' && cp[i] <= '9') {
                                        font2 = numberfont;
                                    }
                                    else {
                                        font2 = chinafont;
                                    }
                                    sz = g.MeasureString(cp[i].ToString(), font2);
                                    // The rectangle ends at x = start_x, so narrower glyphs such
                                    // as Latin letters line up on the column's right edge.
                                    rf2 = new System.Drawing.RectangleF(start_x - sz.Width, start_y, sz.Width, sz.Height);
                                    format2 = System.Drawing.StringFormat.GenericTypographic;
                                    dpi2 = g.DpiY;
                                    using (System.Drawing.Drawing2D.GraphicsPath path = GetStringPath(cp[i].ToString(), dpi2, rf2, font2, format2)) {
                                        System.Drawing.RectangleF rf22 = rf2;
                                        rf22.Offset(yinyingH, yinyingZ);
                                        using (System.Drawing.Drawing2D.GraphicsPath path1 = GetStringPath(cp[i].ToString(), dpi2, rf22, font2, format2)) {
                                            //画影
                                            g.FillPath(yinyingBrush, path1);
                                        }
                                        //画描边和文字
                                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                                        g.DrawPath(miaobianpen, path);
                                        g.FillPath(zimuBrush, path);
                                    }
                                    // Vertical advance matching the measuring pass, so the last
                                    // advance ends exactly high below the starting y.
                                    if (i != 0 && cp[i] == ' ') {
                                        start_y = start_y + width1 / cp.Length + zimujianju;
                                    }
                                    else {
                                        start_y = start_y + sz.Height + zimujianju;
                                    }

                                }

                                try {
                                    dg.DrawImage(bit, 0, 0);
                                }
                                catch {
                                    System.Windows.Forms.MessageBox.Show("预览失败");
                                }
                                try {
                                    System.IO.FileInfo file = new System.IO.FileInfo(savefile + "/重度拜金患者_批量生成字幕预览图(可删除)/" + "a" + ".png");
                                    System.IO.DirectoryInfo dir = file.Directory;
                                    if (dir.Exists == false)//如果没有该目录，新建
                                    {
                                        dir.Create();
                                    }
                                    //产生文件名
                                    string yulan = "quavedex_预览图" + System.DateTime.Now.ToFileTimeUtc().ToString() + ".png";
                                    yulanPath = savefile + "/重度拜金患者_批量生成字幕预览图(可删除)/" + yulan;
                                    bit.Save(yulanPath);
                                    g.Clear(System.Drawing.Color.FromArgb(0, System.Drawing.Color.White));
                                    dg.DrawImage(bit, 0, 0);
                                    if (pictureBox3.Image != null) pictureBox3.Image.Dispose();//释放上一张预览图
                                    pictureBox3.Image = System.Drawing.Image.FromFile(yulanPath);
                                }
                                catch {
                                    System.Windows.Forms.MessageBox.Show("预览失败");
                                }
                                break;
                            // Two columns: the first at CeBianju percent of shipinKuan, the second
                            // moved right by twolanguagePianYi; each column's rectangle is sized
                            // from its own measuring pass.
                            case 2:
                                // 产生背景、字幕预览图
                                char[] cp1 = zimu.ToCharArray();
                                char[] cp2 = zimueng.ToCharArray();
                                System.Drawing.SizeF sz1 = g.MeasureString(zimu, chinafont);
                                System.Drawing.RectangleF rf1 = new System.Drawing.RectangleF(20, 20, sz1.Width, sz1.Height);
                                System.Drawing.Font font1 = chinafont;//用的字体
                                System.Drawing.StringFormat format1 = System.Drawing.StringFormat.GenericTypographic;//确定文字对齐方式
                                float dpi1 = g.DpiY;//每英寸点数
                                // In vertical mode longest1 records the widest glyph of the first
                                // column and heightest1 the widest of the second; each becomes its
                                // column's rectangle width.
                                float length1 = 0, high1 = 0, high2 = 0, start_x1 = 0, start_y1 = 0, longest1 = 0, heightest1 = 0;
                                for (int i = 0; i < cp1.Length; i++) {
                                    if (cp1[i] >= 'a' && cp1[i] <= 'z') {
                                        font1 = englishfont;
                                    }
                                    else if (cp1[i] >= 'A' && cp1[i] <= 'Z') {
                                        font1 = englishfont;
                                    }
                                    else if (cp1[i] >= '0' && cp1[i] <= '9') {
                                        font1 = numberfont;
                                    }
                                    else {
                                        font1 = chinafont;
                                    }
                                    sz1 = g.MeasureString(cp1[i].ToString(), font1);
                                    if (i != 0 && cp1[i] == ' ') {
                                        length1 = length1 + width1 / cp1.Length + zimujianju;
                                    }
                                    else {
                                        length1 = length1 + sz1.Height + zimujianju;
                                    }
                                    //找出最大的
                                    if (sz1.Width > longest1) {
                                        longest1 = sz1.Width;
                                    }
                                }
                                high1 = length1;
                                // Reset so the second column's height high2 counts only its own
                                // glyphs.
                                length1 = 0;
                                start_x1 = 0;
                                for (int i = 0; i < cp2.Length; i++) {
                                    if (cp2[i] >= 'a' && cp2[i] <= 'z') {
                                        font1 = englishfont2;
                                    }
                                    else if (cp2[i] >= 'A' && cp2[i] <= 'Z') {
                                        font1 = englishfont2;
                                    }
                                    else if (cp2[i] >= '0' && cp2[i] <= '9') {
                                        font1 = numberfont2;
                                    }
                                    else {
                                        font1 = chinafont2;
                                    }
                                    sz1 = g.MeasureString(cp2[i].ToString(), font1);
                                    if (i != 0 && cp2[i] == ' ') {
                                        length1 = length1 + zimuengkuan / cp2.Length + zimujianju;
                                    }
                                    else {
                                        length1 = length1 + sz1.Height + zimujianju;
                                    }
                                    //找出最大的
                                    if (sz1.Width > heightest1) {
                                        heightest1 = sz1.Width;
                                    }
                                }
                                high2 = length1;
                                // The first column's x and top follow the one-column case, e.g. 96
                                // and 972 for 1920 by 1080 with CeBianju 5 and DiBianju 10.
                                start_x1 = (float)(shipinKuan * (CeBianju / 100f));
                                start_y1 = shipinGao * ((100 - DiBianju) / 100f);
                                // The first column's rectangle: longest1 wide to the left of
                                // start_x1 + beijinH, high1 tall from start_y1 + beijinZ downward.
                                g.FillRectangle(beijinBrush, start_x1 + beijinH-longest1, start_y1+beijinZ, longest1, high1);
                                for (int i = 0; i < cp1.Length; i++) {
                                    if (cp1[i] >= 'a' && cp1[i] <= 'z') {
                                        font1 = englishfont;
                                    }
                                    else if (cp1[i] >= 'A' && cp1[i] <= 'Z') {
                                        font1 = englishfont;
                                    }
                                    else if (cp1[i] >= '0' && cp1[i] <= '9') {
                                        font1 = numberfont;
                                    }
                                    else {
                                        font1 = chinafont;
                                    }
                                    sz1 = g.MeasureString(cp1[i].ToString(), font1);
                                    rf1 = new System.Drawing.RectangleF(start_x1 - sz1.Width, start_y1, sz1.Width, sz1.Height);
                                    format1 = System.Drawing.StringFormat.GenericTypographic;
                                    dpi1 = g.DpiY;
                                    using (System.Drawing.Drawing2D.GraphicsPath path = GetStringPath(cp1[i].ToString(), dpi1, rf1, font1, format1)) {
                                        System.Drawing.RectangleF rf21 = rf1;
                                        rf21.Offset(yinyingH, yinyingZ);
                                        using (System.Drawing.Drawing2D.GraphicsPath path1 = GetStringPath(cp1[i].ToString(), dpi1, rf21, font1, format1)) {
                                            //画影
                                            g.FillPath(yinyingBrush, path1);
                                        }
                                        //画描边和文字
                                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                                        g.DrawPath(miaobianpen, path);
                                        g.FillPath(zimuBrush, path);
                                    }
                                    if (i != 0 && cp1[i] == ' ') {
                                        start_y1 = start_y1 + width1 / cp1.Length + zimujianju;
                                    }
                                    else {
                                        start_y1 = start_y1 + sz1.Height + zimujianju;
                                    }
                                }
                                //绘制英文
                                start_x1 = (float)(shipinKuan * (CeBianju / 100f) + twolanguagePianYi);
                                start_y1 = shipinGao * ((100 - DiBianju) / 100f);
                                // Filled after the first column's glyphs, so it paints over any
                                // part of the first column it overlaps.
                                g.FillRectangle(beijinBrush, start_x1 + beijinH - heightest1, start_y1 + beijinZ, heightest1, high2);
                                for (int i = 0; i < cp2.Length; i++) {
                                    if (cp2[i] >= 'a' && cp2[i] <= 'z') {
                                        font1 = englishfont2;
                                    }
                                    else if (cp2[i] >= 'A' && cp2[i] <= 'Z') {
                                        font1 = englishfont2;
                                    }
                                    else if (cp2[i] >= '0' && cp2[i] <= '9') {
                                        font1 = numberfont2;
                                    }
                                    else {
                                        font1 = chinafont2;
                                    }
                                    sz1 = g.MeasureString(cp2[i].ToString(), font1);
                                    rf1 = new System.Drawing.RectangleF(start_x1 - sz1.Width, start_y1, sz1.Width, sz1.Height);
                                    format1 = System.Drawing.StringFormat.GenericTypographic;
                                    dpi1 = g.DpiY;
                                    using (System.Drawing.Drawing2D.GraphicsPath path = GetStringPath(cp2[i].ToString(), dpi1, rf1, font1, format1)) {
                                        System.Drawing.RectangleF rf21 = rf1;
                                        rf21.Offset(yinyingH, yinyingZ);
                                        using (System.Drawing.Drawing2D.GraphicsPath path1 = GetStringPath(cp2[i].ToString(), dpi1, rf21, font1, format1)) {
                                            //画影
                                            g.FillPath(yinyingBrush, path1);
                                        }
                                        //画描边和文字
                                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                                        g.DrawPath(miaobianpen, path);
                                        g.FillPath(zimuBrush, path);
                                    }
                                    if (i != 0 && cp2[i] == ' ') {
                                        start_y1 = start_y1 + zimuengkuan / cp2.Length + zimujianju;
                                    }
                                    else {
                                        start_y1 = start_y1 + sz1.Height + zimujianju;
                                    }
                                }

                                // Both columns are in bit now; display and save match the other
                                // blocks.
                                try {
                                    dg.DrawImage(bit, 0, 0);
                                }
                                catch {
                                    System.Windows.Forms.MessageBox.Show("预览失败");
                                }
                                try {
                                    System.IO.FileInfo file = new System.IO.FileInfo(savefile + "/重度拜金患者_批量生成字幕预览图(可删除)/" + "a" + ".png");
                                    System.IO.DirectoryInfo dir = file.Directory;
                                    if (dir.Exists == false)//如果没有该目录，新建
                                    {
                                        dir.Create();
                                    }
                                    //产生文件名
                                    string yulan = "quavedex_预览图" + System.DateTime.Now.ToFileTimeUtc().ToString() + ".png";
                                    yulanPath = savefile + "/重度拜金患者_批量生成字幕预览图(可删除)/" + yulan;
                                    bit.Save(yulanPath);
                                    g.Clear(System.Drawing.Color.FromArgb(0, System.Drawing.Color.White));
                                    dg.DrawImage(bit, 0, 0);
                                    if (pictureBox3.Image != null) pictureBox3.Image.Dispose();//释放上一张预览图
                                    pictureBox3.Image = System.Drawing.Image.FromFile(yulanPath);
                                }
                                catch {
                                    System.Windows.Forms.MessageBox.Show("预览失败");
                                }
                                break;
                        }
                        break;
                }
            }
            else//文件选择了文本框有的文件
            {
                // Starting from the sample pair means the preview still has text when the line
                // search below throws or twolanguage is neither 1 nor 2.
                string zimu1 = "世间草木都美，人不是；中药很苦，你也是", zimu2 = "Shi jian cao mu dou mei,ren bu shi;zhong yao hen ku,ni ye shi";
                try {
                    switch (twolanguage) {
                        case 1:
                            // Lines.Length, the real line count, is the loop's count. Every Lines
                            // access below is inside the try, so an index outside Lines ends in
                            // the catch and does not leave the method.
                            int count = richTextduqu.Lines.Length;//这个控件总共多少行
                            // index keeps the longest line found so far; the strict comparison
                            // means the earliest of several equally long lines wins.
                            int index = 0;//记录第几行
                            for (int i = 0; i < count; i++) {
                                char[] zimu11 = richTextduqu.Lines[index].ToCharArray();
                                char[] zimu111 = richTextduqu.Lines[i].ToCharArray();
                                if (zimu111.Length > zimu11.Length) {
                                    index = i;
                                }
                                zimu1 = richTextduqu.Lines[index];
                                // In one-run mode the second run stays the sample; only the
                                // two-run branch below reads a second line from the text box.
                                zimu2 = "Shi jian cao mu dou mei,ren bu shi;zhong yao hen ku,ni ye shi";
                            }
                            break;
                        case 2:
                            int count1 = richTextduqu.Lines.Length;//这个控件总共多少行
                            int index1 = 0;//记录第几行
                            // Only even-indexed lines (0, 2, 4, ...) are compared, and the line
                            // after the chosen one becomes the second run, so the text is read as
                            // consecutive line pairs.
                            for (int i = 0; i < count1; i += 2) {
                                char[] zimu11 = richTextduqu.Lines[index1].ToCharArray();
                                char[] zimu111 = richTextduqu.Lines[i].ToCharArray();
                                if (zimu111.Length > zimu11.Length) {
                                    index1 = i;
                                }
                                zimu1 = richTextduqu.Lines[index1];
                                // When the chosen even line is the last line, index1 + 1 is past
                                // the end and the access throws; the catch then restores the
                                // sample for both runs. Example: a single line, or three lines
                                // with the longest at index 2.
                                zimu2 = richTextduqu.Lines[index1 + 1];
                            }
                            break;
                    }
                }
                catch {
                    // Both runs return to the sample even if zimu1 had already been set from the
                    // text box before the exception.
                    zimu1 = "世间草木都美，人不是；中药很苦，你也是";
                    zimu2 = "Shi jian cao mu dou mei,ren bu shi;zhong yao hen ku,ni ye shi";

                }
                // Same space-width derivation as for the sample, now from the chosen zimu1 and
                // zimu2; a chosen first line of N characters gives each later space width11 / N
                // plus zimujianju.
                float width11 = 0;
                System.Drawing.SizeF sz11;
                float zimuengkuan11=0;
                width11 += g.MeasureString(zimu1, chinafont).Width;
                width11 += g.MeasureString(zimu1, englishfont).Width;
                width11 += g.MeasureString(zimu1, numberfont).Width;
                width11 /= 2f;
                zimuengkuan11 += g.MeasureString(zimu2, chinafont2).Width;
                zimuengkuan11 += g.MeasureString(zimu2, englishfont2).Width;
                zimuengkuan11 += g.MeasureString(zimu2, numberfont2).Width;
                zimuengkuan11 /= 2f;

                // From here the four layout blocks repeat the sample-text blocks, with zimu1,
                // zimu2, width11 and zimuengkuan11 in place of the sample strings and widths.
                switch (shupaizimu) {
                    case 1:
                        switch (twolanguage) {
                            case 1:
                                //产生背景、字幕预览图
                                char[] cp = zimu1.ToCharArray();
                                sz11 = g.MeasureString(zimu1, chinafont);
                                System.Drawing.RectangleF rf2 = new System.Drawing.RectangleF(20, 20, sz11.Width, sz11.Height);
                                System.Drawing.Font font2 = chinafont;//用的字体
                                System.Drawing.StringFormat format2 = System.Drawing.StringFormat.GenericTypographic;
                                float dpi2 = g.DpiY;//每英寸点数
                                float length = 0, high = 0, start_x = 0, start_y = 0, heightest = 0;
                                for (int i = 0; i < cp.Length; i++) {
                                    if (cp[i] >= 'a' && cp[i] <= 'z') {//a-z
                                        font2 = englishfont;
                                    }
                                    else if (cp[i] >= 'A' && cp[i] <= 'Z') {//A-Z
                                        font2 = englishfont;
                                    }
                                    else if (cp[i] >= '0' && cp[i] <= '9') {//数字
                                        font2 = numberfont;
                                    }
                                    else {
                                        font2 = chinafont;
                                    }
                                    // Each character is measured alone with the font picked just
                                    // above; this size drives both the advance and the
                                    // tallest-glyph tracking.
                                    sz11 = g.MeasureString(cp[i].ToString(), font2);
                                    if (i != 0 && cp[i] == ' ') {
                                        // A text-box line with ordinary spaces does take this
                                        // branch, e.g. width11 = 900 for a 30-character line gives
                                        // each space 30 plus zimujianju.
                                        length = length + width11 / cp.Length + zimujianju;
                                    }
                                    else {
                                        length = length + sz11.Width + zimujianju;
                                    }
                                    //找出最高
                                    if (sz11.Height > heightest) {
                                        heightest = sz11.Height;
                                    }
                                }
                                // high is the line's width; alignment below uses it, e.g. centring
                                // a 400-wide line on a 1280-wide video gives 640 - 200 = 440.
                                high = length;
                                if (duiqifangshi == 1) //左对齐
                                {
                                    start_x = shipinKuan * (CeBianju / 100f);
                                    start_y = shipinGao * (100 - DiBianju) / 100f;
                                }
                                else if (duiqifangshi == 2) //中对齐
                                {
                                    start_x = (float)(shipinKuan * 0.5 - 0.5 * high);
                                    start_y = shipinGao * (100 - DiBianju) / 100f;
                                }
                                else if (duiqifangshi == 3) //右对齐
                                {
                                    start_x = shipinKuan * ((100 - CeBianju) / 100f) - high;
                                    start_y = shipinGao * (100 - DiBianju) / 100f;
                                }
                                // Filled before the glyphs, bottom edge on the baseline, moved
                                // only by beijinH and beijinZ.
                                g.FillRectangle(beijinBrush, start_x + beijinH, start_y + beijinZ - heightest, high, heightest);
                                for (int i = 0; i < cp.Length; i++) {
                                    if (cp[i] >= 'a' && cp[i] <= 'z') {
                                        font2 = englishfont;
                                    }
                                    else if (cp[i] >= 'A' && cp[i] <= 'Z') {
                                        font2 = englishfont;
                                    }
                                    else if (cp[i] >= '0' && cp[i] <= '9') {
                                        font2 = numberfont;
                                    }
                                    else {
                                        font2 = chinafont;
                                    }
                                    sz11 = g.MeasureString(cp[i].ToString(), font2);
                                    // Glyph bottoms sit on start_y, as in the sample blocks.
                                    rf2 = new System.Drawing.RectangleF(start_x, start_y - sz11.Height, sz11.Width, sz11.Height);
                                    format2 = System.Drawing.StringFormat.GenericTypographic;
                                    dpi2 = g.DpiY;
                                    // The shadow copy is built from rf22, a moved copy of rf2, and
                                    // filled before the outline and fill of the same glyph.
                                    using (System.Drawing.Drawing2D.GraphicsPath path = GetStringPath(cp[i].ToString(), dpi2, rf2, font2, format2)) {
                                        System.Drawing.RectangleF rf22 = rf2;
                                        rf22.Offset(yinyingH, yinyingZ);
                                        using (System.Drawing.Drawing2D.GraphicsPath path1 = GetStringPath(cp[i].ToString(), dpi2, rf22, font2, format2)) {
                                            //画影
                                            g.FillPath(yinyingBrush, path1);
                                        }
                                        //画描边和文字
                                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                                        g.DrawPath(miaobianpen, path);
                                        g.FillPath(zimuBrush, path);
                                    }
                                    // Must match the measuring pass at 706–711 so the text ends
                                    // where the rectangle does.
                                    if (i != 0 && cp[i] == ' ') {
                                        start_x = start_x + width11 / cp.Length + zimujianju;
                                    }
                                    else {
                                        start_x = start_x + sz11.Width + zimujianju;
                                    }
                                }

                                // A display failure here does not prevent the save that follows.
                                try {
                                    dg.DrawImage(bit, 0, 0);
                                }
                                catch {
                                    System.Windows.Forms.MessageBox.Show("预览失败");
                                }
                                try {
                                    // Only the Directory of this FileInfo is used.
                                    System.IO.FileInfo file = new System.IO.FileInfo(savefile + "/重度拜金患者_批量生成字幕预览图(可删除)/" + "a" + ".png");
                                    System.IO.DirectoryInfo dir = file.Directory;
                                    if (dir.Exists == false)//如果没有该目录，新建
                                    {
                                        dir.Create();
                                    }
                                    //产生文件名
                                    string yulan = "quavedex_预览图" + System.DateTime.Now.ToFileTimeUtc().ToString() + ".png";
                                    yulanPath = savefile + "/重度拜金患者_批量生成字幕预览图(可删除)/" + yulan;
                                    bit.Save(yulanPath);
                                    g.Clear(System.Drawing.Color.FromArgb(0, System.Drawing.Color.White));
                                    dg.DrawImage(bit, 0, 0);
                                    // Disposing first releases the file held by the previous
                                    // FromFile.
                                    if (pictureBox3.Image != null) pictureBox3.Image.Dispose();//释放上一张预览图
                                    pictureBox3.Image = System.Drawing.Image.FromFile(yulanPath);
                                }
                                catch {
                                    System.Windows.Forms.MessageBox.Show("预览失败");
                                }
                                break;
                            // Two-run horizontal layout from the text box: zimu1 with the plain
                            // fonts, zimu2 with the fonts ending in 2, each aligned by its own
                            // width.
                            case 2:
                                //产生背景、字幕预览图
                                char[] cp1 = zimu1.ToCharArray();
                                char[] cp2 = zimu2.ToCharArray();
                                System.Drawing.SizeF sz1 = g.MeasureString(zimu1, chinafont);
                                System.Drawing.RectangleF rf1 = new System.Drawing.RectangleF(20, 20, sz1.Width, sz1.Height);
                                System.Drawing.Font font1 = chinafont;//用的字体
                                System.Drawing.StringFormat format1 = System.Drawing.StringFormat.GenericTypographic;//确定文字对齐方式
                                float dpi1 = g.DpiY;//每英寸点数
                                // longest1 and heightest1 hold the tallest glyph of each run;
                                // high1 and high2 the run widths.
                                float length1 = 0, high1 = 0, high2 = 0, start_x1 = 0, start_y1 = 0, longest1 = 0, heightest1 = 0;
                                for (int i = 0; i < cp1.Length; i++) {
                                    if (cp1[i] >= 'a' && cp1[i] <= 'z') {
                                        font1 = englishfont;
                                    }
                                    else if (cp1[i] >= 'A' && cp1[i] <= 'Z') {
                                        font1 = englishfont;
                                    }
                                    else if (cp1[i] >= '0' && cp1[i] <= '9') {
                                        font1 = numberfont;
                                    }
                                    else {
                                        font1 = chinafont;
                                    }
                                    sz1 = g.MeasureString(cp1[i].ToString(), font1);
                                    if (i != 0 && cp1[i] == ' ') {
                                        length1 = length1 + width11 / cp1.Length + zimujianju;
                                    }
                                    else {
                                        length1 = length1 + sz1.Width + zimujianju;
                                    }
                                    //找出最高
                                    if (sz1.Height > longest1) {
                                        longest1 = sz1.Height;
                                    }
                                }
                                high1 = length1;
                                // length1 restarts at 0 so high2 measures zimu2 alone.
                                length1 = 0;
                                start_x1 = 0;
                                for (int i = 0; i < cp2.Length; i++) {
                                    if (cp2[i] >= 'a' && cp2[i] <= 'z') {
                                        font1 = englishfont2;
                                    }
                                    else if (cp2[i] >= 'A' && cp2[i] <= 'Z') {
                                        font1 = englishfont2;
                                    }
                                    else if (cp2[i] >= '0' && cp2[i] <= '9') {
                                        font1 = numberfont2;
                                    }
                                    else {
                                        font1 = chinafont2;
                                    }
                                    sz1 = g.MeasureString(cp2[i].ToString(), font1);
                                    if (i != 0 && cp2[i] == ' ') {
                                        // zimu2's own length divides zimuengkuan11; for the sample
                                        // second run, kept after a failed line search, that is its
                                        // 61 characters.
                                        length1 = length1 + zimuengkuan11 / cp2.Length + zimujianju;
                                    }
                                    else {
                                        length1 = length1 + sz1.Width + zimujianju;
                                    }
                                    //找出最高
                                    if (sz1.Height > heightest1) {
                                        heightest1 = sz1.Height;
                                    }
                                }
                                high2 = length1;
                                // The first run is aligned by high1 on the baseline shipinGao *
                                // (100 - DiBianju) / 100.
                                if (duiqifangshi == 1) //左对齐
                                {
                                    start_x1 = (float)(shipinKuan * (CeBianju / 100f));
                                    start_y1 = shipinGao * ((100 - DiBianju) / 100f);
                                }
                                else if (duiqifangshi == 2) //中对齐
                                {
                                    start_x1 = (float)(shipinKuan * 0.5 - 0.5 * high1);
                                    start_y1 = shipinGao * ((100 - DiBianju) / 100f);
                                }
                                else if (duiqifangshi == 3) //右对齐
                                {
                                    start_x1 = shipinKuan * ((100 - CeBianju) / 100f) - high1;
                                    start_y1 = shipinGao * ((100 - DiBianju) / 100f);
                                }
                                // First rectangle, high1 by longest1, drawn before the first run's
                                // glyphs.
                                g.FillRectangle(beijinBrush, start_x1 + beijinH, start_y1 + beijinZ - longest1, high1, longest1);
                                for (int i = 0; i < cp1.Length; i++) {
                                    if (cp1[i] >= 'a' && cp1[i] <= 'z') {
                                        font1 = englishfont;
                                    }
                                    else if (cp1[i] >= 'A' && cp1[i] <= 'Z') {
                                        font1 = englishfont;
                                    }
                                    else if (cp1[i] >= '0' && cp1[i] <= '9') {
                                        font1 = numberfont;
                                    }
                                    else {
                                        font1 = chinafont;
                                    }
                                    sz1 = g.MeasureString(cp1[i].ToString(), font1);
                                    rf1 = new System.Drawing.RectangleF(start_x1, start_y1 - sz1.Height, sz1.Width, sz1.Height);
                                    format1 = System.Drawing.StringFormat.GenericTypographic;
                                    dpi1 = g.DpiY;
                                    using (System.Drawing.Drawing2D.GraphicsPath path = GetStringPath(cp1[i].ToString(), dpi1, rf1, font1, format1)) {
                                        System.Drawing.RectangleF rf21 = rf1;
                                        rf21.Offset(yinyingH, yinyingZ);
                                        using (System.Drawing.Drawing2D.GraphicsPath path1 = GetStringPath(cp1[i].ToString(), dpi1, rf21, font1, format1)) {
                                            //画影
                                            g.FillPath(yinyingBrush, path1);
                                        }
                                        //画描边和文字
                                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                                        g.DrawPath(miaobianpen, path);
                                        g.FillPath(zimuBrush, path);
                                    }
                                    if (i != 0 && cp1[i] == ' ') {
                                        start_x1 = start_x1 + width11 / cp1.Length + zimujianju;
                                    }
                                    else {
                                        start_x1 = start_x1 + sz1.Width + zimujianju;
                                    }
                                }
                                //绘制英文
                                if (duiqifangshi == 1) //左对齐
                                {
                                    start_x1 = (float)(shipinKuan * (CeBianju / 100f));
                                    start_y1 = shipinGao * ((100 - DiBianju) / 100f) + twolanguagePianYi;
                                }
                                else if (duiqifangshi == 2) //中对齐
                                {
                                    start_x1 = (float)(shipinKuan * 0.5 - 0.5 * high2);
                                    start_y1 = shipinGao * ((100 - DiBianju) / 100f) + twolanguagePianYi;
                                }
                                else if (duiqifangshi == 3) //右对齐
                                {
                                    start_x1 = shipinKuan * ((100 - CeBianju) / 100f) - high2;
                                    start_y1 = shipinGao * ((100 - DiBianju) / 100f) + twolanguagePianYi;
                                }
                                // Drawn after the first run's glyphs, so it covers any part of
                                // that run it overlaps.
                                g.FillRectangle(beijinBrush, start_x1 + beijinH, start_y1 + beijinZ - heightest1, high2, heightest1);
                                for (int i = 0; i < cp2.Length; i++) {
                                    if (cp2[i] >= 'a' && cp2[i] <= 'z') {
                                        font1 = englishfont2;
                                    }
                                    else if (cp2[i] >= 'A' && cp2[i] <= 'Z') {
                                        font1 = englishfont2;
                                    }
                                    else if (cp2[i] >= '0' && cp2[i] <= '9') {
                                        font1 = numberfont2;
                                    }
                                    else {
                                        font1 = chinafont2;
                                    }
                                    sz1 = g.MeasureString(cp2[i].ToString(), font1);
                                    rf1 = new System.Drawing.RectangleF(start_x1, start_y1 - sz1.Height, sz1.Width, sz1.Height);
                                    format1 = System.Drawing.StringFormat.GenericTypographic;
                                    dpi1 = g.DpiY;
                                    // path4 holds the glyph and path5 its offset shadow copy, the
                                    // same roles as path and path1 in the first run.
                                    using (System.Drawing.Drawing2D.GraphicsPath path4 = GetStringPath(cp2[i].ToString(), dpi1, rf1, font1, format1)) {
                                        System.Drawing.RectangleF rf21 = rf1;
                                        rf21.Offset(yinyingH, yinyingZ);
                                        using (System.Drawing.Drawing2D.GraphicsPath path5 = GetStringPath(cp2[i].ToString(), dpi1, rf21, font1, format1)) {
                                            //画影
                                            g.FillPath(yinyingBrush, path5);
                                        }
                                        //画描边和文字
                                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                                        g.DrawPath(miaobianpen, path4);
                                        g.FillPath(zimuBrush, path4);
                                    }
                                    if (i != 0 && cp2[i] == ' ') {
                                        start_x1 = start_x1 + zimuengkuan11 / cp2.Length + zimujianju;
                                    }
                                    else {
                                        start_x1 = start_x1 + sz1.Width + zimujianju;
                                    }
                                }

                                // Both runs are in bit now; display, then save and reload.
                                try {
                                    dg.DrawImage(bit, 0, 0);
                                }
                                catch {
                                    System.Windows.Forms.MessageBox.Show("预览失败");
                                }
                                try {
                                    System.IO.FileInfo file1 = new System.IO.FileInfo(savefile + "/重度拜金患者_批量生成字幕预览图(可删除)/" + "a" + ".png");
                                    System.IO.DirectoryInfo dir1 = file1.Directory;
                                    if (dir1.Exists == false)//如果没有该目录，新建
                                    {
                                        dir1.Create();
                                    }
                                    //产生文件名
                                    string yulan1 = "quavedex_预览图" + System.DateTime.Now.ToFileTimeUtc().ToString() + ".png";
                                    yulanPath = savefile + "/重度拜金患者_批量生成字幕预览图(可删除)/" + yulan1;
                                    bit.Save(yulanPath);
                                    g.Clear(System.Drawing.Color.FromArgb(0, System.Drawing.Color.White));
                                    dg.DrawImage(bit, 0, 0);
                                    if (pictureBox3.Image != null) pictureBox3.Image.Dispose();//释放上一张预览图
                                    pictureBox3.Image = System.Drawing.Image.FromFile(yulanPath);
                                }
                                catch {
                                    System.Windows.Forms.MessageBox.Show("预览失败");
                                }
                                break;
                        }
                        break;
                    // Vertical layout from the text box; duiqifangshi is again not consulted, so
                    // column placement comes from CeBianju and DiBianju.
                    case 2:
                        switch (twolanguage) {
                            case 1:
                                //产生背景、字幕预览图
                                char[] cp = zimu1.ToCharArray();
                                sz11 = g.MeasureString(zimu1, chinafont);
                                System.Drawing.RectangleF rf2 = new System.Drawing.RectangleF(20, 20, sz11.Width, sz11.Height);
                                System.Drawing.Font font2 = chinafont;//用的字体
                                System.Drawing.StringFormat format2 = System.Drawing.StringFormat.GenericTypographic;
                                float dpi2 = g.DpiY;//每英寸点数
                                // high becomes the column height and longest the widest glyph.
                                float length = 0, high = 0, start_x = 0, start_y = 0, longest = 0;
                                for (int i = 0; i < cp.Length; i++) {
                                    if (cp[i] >= 'a' && cp[i] <= 'z') {
                                        font2 = englishfont;
                                    }
                                    else if (cp[i] >= 'A' && cp[i] <= 'Z') {
                                        font2 = englishfont;
                                    }
                                    else if (cp[i] >= '0' && cp[i] <= '9') {
                                        font2 = numberfont;
                                    }
                                    else {
                                        font2 = chinafont;
                                    }
                                    sz11 = g.MeasureString(cp[i].ToString(), font2);
                                    if (i != 0 && cp[i] == ' ') {
                                        length = length + width11 / cp.Length + zimujianju;
                                    }
                                    else {
                                        // Vertical advance per glyph is its height plus
                                        // zimujianju; spaces after index 0 use width11 /
                                        // cp.Length.
                                        length = length + sz11.Height + zimujianju;
                                    }
                                    //找出最宽
                                    if (sz11.Width > longest) {
                                        longest = sz11.Width;
                                    }
                                }
                                high = length;
                                // Column line and top, e.g. 1280 * 0.05 = 64 and 720 * 0.9 = 648
                                // for a 1280 by 720 video with both margins as before.
                                start_x = shipinKuan * (CeBianju / 100f);
                                start_y = shipinGao * (100 - DiBianju) / 100f;
                                // The rectangle lies left of start_x + beijinH, longest wide and
                                // high tall.
                                g.FillRectangle(beijinBrush, start_x + beijinH - longest, start_y + beijinZ, longest, high);
                                for (int i = 0; i < cp.Length; i++) {
                                    if (cp[i] >= 'a' && cp[i] <= 'z') {
                                        font2 = englishfont;
                                    }
                                    else if (cp[i] >= 'A' && cp[i] <= 'Z') {
                                        font2 = englishfont;
                                    }
                                    else if (cp[i] >= '0' && cp[i] <= '9') {
                                        font2 = numberfont;
                                    }
                                    else {
                                        font2 = chinafont;
                                    }
                                    sz11 = g.MeasureString(cp[i].ToString(), font2);
                                    // Each glyph's right edge sits on start_x; its top is the
                                    // running start_y.
                                    rf2 = new System.Drawing.RectangleF(start_x - sz11.Width, start_y, sz11.Width, sz11.Height);
                                    format2 = System.Drawing.StringFormat.GenericTypographic;
                                    dpi2 = g.DpiY;
                                    using (System.Drawing.Drawing2D.GraphicsPath path = GetStringPath(cp[i].ToString(), dpi2, rf2, font2, format2)) {
                                        System.Drawing.RectangleF rf22 = rf2;
                                        rf22.Offset(yinyingH, yinyingZ);
                                        using (System.Drawing.Drawing2D.GraphicsPath path1 = GetStringPath(cp[i].ToString(), dpi2, rf22, font2, format2)) {
                                            //画影
                                            g.FillPath(yinyingBrush, path1);
                                        }
                                        //画描边和文字
                                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                                        g.DrawPath(miaobianpen, path);
                                        g.FillPath(zimuBrush, path);
                                    }
                                    // Must match the measuring pass so the column's last advance
                                    // ends high below the top.
                                    if (i != 0 && cp[i] == ' ') {
                                        start_y = start_y + width11 / cp.Length + zimujianju;
                                    }
                                    else {
                                        start_y = start_y + sz11.Height + zimujianju;
                                    }
                                }

                                // Display failure shows the message; the save still runs.
                                try {
                                    dg.DrawImage(bit, 0, 0);
                                }
                                catch {
                                    System.Windows.Forms.MessageBox.Show("预览失败");
                                }
                                try {
                                    System.IO.FileInfo file = new System.IO.FileInfo(savefile + "/重度拜金患者_批量生成字幕预览图(可删除)/" + "a" + ".png");
                                    System.IO.DirectoryInfo dir = file.Directory;
                                    if (dir.Exists == false)//如果没有该目录，新建
                                    {
                                        dir.Create();
                                    }
                                    //产生文件名
                                    string yulan = "quavedex_预览图" + System.DateTime.Now.ToFileTimeUtc().ToString() + ".png";
                                    yulanPath = savefile + "/重度拜金患者_批量生成字幕预览图(可删除)/" + yulan;
                                    bit.Save(yulanPath);
                                    g.Clear(System.Drawing.Color.FromArgb(0, System.Drawing.Color.White));
                                    dg.DrawImage(bit, 0, 0);
                                    if (pictureBox3.Image != null) pictureBox3.Image.Dispose();//释放上一张预览图
                                    pictureBox3.Image = System.Drawing.Image.FromFile(yulanPath);
                                }
                                catch {
                                    System.Windows.Forms.MessageBox.Show("预览失败");
                                }
                                break;
                            // Two columns from the text box: zimu1 at CeBianju percent, zimu2
                            // moved by twolanguagePianYi.
                            case 2:
                                //产生背景、字幕预览图
                                char[] cp1 = zimu1.ToCharArray();
                                char[] cp2 = zimu2.ToCharArray();
                                System.Drawing.SizeF sz1 = g.MeasureString(zimu1, chinafont);
                                System.Drawing.RectangleF rf1 = new System.Drawing.RectangleF(20, 20, sz1.Width, sz1.Height);
                                System.Drawing.Font font1 = chinafont;//用的字体
                                System.Drawing.StringFormat format1 = System.Drawing.StringFormat.GenericTypographic;//确定文字对齐方式
                                float dpi1 = g.DpiY;//每英寸点数
                                // In this block longest1 and heightest1 record the widest glyph of
                                // each column.
                                float length1 = 0, high1 = 0, high2 = 0, start_x1 = 0, start_y1 = 0, longest1 = 0, heightest1 = 0;
                                for (int i = 0; i < cp1.Length; i++) {
                                    if (cp1[i] >= 'a' && cp1[i] <= 'z') {
                                        font1 = englishfont;
                                    }
                                    else if (cp1[i] >= 'A' && cp1[i] <= 'Z') {
                                        font1 = englishfont;
                                    }
                                    else if (cp1[i] >= '0' && cp1[i] <= '9') {
                                        font1 = numberfont;
                                    }
                                    else {
                                        font1 = chinafont;
                                    }
                                    sz1 = g.MeasureString(cp1[i].ToString(), font1);
                                    if (i != 0 && cp1[i] == ' ') {
                                        length1 = length1 + width11 / cp1.Length + zimujianju;
                                    }
                                    else {
                                        length1 = length1 + sz1.Height + zimujianju;
                                    }
                                    //找出最宽
                                    if (sz1.Width > longest1) {
                                        longest1 = sz1.Width;
                                    }
                                }
                                high1 = length1;
                                // Restart the accumulator for the second column.
                                length1 = 0;
                                start_x1 = 0;
                                for (int i = 0; i < cp2.Length; i++) {
                                    if (cp2[i] >= 'a' && cp2[i] <= 'z') {
                                        font1 = englishfont2;
                                    }
                                    else if (cp2[i] >= 'A' && cp2[i] <= 'Z') {
                                        font1 = englishfont2;
                                    }
                                    else if (cp2[i] >= '0' && cp2[i] <= '9') {
                                        font1 = numberfont2;
                                    }
                                    else {
                                        font1 = chinafont2;
                                    }
                                    sz1 = g.MeasureString(cp2[i].ToString(), font1);
                                    if (i != 0 && cp2[i] == ' ') {
                                        length1 = length1 + zimuengkuan11 / cp2.Length + zimujianju;
                                    }
                                    else {
                                        length1 = length1 + sz1.Height + zimujianju;
                                    }
                                    //找出最宽
                                    if (sz1.Width > heightest1) {
                                        heightest1 = sz1.Width;
                                    }
                                }
                                high2 = length1;
                                // The first column starts at the same point as the one-column
                                // case.
                                start_x1 = (float)(shipinKuan * (CeBianju / 100f));
                                start_y1 = shipinGao * ((100 - DiBianju) / 100f);
                                // The first column's rectangle is sized from the first measuring
                                // pass only.
                                g.FillRectangle(beijinBrush, start_x1 + beijinH - longest1, start_y1 + beijinZ, longest1, high1);
                                for (int i = 0; i < cp1.Length; i++) {
                                    if (cp1[i] >= 'a' && cp1[i] <= 'z') {
                                        font1 = englishfont;
                                    }
                                    else if (cp1[i] >= 'A' && cp1[i] <= 'Z') {
                                        font1 = englishfont;
                                    }
                                    else if (cp1[i] >= '0' && cp1[i] <= '9') {
                                        font1 = numberfont;
                                    }
                                    else {
                                        font1 = chinafont;
                                    }
                                    sz1 = g.MeasureString(cp1[i].ToString(), font1);
                                    // Right-aligned to start_x1, stacking down from start_y1.
                                    rf1 = new System.Drawing.RectangleF(start_x1 - sz1.Width, start_y1, sz1.Width, sz1.Height);
                                    format1 = System.Drawing.StringFormat.GenericTypographic;
                                    dpi1 = g.DpiY;
                                    using (System.Drawing.Drawing2D.GraphicsPath path = GetStringPath(cp1[i].ToString(), dpi1, rf1, font1, format1)) {
                                        System.Drawing.RectangleF rf21 = rf1;
                                        rf21.Offset(yinyingH, yinyingZ);
                                        using (System.Drawing.Drawing2D.GraphicsPath path1 = GetStringPath(cp1[i].ToString(), dpi1, rf21, font1, format1)) {
                                            //画影
                                            g.FillPath(yinyingBrush, path1);
                                        }
                                        //画描边和文字
                                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                                        g.DrawPath(miaobianpen, path);
                                        g.FillPath(zimuBrush, path);
                                    }
                                    if (i != 0 && cp1[i] == ' ') {
                                        start_y1 = start_y1 + width11 / cp1.Length + zimujianju;
                                    }
                                    else {
                                        start_y1 = start_y1 + sz1.Height + zimujianju;
                                    }
                                }
                                //绘制英文
                                start_x1 = (float)(shipinKuan * (CeBianju / 100f) + twolanguagePianYi);
                                start_y1 = shipinGao * ((100 - DiBianju) / 100f);
                                // Second rectangle, heightest1 wide and high2 tall, filled after
                                // the first column's glyphs.
                                g.FillRectangle(beijinBrush, start_x1 + beijinH - heightest1, start_y1 + beijinZ, heightest1, high2);
                                for (int i = 0; i < cp2.Length; i++) {
                                    if (cp2[i] >= 'a' && cp2[i] <= 'z') {
                                        font1 = englishfont2;
                                    }
                                    else if (cp2[i] >= 'A' && cp2[i] <= 'Z') {
                                        font1 = englishfont2;
                                    }
                                    else if (cp2[i] >= '0' && cp2[i] <= '9') {
                                        font1 = numberfont2;
                                    }
                                    else {
                                        font1 = chinafont2;
                                    }
                                    sz1 = g.MeasureString(cp2[i].ToString(), font1);
                                    // The second column's glyphs use the fonts ending in 2 and are
                                    // right-aligned to the shifted x.
                                    rf1 = new System.Drawing.RectangleF(start_x1 - sz1.Width, start_y1, sz1.Width, sz1.Height);
                                    format1 = System.Drawing.StringFormat.GenericTypographic;
                                    dpi1 = g.DpiY;
                                    using (System.Drawing.Drawing2D.GraphicsPath path = GetStringPath(cp2[i].ToString(), dpi1, rf1, font1, format1)) {
                                        System.Drawing.RectangleF rf21 = rf1;
                                        rf21.Offset(yinyingH, yinyingZ);
                                        using (System.Drawing.Drawing2D.GraphicsPath path1 = GetStringPath(cp2[i].ToString(), dpi1, rf21, font1, format1)) {
                                            //画影
                                            g.FillPath(yinyingBrush, path1);
                                        }
                                        //画描边和文字
                                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                                        g.DrawPath(miaobianpen, path);
                                        g.FillPath(zimuBrush, path);
                                    }
                                    // Spaces after index 0 in the second column advance
                                    // zimuengkuan11 / cp2.Length.
                                    if (i != 0 && cp2[i] == ' ') {
                                        start_y1 = start_y1 + zimuengkuan11 / cp2.Length + zimujianju;
                                    }
                                    else {
                                        start_y1 = start_y1 + sz1.Height + zimujianju;
                                    }
                                }

                                // Both columns are drawn; display comes before the save.
                                try {
                                    dg.DrawImage(bit, 0, 0);
                                }
                                catch {
                                    System.Windows.Forms.MessageBox.Show("预览失败");
                                }
                                // Same folder handling as the other blocks; FileInfo only yields
                                // the directory.
                                try {
                                    System.IO.FileInfo file = new System.IO.FileInfo(savefile + "/重度拜金患者_批量生成字幕预览图(可删除)/" + "a" + ".png");
                                    System.IO.DirectoryInfo dir = file.Directory;
                                    if (dir.Exists == false)//如果没有该目录，新建
                                    {
                                        dir.Create();
                                    }
                                    //产生文件名
                                    string yulan = "quavedex_预览图" + System.DateTime.Now.ToFileTimeUtc().ToString() + ".png";
                                    yulanPath = savefile + "/重度拜金患者_批量生成字幕预览图(可删除)/" + yulan;
                                    bit.Save(yulanPath);
                                    g.Clear(System.Drawing.Color.FromArgb(0, System.Drawing.Color.White));
                                    dg.DrawImage(bit, 0, 0);
                                    // Releases the previous PNG held open by its image before
                                    // loading the new file.
                                    if (pictureBox3.Image != null) pictureBox3.Image.Dispose();//释放上一张预览图
                                    pictureBox3.Image = System.Drawing.Image.FromFile(yulanPath);
                                }
                                catch {
                                    System.Windows.Forms.MessageBox.Show("预览失败");
                                }
                                break;
                        }
                        break;
                }
            }
        }
        #endregion
    }
}
