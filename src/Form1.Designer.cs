namespace 自动字幕3._0
{
	partial class Form1
	{
		#region Windows 窗体设计器生成的代码
		
		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.panel1 = new System.Windows.Forms.Panel();
			this.btn_tutorial = new System.Windows.Forms.Panel();
			this.btn_save = new System.Windows.Forms.Panel();
			this.btn_open = new System.Windows.Forms.Panel();
			this.btn_help = new System.Windows.Forms.Panel();
			this.btn_close = new System.Windows.Forms.Panel();
			this.btn_打赏 = new System.Windows.Forms.Panel();
			this.label打赏 = new System.Windows.Forms.Label();
			this.btn_生成 = new System.Windows.Forms.Panel();
			this.panel10 = new System.Windows.Forms.Panel();
			this.label生成字幕 = new System.Windows.Forms.Label();
			this.btn_预览 = new System.Windows.Forms.Panel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.label字幕预览 = new System.Windows.Forms.Label();
			this.btn_视频设置 = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.label视频设置 = new System.Windows.Forms.Label();
			this.btn_阴影设置 = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.label阴影设置 = new System.Windows.Forms.Label();
			this.btn_描边设置 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.label描边设置 = new System.Windows.Forms.Label();
			this.btn_背景设置 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label背景设置 = new System.Windows.Forms.Label();
			this.btn_字体样式 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label字体样式 = new System.Windows.Forms.Label();
			this.leftredbar = new System.Windows.Forms.Panel();
			this.btn_openfile = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label字幕内容 = new System.Windows.Forms.Label();
			this.onredbar = new System.Windows.Forms.Panel();
			this.btn_minimize = new System.Windows.Forms.Panel();
			this.btn_author = new System.Windows.Forms.Panel();
			this.label打开rtf文档 = new System.Windows.Forms.Label();
			this.panel字幕内容1 = new System.Windows.Forms.Panel();
			this.panel竖排字幕 = new System.Windows.Forms.Panel();
			this.label竖排字幕 = new System.Windows.Forms.Label();
			this.panel双语字幕 = new System.Windows.Forms.Panel();
			this.label双语字幕 = new System.Windows.Forms.Label();
			this.label打开存储路径 = new System.Windows.Forms.Label();
			this.label设置存储路径 = new System.Windows.Forms.Label();
			this.label打开文本文档 = new System.Windows.Forms.Label();
			this.richTextduqu = new System.Windows.Forms.RichTextBox();
			this.panel字幕样式1 = new System.Windows.Forms.Panel();
			this.panel12 = new System.Windows.Forms.Panel();
			this.textBoxZimuTMD = new System.Windows.Forms.TextBox();
			this.label字幕透明度 = new System.Windows.Forms.Label();
			this.panel11 = new System.Windows.Forms.Panel();
			this.textZimujianju = new System.Windows.Forms.TextBox();
			this.label字幕间距 = new System.Windows.Forms.Label();
			this.label字幕颜色 = new System.Windows.Forms.Label();
			this.label数字字体 = new System.Windows.Forms.Label();
			this.label英文字体 = new System.Windows.Forms.Label();
			this.label中文字体 = new System.Windows.Forms.Label();
			this.panel1pic2 = new System.Windows.Forms.Panel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.panel字幕样式2 = new System.Windows.Forms.Panel();
			this.panel13 = new System.Windows.Forms.Panel();
			this.textTwoLanJianJu = new System.Windows.Forms.TextBox();
			this.label双语间距 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label数字字体2 = new System.Windows.Forms.Label();
			this.label英文字体2 = new System.Windows.Forms.Label();
			this.label中文字体2 = new System.Windows.Forms.Label();
			this.label背景颜色 = new System.Windows.Forms.Label();
			this.label背景透明度 = new System.Windows.Forms.Label();
			this.label背景横向偏移 = new System.Windows.Forms.Label();
			this.label背景纵向偏移 = new System.Windows.Forms.Label();
			this.panel背景设置 = new System.Windows.Forms.Panel();
			this.panel16 = new System.Windows.Forms.Panel();
			this.textBeijinZ = new System.Windows.Forms.TextBox();
			this.panel15 = new System.Windows.Forms.Panel();
			this.textBeijinH = new System.Windows.Forms.TextBox();
			this.panel14 = new System.Windows.Forms.Panel();
			this.textBeijingTMD = new System.Windows.Forms.TextBox();
			this.panel描边设置 = new System.Windows.Forms.Panel();
			this.panel18 = new System.Windows.Forms.Panel();
			this.textmiaobianCX = new System.Windows.Forms.TextBox();
			this.label描边粗细 = new System.Windows.Forms.Label();
			this.panel19 = new System.Windows.Forms.Panel();
			this.textmiaobianTMD = new System.Windows.Forms.TextBox();
			this.label描边透明度 = new System.Windows.Forms.Label();
			this.label描边颜色 = new System.Windows.Forms.Label();
			this.panel阴影设置 = new System.Windows.Forms.Panel();
			this.panel17 = new System.Windows.Forms.Panel();
			this.textyinyingZ = new System.Windows.Forms.TextBox();
			this.label阴影纵向偏移 = new System.Windows.Forms.Label();
			this.panel20 = new System.Windows.Forms.Panel();
			this.textyinyingH = new System.Windows.Forms.TextBox();
			this.label阴影横向偏移 = new System.Windows.Forms.Label();
			this.panel21 = new System.Windows.Forms.Panel();
			this.textyinyingTMD = new System.Windows.Forms.TextBox();
			this.label阴影透明度 = new System.Windows.Forms.Label();
			this.label阴影颜色 = new System.Windows.Forms.Label();
			this.panel视频设置 = new System.Windows.Forms.Panel();
			this.labelYulanFenbianlv = new System.Windows.Forms.Label();
			this.labelShijiFenbianlv = new System.Windows.Forms.Label();
			this.label预览分辨率 = new System.Windows.Forms.Label();
			this.label实际分辨率 = new System.Windows.Forms.Label();
			this.panel24 = new System.Windows.Forms.Panel();
			this.textshipinGao = new System.Windows.Forms.TextBox();
			this.label视频高度 = new System.Windows.Forms.Label();
			this.panel25 = new System.Windows.Forms.Panel();
			this.textshipinKuan = new System.Windows.Forms.TextBox();
			this.label视频宽度 = new System.Windows.Forms.Label();
			this.panel字幕预览 = new System.Windows.Forms.Panel();
			this.panel字幕预览黑白 = new System.Windows.Forms.Panel();
			this.panel对齐方式 = new System.Windows.Forms.Panel();
			this.panel右对齐 = new System.Windows.Forms.Panel();
			this.label右对齐 = new System.Windows.Forms.Label();
			this.panel居中对齐 = new System.Windows.Forms.Panel();
			this.panel左对齐 = new System.Windows.Forms.Panel();
			this.label左对齐 = new System.Windows.Forms.Label();
			this.label居中对齐 = new System.Windows.Forms.Label();
			this.panel23 = new System.Windows.Forms.Panel();
			this.textCeBianju = new System.Windows.Forms.TextBox();
			this.label侧边距 = new System.Windows.Forms.Label();
			this.panel26 = new System.Windows.Forms.Panel();
			this.textDiBianju = new System.Windows.Forms.TextBox();
			this.label底边距 = new System.Windows.Forms.Label();
			this.panel生成字幕 = new System.Windows.Forms.Panel();
			this.label打开存储路径2 = new System.Windows.Forms.Label();
			this.label生成字幕2 = new System.Windows.Forms.Label();
			this.richTextSAVEStyle = new System.Windows.Forms.RichTextBox();
			this.SCtextBox = new System.Windows.Forms.TextBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.panel1.SuspendLayout();
			this.btn_打赏.SuspendLayout();
			this.btn_生成.SuspendLayout();
			this.btn_预览.SuspendLayout();
			this.btn_视频设置.SuspendLayout();
			this.btn_阴影设置.SuspendLayout();
			this.btn_描边设置.SuspendLayout();
			this.btn_背景设置.SuspendLayout();
			this.btn_字体样式.SuspendLayout();
			this.btn_openfile.SuspendLayout();
			this.onredbar.SuspendLayout();
			this.panel字幕内容1.SuspendLayout();
			this.panel字幕样式1.SuspendLayout();
			this.panel12.SuspendLayout();
			this.panel11.SuspendLayout();
			this.panel1pic2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.panel字幕样式2.SuspendLayout();
			this.panel13.SuspendLayout();
			this.panel背景设置.SuspendLayout();
			this.panel16.SuspendLayout();
			this.panel15.SuspendLayout();
			this.panel14.SuspendLayout();
			this.panel描边设置.SuspendLayout();
			this.panel18.SuspendLayout();
			this.panel19.SuspendLayout();
			this.panel阴影设置.SuspendLayout();
			this.panel17.SuspendLayout();
			this.panel20.SuspendLayout();
			this.panel21.SuspendLayout();
			this.panel视频设置.SuspendLayout();
			this.panel24.SuspendLayout();
			this.panel25.SuspendLayout();
			this.panel字幕预览.SuspendLayout();
			this.panel对齐方式.SuspendLayout();
			this.panel23.SuspendLayout();
			this.panel26.SuspendLayout();
			this.panel生成字幕.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.panel1.Controls.Add(this.btn_tutorial);
			this.panel1.Controls.Add(this.btn_save);
			this.panel1.Controls.Add(this.btn_open);
			this.panel1.Controls.Add(this.btn_help);
			this.panel1.Controls.Add(this.btn_close);
			this.panel1.Controls.Add(this.btn_打赏);
			this.panel1.Controls.Add(this.btn_生成);
			this.panel1.Controls.Add(this.btn_预览);
			this.panel1.Controls.Add(this.btn_视频设置);
			this.panel1.Controls.Add(this.btn_阴影设置);
			this.panel1.Controls.Add(this.btn_描边设置);
			this.panel1.Controls.Add(this.btn_背景设置);
			this.panel1.Controls.Add(this.btn_字体样式);
			this.panel1.Controls.Add(this.leftredbar);
			this.panel1.Controls.Add(this.btn_openfile);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(250, 610);
			this.panel1.TabIndex = 1;
			// 
			// btn_tutorial
			// 
			this.btn_tutorial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.btn_tutorial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_tutorial.BackgroundImage")));
			this.btn_tutorial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btn_tutorial.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_tutorial.Location = new System.Drawing.Point(0, 0);
			this.btn_tutorial.Name = "btn_tutorial";
			this.btn_tutorial.Size = new System.Drawing.Size(250, 75);
			this.btn_tutorial.TabIndex = 14;
			this.btn_tutorial.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_tutorial_MouseClick);
			// 
			// btn_save
			// 
			this.btn_save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.btn_save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_save.Location = new System.Drawing.Point(50, 557);
			this.btn_save.Name = "btn_save";
			this.btn_save.Size = new System.Drawing.Size(20, 20);
			this.btn_save.TabIndex = 13;
			this.btn_save.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_save_MouseDown);
			this.btn_save.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_save_MouseUp);
			// 
			// btn_open
			// 
			this.btn_open.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.btn_open.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.btn_open.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_open.Location = new System.Drawing.Point(100, 557);
			this.btn_open.Name = "btn_open";
			this.btn_open.Size = new System.Drawing.Size(20, 20);
			this.btn_open.TabIndex = 12;
			this.btn_open.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_open_MouseDown);
			this.btn_open.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_open_MouseUp);
			// 
			// btn_help
			// 
			this.btn_help.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.btn_help.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.btn_help.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_help.Location = new System.Drawing.Point(150, 557);
			this.btn_help.Name = "btn_help";
			this.btn_help.Size = new System.Drawing.Size(20, 20);
			this.btn_help.TabIndex = 11;
			this.btn_help.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_help_MouseClick);
			this.btn_help.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_help_MouseDown);
			this.btn_help.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_help_MouseUp);
			// 
			// btn_close
			// 
			this.btn_close.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.btn_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_close.Location = new System.Drawing.Point(200, 557);
			this.btn_close.Name = "btn_close";
			this.btn_close.Size = new System.Drawing.Size(20, 20);
			this.btn_close.TabIndex = 9;
			this.btn_close.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_close_MouseDown);
			this.btn_close.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_close_MouseUp);
			// 
			// btn_打赏
			// 
			this.btn_打赏.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.btn_打赏.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btn_打赏.Controls.Add(this.label打赏);
			this.btn_打赏.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_打赏.Location = new System.Drawing.Point(21, 483);
			this.btn_打赏.Name = "btn_打赏";
			this.btn_打赏.Size = new System.Drawing.Size(229, 50);
			this.btn_打赏.TabIndex = 8;
			this.btn_打赏.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_打赏_MouseDown);
			this.btn_打赏.MouseEnter += new System.EventHandler(this.btn_打赏_MouseEnter);
			this.btn_打赏.MouseLeave += new System.EventHandler(this.btn_打赏_MouseLeave);
			this.btn_打赏.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_打赏_MouseUp);
			// 
			// label打赏
			// 
			this.label打赏.AutoSize = true;
			this.label打赏.BackColor = System.Drawing.Color.Transparent;
			this.label打赏.Font = new System.Drawing.Font("微软雅黑 Light", 12F);
			this.label打赏.ForeColor = System.Drawing.Color.White;
			this.label打赏.Location = new System.Drawing.Point(25, 14);
			this.label打赏.Name = "label打赏";
			this.label打赏.Size = new System.Drawing.Size(87, 21);
			this.label打赏.TabIndex = 4;
			this.label打赏.Text = "打         赏";
			this.label打赏.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label打赏_MouseDown);
			this.label打赏.MouseEnter += new System.EventHandler(this.label打赏_MouseEnter);
			this.label打赏.MouseLeave += new System.EventHandler(this.label打赏_MouseLeave);
			this.label打赏.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label打赏_MouseUp);
			// 
			// btn_生成
			// 
			this.btn_生成.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.btn_生成.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btn_生成.Controls.Add(this.panel10);
			this.btn_生成.Controls.Add(this.label生成字幕);
			this.btn_生成.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_生成.Location = new System.Drawing.Point(21, 433);
			this.btn_生成.Name = "btn_生成";
			this.btn_生成.Size = new System.Drawing.Size(229, 50);
			this.btn_生成.TabIndex = 7;
			this.btn_生成.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_生成_MouseDown);
			this.btn_生成.MouseEnter += new System.EventHandler(this.btn_生成_MouseEnter);
			this.btn_生成.MouseLeave += new System.EventHandler(this.btn_生成_MouseLeave);
			this.btn_生成.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_生成_MouseUp);
			// 
			// panel10
			// 
			this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel10.Location = new System.Drawing.Point(29, 49);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(171, 21);
			this.panel10.TabIndex = 3;
			// 
			// label生成字幕
			// 
			this.label生成字幕.AutoSize = true;
			this.label生成字幕.BackColor = System.Drawing.Color.Transparent;
			this.label生成字幕.Font = new System.Drawing.Font("微软雅黑 Light", 12F);
			this.label生成字幕.ForeColor = System.Drawing.Color.White;
			this.label生成字幕.Location = new System.Drawing.Point(25, 14);
			this.label生成字幕.Name = "label生成字幕";
			this.label生成字幕.Size = new System.Drawing.Size(89, 21);
			this.label生成字幕.TabIndex = 4;
			this.label生成字幕.Text = "生 成 字 幕";
			this.label生成字幕.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label生成字幕_MouseDown);
			this.label生成字幕.MouseEnter += new System.EventHandler(this.label生成字幕_MouseEnter);
			this.label生成字幕.MouseLeave += new System.EventHandler(this.label生成字幕_MouseLeave);
			this.label生成字幕.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label生成字幕_MouseUp);
			// 
			// btn_预览
			// 
			this.btn_预览.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.btn_预览.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btn_预览.Controls.Add(this.panel9);
			this.btn_预览.Controls.Add(this.label字幕预览);
			this.btn_预览.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_预览.Location = new System.Drawing.Point(21, 383);
			this.btn_预览.Name = "btn_预览";
			this.btn_预览.Size = new System.Drawing.Size(229, 50);
			this.btn_预览.TabIndex = 7;
			this.btn_预览.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_预览_MouseDown);
			this.btn_预览.MouseEnter += new System.EventHandler(this.btn_预览_MouseEnter);
			this.btn_预览.MouseLeave += new System.EventHandler(this.btn_预览_MouseLeave);
			this.btn_预览.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_预览_MouseUp);
			// 
			// panel9
			// 
			this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel9.Location = new System.Drawing.Point(29, 49);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(171, 21);
			this.panel9.TabIndex = 3;
			// 
			// label字幕预览
			// 
			this.label字幕预览.AutoSize = true;
			this.label字幕预览.BackColor = System.Drawing.Color.Transparent;
			this.label字幕预览.Font = new System.Drawing.Font("微软雅黑 Light", 12F);
			this.label字幕预览.ForeColor = System.Drawing.Color.White;
			this.label字幕预览.Location = new System.Drawing.Point(25, 14);
			this.label字幕预览.Name = "label字幕预览";
			this.label字幕预览.Size = new System.Drawing.Size(89, 21);
			this.label字幕预览.TabIndex = 4;
			this.label字幕预览.Text = "字 幕 预 览";
			this.label字幕预览.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label字幕预览_MouseDown);
			this.label字幕预览.MouseEnter += new System.EventHandler(this.label字幕预览_MouseEnter);
			this.label字幕预览.MouseLeave += new System.EventHandler(this.label字幕预览_MouseLeave);
			this.label字幕预览.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label字幕预览_MouseUp);
			// 
			// btn_视频设置
			// 
			this.btn_视频设置.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.btn_视频设置.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btn_视频设置.Controls.Add(this.panel8);
			this.btn_视频设置.Controls.Add(this.label视频设置);
			this.btn_视频设置.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_视频设置.Location = new System.Drawing.Point(21, 333);
			this.btn_视频设置.Name = "btn_视频设置";
			this.btn_视频设置.Size = new System.Drawing.Size(229, 50);
			this.btn_视频设置.TabIndex = 6;
			this.btn_视频设置.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_视频设置_MouseDown);
			this.btn_视频设置.MouseEnter += new System.EventHandler(this.btn_视频设置_MouseEnter);
			this.btn_视频设置.MouseLeave += new System.EventHandler(this.btn_视频设置_MouseLeave);
			this.btn_视频设置.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_视频设置_MouseUp);
			// 
			// panel8
			// 
			this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel8.Location = new System.Drawing.Point(29, 49);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(171, 21);
			this.panel8.TabIndex = 3;
			// 
			// label视频设置
			// 
			this.label视频设置.AutoSize = true;
			this.label视频设置.BackColor = System.Drawing.Color.Transparent;
			this.label视频设置.Font = new System.Drawing.Font("微软雅黑 Light", 12F);
			this.label视频设置.ForeColor = System.Drawing.Color.White;
			this.label视频设置.Location = new System.Drawing.Point(25, 14);
			this.label视频设置.Name = "label视频设置";
			this.label视频设置.Size = new System.Drawing.Size(89, 21);
			this.label视频设置.TabIndex = 4;
			this.label视频设置.Text = "视 频 设 置";
			this.label视频设置.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label视频设置_MouseDown);
			this.label视频设置.MouseEnter += new System.EventHandler(this.label视频设置_MouseEnter);
			this.label视频设置.MouseLeave += new System.EventHandler(this.label视频设置_MouseLeave);
			this.label视频设置.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label视频设置_MouseUp);
			// 
			// btn_阴影设置
			// 
			this.btn_阴影设置.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.btn_阴影设置.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btn_阴影设置.Controls.Add(this.panel7);
			this.btn_阴影设置.Controls.Add(this.label阴影设置);
			this.btn_阴影设置.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_阴影设置.Location = new System.Drawing.Point(21, 283);
			this.btn_阴影设置.Name = "btn_阴影设置";
			this.btn_阴影设置.Size = new System.Drawing.Size(229, 50);
			this.btn_阴影设置.TabIndex = 5;
			this.btn_阴影设置.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_阴影设置_MouseDown);
			this.btn_阴影设置.MouseEnter += new System.EventHandler(this.btn_阴影设置_MouseEnter);
			this.btn_阴影设置.MouseLeave += new System.EventHandler(this.btn_阴影设置_MouseLeave);
			this.btn_阴影设置.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_阴影设置_MouseUp);
			// 
			// panel7
			// 
			this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel7.Location = new System.Drawing.Point(29, 49);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(171, 21);
			this.panel7.TabIndex = 3;
			// 
			// label阴影设置
			// 
			this.label阴影设置.AutoSize = true;
			this.label阴影设置.BackColor = System.Drawing.Color.Transparent;
			this.label阴影设置.Font = new System.Drawing.Font("微软雅黑 Light", 12F);
			this.label阴影设置.ForeColor = System.Drawing.Color.White;
			this.label阴影设置.Location = new System.Drawing.Point(25, 14);
			this.label阴影设置.Name = "label阴影设置";
			this.label阴影设置.Size = new System.Drawing.Size(89, 21);
			this.label阴影设置.TabIndex = 4;
			this.label阴影设置.Text = "阴 影 设 置";
			this.label阴影设置.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label阴影设置_MouseDown);
			this.label阴影设置.MouseEnter += new System.EventHandler(this.label阴影设置_MouseEnter);
			this.label阴影设置.MouseLeave += new System.EventHandler(this.label阴影设置_MouseLeave);
			this.label阴影设置.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label阴影设置_MouseUp);
			// 
			// btn_描边设置
			// 
			this.btn_描边设置.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.btn_描边设置.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btn_描边设置.Controls.Add(this.panel6);
			this.btn_描边设置.Controls.Add(this.label描边设置);
			this.btn_描边设置.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_描边设置.Location = new System.Drawing.Point(21, 233);
			this.btn_描边设置.Name = "btn_描边设置";
			this.btn_描边设置.Size = new System.Drawing.Size(229, 50);
			this.btn_描边设置.TabIndex = 5;
			this.btn_描边设置.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_描边设置_MouseDown);
			this.btn_描边设置.MouseEnter += new System.EventHandler(this.btn_描边设置_MouseEnter);
			this.btn_描边设置.MouseLeave += new System.EventHandler(this.btn_描边设置_MouseLeave);
			this.btn_描边设置.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_描边设置_MouseUp);
			// 
			// panel6
			// 
			this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel6.Location = new System.Drawing.Point(29, 49);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(171, 21);
			this.panel6.TabIndex = 3;
			// 
			// label描边设置
			// 
			this.label描边设置.AutoSize = true;
			this.label描边设置.BackColor = System.Drawing.Color.Transparent;
			this.label描边设置.Font = new System.Drawing.Font("微软雅黑 Light", 12F);
			this.label描边设置.ForeColor = System.Drawing.Color.White;
			this.label描边设置.Location = new System.Drawing.Point(25, 14);
			this.label描边设置.Name = "label描边设置";
			this.label描边设置.Size = new System.Drawing.Size(89, 21);
			this.label描边设置.TabIndex = 4;
			this.label描边设置.Text = "描 边 设 置";
			this.label描边设置.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label描边设置_MouseDown);
			this.label描边设置.MouseEnter += new System.EventHandler(this.label描边设置_MouseEnter);
			this.label描边设置.MouseLeave += new System.EventHandler(this.label描边设置_MouseLeave);
			this.label描边设置.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label描边设置_MouseUp);
			// 
			// btn_背景设置
			// 
			this.btn_背景设置.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.btn_背景设置.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btn_背景设置.Controls.Add(this.panel5);
			this.btn_背景设置.Controls.Add(this.label背景设置);
			this.btn_背景设置.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_背景设置.Location = new System.Drawing.Point(21, 183);
			this.btn_背景设置.Name = "btn_背景设置";
			this.btn_背景设置.Size = new System.Drawing.Size(229, 50);
			this.btn_背景设置.TabIndex = 5;
			this.btn_背景设置.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_背景设置_MouseDown);
			this.btn_背景设置.MouseEnter += new System.EventHandler(this.btn_背景设置_MouseEnter);
			this.btn_背景设置.MouseLeave += new System.EventHandler(this.btn_背景设置_MouseLeave);
			this.btn_背景设置.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_背景设置_MouseUp);
			// 
			// panel5
			// 
			this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel5.Location = new System.Drawing.Point(29, 49);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(171, 21);
			this.panel5.TabIndex = 3;
			// 
			// label背景设置
			// 
			this.label背景设置.AutoSize = true;
			this.label背景设置.BackColor = System.Drawing.Color.Transparent;
			this.label背景设置.Font = new System.Drawing.Font("微软雅黑 Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label背景设置.ForeColor = System.Drawing.Color.White;
			this.label背景设置.Location = new System.Drawing.Point(25, 14);
			this.label背景设置.Name = "label背景设置";
			this.label背景设置.Size = new System.Drawing.Size(89, 21);
			this.label背景设置.TabIndex = 4;
			this.label背景设置.Text = "背 景 设 置";
			this.label背景设置.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label背景设置_MouseDown);
			this.label背景设置.MouseEnter += new System.EventHandler(this.label背景设置_MouseEnter);
			this.label背景设置.MouseLeave += new System.EventHandler(this.label背景设置_MouseLeave);
			this.label背景设置.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label背景设置_MouseUp);
			// 
			// btn_字体样式
			// 
			this.btn_字体样式.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.btn_字体样式.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btn_字体样式.Controls.Add(this.panel4);
			this.btn_字体样式.Controls.Add(this.label字体样式);
			this.btn_字体样式.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_字体样式.Location = new System.Drawing.Point(21, 133);
			this.btn_字体样式.Name = "btn_字体样式";
			this.btn_字体样式.Size = new System.Drawing.Size(229, 50);
			this.btn_字体样式.TabIndex = 5;
			this.btn_字体样式.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_字体样式_MouseDown);
			this.btn_字体样式.MouseEnter += new System.EventHandler(this.btn_字体样式_MouseEnter);
			this.btn_字体样式.MouseLeave += new System.EventHandler(this.btn_字体样式_MouseLeave);
			this.btn_字体样式.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_字体样式_MouseUp);
			// 
			// panel4
			// 
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Location = new System.Drawing.Point(29, 49);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(171, 21);
			this.panel4.TabIndex = 3;
			// 
			// label字体样式
			// 
			this.label字体样式.AutoSize = true;
			this.label字体样式.BackColor = System.Drawing.Color.Transparent;
			this.label字体样式.Font = new System.Drawing.Font("微软雅黑 Light", 12F);
			this.label字体样式.ForeColor = System.Drawing.Color.White;
			this.label字体样式.Location = new System.Drawing.Point(25, 14);
			this.label字体样式.Name = "label字体样式";
			this.label字体样式.Size = new System.Drawing.Size(89, 21);
			this.label字体样式.TabIndex = 3;
			this.label字体样式.Text = "字 体 样 式";
			this.label字体样式.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label字体样式_MouseDown);
			this.label字体样式.MouseEnter += new System.EventHandler(this.label字体样式_MouseEnter);
			this.label字体样式.MouseLeave += new System.EventHandler(this.label字体样式_MouseLeave);
			this.label字体样式.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label字体样式_MouseUp);
			// 
			// leftredbar
			// 
			this.leftredbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.leftredbar.Location = new System.Drawing.Point(0, 83);
			this.leftredbar.Name = "leftredbar";
			this.leftredbar.Size = new System.Drawing.Size(15, 50);
			this.leftredbar.TabIndex = 0;
			// 
			// btn_openfile
			// 
			this.btn_openfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.btn_openfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btn_openfile.Controls.Add(this.panel3);
			this.btn_openfile.Controls.Add(this.label字幕内容);
			this.btn_openfile.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_openfile.Location = new System.Drawing.Point(21, 83);
			this.btn_openfile.Name = "btn_openfile";
			this.btn_openfile.Size = new System.Drawing.Size(229, 50);
			this.btn_openfile.TabIndex = 3;
			this.btn_openfile.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_openfile_MouseDown);
			this.btn_openfile.MouseEnter += new System.EventHandler(this.btn_openfile_MouseEnter);
			this.btn_openfile.MouseLeave += new System.EventHandler(this.btn_openfile_MouseLeave);
			this.btn_openfile.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_openfile_MouseUp);
			// 
			// panel3
			// 
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Location = new System.Drawing.Point(29, 49);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(171, 21);
			this.panel3.TabIndex = 2;
			// 
			// label字幕内容
			// 
			this.label字幕内容.AutoSize = true;
			this.label字幕内容.BackColor = System.Drawing.Color.Transparent;
			this.label字幕内容.Font = new System.Drawing.Font("微软雅黑 Light", 12F);
			this.label字幕内容.ForeColor = System.Drawing.Color.White;
			this.label字幕内容.Location = new System.Drawing.Point(25, 14);
			this.label字幕内容.Name = "label字幕内容";
			this.label字幕内容.Size = new System.Drawing.Size(89, 21);
			this.label字幕内容.TabIndex = 2;
			this.label字幕内容.Text = "字 幕 内 容";
			this.label字幕内容.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label字幕内容_MouseDown);
			this.label字幕内容.MouseEnter += new System.EventHandler(this.label字幕内容_MouseEnter);
			this.label字幕内容.MouseLeave += new System.EventHandler(this.label字幕内容_MouseLeave);
			this.label字幕内容.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label字幕内容_MouseUp);
			// 
			// onredbar
			// 
			this.onredbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.onredbar.Controls.Add(this.btn_minimize);
			this.onredbar.Controls.Add(this.btn_author);
			this.onredbar.Location = new System.Drawing.Point(250, 0);
			this.onredbar.Name = "onredbar";
			this.onredbar.Size = new System.Drawing.Size(850, 32);
			this.onredbar.TabIndex = 1;
			// 
			// btn_minimize
			// 
			this.btn_minimize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.btn_minimize.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_minimize.BackgroundImage")));
			this.btn_minimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.btn_minimize.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_minimize.Location = new System.Drawing.Point(11, 7);
			this.btn_minimize.Name = "btn_minimize";
			this.btn_minimize.Size = new System.Drawing.Size(20, 20);
			this.btn_minimize.TabIndex = 10;
			this.btn_minimize.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_minimize_MouseClick);
			// 
			// btn_author
			// 
			this.btn_author.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.btn_author.BackgroundImage = global::自动字幕3._0.Properties.Resources.logo;
			this.btn_author.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btn_author.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_author.Location = new System.Drawing.Point(694, 0);
			this.btn_author.Name = "btn_author";
			this.btn_author.Size = new System.Drawing.Size(150, 32);
			this.btn_author.TabIndex = 2;
			this.btn_author.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_author_MouseClick);
			// 
			// label打开rtf文档
			// 
			this.label打开rtf文档.AutoSize = true;
			this.label打开rtf文档.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label打开rtf文档.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label打开rtf文档.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label打开rtf文档.Location = new System.Drawing.Point(23, 7);
			this.label打开rtf文档.Name = "label打开rtf文档";
			this.label打开rtf文档.Size = new System.Drawing.Size(87, 17);
			this.label打开rtf文档.TabIndex = 2;
			this.label打开rtf文档.Text = "打开rtf文档";
			this.label打开rtf文档.Click += new System.EventHandler(this.label打开rtf文档_Click);
			// 
			// panel字幕内容1
			// 
			this.panel字幕内容1.BackColor = System.Drawing.Color.White;
			this.panel字幕内容1.Controls.Add(this.panel竖排字幕);
			this.panel字幕内容1.Controls.Add(this.label竖排字幕);
			this.panel字幕内容1.Controls.Add(this.panel双语字幕);
			this.panel字幕内容1.Controls.Add(this.label双语字幕);
			this.panel字幕内容1.Controls.Add(this.label打开存储路径);
			this.panel字幕内容1.Controls.Add(this.label设置存储路径);
			this.panel字幕内容1.Controls.Add(this.label打开文本文档);
			this.panel字幕内容1.Controls.Add(this.label打开rtf文档);
			this.panel字幕内容1.Location = new System.Drawing.Point(265, 150);
			this.panel字幕内容1.Name = "panel字幕内容1";
			this.panel字幕内容1.Size = new System.Drawing.Size(850, 33);
			this.panel字幕内容1.TabIndex = 3;
			// 
			// panel竖排字幕
			// 
			this.panel竖排字幕.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel竖排字幕.BackgroundImage")));
			this.panel竖排字幕.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panel竖排字幕.Location = new System.Drawing.Point(781, 7);
			this.panel竖排字幕.Name = "panel竖排字幕";
			this.panel竖排字幕.Size = new System.Drawing.Size(17, 17);
			this.panel竖排字幕.TabIndex = 9;
			this.panel竖排字幕.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel竖排字幕_MouseClick);
			// 
			// label竖排字幕
			// 
			this.label竖排字幕.AutoSize = true;
			this.label竖排字幕.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label竖排字幕.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label竖排字幕.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label竖排字幕.Location = new System.Drawing.Point(710, 7);
			this.label竖排字幕.Name = "label竖排字幕";
			this.label竖排字幕.Size = new System.Drawing.Size(72, 17);
			this.label竖排字幕.TabIndex = 8;
			this.label竖排字幕.Text = "竖排字幕";
			this.label竖排字幕.Click += new System.EventHandler(this.label竖排字幕_Click);
			// 
			// panel双语字幕
			// 
			this.panel双语字幕.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel双语字幕.BackgroundImage")));
			this.panel双语字幕.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panel双语字幕.Location = new System.Drawing.Point(653, 7);
			this.panel双语字幕.Name = "panel双语字幕";
			this.panel双语字幕.Size = new System.Drawing.Size(17, 17);
			this.panel双语字幕.TabIndex = 7;
			this.panel双语字幕.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel双语字幕_MouseClick);
			// 
			// label双语字幕
			// 
			this.label双语字幕.AutoSize = true;
			this.label双语字幕.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label双语字幕.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label双语字幕.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label双语字幕.Location = new System.Drawing.Point(582, 7);
			this.label双语字幕.Name = "label双语字幕";
			this.label双语字幕.Size = new System.Drawing.Size(72, 17);
			this.label双语字幕.TabIndex = 6;
			this.label双语字幕.Text = "双语字幕";
			this.label双语字幕.Click += new System.EventHandler(this.label双语字幕_Click);
			// 
			// label打开存储路径
			// 
			this.label打开存储路径.AutoSize = true;
			this.label打开存储路径.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label打开存储路径.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label打开存储路径.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label打开存储路径.Location = new System.Drawing.Point(438, 7);
			this.label打开存储路径.Name = "label打开存储路径";
			this.label打开存储路径.Size = new System.Drawing.Size(104, 17);
			this.label打开存储路径.TabIndex = 5;
			this.label打开存储路径.Text = "打开存储路径";
			this.label打开存储路径.Click += new System.EventHandler(this.label打开存储路径_Click);
			// 
			// label设置存储路径
			// 
			this.label设置存储路径.AutoSize = true;
			this.label设置存储路径.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label设置存储路径.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label设置存储路径.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label设置存储路径.Location = new System.Drawing.Point(294, 7);
			this.label设置存储路径.Name = "label设置存储路径";
			this.label设置存储路径.Size = new System.Drawing.Size(104, 17);
			this.label设置存储路径.TabIndex = 4;
			this.label设置存储路径.Text = "设置存储路径";
			this.label设置存储路径.Click += new System.EventHandler(this.label设置存储路径_Click);
			// 
			// label打开文本文档
			// 
			this.label打开文本文档.AutoSize = true;
			this.label打开文本文档.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label打开文本文档.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label打开文本文档.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label打开文本文档.Location = new System.Drawing.Point(150, 7);
			this.label打开文本文档.Name = "label打开文本文档";
			this.label打开文本文档.Size = new System.Drawing.Size(104, 17);
			this.label打开文本文档.TabIndex = 3;
			this.label打开文本文档.Text = "打开文本文档";
			this.label打开文本文档.Click += new System.EventHandler(this.label打开文本文档_Click);
			// 
			// richTextduqu
			// 
			this.richTextduqu.BackColor = System.Drawing.Color.White;
			this.richTextduqu.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextduqu.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.richTextduqu.ForeColor = System.Drawing.Color.Gray;
			this.richTextduqu.Location = new System.Drawing.Point(526, 393);
			this.richTextduqu.Name = "richTextduqu";
			this.richTextduqu.Size = new System.Drawing.Size(720, 500);
			this.richTextduqu.TabIndex = 10;
			this.richTextduqu.Text = "";
			// 
			// panel字幕样式1
			// 
			this.panel字幕样式1.BackColor = System.Drawing.Color.White;
			this.panel字幕样式1.Controls.Add(this.panel12);
			this.panel字幕样式1.Controls.Add(this.label字幕透明度);
			this.panel字幕样式1.Controls.Add(this.panel11);
			this.panel字幕样式1.Controls.Add(this.label字幕间距);
			this.panel字幕样式1.Controls.Add(this.label字幕颜色);
			this.panel字幕样式1.Controls.Add(this.label数字字体);
			this.panel字幕样式1.Controls.Add(this.label英文字体);
			this.panel字幕样式1.Controls.Add(this.label中文字体);
			this.panel字幕样式1.Location = new System.Drawing.Point(261, 228);
			this.panel字幕样式1.Name = "panel字幕样式1";
			this.panel字幕样式1.Size = new System.Drawing.Size(850, 33);
			this.panel字幕样式1.TabIndex = 11;
			// 
			// panel12
			// 
			this.panel12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel12.BackgroundImage")));
			this.panel12.Controls.Add(this.textBoxZimuTMD);
			this.panel12.Location = new System.Drawing.Point(755, -1);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(80, 33);
			this.panel12.TabIndex = 9;
			// 
			// textBoxZimuTMD
			// 
			this.textBoxZimuTMD.BackColor = System.Drawing.Color.White;
			this.textBoxZimuTMD.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxZimuTMD.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBoxZimuTMD.ForeColor = System.Drawing.Color.Gray;
			this.textBoxZimuTMD.Location = new System.Drawing.Point(5, 9);
			this.textBoxZimuTMD.Name = "textBoxZimuTMD";
			this.textBoxZimuTMD.Size = new System.Drawing.Size(72, 16);
			this.textBoxZimuTMD.TabIndex = 0;
			this.textBoxZimuTMD.Text = "255";
			this.textBoxZimuTMD.TextChanged += new System.EventHandler(this.textBoxZimuTMD_TextChanged);
			this.textBoxZimuTMD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxZimuTMD_KeyPress);
			// 
			// label字幕透明度
			// 
			this.label字幕透明度.AutoSize = true;
			this.label字幕透明度.Cursor = System.Windows.Forms.Cursors.Default;
			this.label字幕透明度.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label字幕透明度.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label字幕透明度.Location = new System.Drawing.Point(665, 6);
			this.label字幕透明度.Name = "label字幕透明度";
			this.label字幕透明度.Size = new System.Drawing.Size(88, 17);
			this.label字幕透明度.TabIndex = 8;
			this.label字幕透明度.Text = "字幕透明度";
			this.label字幕透明度.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label字幕透明度_MouseClick);
			this.label字幕透明度.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label字幕透明度_MouseDown);
			this.label字幕透明度.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label字幕透明度_MouseMove);
			this.label字幕透明度.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label字幕透明度_MouseUp);
			// 
			// panel11
			// 
			this.panel11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel11.BackgroundImage")));
			this.panel11.Controls.Add(this.textZimujianju);
			this.panel11.Location = new System.Drawing.Point(545, -1);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(80, 33);
			this.panel11.TabIndex = 7;
			// 
			// textZimujianju
			// 
			this.textZimujianju.BackColor = System.Drawing.Color.White;
			this.textZimujianju.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textZimujianju.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textZimujianju.ForeColor = System.Drawing.Color.Gray;
			this.textZimujianju.Location = new System.Drawing.Point(5, 9);
			this.textZimujianju.Name = "textZimujianju";
			this.textZimujianju.Size = new System.Drawing.Size(72, 16);
			this.textZimujianju.TabIndex = 0;
			this.textZimujianju.Text = "0";
			this.textZimujianju.TextChanged += new System.EventHandler(this.textZimujianju_TextChanged);
			this.textZimujianju.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textZimujianju_KeyPress);
			// 
			// label字幕间距
			// 
			this.label字幕间距.AutoSize = true;
			this.label字幕间距.Cursor = System.Windows.Forms.Cursors.Default;
			this.label字幕间距.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label字幕间距.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label字幕间距.Location = new System.Drawing.Point(471, 6);
			this.label字幕间距.Name = "label字幕间距";
			this.label字幕间距.Size = new System.Drawing.Size(72, 17);
			this.label字幕间距.TabIndex = 6;
			this.label字幕间距.Text = "字幕间距";
			this.label字幕间距.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label字幕间距_MouseClick);
			this.label字幕间距.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label字幕间距_MouseDown);
			this.label字幕间距.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label字幕间距_MouseMove);
			this.label字幕间距.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label字幕间距_MouseUp);
			// 
			// label字幕颜色
			// 
			this.label字幕颜色.AutoSize = true;
			this.label字幕颜色.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label字幕颜色.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label字幕颜色.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label字幕颜色.Location = new System.Drawing.Point(359, 6);
			this.label字幕颜色.Name = "label字幕颜色";
			this.label字幕颜色.Size = new System.Drawing.Size(72, 17);
			this.label字幕颜色.TabIndex = 5;
			this.label字幕颜色.Text = "字幕颜色";
			this.label字幕颜色.Click += new System.EventHandler(this.label字幕颜色_Click);
			// 
			// label数字字体
			// 
			this.label数字字体.AutoSize = true;
			this.label数字字体.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label数字字体.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label数字字体.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label数字字体.Location = new System.Drawing.Point(247, 6);
			this.label数字字体.Name = "label数字字体";
			this.label数字字体.Size = new System.Drawing.Size(72, 17);
			this.label数字字体.TabIndex = 4;
			this.label数字字体.Text = "数字字体";
			this.label数字字体.Click += new System.EventHandler(this.label数字字体_Click);
			// 
			// label英文字体
			// 
			this.label英文字体.AutoSize = true;
			this.label英文字体.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label英文字体.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label英文字体.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label英文字体.Location = new System.Drawing.Point(135, 6);
			this.label英文字体.Name = "label英文字体";
			this.label英文字体.Size = new System.Drawing.Size(72, 17);
			this.label英文字体.TabIndex = 3;
			this.label英文字体.Text = "英文字体";
			this.label英文字体.Click += new System.EventHandler(this.label英文字体_Click);
			// 
			// label中文字体
			// 
			this.label中文字体.AutoSize = true;
			this.label中文字体.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label中文字体.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label中文字体.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label中文字体.Location = new System.Drawing.Point(23, 6);
			this.label中文字体.Name = "label中文字体";
			this.label中文字体.Size = new System.Drawing.Size(72, 17);
			this.label中文字体.TabIndex = 2;
			this.label中文字体.Text = "中文字体";
			this.label中文字体.Click += new System.EventHandler(this.label中文字体_Click);
			// 
			// panel1pic2
			// 
			this.panel1pic2.Controls.Add(this.pictureBox2);
			this.panel1pic2.Location = new System.Drawing.Point(276, 433);
			this.panel1pic2.Name = "panel1pic2";
			this.panel1pic2.Size = new System.Drawing.Size(850, 401);
			this.panel1pic2.TabIndex = 13;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Black;
			this.pictureBox2.Location = new System.Drawing.Point(25, 0);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(800, 401);
			this.pictureBox2.TabIndex = 12;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox2_Paint);
			this.pictureBox2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseClick);
			this.pictureBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseDown);
			this.pictureBox2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseMove);
			this.pictureBox2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseUp);
			// 
			// panel字幕样式2
			// 
			this.panel字幕样式2.BackColor = System.Drawing.Color.White;
			this.panel字幕样式2.Controls.Add(this.panel13);
			this.panel字幕样式2.Controls.Add(this.label双语间距);
			this.panel字幕样式2.Controls.Add(this.label5);
			this.panel字幕样式2.Controls.Add(this.label1);
			this.panel字幕样式2.Controls.Add(this.label数字字体2);
			this.panel字幕样式2.Controls.Add(this.label英文字体2);
			this.panel字幕样式2.Controls.Add(this.label中文字体2);
			this.panel字幕样式2.Location = new System.Drawing.Point(265, 189);
			this.panel字幕样式2.Name = "panel字幕样式2";
			this.panel字幕样式2.Size = new System.Drawing.Size(850, 33);
			this.panel字幕样式2.TabIndex = 12;
			// 
			// panel13
			// 
			this.panel13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel13.BackgroundImage")));
			this.panel13.Controls.Add(this.textTwoLanJianJu);
			this.panel13.Location = new System.Drawing.Point(434, 0);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(80, 33);
			this.panel13.TabIndex = 13;
			// 
			// textTwoLanJianJu
			// 
			this.textTwoLanJianJu.BackColor = System.Drawing.Color.White;
			this.textTwoLanJianJu.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textTwoLanJianJu.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textTwoLanJianJu.ForeColor = System.Drawing.Color.Gray;
			this.textTwoLanJianJu.Location = new System.Drawing.Point(5, 9);
			this.textTwoLanJianJu.Name = "textTwoLanJianJu";
			this.textTwoLanJianJu.Size = new System.Drawing.Size(72, 16);
			this.textTwoLanJianJu.TabIndex = 0;
			this.textTwoLanJianJu.Text = "30";
			this.textTwoLanJianJu.TextChanged += new System.EventHandler(this.textTwoLanJianJu_TextChanged);
			this.textTwoLanJianJu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textTwoLanJianJu_KeyPress);
			// 
			// label双语间距
			// 
			this.label双语间距.AutoSize = true;
			this.label双语间距.Cursor = System.Windows.Forms.Cursors.Default;
			this.label双语间距.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label双语间距.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label双语间距.Location = new System.Drawing.Point(360, 7);
			this.label双语间距.Name = "label双语间距";
			this.label双语间距.Size = new System.Drawing.Size(72, 17);
			this.label双语间距.TabIndex = 12;
			this.label双语间距.Text = "双语间距";
			this.label双语间距.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label双语间距_MouseClick);
			this.label双语间距.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label双语间距_MouseDown);
			this.label双语间距.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label双语间距_MouseMove);
			this.label双语间距.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label双语间距_MouseUp);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label5.ForeColor = System.Drawing.Color.Silver;
			this.label5.Location = new System.Drawing.Point(1, 16);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(25, 14);
			this.label5.TabIndex = 6;
			this.label5.Text = "字幕";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label1.ForeColor = System.Drawing.Color.Silver;
			this.label1.Location = new System.Drawing.Point(1, 2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(25, 14);
			this.label1.TabIndex = 5;
			this.label1.Text = "双语";
			// 
			// label数字字体2
			// 
			this.label数字字体2.AutoSize = true;
			this.label数字字体2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label数字字体2.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label数字字体2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label数字字体2.Location = new System.Drawing.Point(247, 6);
			this.label数字字体2.Name = "label数字字体2";
			this.label数字字体2.Size = new System.Drawing.Size(72, 17);
			this.label数字字体2.TabIndex = 4;
			this.label数字字体2.Text = "数字字体";
			this.label数字字体2.Click += new System.EventHandler(this.label数字字体2_Click);
			// 
			// label英文字体2
			// 
			this.label英文字体2.AutoSize = true;
			this.label英文字体2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label英文字体2.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label英文字体2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label英文字体2.Location = new System.Drawing.Point(135, 6);
			this.label英文字体2.Name = "label英文字体2";
			this.label英文字体2.Size = new System.Drawing.Size(72, 17);
			this.label英文字体2.TabIndex = 3;
			this.label英文字体2.Text = "英文字体";
			this.label英文字体2.Click += new System.EventHandler(this.label英文字体2_Click);
			// 
			// label中文字体2
			// 
			this.label中文字体2.AutoSize = true;
			this.label中文字体2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label中文字体2.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label中文字体2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label中文字体2.Location = new System.Drawing.Point(23, 6);
			this.label中文字体2.Name = "label中文字体2";
			this.label中文字体2.Size = new System.Drawing.Size(72, 17);
			this.label中文字体2.TabIndex = 2;
			this.label中文字体2.Text = "中文字体";
			this.label中文字体2.Click += new System.EventHandler(this.label中文字体2_Click);
			// 
			// label背景颜色
			// 
			this.label背景颜色.AutoSize = true;
			this.label背景颜色.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label背景颜色.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label背景颜色.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label背景颜色.Location = new System.Drawing.Point(23, 6);
			this.label背景颜色.Name = "label背景颜色";
			this.label背景颜色.Size = new System.Drawing.Size(72, 17);
			this.label背景颜色.TabIndex = 2;
			this.label背景颜色.Text = "背景颜色";
			this.label背景颜色.Click += new System.EventHandler(this.label背景颜色_Click);
			// 
			// label背景透明度
			// 
			this.label背景透明度.AutoSize = true;
			this.label背景透明度.Cursor = System.Windows.Forms.Cursors.Default;
			this.label背景透明度.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label背景透明度.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label背景透明度.Location = new System.Drawing.Point(135, 6);
			this.label背景透明度.Name = "label背景透明度";
			this.label背景透明度.Size = new System.Drawing.Size(88, 17);
			this.label背景透明度.TabIndex = 8;
			this.label背景透明度.Text = "背景透明度";
			this.label背景透明度.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label背景透明度_MouseClick);
			this.label背景透明度.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label背景透明度_MouseDown);
			this.label背景透明度.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label背景透明度_MouseMove);
			this.label背景透明度.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label背景透明度_MouseUp);
			// 
			// label背景横向偏移
			// 
			this.label背景横向偏移.AutoSize = true;
			this.label背景横向偏移.Cursor = System.Windows.Forms.Cursors.Default;
			this.label背景横向偏移.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label背景横向偏移.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label背景横向偏移.Location = new System.Drawing.Point(345, 7);
			this.label背景横向偏移.Name = "label背景横向偏移";
			this.label背景横向偏移.Size = new System.Drawing.Size(104, 17);
			this.label背景横向偏移.TabIndex = 10;
			this.label背景横向偏移.Text = "背景横向偏移";
			this.label背景横向偏移.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label背景横向偏移_MouseClick);
			this.label背景横向偏移.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label背景横向偏移_MouseDown);
			this.label背景横向偏移.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label背景横向偏移_MouseMove);
			this.label背景横向偏移.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label背景横向偏移_MouseUp);
			// 
			// label背景纵向偏移
			// 
			this.label背景纵向偏移.AutoSize = true;
			this.label背景纵向偏移.Cursor = System.Windows.Forms.Cursors.Default;
			this.label背景纵向偏移.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label背景纵向偏移.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label背景纵向偏移.Location = new System.Drawing.Point(570, 7);
			this.label背景纵向偏移.Name = "label背景纵向偏移";
			this.label背景纵向偏移.Size = new System.Drawing.Size(104, 17);
			this.label背景纵向偏移.TabIndex = 12;
			this.label背景纵向偏移.Text = "背景纵向偏移";
			this.label背景纵向偏移.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label背景纵向偏移_MouseClick);
			this.label背景纵向偏移.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label背景纵向偏移_MouseDown);
			this.label背景纵向偏移.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label背景纵向偏移_MouseMove);
			this.label背景纵向偏移.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label背景纵向偏移_MouseUp);
			// 
			// panel背景设置
			// 
			this.panel背景设置.BackColor = System.Drawing.Color.White;
			this.panel背景设置.Controls.Add(this.panel16);
			this.panel背景设置.Controls.Add(this.label背景纵向偏移);
			this.panel背景设置.Controls.Add(this.panel15);
			this.panel背景设置.Controls.Add(this.label背景横向偏移);
			this.panel背景设置.Controls.Add(this.panel14);
			this.panel背景设置.Controls.Add(this.label背景透明度);
			this.panel背景设置.Controls.Add(this.label背景颜色);
			this.panel背景设置.Location = new System.Drawing.Point(261, 38);
			this.panel背景设置.Name = "panel背景设置";
			this.panel背景设置.Size = new System.Drawing.Size(850, 33);
			this.panel背景设置.TabIndex = 14;
			// 
			// panel16
			// 
			this.panel16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel16.BackgroundImage")));
			this.panel16.Controls.Add(this.textBeijinZ);
			this.panel16.Location = new System.Drawing.Point(675, 0);
			this.panel16.Name = "panel16";
			this.panel16.Size = new System.Drawing.Size(80, 33);
			this.panel16.TabIndex = 13;
			// 
			// textBeijinZ
			// 
			this.textBeijinZ.BackColor = System.Drawing.Color.White;
			this.textBeijinZ.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBeijinZ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBeijinZ.ForeColor = System.Drawing.Color.Gray;
			this.textBeijinZ.Location = new System.Drawing.Point(5, 9);
			this.textBeijinZ.Name = "textBeijinZ";
			this.textBeijinZ.Size = new System.Drawing.Size(72, 16);
			this.textBeijinZ.TabIndex = 0;
			this.textBeijinZ.Text = "0";
			this.textBeijinZ.TextChanged += new System.EventHandler(this.textBeijinZ_TextChanged);
			this.textBeijinZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBeijinZ_KeyPress);
			// 
			// panel15
			// 
			this.panel15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel15.BackgroundImage")));
			this.panel15.Controls.Add(this.textBeijinH);
			this.panel15.Location = new System.Drawing.Point(450, 0);
			this.panel15.Name = "panel15";
			this.panel15.Size = new System.Drawing.Size(80, 33);
			this.panel15.TabIndex = 11;
			// 
			// textBeijinH
			// 
			this.textBeijinH.BackColor = System.Drawing.Color.White;
			this.textBeijinH.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBeijinH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBeijinH.ForeColor = System.Drawing.Color.Gray;
			this.textBeijinH.Location = new System.Drawing.Point(5, 9);
			this.textBeijinH.Name = "textBeijinH";
			this.textBeijinH.Size = new System.Drawing.Size(72, 16);
			this.textBeijinH.TabIndex = 0;
			this.textBeijinH.Text = "0";
			this.textBeijinH.TextChanged += new System.EventHandler(this.textBeijinH_TextChanged);
			this.textBeijinH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBeijinH_KeyPress);
			// 
			// panel14
			// 
			this.panel14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel14.BackgroundImage")));
			this.panel14.Controls.Add(this.textBeijingTMD);
			this.panel14.Location = new System.Drawing.Point(225, -1);
			this.panel14.Name = "panel14";
			this.panel14.Size = new System.Drawing.Size(80, 33);
			this.panel14.TabIndex = 9;
			// 
			// textBeijingTMD
			// 
			this.textBeijingTMD.BackColor = System.Drawing.Color.White;
			this.textBeijingTMD.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBeijingTMD.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBeijingTMD.ForeColor = System.Drawing.Color.Gray;
			this.textBeijingTMD.Location = new System.Drawing.Point(5, 9);
			this.textBeijingTMD.Name = "textBeijingTMD";
			this.textBeijingTMD.Size = new System.Drawing.Size(72, 16);
			this.textBeijingTMD.TabIndex = 0;
			this.textBeijingTMD.Text = "0";
			this.textBeijingTMD.TextChanged += new System.EventHandler(this.textBeijingTMD_TextChanged);
			this.textBeijingTMD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBeijingTMD_KeyPress);
			// 
			// panel描边设置
			// 
			this.panel描边设置.BackColor = System.Drawing.Color.White;
			this.panel描边设置.Controls.Add(this.panel18);
			this.panel描边设置.Controls.Add(this.label描边粗细);
			this.panel描边设置.Controls.Add(this.panel19);
			this.panel描边设置.Controls.Add(this.label描边透明度);
			this.panel描边设置.Controls.Add(this.label描边颜色);
			this.panel描边设置.Location = new System.Drawing.Point(261, 73);
			this.panel描边设置.Name = "panel描边设置";
			this.panel描边设置.Size = new System.Drawing.Size(850, 33);
			this.panel描边设置.TabIndex = 15;
			// 
			// panel18
			// 
			this.panel18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel18.BackgroundImage")));
			this.panel18.Controls.Add(this.textmiaobianCX);
			this.panel18.Location = new System.Drawing.Point(419, 0);
			this.panel18.Name = "panel18";
			this.panel18.Size = new System.Drawing.Size(80, 33);
			this.panel18.TabIndex = 11;
			// 
			// textmiaobianCX
			// 
			this.textmiaobianCX.BackColor = System.Drawing.Color.White;
			this.textmiaobianCX.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textmiaobianCX.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textmiaobianCX.ForeColor = System.Drawing.Color.Gray;
			this.textmiaobianCX.Location = new System.Drawing.Point(5, 9);
			this.textmiaobianCX.Name = "textmiaobianCX";
			this.textmiaobianCX.Size = new System.Drawing.Size(72, 16);
			this.textmiaobianCX.TabIndex = 0;
			this.textmiaobianCX.Text = "0";
			this.textmiaobianCX.TextChanged += new System.EventHandler(this.textmiaobianCX_TextChanged);
			this.textmiaobianCX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textmiaobianCX_KeyPress);
			// 
			// label描边粗细
			// 
			this.label描边粗细.AutoSize = true;
			this.label描边粗细.Cursor = System.Windows.Forms.Cursors.Default;
			this.label描边粗细.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label描边粗细.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label描边粗细.Location = new System.Drawing.Point(345, 7);
			this.label描边粗细.Name = "label描边粗细";
			this.label描边粗细.Size = new System.Drawing.Size(72, 17);
			this.label描边粗细.TabIndex = 10;
			this.label描边粗细.Text = "描边粗细";
			this.label描边粗细.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label描边粗细_MouseClick);
			this.label描边粗细.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label描边粗细_MouseDown);
			this.label描边粗细.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label描边粗细_MouseMove);
			this.label描边粗细.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label描边粗细_MouseUp);
			// 
			// panel19
			// 
			this.panel19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel19.BackgroundImage")));
			this.panel19.Controls.Add(this.textmiaobianTMD);
			this.panel19.Location = new System.Drawing.Point(225, -1);
			this.panel19.Name = "panel19";
			this.panel19.Size = new System.Drawing.Size(80, 33);
			this.panel19.TabIndex = 9;
			// 
			// textmiaobianTMD
			// 
			this.textmiaobianTMD.BackColor = System.Drawing.Color.White;
			this.textmiaobianTMD.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textmiaobianTMD.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textmiaobianTMD.ForeColor = System.Drawing.Color.Gray;
			this.textmiaobianTMD.Location = new System.Drawing.Point(5, 9);
			this.textmiaobianTMD.Name = "textmiaobianTMD";
			this.textmiaobianTMD.Size = new System.Drawing.Size(72, 16);
			this.textmiaobianTMD.TabIndex = 0;
			this.textmiaobianTMD.Text = "0";
			this.textmiaobianTMD.TextChanged += new System.EventHandler(this.textmiaobianTMD_TextChanged);
			this.textmiaobianTMD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textmiaobianTMD_KeyPress);
			// 
			// label描边透明度
			// 
			this.label描边透明度.AutoSize = true;
			this.label描边透明度.Cursor = System.Windows.Forms.Cursors.Default;
			this.label描边透明度.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label描边透明度.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label描边透明度.Location = new System.Drawing.Point(135, 6);
			this.label描边透明度.Name = "label描边透明度";
			this.label描边透明度.Size = new System.Drawing.Size(88, 17);
			this.label描边透明度.TabIndex = 8;
			this.label描边透明度.Text = "描边透明度";
			this.label描边透明度.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label描边透明度_MouseClick);
			this.label描边透明度.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label描边透明度_MouseDown);
			this.label描边透明度.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label描边透明度_MouseMove);
			this.label描边透明度.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label描边透明度_MouseUp);
			// 
			// label描边颜色
			// 
			this.label描边颜色.AutoSize = true;
			this.label描边颜色.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label描边颜色.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label描边颜色.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label描边颜色.Location = new System.Drawing.Point(23, 6);
			this.label描边颜色.Name = "label描边颜色";
			this.label描边颜色.Size = new System.Drawing.Size(72, 17);
			this.label描边颜色.TabIndex = 2;
			this.label描边颜色.Text = "描边颜色";
			this.label描边颜色.Click += new System.EventHandler(this.label描边颜色_Click);
			// 
			// panel阴影设置
			// 
			this.panel阴影设置.BackColor = System.Drawing.Color.White;
			this.panel阴影设置.Controls.Add(this.panel17);
			this.panel阴影设置.Controls.Add(this.label阴影纵向偏移);
			this.panel阴影设置.Controls.Add(this.panel20);
			this.panel阴影设置.Controls.Add(this.label阴影横向偏移);
			this.panel阴影设置.Controls.Add(this.panel21);
			this.panel阴影设置.Controls.Add(this.label阴影透明度);
			this.panel阴影设置.Controls.Add(this.label阴影颜色);
			this.panel阴影设置.Location = new System.Drawing.Point(261, 111);
			this.panel阴影设置.Name = "panel阴影设置";
			this.panel阴影设置.Size = new System.Drawing.Size(850, 33);
			this.panel阴影设置.TabIndex = 15;
			// 
			// panel17
			// 
			this.panel17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel17.BackgroundImage")));
			this.panel17.Controls.Add(this.textyinyingZ);
			this.panel17.Location = new System.Drawing.Point(675, 0);
			this.panel17.Name = "panel17";
			this.panel17.Size = new System.Drawing.Size(80, 33);
			this.panel17.TabIndex = 13;
			// 
			// textyinyingZ
			// 
			this.textyinyingZ.BackColor = System.Drawing.Color.White;
			this.textyinyingZ.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textyinyingZ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textyinyingZ.ForeColor = System.Drawing.Color.Gray;
			this.textyinyingZ.Location = new System.Drawing.Point(5, 9);
			this.textyinyingZ.Name = "textyinyingZ";
			this.textyinyingZ.Size = new System.Drawing.Size(72, 16);
			this.textyinyingZ.TabIndex = 0;
			this.textyinyingZ.Text = "0";
			this.textyinyingZ.TextChanged += new System.EventHandler(this.textyinyingZ_TextChanged);
			this.textyinyingZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textyinyingZ_KeyPress);
			// 
			// label阴影纵向偏移
			// 
			this.label阴影纵向偏移.AutoSize = true;
			this.label阴影纵向偏移.Cursor = System.Windows.Forms.Cursors.Default;
			this.label阴影纵向偏移.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label阴影纵向偏移.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label阴影纵向偏移.Location = new System.Drawing.Point(570, 7);
			this.label阴影纵向偏移.Name = "label阴影纵向偏移";
			this.label阴影纵向偏移.Size = new System.Drawing.Size(104, 17);
			this.label阴影纵向偏移.TabIndex = 12;
			this.label阴影纵向偏移.Text = "阴影纵向偏移";
			this.label阴影纵向偏移.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label阴影纵向偏移_MouseClick);
			this.label阴影纵向偏移.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label阴影纵向偏移_MouseDown);
			this.label阴影纵向偏移.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label阴影纵向偏移_MouseMove);
			this.label阴影纵向偏移.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label阴影纵向偏移_MouseUp);
			// 
			// panel20
			// 
			this.panel20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel20.BackgroundImage")));
			this.panel20.Controls.Add(this.textyinyingH);
			this.panel20.Location = new System.Drawing.Point(450, 0);
			this.panel20.Name = "panel20";
			this.panel20.Size = new System.Drawing.Size(80, 33);
			this.panel20.TabIndex = 11;
			// 
			// textyinyingH
			// 
			this.textyinyingH.BackColor = System.Drawing.Color.White;
			this.textyinyingH.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textyinyingH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textyinyingH.ForeColor = System.Drawing.Color.Gray;
			this.textyinyingH.Location = new System.Drawing.Point(5, 9);
			this.textyinyingH.Name = "textyinyingH";
			this.textyinyingH.Size = new System.Drawing.Size(72, 16);
			this.textyinyingH.TabIndex = 0;
			this.textyinyingH.Text = "0";
			this.textyinyingH.TextChanged += new System.EventHandler(this.textyinyingH_TextChanged);
			this.textyinyingH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textyinyingH_KeyPress);
			// 
			// label阴影横向偏移
			// 
			this.label阴影横向偏移.AutoSize = true;
			this.label阴影横向偏移.Cursor = System.Windows.Forms.Cursors.Default;
			this.label阴影横向偏移.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label阴影横向偏移.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label阴影横向偏移.Location = new System.Drawing.Point(345, 7);
			this.label阴影横向偏移.Name = "label阴影横向偏移";
			this.label阴影横向偏移.Size = new System.Drawing.Size(104, 17);
			this.label阴影横向偏移.TabIndex = 10;
			this.label阴影横向偏移.Text = "阴影横向偏移";
			this.label阴影横向偏移.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label阴影横向偏移_MouseClick);
			this.label阴影横向偏移.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label阴影横向偏移_MouseDown);
			this.label阴影横向偏移.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label阴影横向偏移_MouseMove);
			this.label阴影横向偏移.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label阴影横向偏移_MouseUp);
			// 
			// panel21
			// 
			this.panel21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel21.BackgroundImage")));
			this.panel21.Controls.Add(this.textyinyingTMD);
			this.panel21.Location = new System.Drawing.Point(225, -1);
			this.panel21.Name = "panel21";
			this.panel21.Size = new System.Drawing.Size(80, 33);
			this.panel21.TabIndex = 9;
			// 
			// textyinyingTMD
			// 
			this.textyinyingTMD.BackColor = System.Drawing.Color.White;
			this.textyinyingTMD.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textyinyingTMD.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textyinyingTMD.ForeColor = System.Drawing.Color.Gray;
			this.textyinyingTMD.Location = new System.Drawing.Point(5, 9);
			this.textyinyingTMD.Name = "textyinyingTMD";
			this.textyinyingTMD.Size = new System.Drawing.Size(72, 16);
			this.textyinyingTMD.TabIndex = 0;
			this.textyinyingTMD.Text = "0";
			this.textyinyingTMD.TextChanged += new System.EventHandler(this.textyinyingTMD_TextChanged);
			this.textyinyingTMD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textyinyingTMD_KeyPress);
			// 
			// label阴影透明度
			// 
			this.label阴影透明度.AutoSize = true;
			this.label阴影透明度.Cursor = System.Windows.Forms.Cursors.Default;
			this.label阴影透明度.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label阴影透明度.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label阴影透明度.Location = new System.Drawing.Point(135, 6);
			this.label阴影透明度.Name = "label阴影透明度";
			this.label阴影透明度.Size = new System.Drawing.Size(88, 17);
			this.label阴影透明度.TabIndex = 8;
			this.label阴影透明度.Text = "阴影透明度";
			this.label阴影透明度.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label阴影透明度_MouseClick);
			this.label阴影透明度.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label阴影透明度_MouseDown);
			this.label阴影透明度.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label阴影透明度_MouseMove);
			this.label阴影透明度.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label阴影透明度_MouseUp);
			// 
			// label阴影颜色
			// 
			this.label阴影颜色.AutoSize = true;
			this.label阴影颜色.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label阴影颜色.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label阴影颜色.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label阴影颜色.Location = new System.Drawing.Point(23, 6);
			this.label阴影颜色.Name = "label阴影颜色";
			this.label阴影颜色.Size = new System.Drawing.Size(72, 17);
			this.label阴影颜色.TabIndex = 2;
			this.label阴影颜色.Text = "阴影颜色";
			this.label阴影颜色.Click += new System.EventHandler(this.label阴影颜色_Click);
			// 
			// panel视频设置
			// 
			this.panel视频设置.BackColor = System.Drawing.Color.White;
			this.panel视频设置.Controls.Add(this.labelYulanFenbianlv);
			this.panel视频设置.Controls.Add(this.labelShijiFenbianlv);
			this.panel视频设置.Controls.Add(this.label预览分辨率);
			this.panel视频设置.Controls.Add(this.label实际分辨率);
			this.panel视频设置.Controls.Add(this.panel24);
			this.panel视频设置.Controls.Add(this.label视频高度);
			this.panel视频设置.Controls.Add(this.panel25);
			this.panel视频设置.Controls.Add(this.label视频宽度);
			this.panel视频设置.Location = new System.Drawing.Point(261, 272);
			this.panel视频设置.Name = "panel视频设置";
			this.panel视频设置.Size = new System.Drawing.Size(850, 33);
			this.panel视频设置.TabIndex = 17;
			// 
			// labelYulanFenbianlv
			// 
			this.labelYulanFenbianlv.AutoSize = true;
			this.labelYulanFenbianlv.Cursor = System.Windows.Forms.Cursors.Default;
			this.labelYulanFenbianlv.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelYulanFenbianlv.ForeColor = System.Drawing.Color.Gray;
			this.labelYulanFenbianlv.Location = new System.Drawing.Point(722, 9);
			this.labelYulanFenbianlv.Name = "labelYulanFenbianlv";
			this.labelYulanFenbianlv.Size = new System.Drawing.Size(59, 17);
			this.labelYulanFenbianlv.TabIndex = 15;
			this.labelYulanFenbianlv.Text = "800×450";
			// 
			// labelShijiFenbianlv
			// 
			this.labelShijiFenbianlv.AutoSize = true;
			this.labelShijiFenbianlv.Cursor = System.Windows.Forms.Cursors.Default;
			this.labelShijiFenbianlv.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelShijiFenbianlv.ForeColor = System.Drawing.Color.Gray;
			this.labelShijiFenbianlv.Location = new System.Drawing.Point(512, 9);
			this.labelShijiFenbianlv.Name = "labelShijiFenbianlv";
			this.labelShijiFenbianlv.Size = new System.Drawing.Size(73, 17);
			this.labelShijiFenbianlv.TabIndex = 14;
			this.labelShijiFenbianlv.Text = "1920×1080";
			// 
			// label预览分辨率
			// 
			this.label预览分辨率.AutoSize = true;
			this.label预览分辨率.Cursor = System.Windows.Forms.Cursors.Default;
			this.label预览分辨率.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label预览分辨率.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label预览分辨率.Location = new System.Drawing.Point(630, 8);
			this.label预览分辨率.Name = "label预览分辨率";
			this.label预览分辨率.Size = new System.Drawing.Size(104, 17);
			this.label预览分辨率.TabIndex = 13;
			this.label预览分辨率.Text = "预览分辨率：";
			// 
			// label实际分辨率
			// 
			this.label实际分辨率.AutoSize = true;
			this.label实际分辨率.Cursor = System.Windows.Forms.Cursors.Default;
			this.label实际分辨率.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label实际分辨率.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label实际分辨率.Location = new System.Drawing.Point(421, 8);
			this.label实际分辨率.Name = "label实际分辨率";
			this.label实际分辨率.Size = new System.Drawing.Size(104, 17);
			this.label实际分辨率.TabIndex = 12;
			this.label实际分辨率.Text = "实际分辨率：";
			// 
			// panel24
			// 
			this.panel24.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel24.BackgroundImage")));
			this.panel24.Controls.Add(this.textshipinGao);
			this.panel24.Location = new System.Drawing.Point(295, 0);
			this.panel24.Name = "panel24";
			this.panel24.Size = new System.Drawing.Size(80, 33);
			this.panel24.TabIndex = 11;
			// 
			// textshipinGao
			// 
			this.textshipinGao.BackColor = System.Drawing.Color.White;
			this.textshipinGao.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textshipinGao.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textshipinGao.ForeColor = System.Drawing.Color.Gray;
			this.textshipinGao.Location = new System.Drawing.Point(5, 9);
			this.textshipinGao.Name = "textshipinGao";
			this.textshipinGao.Size = new System.Drawing.Size(72, 16);
			this.textshipinGao.TabIndex = 0;
			this.textshipinGao.Text = "1080";
			this.textshipinGao.TextChanged += new System.EventHandler(this.textshipinGao_TextChanged);
			this.textshipinGao.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textshipinGao_KeyPress);
			// 
			// label视频高度
			// 
			this.label视频高度.AutoSize = true;
			this.label视频高度.Cursor = System.Windows.Forms.Cursors.Default;
			this.label视频高度.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label视频高度.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label视频高度.Location = new System.Drawing.Point(220, 7);
			this.label视频高度.Name = "label视频高度";
			this.label视频高度.Size = new System.Drawing.Size(72, 17);
			this.label视频高度.TabIndex = 10;
			this.label视频高度.Text = "视频高度";
			// 
			// panel25
			// 
			this.panel25.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel25.BackgroundImage")));
			this.panel25.Controls.Add(this.textshipinKuan);
			this.panel25.Location = new System.Drawing.Point(96, 0);
			this.panel25.Name = "panel25";
			this.panel25.Size = new System.Drawing.Size(80, 33);
			this.panel25.TabIndex = 9;
			// 
			// textshipinKuan
			// 
			this.textshipinKuan.BackColor = System.Drawing.Color.White;
			this.textshipinKuan.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textshipinKuan.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textshipinKuan.ForeColor = System.Drawing.Color.Gray;
			this.textshipinKuan.Location = new System.Drawing.Point(5, 9);
			this.textshipinKuan.Name = "textshipinKuan";
			this.textshipinKuan.Size = new System.Drawing.Size(72, 16);
			this.textshipinKuan.TabIndex = 0;
			this.textshipinKuan.Text = "1920";
			this.textshipinKuan.TextChanged += new System.EventHandler(this.textshipinKuan_TextChanged);
			this.textshipinKuan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textshipinKuan_KeyPress);
			// 
			// label视频宽度
			// 
			this.label视频宽度.AutoSize = true;
			this.label视频宽度.Cursor = System.Windows.Forms.Cursors.Default;
			this.label视频宽度.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label视频宽度.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label视频宽度.Location = new System.Drawing.Point(22, 6);
			this.label视频宽度.Name = "label视频宽度";
			this.label视频宽度.Size = new System.Drawing.Size(72, 17);
			this.label视频宽度.TabIndex = 8;
			this.label视频宽度.Text = "视频宽度";
			// 
			// panel字幕预览
			// 
			this.panel字幕预览.BackColor = System.Drawing.Color.White;
			this.panel字幕预览.Controls.Add(this.panel字幕预览黑白);
			this.panel字幕预览.Controls.Add(this.panel对齐方式);
			this.panel字幕预览.Controls.Add(this.panel23);
			this.panel字幕预览.Controls.Add(this.label侧边距);
			this.panel字幕预览.Controls.Add(this.panel26);
			this.panel字幕预览.Controls.Add(this.label底边距);
			this.panel字幕预览.Location = new System.Drawing.Point(265, 311);
			this.panel字幕预览.Name = "panel字幕预览";
			this.panel字幕预览.Size = new System.Drawing.Size(850, 33);
			this.panel字幕预览.TabIndex = 18;
			// 
			// panel字幕预览黑白
			// 
			this.panel字幕预览黑白.BackgroundImage = global::自动字幕3._0.Properties.Resources.黑底;
			this.panel字幕预览黑白.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panel字幕预览黑白.Location = new System.Drawing.Point(784, 6);
			this.panel字幕预览黑白.Name = "panel字幕预览黑白";
			this.panel字幕预览黑白.Size = new System.Drawing.Size(20, 20);
			this.panel字幕预览黑白.TabIndex = 17;
			this.panel字幕预览黑白.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel字幕预览黑白_MouseClick);
			// 
			// panel对齐方式
			// 
			this.panel对齐方式.Controls.Add(this.panel右对齐);
			this.panel对齐方式.Controls.Add(this.label右对齐);
			this.panel对齐方式.Controls.Add(this.panel居中对齐);
			this.panel对齐方式.Controls.Add(this.panel左对齐);
			this.panel对齐方式.Controls.Add(this.label左对齐);
			this.panel对齐方式.Controls.Add(this.label居中对齐);
			this.panel对齐方式.Location = new System.Drawing.Point(380, 0);
			this.panel对齐方式.Name = "panel对齐方式";
			this.panel对齐方式.Size = new System.Drawing.Size(329, 33);
			this.panel对齐方式.TabIndex = 16;
			// 
			// panel右对齐
			// 
			this.panel右对齐.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel右对齐.BackgroundImage")));
			this.panel右对齐.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panel右对齐.Location = new System.Drawing.Point(296, 8);
			this.panel右对齐.Name = "panel右对齐";
			this.panel右对齐.Size = new System.Drawing.Size(17, 17);
			this.panel右对齐.TabIndex = 17;
			this.panel右对齐.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel右对齐_MouseClick);
			// 
			// label右对齐
			// 
			this.label右对齐.AutoSize = true;
			this.label右对齐.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label右对齐.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label右对齐.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label右对齐.Location = new System.Drawing.Point(241, 8);
			this.label右对齐.Name = "label右对齐";
			this.label右对齐.Size = new System.Drawing.Size(56, 17);
			this.label右对齐.TabIndex = 16;
			this.label右对齐.Text = "右对齐";
			this.label右对齐.Click += new System.EventHandler(this.label右对齐_Click);
			// 
			// panel居中对齐
			// 
			this.panel居中对齐.BackgroundImage = global::自动字幕3._0.Properties.Resources.选中;
			this.panel居中对齐.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panel居中对齐.Location = new System.Drawing.Point(191, 8);
			this.panel居中对齐.Name = "panel居中对齐";
			this.panel居中对齐.Size = new System.Drawing.Size(17, 17);
			this.panel居中对齐.TabIndex = 13;
			this.panel居中对齐.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel居中对齐_MouseClick);
			// 
			// panel左对齐
			// 
			this.panel左对齐.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel左对齐.BackgroundImage")));
			this.panel左对齐.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panel左对齐.Location = new System.Drawing.Point(71, 9);
			this.panel左对齐.Name = "panel左对齐";
			this.panel左对齐.Size = new System.Drawing.Size(17, 17);
			this.panel左对齐.TabIndex = 15;
			this.panel左对齐.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel左对齐_MouseClick);
			// 
			// label左对齐
			// 
			this.label左对齐.AutoSize = true;
			this.label左对齐.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label左对齐.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label左对齐.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label左对齐.Location = new System.Drawing.Point(16, 9);
			this.label左对齐.Name = "label左对齐";
			this.label左对齐.Size = new System.Drawing.Size(56, 17);
			this.label左对齐.TabIndex = 14;
			this.label左对齐.Text = "左对齐";
			this.label左对齐.Click += new System.EventHandler(this.label左对齐_Click);
			// 
			// label居中对齐
			// 
			this.label居中对齐.AutoSize = true;
			this.label居中对齐.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label居中对齐.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label居中对齐.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label居中对齐.Location = new System.Drawing.Point(120, 8);
			this.label居中对齐.Name = "label居中对齐";
			this.label居中对齐.Size = new System.Drawing.Size(72, 17);
			this.label居中对齐.TabIndex = 12;
			this.label居中对齐.Text = "居中对齐";
			this.label居中对齐.Click += new System.EventHandler(this.label居中对齐_Click);
			// 
			// panel23
			// 
			this.panel23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel23.BackgroundImage")));
			this.panel23.Controls.Add(this.textCeBianju);
			this.panel23.Location = new System.Drawing.Point(265, 0);
			this.panel23.Name = "panel23";
			this.panel23.Size = new System.Drawing.Size(80, 33);
			this.panel23.TabIndex = 11;
			// 
			// textCeBianju
			// 
			this.textCeBianju.BackColor = System.Drawing.Color.White;
			this.textCeBianju.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textCeBianju.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textCeBianju.ForeColor = System.Drawing.Color.Gray;
			this.textCeBianju.Location = new System.Drawing.Point(5, 9);
			this.textCeBianju.Name = "textCeBianju";
			this.textCeBianju.Size = new System.Drawing.Size(72, 16);
			this.textCeBianju.TabIndex = 0;
			this.textCeBianju.Text = "10";
			this.textCeBianju.TextChanged += new System.EventHandler(this.textCeBianju_TextChanged);
			this.textCeBianju.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textCeBianju_KeyPress);
			// 
			// label侧边距
			// 
			this.label侧边距.AutoSize = true;
			this.label侧边距.Cursor = System.Windows.Forms.Cursors.Default;
			this.label侧边距.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label侧边距.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label侧边距.Location = new System.Drawing.Point(207, 7);
			this.label侧边距.Name = "label侧边距";
			this.label侧边距.Size = new System.Drawing.Size(56, 17);
			this.label侧边距.TabIndex = 10;
			this.label侧边距.Text = "侧边距";
			// 
			// panel26
			// 
			this.panel26.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel26.BackgroundImage")));
			this.panel26.Controls.Add(this.textDiBianju);
			this.panel26.Location = new System.Drawing.Point(80, 0);
			this.panel26.Name = "panel26";
			this.panel26.Size = new System.Drawing.Size(80, 33);
			this.panel26.TabIndex = 9;
			// 
			// textDiBianju
			// 
			this.textDiBianju.BackColor = System.Drawing.Color.White;
			this.textDiBianju.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textDiBianju.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textDiBianju.ForeColor = System.Drawing.Color.Gray;
			this.textDiBianju.Location = new System.Drawing.Point(5, 9);
			this.textDiBianju.Name = "textDiBianju";
			this.textDiBianju.Size = new System.Drawing.Size(72, 16);
			this.textDiBianju.TabIndex = 0;
			this.textDiBianju.Text = "6";
			this.textDiBianju.TextChanged += new System.EventHandler(this.textDiBianju_TextChanged);
			this.textDiBianju.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textDiBianju_KeyPress);
			// 
			// label底边距
			// 
			this.label底边距.AutoSize = true;
			this.label底边距.Cursor = System.Windows.Forms.Cursors.Default;
			this.label底边距.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label底边距.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label底边距.Location = new System.Drawing.Point(22, 6);
			this.label底边距.Name = "label底边距";
			this.label底边距.Size = new System.Drawing.Size(56, 17);
			this.label底边距.TabIndex = 8;
			this.label底边距.Text = "底边距";
			// 
			// panel生成字幕
			// 
			this.panel生成字幕.BackColor = System.Drawing.Color.White;
			this.panel生成字幕.Controls.Add(this.label打开存储路径2);
			this.panel生成字幕.Controls.Add(this.label生成字幕2);
			this.panel生成字幕.Location = new System.Drawing.Point(265, 354);
			this.panel生成字幕.Name = "panel生成字幕";
			this.panel生成字幕.Size = new System.Drawing.Size(850, 33);
			this.panel生成字幕.TabIndex = 19;
			// 
			// label打开存储路径2
			// 
			this.label打开存储路径2.AutoSize = true;
			this.label打开存储路径2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label打开存储路径2.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label打开存储路径2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label打开存储路径2.Location = new System.Drawing.Point(135, 6);
			this.label打开存储路径2.Name = "label打开存储路径2";
			this.label打开存储路径2.Size = new System.Drawing.Size(104, 17);
			this.label打开存储路径2.TabIndex = 3;
			this.label打开存储路径2.Text = "打开存储路径";
			this.label打开存储路径2.Click += new System.EventHandler(this.label打开存储路径2_Click);
			// 
			// label生成字幕2
			// 
			this.label生成字幕2.AutoSize = true;
			this.label生成字幕2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label生成字幕2.Font = new System.Drawing.Font("华文细黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label生成字幕2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(114)))), ((int)(((byte)(153)))));
			this.label生成字幕2.Location = new System.Drawing.Point(23, 6);
			this.label生成字幕2.Name = "label生成字幕2";
			this.label生成字幕2.Size = new System.Drawing.Size(72, 17);
			this.label生成字幕2.TabIndex = 2;
			this.label生成字幕2.Text = "生成字幕";
			this.label生成字幕2.Click += new System.EventHandler(this.label生成字幕2_Click);
			// 
			// richTextSAVEStyle
			// 
			this.richTextSAVEStyle.Location = new System.Drawing.Point(399, 397);
			this.richTextSAVEStyle.Name = "richTextSAVEStyle";
			this.richTextSAVEStyle.Size = new System.Drawing.Size(23, 21);
			this.richTextSAVEStyle.TabIndex = 21;
			this.richTextSAVEStyle.Text = "";
			this.richTextSAVEStyle.Visible = false;
			// 
			// SCtextBox
			// 
			this.SCtextBox.BackColor = System.Drawing.Color.White;
			this.SCtextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.SCtextBox.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.SCtextBox.ForeColor = System.Drawing.Color.Gray;
			this.SCtextBox.Location = new System.Drawing.Point(428, 393);
			this.SCtextBox.Multiline = true;
			this.SCtextBox.Name = "SCtextBox";
			this.SCtextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.SCtextBox.Size = new System.Drawing.Size(63, 21);
			this.SCtextBox.TabIndex = 23;
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(329, 393);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(46, 34);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox4.TabIndex = 22;
			this.pictureBox4.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.Black;
			this.pictureBox3.Location = new System.Drawing.Point(280, 393);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(33, 34);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox3.TabIndex = 16;
			this.pictureBox3.TabStop = false;
			this.pictureBox3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox3_MouseDown);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.ClientSize = new System.Drawing.Size(1100, 610);
			this.Controls.Add(this.SCtextBox);
			this.Controls.Add(this.pictureBox4);
			this.Controls.Add(this.richTextSAVEStyle);
			this.Controls.Add(this.panel生成字幕);
			this.Controls.Add(this.panel字幕预览);
			this.Controls.Add(this.panel视频设置);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.richTextduqu);
			this.Controls.Add(this.panel阴影设置);
			this.Controls.Add(this.panel描边设置);
			this.Controls.Add(this.panel背景设置);
			this.Controls.Add(this.panel字幕样式2);
			this.Controls.Add(this.panel字幕样式1);
			this.Controls.Add(this.panel1pic2);
			this.Controls.Add(this.panel字幕内容1);
			this.Controls.Add(this.onredbar);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ZubTitle";
			this.panel1.ResumeLayout(false);
			this.btn_打赏.ResumeLayout(false);
			this.btn_打赏.PerformLayout();
			this.btn_生成.ResumeLayout(false);
			this.btn_生成.PerformLayout();
			this.btn_预览.ResumeLayout(false);
			this.btn_预览.PerformLayout();
			this.btn_视频设置.ResumeLayout(false);
			this.btn_视频设置.PerformLayout();
			this.btn_阴影设置.ResumeLayout(false);
			this.btn_阴影设置.PerformLayout();
			this.btn_描边设置.ResumeLayout(false);
			this.btn_描边设置.PerformLayout();
			this.btn_背景设置.ResumeLayout(false);
			this.btn_背景设置.PerformLayout();
			this.btn_字体样式.ResumeLayout(false);
			this.btn_字体样式.PerformLayout();
			this.btn_openfile.ResumeLayout(false);
			this.btn_openfile.PerformLayout();
			this.onredbar.ResumeLayout(false);
			this.panel字幕内容1.ResumeLayout(false);
			this.panel字幕内容1.PerformLayout();
			this.panel字幕样式1.ResumeLayout(false);
			this.panel字幕样式1.PerformLayout();
			this.panel12.ResumeLayout(false);
			this.panel12.PerformLayout();
			this.panel11.ResumeLayout(false);
			this.panel11.PerformLayout();
			this.panel1pic2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.panel字幕样式2.ResumeLayout(false);
			this.panel字幕样式2.PerformLayout();
			this.panel13.ResumeLayout(false);
			this.panel13.PerformLayout();
			this.panel背景设置.ResumeLayout(false);
			this.panel背景设置.PerformLayout();
			this.panel16.ResumeLayout(false);
			this.panel16.PerformLayout();
			this.panel15.ResumeLayout(false);
			this.panel15.PerformLayout();
			this.panel14.ResumeLayout(false);
			this.panel14.PerformLayout();
			this.panel描边设置.ResumeLayout(false);
			this.panel描边设置.PerformLayout();
			this.panel18.ResumeLayout(false);
			this.panel18.PerformLayout();
			this.panel19.ResumeLayout(false);
			this.panel19.PerformLayout();
			this.panel阴影设置.ResumeLayout(false);
			this.panel阴影设置.PerformLayout();
			this.panel17.ResumeLayout(false);
			this.panel17.PerformLayout();
			this.panel20.ResumeLayout(false);
			this.panel20.PerformLayout();
			this.panel21.ResumeLayout(false);
			this.panel21.PerformLayout();
			this.panel视频设置.ResumeLayout(false);
			this.panel视频设置.PerformLayout();
			this.panel24.ResumeLayout(false);
			this.panel24.PerformLayout();
			this.panel25.ResumeLayout(false);
			this.panel25.PerformLayout();
			this.panel字幕预览.ResumeLayout(false);
			this.panel字幕预览.PerformLayout();
			this.panel对齐方式.ResumeLayout(false);
			this.panel对齐方式.PerformLayout();
			this.panel23.ResumeLayout(false);
			this.panel23.PerformLayout();
			this.panel26.ResumeLayout(false);
			this.panel26.PerformLayout();
			this.panel生成字幕.ResumeLayout(false);
			this.panel生成字幕.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
