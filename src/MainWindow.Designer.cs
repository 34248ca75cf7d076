namespace Typewriting
{
	partial class MainWindow
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		private void InitializeComponent()
		{
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FileEndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ローマ字ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.かな入力ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ウィンドウToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.x480VGAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.x600SVGAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.x768ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.x1024SXGAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.x720HDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.x1024SHDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.TreeFileView = new System.Windows.Forms.TreeView();
			this.FileLabel = new System.Windows.Forms.Label();
			this.BeginBtn = new System.Windows.Forms.Button();
			this.SettingBtn = new System.Windows.Forms.Button();
			this.richTextBox2 = new CRichTextBoxTransparent();
			this.richTextBox1 = new CRichTextBoxTransparent();
			this.button_retire = new System.Windows.Forms.Button();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ファイルToolStripMenuItem,
			this.toolStripMenuItem1,
			this.ウィンドウToolStripMenuItem,
			this.ヘルプToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(388, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// ファイルToolStripMenuItem
			// 
			this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.FileEndToolStripMenuItem});
			this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
			this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
			this.ファイルToolStripMenuItem.Text = "ファイル";
			// 
			// FileEndToolStripMenuItem
			// 
			this.FileEndToolStripMenuItem.Name = "FileEndToolStripMenuItem";
			this.FileEndToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
			this.FileEndToolStripMenuItem.Text = "終了";
			this.FileEndToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ローマ字ToolStripMenuItem,
			this.かな入力ToolStripMenuItem});
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(43, 20);
			this.toolStripMenuItem1.Text = "入力";
			// 
			// ローマ字ToolStripMenuItem
			// 
			this.ローマ字ToolStripMenuItem.Checked = true;
			this.ローマ字ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ローマ字ToolStripMenuItem.Name = "ローマ字ToolStripMenuItem";
			this.ローマ字ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.ローマ字ToolStripMenuItem.Text = "ローマ字入力";
			// 
			// かな入力ToolStripMenuItem
			// 
			this.かな入力ToolStripMenuItem.Enabled = false;
			this.かな入力ToolStripMenuItem.Name = "かな入力ToolStripMenuItem";
			this.かな入力ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
			this.かな入力ToolStripMenuItem.Text = "かな入力";
			// 
			// ウィンドウToolStripMenuItem
			// 
			this.ウィンドウToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.x480VGAToolStripMenuItem,
			this.x600SVGAToolStripMenuItem,
			this.x768ToolStripMenuItem,
			this.x1024SXGAToolStripMenuItem,
			this.x720HDToolStripMenuItem,
			this.x1024SHDToolStripMenuItem});
			this.ウィンドウToolStripMenuItem.Name = "ウィンドウToolStripMenuItem";
			this.ウィンドウToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
			this.ウィンドウToolStripMenuItem.Text = "ウィンドウ";
			// 
			// x480VGAToolStripMenuItem
			// 
			this.x480VGAToolStripMenuItem.Name = "x480VGAToolStripMenuItem";
			this.x480VGAToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.x480VGAToolStripMenuItem.Text = "640x480 (VGA)";
			this.x480VGAToolStripMenuItem.Click += new System.EventHandler(this.x480VGAToolStripMenuItem_Click);
			// 
			// x600SVGAToolStripMenuItem
			// 
			this.x600SVGAToolStripMenuItem.Name = "x600SVGAToolStripMenuItem";
			this.x600SVGAToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.x600SVGAToolStripMenuItem.Text = "800x600 (SVGA)";
			this.x600SVGAToolStripMenuItem.Click += new System.EventHandler(this.x600SVGAToolStripMenuItem_Click);
			// 
			// x768ToolStripMenuItem
			// 
			this.x768ToolStripMenuItem.Name = "x768ToolStripMenuItem";
			this.x768ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.x768ToolStripMenuItem.Text = "1024x768 (XGA)";
			this.x768ToolStripMenuItem.Click += new System.EventHandler(this.x768ToolStripMenuItem_Click);
			// 
			// x1024SXGAToolStripMenuItem
			// 
			this.x1024SXGAToolStripMenuItem.Name = "x1024SXGAToolStripMenuItem";
			this.x1024SXGAToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.x1024SXGAToolStripMenuItem.Text = "1280x1024 (SXGA)";
			this.x1024SXGAToolStripMenuItem.Click += new System.EventHandler(this.x1024SXGAToolStripMenuItem_Click);
			// 
			// x720HDToolStripMenuItem
			// 
			this.x720HDToolStripMenuItem.Enabled = false;
			this.x720HDToolStripMenuItem.Name = "x720HDToolStripMenuItem";
			this.x720HDToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.x720HDToolStripMenuItem.Text = "1280x720 (HD)";
			this.x720HDToolStripMenuItem.Visible = false;
			this.x720HDToolStripMenuItem.Click += new System.EventHandler(this.x720HDToolStripMenuItem_Click);
			// 
			// x1024SHDToolStripMenuItem
			// 
			this.x1024SHDToolStripMenuItem.Enabled = false;
			this.x1024SHDToolStripMenuItem.Name = "x1024SHDToolStripMenuItem";
			this.x1024SHDToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.x1024SHDToolStripMenuItem.Text = "1920x1024 (FHD)";
			this.x1024SHDToolStripMenuItem.Visible = false;
			this.x1024SHDToolStripMenuItem.Click += new System.EventHandler(this.x1024SHDToolStripMenuItem_Click);
			// 
			// ヘルプToolStripMenuItem
			// 
			this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.バージョン情報ToolStripMenuItem});
			this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
			this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
			this.ヘルプToolStripMenuItem.Text = "ヘルプ";
			// 
			// バージョン情報ToolStripMenuItem
			// 
			this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
			this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
			this.バージョン情報ToolStripMenuItem.Text = "タイプライティングについて";
			this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
			// 
			// TreeFileView
			// 
			this.TreeFileView.Location = new System.Drawing.Point(12, 51);
			this.TreeFileView.Name = "TreeFileView";
			this.TreeFileView.Size = new System.Drawing.Size(364, 202);
			this.TreeFileView.TabIndex = 2;
			this.TreeFileView.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.TreeFileView_BeforeExpand);
			// 
			// FileLabel
			// 
			this.FileLabel.AutoSize = true;
			this.FileLabel.Location = new System.Drawing.Point(12, 36);
			this.FileLabel.Name = "FileLabel";
			this.FileLabel.Size = new System.Drawing.Size(83, 12);
			this.FileLabel.TabIndex = 3;
			this.FileLabel.Text = "タイピングファイル";
			// 
			// BeginBtn
			// 
			this.BeginBtn.Location = new System.Drawing.Point(301, 259);
			this.BeginBtn.Name = "BeginBtn";
			this.BeginBtn.Size = new System.Drawing.Size(75, 23);
			this.BeginBtn.TabIndex = 5;
			this.BeginBtn.Text = "開始";
			this.BeginBtn.UseVisualStyleBackColor = true;
			this.BeginBtn.Click += new System.EventHandler(this.BeginBtn_Click);
			// 
			// SettingBtn
			// 
			this.SettingBtn.Location = new System.Drawing.Point(220, 259);
			this.SettingBtn.Name = "SettingBtn";
			this.SettingBtn.Size = new System.Drawing.Size(75, 23);
			this.SettingBtn.TabIndex = 6;
			this.SettingBtn.Text = "設定";
			this.SettingBtn.UseVisualStyleBackColor = true;
			this.SettingBtn.Click += new System.EventHandler(this.Setting_Click);
			// 
			// richTextBox2
			// 
			this.richTextBox2.BackColor = System.Drawing.Color.White;
			this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextBox2.DetectUrls = false;
			this.richTextBox2.Enabled = false;
			this.richTextBox2.Location = new System.Drawing.Point(12, 188);
			this.richTextBox2.Name = "richTextBox2";
			this.richTextBox2.ReadOnly = true;
			this.richTextBox2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.richTextBox2.Size = new System.Drawing.Size(364, 41);
			this.richTextBox2.TabIndex = 8;
			this.richTextBox2.Text = "";
			// 
			// richTextBox1
			// 
			this.richTextBox1.BackColor = System.Drawing.Color.White;
			this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextBox1.DetectUrls = false;
			this.richTextBox1.Enabled = false;
			this.richTextBox1.Location = new System.Drawing.Point(12, 141);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.richTextBox1.Size = new System.Drawing.Size(364, 41);
			this.richTextBox1.TabIndex = 7;
			this.richTextBox1.Text = "";
			// 
			// button_retire
			// 
			this.button_retire.BackColor = System.Drawing.SystemColors.Control;
			this.button_retire.Location = new System.Drawing.Point(301, 25);
			this.button_retire.Name = "button_retire";
			this.button_retire.Size = new System.Drawing.Size(75, 23);
			this.button_retire.TabIndex = 9;
			this.button_retire.Text = "やめる";
			this.button_retire.UseVisualStyleBackColor = false;
			this.button_retire.Click += new System.EventHandler(this.Button_retire_Click);
			// 
			// MainWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(388, 294);
			this.Controls.Add(this.button_retire);
			this.Controls.Add(this.richTextBox2);
			this.Controls.Add(this.richTextBox1);
			this.Controls.Add(this.SettingBtn);
			this.Controls.Add(this.BeginBtn);
			this.Controls.Add(this.FileLabel);
			this.Controls.Add(this.TreeFileView);
			this.Controls.Add(this.menuStrip1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "MainWindow";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "タイプライティング";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_Closing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Shown += new System.EventHandler(this.Form1_Shown);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.MainWindow_Paint);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
			this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.MainWindow_PreviewKeyDown);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem FileEndToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ウィンドウToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem x480VGAToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem x600SVGAToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem x768ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem x1024SXGAToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem x720HDToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem x1024SHDToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem ローマ字ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem かな入力ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
		private System.Windows.Forms.TreeView TreeFileView;
		private System.Windows.Forms.Label FileLabel;
		private System.Windows.Forms.Button BeginBtn;
		private System.Windows.Forms.Button SettingBtn;
		private CRichTextBoxTransparent richTextBox1;
		private CRichTextBoxTransparent richTextBox2;
		private System.Windows.Forms.Button button_retire;
	}
}
