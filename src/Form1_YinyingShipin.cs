/*
 * Event handlers for the subtitle style and video settings controls. Each text box handler parses
 * its text into a form field, treating an empty box as zero. It then repaints pictureBox2 or calls
 * ZimuYulan so the preview follows the new value. Dragging across a label changes the value one
 * unit at a time by writing it back into the matching text box, so that box's TextChanged handler
 * does the parsing and refresh. The KeyPress handlers limit typing to digits and backspace, plus a
 * minus sign for the two offset boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 自动字幕3._0
{
    public partial class Form1 : Form
    {
        //控件改变的时候重新加载
        #region
        private void textmiaobianCX_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty box or a lone "-" counts as 0, so a user who has only typed the minus
                // sign of a negative number sees no error.
                int s = 0;
                if (textmiaobianCX.Text == "" || textmiaobianCX.Text == "-")
                {
                    s = 0;
                }
                else
                {
                    s = int.Parse(textmiaobianCX.Text);
                }
                // The parsed value goes into both the field and the pen's Width, so the next
                // repaint of pictureBox2 draws the stroke at the new width.
                miaobianCX = s;
                miaobianpen.Width = miaobianCX;
                pictureBox2.Refresh();
            }
            catch
            {
                MessageBox.Show("请输入整数");
                // Clearing the text fires this handler again with "", which takes the zero branch,
                // so a bad entry ends with a width of 0.
                textmiaobianCX.Text = "";
            }
        }
        #region 描边粗细鼠标移动事件
        private void label描边粗细_MouseMove(object sender, MouseEventArgs e)
        {
            // The value changes only while the left button is held. A move of more than 2 pixels
            // from the last recorded X changes it by one. For example, with the baseline at 10, X
            // = 13 raises it by one and moves the baseline to 13, while X = 12 does nothing.
            if (e.Button == MouseButtons.Left)
            {
                if (e.Location.X - miaobianCX_X > 2)
                {
                    miaobianCX++;
                    // Writing the text raises textmiaobianCX_TextChanged, which copies the value
                    // into the pen and repaints; no lower bound is applied on this path.
                    textmiaobianCX.Text = miaobianCX.ToString();
                    miaobianCX_X = e.Location.X;
                }
                else if (e.Location.X - miaobianCX_X < -2)
                {
                    miaobianCX--;
                    textmiaobianCX.Text = miaobianCX.ToString();
                    miaobianCX_X = e.Location.X;
                }
            }
        }

        private void label描边粗细_MouseClick(object sender, MouseEventArgs e)
        {
            // Records the starting X that the drag in label描边粗细_MouseMove compares against.
            miaobianCX_X = e.Location.X;
        }

        private void label描边粗细_MouseDown(object sender, MouseEventArgs e)
        {
            label描边粗细.Cursor = Cursors.NoMoveHoriz;
        }

        private void label描边粗细_MouseUp(object sender, MouseEventArgs e)
        {
            label描边粗细.Cursor = Cursors.Default;
        }
        #endregion


        #region "阴影"颜色变更事件
        private void label阴影颜色_Click(object sender, EventArgs e)
        {
            ColorDialog cs = new ColorDialog();
            // The dialog opens on the current shadow colour, and the chosen colour is only applied
            // when the user confirms with OK.
            cs.Color = yinyingcolor;
            cs.FullOpen = true;
            cs.AllowFullOpen = true;
            if (cs.ShowDialog() == DialogResult.OK)
            {
                yinyingcolor = cs.Color;
                // The brush combines the saved opacity as alpha with the new RGB colour, so
                // changing the colour keeps the current transparency.
                yinyingBrush.Color = Color.FromArgb(yinyingTMD, yinyingcolor);
                pictureBox2.Refresh();
            }
        }

        private void textyinyingTMD_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int s = 0;
                if (textyinyingTMD.Text == "")
                {
                    s = 0;
                }
                else
                {
                    s = int.Parse(textyinyingTMD.Text);
                }
                // Color.FromArgb needs an alpha in 0..255, so values outside that range are
                // rejected here instead of being passed on.
                if (s < 0 || s > 255)
                {
                    MessageBox.Show("请输入0-255间的整数");
                    // Clearing re-enters this handler with "", which resolves to opacity 0 and
                    // rebuilds the brush as fully transparent.
                    textyinyingTMD.Text = "";
                }
                else
                {
                    yinyingTMD = s;
                    yinyingBrush.Color = Color.FromArgb(yinyingTMD, yinyingcolor);
                    pictureBox2.Refresh();
                }
            }
            catch
            {
                MessageBox.Show("请输入0-255间的整数");
                textyinyingTMD.Text = "";
            }
        }

        private void textyinyingTMD_MouseUp(object sender, MouseEventArgs e)
        {
            label阴影透明度.Cursor = Cursors.Default;
        }

        private void textyinyingTMD_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key that is not a digit is swallowed; character code 8 (backspace) is let
            // through afterwards so the user can still delete.
            e.Handled = e.KeyChar < '0' || e.KeyChar > '9';
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }

        #region 阴影透明度的三个鼠标事件
        private void label阴影透明度_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Same 2-pixel drag step as the stroke width. The value stays within 0..255, and
                // the baseline only moves when a step is actually applied, so dragging past a
                // limit has no effect.
                if (e.Location.X - yinyingTMDX > 2)
                {
                    if (yinyingTMD < 255)
                    {
                        yinyingTMD++;
                        textyinyingTMD.Text = yinyingTMD.ToString();
                        yinyingTMDX = e.Location.X;
                    }
                }
                else if (e.Location.X - yinyingTMDX < -2)
                {
                    if (yinyingTMD > 0)
                    {
                        yinyingTMD--;
                        textyinyingTMD.Text = yinyingTMD.ToString();
                        yinyingTMDX = e.Location.X;
                    }
                }
            }
        }

        private void label阴影透明度_MouseDown(object sender, MouseEventArgs e)
        {
            label阴影透明度.Cursor = Cursors.NoMoveHoriz;
        }

        private void label阴影透明度_MouseClick(object sender, MouseEventArgs e)
        {
            // Sets the drag baseline for label阴影透明度_MouseMove.
            yinyingTMDX = e.Location.X;
        }

        private void label阴影透明度_MouseUp(object sender, MouseEventArgs e)
        {
            label阴影透明度.Cursor = Cursors.Default;
        }
        #endregion
        #endregion

        #region "阴影"横向偏移量
        private void textyinyingH_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int s = 0;
                // As with the stroke width, "" and "-" both count as 0 so a negative offset can be
                // typed one character at a time.
                if (textyinyingH.Text == "" || textyinyingH.Text == "-")
                {
                    s = 0;
                }
                else
                {
                    s = int.Parse(textyinyingH.Text);
                }
                // The horizontal shadow offset is stored and pictureBox2 repainted; it has no
                // range limit and may be negative.
                yinyingH = s;
                pictureBox2.Refresh();
            }
            catch
            {
                MessageBox.Show("请输入整数");
                textyinyingH.Text = "";
            }
        }

        private void label阴影横向偏移_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Dragging right by more than 2 pixels adds one to the horizontal offset and
                // dragging left subtracts one. The drag is unbounded in both directions, so the
                // offset can go negative.
                if (e.Location.X - yinyingHX > 2)
                {
                    yinyingH++;
                    textyinyingH.Text = yinyingH.ToString();
                    yinyingHX = e.Location.X;
                }
                else if (e.Location.X - yinyingHX < -2)
                {
                    yinyingH--;
                    textyinyingH.Text = yinyingH.ToString();
                    yinyingHX = e.Location.X;
                }
            }
        }

        private void label阴影横向偏移_MouseClick(object sender, MouseEventArgs e)
        {
            // Baseline X for the horizontal offset drag.
            yinyingHX = e.Location.X;
        }

        private void label阴影横向偏移_MouseDown(object sender, MouseEventArgs e)
        {
            label阴影横向偏移.Cursor = Cursors.NoMoveHoriz;
        }

        private void label阴影横向偏移_MouseUp(object sender, MouseEventArgs e)
        {
            label阴影横向偏移.Cursor = Cursors.Default;
        }
        #endregion

        #region "阴影"纵向偏移量
        private void textyinyingZ_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int s = 0;
                if (textyinyingZ.Text == "" || textyinyingZ.Text == "-")
                {
                    s = 0;
                }
                else
                {
                    s = int.Parse(textyinyingZ.Text);
                }
                // The vertical offset follows the same rules as the horizontal one: it may be
                // negative, and empty input counts as 0.
                yinyingZ = s;
                pictureBox2.Refresh();
            }
            catch
            {
                MessageBox.Show("请输入整数");
                textyinyingZ.Text = "";
            }
        }

        private void label阴影纵向偏移_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The drag still reads horizontal mouse motion even though this value is the
                // vertical offset; moving right increases it.
                if (e.Location.X - yinyingZX > 2)
                {
                    yinyingZ++;
                    textyinyingZ.Text = yinyingZ.ToString();
                    yinyingZX = e.Location.X;
                }
                else if (e.Location.X - yinyingZX < -2)
                {
                    yinyingZ--;
                    textyinyingZ.Text = yinyingZ.ToString();
                    yinyingZX = e.Location.X;
                }
            }
        }

        private void label阴影纵向偏移_MouseClick(object sender, MouseEventArgs e)
        {
            // Baseline X for the vertical offset drag.
            yinyingZX = e.Location.X;
        }

        private void label阴影纵向偏移_MouseDown(object sender, MouseEventArgs e)
        {
            label阴影纵向偏移.Cursor = Cursors.NoMoveHoriz;
        }

        private void label阴影纵向偏移_MouseUp(object sender, MouseEventArgs e)
        {
            label阴影纵向偏移.Cursor = Cursors.Default;
        }

        private void textyinyingH_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A minus sign is allowed anywhere in the offset boxes. Input such as "1-2" therefore
            // reaches int.Parse, fails there and is cleared in the catch block.
            e.Handled = (e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '-';
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }

        private void textyinyingZ_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '-';
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }
        #endregion

        private void textshipinKuan_TextChanged(object sender, EventArgs e)//“视频宽度”文本框
        {
            try
            {
                // An empty box makes int.Parse throw, which lands in the catch block and restores
                // 1920.
                shipinKuan = int.Parse(textshipinKuan.Text);
                //确定预览视频的尺寸
                if (shipinKuan > 800 || shipinGao > 500)
                {
                    if ((double)shipinKuan / (double)shipinGao >= 1.6)
                    {
                        yulanKuan = 800;
                        yulanGao = (shipinGao * 800) / shipinKuan;
                    }
                    else
                    {
                        yulanGao = 500;
                        yulanKuan = (shipinKuan * 500) / shipinGao;
                    }
                }
                else
                {
                    yulanKuan = shipinKuan;
                    yulanGao = shipinGao;
                }
                // Shows the real resolution and the scaled preview resolution side by side.
                labelShijiFenbianlv.Text = shipinKuan + "×" + shipinGao;
                labelYulanFenbianlv.Text = yulanKuan + "×" + yulanGao;
                pictureBox3.Height = yulanGao;
                pictureBox3.Width = yulanKuan;
                if (panel视频设置.Location.X == 250)//只有视频设置在出现的时候再改变pictureBox尺寸的位置
                {
                    // Centres the preview in an 850×545 region that starts at (250, 65). For an
                    // 800×450 preview this gives (275, 112).
                    pictureBox3.Location = new Point((850 - yulanKuan) / 2 + 250, (545 - yulanGao) / 2 + 65);
                }
            }
            catch
            {
                MessageBox.Show("视频宽度不可为空！");
                // Setting the text fires this handler again with the default value. ZimuYulan is
                // called after the try/catch block whether or not parsing succeeded.
                textshipinKuan.Text = 1920.ToString();
            }
            ZimuYulan();
        }

        private void textshipinGao_TextChanged(object sender, EventArgs e)//"视频高度"文本框
        {
            try
            {
                // Mirrors textshipinKuan_TextChanged: the new height is combined with the current
                // width using the same fitting and centring rules.
                shipinGao = int.Parse(textshipinGao.Text);
                //确定预览视频的尺寸
                if (shipinKuan > 800 || shipinGao > 500)
                {
                    if ((double)shipinKuan / (double)shipinGao >= 1.6)
                    {
                        yulanKuan = 800;
                        yulanGao = (shipinGao * 800) / shipinKuan;
                    }
                    else
                    {
                        yulanGao = 500;
                        yulanKuan = (shipinKuan * 500) / shipinGao;
                    }
                }
                else
                {
                    yulanKuan = shipinKuan;
                    yulanGao = shipinGao;
                }
                labelShijiFenbianlv.Text = shipinKuan + "×" + shipinGao;
                labelYulanFenbianlv.Text = yulanKuan + "×" + yulanGao;
                pictureBox3.Height = yulanGao;
                pictureBox3.Width = yulanKuan;
                if (panel视频设置.Location.X == 250)
                {
                    pictureBox3.Location = new Point((850 - yulanKuan) / 2 + 250, (545 - yulanGao) / 2 + 65);
                }
            }
            catch
            {
                MessageBox.Show("视频高度不可为空！");
                // An empty height box is reset to 1080, which re-runs this handler.
                textshipinGao.Text = 1080.ToString();
            }
            ZimuYulan();
        }

        private void textshipinKuan_KeyPress(object sender, KeyPressEventArgs e)//视频尺寸文本深度限制只能输入整数
        {
            // Only digits and backspace are accepted, so a video size cannot be typed as negative.
            e.Handled = e.KeyChar < '0' || e.KeyChar > '9';
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }

        private void textshipinGao_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = e.KeyChar < '0' || e.KeyChar > '9';
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }

        private void pictureBox3_MouseDown(object sender, MouseEventArgs e)//字幕预览区背景的黑白“贴图”
        {
            // A right-click toggles the preview background between black and white and swaps the
            // panel's icon to match. Unlike panel字幕预览黑白_MouseClick, this path does not call
            // ZimuYulan.
            if (e.Button == MouseButtons.Right)
            {
                if (pictureBox3.BackColor == Color.Black)
                {
                    pictureBox3.BackColor = Color.White;
                    panel字幕预览黑白.BackgroundImage = Properties.Resources.白底;
                }
                else
                {
                    pictureBox3.BackColor = Color.Black;
                    panel字幕预览黑白.BackgroundImage = Properties.Resources.黑底;
                }
            }
        }

        private void textDiBianju_TextChanged(object sender, EventArgs e)//底部边距
        {
            if (textDiBianju.Text == "")
            {
                DiBianju = 0;
            }
            else
            {
                // On any parse failure int.TryParse sets DiBianju to 0, so pasted non-digits or an
                // overflowing number give a zero bottom margin instead of an error.
                int.TryParse(textDiBianju.Text, out DiBianju);
            }
            ZimuYulan();
        }

        private void textDiBianju_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = e.KeyChar < '0' || e.KeyChar > '9';
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }

        private void textCeBianju_TextChanged(object sender, EventArgs e)//侧边边距
        {
            if (textCeBianju.Text == "")
            {
                CeBianju = 0;
            }
            else
            {
                // Same as the bottom margin: invalid or overflowing text leaves CeBianju at 0.
                int.TryParse(textCeBianju.Text, out CeBianju);
            }
            ZimuYulan();
        }

        private void textCeBianju_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = e.KeyChar < '0' || e.KeyChar > '9';
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }
        //3个对齐方式标签文本
        private void label居中对齐_Click(object sender, EventArgs e)
        {
            // All three option panels are first reset to 未选中 and then the chosen one is set to 选中,
            // so exactly one appears selected.
            panel居中对齐.BackgroundImage = Properties.Resources.未选中;
            panel左对齐.BackgroundImage = Properties.Resources.未选中;
            panel右对齐.BackgroundImage = Properties.Resources.未选中;
            panel居中对齐.BackgroundImage = Properties.Resources.选中;
            // duiqifangshi is 2 for this option, 1 for 左对齐 and 3 for 右对齐. The label handlers and
            // the panel handlers set the same values, so clicking either control has the same
            // effect.
            duiqifangshi = 2;
            ZimuYulan();
        }

        private void label左对齐_Click(object sender, EventArgs e)
        {
            panel居中对齐.BackgroundImage = Properties.Resources.未选中;
            panel左对齐.BackgroundImage = Properties.Resources.未选中;
            panel右对齐.BackgroundImage = Properties.Resources.未选中;
            panel左对齐.BackgroundImage = Properties.Resources.选中;
            duiqifangshi = 1;
            ZimuYulan();
        }

        private void label右对齐_Click(object sender, EventArgs e)
        {
            panel居中对齐.BackgroundImage = Properties.Resources.未选中;
            panel左对齐.BackgroundImage = Properties.Resources.未选中;
            panel右对齐.BackgroundImage = Properties.Resources.未选中;
            panel右对齐.BackgroundImage = Properties.Resources.选中;
            duiqifangshi = 3;
            ZimuYulan();
        }
        //3个按钮贴图
        private void panel居中对齐_MouseClick(object sender, MouseEventArgs e)
        {
            panel居中对齐.BackgroundImage = Properties.Resources.未选中;
            panel左对齐.BackgroundImage = Properties.Resources.未选中;
            panel右对齐.BackgroundImage = Properties.Resources.未选中;
            // Same effect as label居中对齐_Click: the icon panel itself can be clicked.
            panel居中对齐.BackgroundImage = Properties.Resources.选中;
            duiqifangshi = 2;
            ZimuYulan();
        }

        private void panel左对齐_MouseClick(object sender, MouseEventArgs e)
        {
            panel居中对齐.BackgroundImage = Properties.Resources.未选中;
            panel左对齐.BackgroundImage = Properties.Resources.未选中;
            panel右对齐.BackgroundImage = Properties.Resources.未选中;
            // Same effect as label左对齐_Click.
            panel左对齐.BackgroundImage = Properties.Resources.选中;
            duiqifangshi = 1;
            ZimuYulan();
        }

        private void panel右对齐_MouseClick(object sender, MouseEventArgs e)
        {
            panel居中对齐.BackgroundImage = Properties.Resources.未选中;
            panel左对齐.BackgroundImage = Properties.Resources.未选中;
            panel右对齐.BackgroundImage = Properties.Resources.未选中;
            // Same effect as label右对齐_Click.
            panel右对齐.BackgroundImage = Properties.Resources.选中;
            duiqifangshi = 3;
            ZimuYulan();
        }

        private void panel字幕预览黑白_MouseClick(object sender, MouseEventArgs e)
        {
            // Any mouse button on this panel toggles the background, and ZimuYulan is then called
            // with the new colour in place.
            if (pictureBox3.BackColor == Color.Black)
            {
                panel字幕预览黑白.BackgroundImage = Properties.Resources.白底;
                pictureBox3.BackColor = Color.White;
            }
            else
            {
                panel字幕预览黑白.BackgroundImage = Properties.Resources.黑底;
                pictureBox3.BackColor = Color.Black;
            }
            ZimuYulan();
        }
        #endregion

    }
}
