/*
 * Main form of a typing practice program that observes a CDataController: the constructor
 * registers it as a listener, and each Notify from the controller calls Update, which resizes the
 * window and switches controls between the file-selection, typing and result screens. On the
 * selection screen a tree of the working directory's sub-folders and *.xml files lets the user
 * pick a file, and the start button hands its full path to the controller before switching to
 * typing. In typing mode, key events feed characters to the controller and set short-lived flags
 * that make the drawn keyboard flash the pressed key. The Paint handler redraws the target text,
 * its reading with typed progress colored, and an optional on-screen keyboard with the next key
 * highlighted. Size presets come from the menu, and preferences are read on load and written on
 * close.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Media;

namespace Typewriting
{
	public partial class MainWindow : Form, IObserver
    {
        /// <summary>
        /// The shared model: every screen decision, size, color, keyword row and typed position is
        /// read from it, and this form both feeds it input and reacts to its Notify calls.
        /// </summary>
        CDataController m_csCDataController;    // [m_]:メンバ変数につける c++からの慣習
    
        bool ISKEYHOOK = false;	// フック中かどうか

        /// <summary>
        /// Search pattern for typing files, used both when the top level of the tree is built on
        /// load and when sub-folders are filled in on expansion, so only matching files appear at
        /// any depth.
        /// </summary>
        string exp = "*.xml";

        #region キー

        bool m_isPushEnter		= false;        // エンターキーを押している
        bool m_isPushShift      = false;        // シフトキーを押している
        /// <summary>
        /// Set while the OEM 102 key is held; KeyPress drops characters during that time unless
        /// Shift is also held, and KeyUp clears it.
        /// </summary>
        bool m_isOem102			= false;

        char m_chPushKey;					// 押したキーの文字

        bool m_isPushKeyFlip	= false;    // 押したキー点滅中

        /// <summary>
        /// Length of the key flash in milliseconds; each key handler sleeps this long on a pool
        /// thread between setting and clearing m_isPushKeyFlip.
        /// </summary>
        int m_nFLIPTIME = 50;   // キーフリップタイム
        #endregion // キー

        // Fonts of the guide and reading boxes; each is disposed once the next paint replaces it.
        Font m_fontGuide, m_fontPhonetic;

        #region 関数
        //-------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //-------------------------------
        public MainWindow(CDataController csCDataController) {
        	// InitializeComponent runs first so that every control Update touches exists before
        	// this form is registered as a listener.
        	InitializeComponent();

        	m_csCDataController = csCDataController;
        	m_csCDataController.AddListner(this);
        }


        //-------------------------------
        /// <summary>
        /// データコントローラから更新通知があった時呼ばれます
        /// </summary>
        //-------------------------------
        public void Update() {

          // The window size is re-applied on every notification, so a size preset or preference
          // applied in the controller takes effect here.
          this.Width  = m_csCDataController.GetWindowWidth();
          this.Height = m_csCDataController.GetWindowHeight();

            // Each mode shows its own set of controls: the tree, label and settings/start buttons
            // on SELECT, the two text boxes and the quit button on TYPING, and none of them on
            // RESULT, where only the painted background remains.
            switch (m_csCDataController.GetTypingMode()) {

            case CDataController.eExecMode.SELECT:
            	TreeFileView.Visible	= true;
                FileLabel.Visible		= true;
                SettingBtn.Visible		= true;
                BeginBtn.Visible		= true;
                richTextBox1.Visible	= false;
                richTextBox2.Visible	= false;
                button_retire.Visible	= false;
                if (ISKEYHOOK) ReleaseKeyHook();
				break;

            case CDataController.eExecMode.TYPING:
            	TreeFileView.Visible	= false;
                FileLabel.Visible		= false;
                SettingBtn.Visible		= false;
                BeginBtn.Visible		= false;
                richTextBox1.Visible	= true;
                richTextBox2.Visible	= true;
                button_retire.Visible	= true;
            	if (ISKEYHOOK) BeginKeyHook();
                break;

            case CDataController.eExecMode.RESULT:
            	TreeFileView.Visible = false;
                FileLabel.Visible = false;
                SettingBtn.Visible = false;
                BeginBtn.Visible = false;
                richTextBox1.Visible = false;
                richTextBox2.Visible = false;
                button_retire.Visible = false;
            	if (ISKEYHOOK) ReleaseKeyHook();
                break;
            }
            
            // Clearing the active control and focusing the form keeps keystrokes from going to the
            // tree view or a button, so the form's own key handlers receive the typing input.
            this.ActiveControl = null;
            this.Focus();

            // Menu checks and control positions depend on the size just applied, so they are
            // refreshed after it; Invalidate then repaints for the new mode.
            GroupCheckControl();
            ChangeItemPosition();

            this.Invalidate();
        }
        #endregion	//	関数

        #region キーフック
        //-------------------------------
        // フック開始
        //-------------------------------
        public void BeginKeyHook() {
        }
        //-------------------------------
        // フック停止
        //-------------------------------
        public void ReleaseKeyHook() {
        }
        #endregion	// キーフック

        #region フォーム用関数
        //-------------------------------
        /// <summary>
        /// フォーム表示時
        /// </summary>
        //-------------------------------
        private void Form1_Shown(object sender, EventArgs e) {
            // Forces a paint once the form is first on screen, after the Load handler has laid out
            // the controls and built the tree.
            this.Invalidate();
        }

        //-------------------------------
        /// <summary>
        /// フォームロード時
        /// </summary>
        //-------------------------------
        private void Form1_Load(object sender, EventArgs e) {

            // ウィンドウサイズ変更後のチェック状態反映処理
            GroupCheckControl();
            // Notify runs Update with the controller's current state, so the window size and the
            // visible controls match the mode before the tree is filled.
            ChangeItemPosition();

            m_csCDataController.Notify();

            //// TREEVIEW 作成
            string[] files;

            // The root node's text is the full current directory path, which GetPathFromNode
            // relies on to build absolute paths; only the top level is listed here, and deeper
            // levels are added by TreeFileView_BeforeExpand.
            string dirName = System.Environment.CurrentDirectory;
            string[] dirs	= System.IO.Directory.GetDirectories(dirName, "*", System.IO.SearchOption.TopDirectoryOnly);
            files			= System.IO.Directory.GetFiles(dirName, exp, System.IO.SearchOption.TopDirectoryOnly);

            CTreeNodeEx root	= new CTreeNodeEx(dirName);


            // Folders are added before files, so the tree lists sub-folders first, each group in
            // the order the file system returned.
            for (int i = 0; i < dirs.Length; i++)
            {
                root.Nodes.Add(new CTreeNodeEx(System.IO.Path.GetFileName(dirs[i])));
            }

            for (int i = 0; i < files.Length; i++)
            {
                root.Nodes.Add(new CTreeNodeEx(System.IO.Path.GetFileName(files[i])));
            }

            TreeFileView.Nodes.Add(root);

            // 保存した設定を読み込み
            m_csCDataController.ReadPreference();

            this.Invalidate();
        }

        //-------------------------------
        /// <summary>
        /// プレビューのキーダウン
        /// </summary>
        //-------------------------------
        async private void MainWindow_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {

            // Records that the OEM 102 key is down and returns without flashing or sending
            // anything to the controller; Form1_KeyUp clears the flag again.
            if( ( e.KeyData & Keys.OemBackslash )==Keys.OemBackslash) {
                m_isOem102 = true;
                return;
            }

            // Enter is sent here as '\r' because KeyPress is not relied on for it.
            // m_isPushEnter tells the keyboard drawing to flash the Enter polygon.
            if (e.KeyData == Keys.Enter) {
            	// エンタ
                m_csCDataController.InputCharacter('\r');
                // Flag read by Draw_Guide, which draws the Enter polygon in the flash color and
                // clears the flag during that same paint.
                m_isPushEnter		= true;

                // Flash pattern shared by the Enter, Shift and Space branches: set the flag and
                // repaint, wait m_nFLIPTIME ms off the UI thread, then clear and repaint once the
                // await resumes on the UI thread.
                m_isPushKeyFlip = true;
                this.Invalidate();
                await Task.Run(() => {
                    System.Threading.Thread.Sleep(m_nFLIPTIME);
                });
                m_isPushKeyFlip = false;
                this.Invalidate();
            } else if ((e.KeyData & Keys.Shift) == Keys.Shift) {
            	// シフト

                if (m_isPushShift) return;  // ホールドしてるだけなら処理を抜ける

                // Shift is latched here and released only in Form1_KeyUp; while it is set,
                // Draw_Guide labels and matches keys with the shifted keyword rows.
                m_isPushShift = true;

                m_isPushKeyFlip = true;
                this.Invalidate();
                await Task.Run(() => {
                    System.Threading.Thread.Sleep(m_nFLIPTIME);
                });
                m_isPushKeyFlip = false;
                this.Invalidate();
            }else if (e.KeyCode == Keys.Space) {
            	// スペース
                m_isPushKeyFlip = true;
                // Space only flashes here; its character reaches the controller through KeyPress,
                // which also sets m_chPushKey to a space so the space bar is drawn in the flash
                // color.
                this.Invalidate();
                await Task.Run(() => {
                    System.Threading.Thread.Sleep(m_nFLIPTIME);
                });
                m_isPushKeyFlip = false;
                this.Invalidate();
            }

        }

        private void Form1_KeyDown(object sender, KeyEventArgs e) {

        }

        //-------------------------------
        /// <summary>
        /// キーアップ
        /// </summary>
        //-------------------------------
        private void Form1_KeyUp(object sender, KeyEventArgs e) {

            // Releasing OEM 102 clears its flag and stops here, leaving the Shift state untouched.
            if( ( e.KeyData & Keys.OemBackslash ) == Keys.OemBackslash ) {
                m_isOem102 = false;
                return;
            } else if( e.KeyCode == Keys.ShiftKey ) {   // シフト
                // キーを離したとき シフト確認方法
                if( ( ModifierKeys & Keys.Shift ) != Keys.Shift ) {
                    // Shift counts as released only when ModifierKeys shows no Shift key down, so
                    // letting go of one of two held Shift keys keeps the shifted labels.
                    m_isPushShift	= false;
                    m_isPushKeyFlip	= false;
                }
                // The repaint runs on every Shift release, switching the keyboard labels back to
                // the unshifted rows once the flag is cleared.
                this.Invalidate();
            }

        }

        //-------------------------------
        /// <summary>
        /// 押されたキーの文字を取得
        /// </summary>
        //-------------------------------
        async private void Form1_KeyPress(object sender, KeyPressEventArgs e) {
            // While OEM 102 is held without Shift its characters are ignored entirely: nothing is
            // sent to the controller and no key flashes.
            if( m_isOem102 && ( !m_isPushShift ) ) {
                return;
            }

            char c = e.KeyChar;
            if (c == '\r') return;     // エンターはPreviewKeyDownで送信済み
            
            // Every other character, space included, goes to the controller; m_chPushKey records
            // it so Draw_Guide can flash the key whose currently shown label equals it.
            m_csCDataController.InputCharacter(c);
            m_chPushKey = c;
            
            m_isPushKeyFlip = true;
            this.Invalidate();
            // The delay runs on a pool thread; the flags are reset and Invalidate runs after the
            // await, back on the UI thread. The handler stays async so the UI thread is not
            // blocked for m_nFLIPTIME milliseconds.
            await Task.Run(() => {
                System.Threading.Thread.Sleep(m_nFLIPTIME);
            });
            // After the delay the recorded character is replaced by '☆', so the flash comparison
            // in Draw_Guide no longer matches the key just pressed.
            m_chPushKey = '☆';
            m_isPushKeyFlip = false;
            this.Invalidate();

        }

        //-------------------------------
        /// <summary>
        /// フォームクローズ時
        /// </summary>
        //-------------------------------
        private void Form1_Closing(object sender, FormClosingEventArgs e) {
            // Preferences are written whenever the form closes, so the controller's state can be
            // read back by ReadPreference in the next Form1_Load.
            m_csCDataController.WritePreference();
        }

        //-------------------------------
        /// <summary>
        /// ウィンドウサイズ切り替え用チェック状態更新
        /// </summary>
        //-------------------------------
        private void GroupCheckControl() {
            // Each item is checked only when its pattern equals the controller's current size
            // mode, so the six items behave as a radio group.
            x480VGAToolStripMenuItem.Checked	= m_csCDataController.GetSizeMode() == CDataModeMaster.eSizePattern.VGA;
            x600SVGAToolStripMenuItem.Checked	= m_csCDataController.GetSizeMode() == CDataModeMaster.eSizePattern.SVGA;
            x768ToolStripMenuItem.Checked		= m_csCDataController.GetSizeMode() == CDataModeMaster.eSizePattern.XGA;
            x1024SXGAToolStripMenuItem.Checked	= m_csCDataController.GetSizeMode() == CDataModeMaster.eSizePattern.SXGA;
            x720HDToolStripMenuItem.Checked		= m_csCDataController.GetSizeMode() == CDataModeMaster.eSizePattern.HD;
            x1024SHDToolStripMenuItem.Checked	= m_csCDataController.GetSizeMode() == CDataModeMaster.eSizePattern.FHD;
        }

        //-------------------------------
        /// <summary>
        /// ウィンドウサイズ変更に伴う位置調整類
        /// </summary>
        //-------------------------------
        private void ChangeItemPosition() {
            // All offsets count from the controller's window width. For a width of 640 the tree is
            // 602 wide, the settings button sits at x 460 and the start button at x 540, while
            // their Y positions stay as laid out in the designer.
            TreeFileView.Width = m_csCDataController.GetWindowWidth() - 38;

            SettingBtn.Location	= new Point(m_csCDataController.GetWindowWidth() - 180, SettingBtn.Location.Y);
            BeginBtn.Location	= new Point(m_csCDataController.GetWindowWidth() - 100, BeginBtn.Location.Y);

            // The quit button is kept near the bottom-right corner: in a 640 by 480 window, with
            // its 75 by 23 size, it goes to (640 - 75 - 25, 480 - 23 - 45) = (540, 412).
            button_retire.Location	= new Point(m_csCDataController.GetWindowWidth() - button_retire.Width - 25,
                                                m_csCDataController.GetWindowHeight() - button_retire.Height - 45);
        }

        //-------------------------------
        /// <summary>
        /// ウィンドウサイズ VGA
        /// </summary>
        //-------------------------------
        private void x480VGAToolStripMenuItem_Click(object sender, EventArgs e) {
            // Each size handler follows the same order: the controller applies the new pattern
            // first, then menu checks and positions are recomputed from it and the form repaints.
            m_csCDataController.ChangeWindowSize(CDataModeMaster.eSizePattern.VGA);

            GroupCheckControl();
            ChangeItemPosition();

            this.Invalidate();
        }

        //-------------------------------
        /// <summary>
        /// ウィンドウサイズ SVGA
        /// </summary>
        //-------------------------------
        private void x600SVGAToolStripMenuItem_Click(object sender, EventArgs e) {
            m_csCDataController.ChangeWindowSize(CDataModeMaster.eSizePattern.SVGA);
            
            GroupCheckControl();
            ChangeItemPosition();

            this.Invalidate();
        }
        //-------------------------------
        /// <summary>
        /// ウィンドウサイズ XGA
        /// </summary>
        //-------------------------------
        private void x768ToolStripMenuItem_Click(object sender, EventArgs e) {
            m_csCDataController.ChangeWindowSize(CDataModeMaster.eSizePattern.XGA);

            GroupCheckControl();
            ChangeItemPosition();

            this.Invalidate();
        }
        //-------------------------------
        /// <summary>
        /// ウィンドウサイズ SXGA
        /// </summary>
        //-------------------------------
        private void x1024SXGAToolStripMenuItem_Click(object sender, EventArgs e) {
            m_csCDataController.ChangeWindowSize(CDataModeMaster.eSizePattern.SXGA);
            
            GroupCheckControl();
            ChangeItemPosition();

            this.Invalidate();
        }

        //-------------------------------
        /// <summary>
        /// ウィンドウサイズ HD 使わない
        /// </summary>
        //-------------------------------
        private void x720HDToolStripMenuItem_Click(object sender, EventArgs e) {
            m_csCDataController.ChangeWindowSize(CDataModeMaster.eSizePattern.HD);

            GroupCheckControl();
            ChangeItemPosition();

            this.Invalidate();
        }
        //-------------------------------
        /// <summary>
        /// ウィンドウサイズ FHD 使わない
        /// </summary>
        //-------------------------------
        private void x1024SHDToolStripMenuItem_Click(object sender, EventArgs e) {
            m_csCDataController.ChangeWindowSize(CDataModeMaster.eSizePattern.FHD);

            GroupCheckControl();
            ChangeItemPosition();

            this.Invalidate();
        }

        //-------------------------------
        /// <summary>
        /// ファイル > 終了
        /// </summary>
        //-------------------------------
        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e) {
            // Application.Exit still raises FormClosing on this form, so preferences are written
            // on this path as well.
            Application.Exit();
        }

        //-------------------------------
        /// <summary>
        /// 設定ボタン選択時
        /// </summary>
        //-------------------------------
        private void Setting_Click(object sender, EventArgs e) {
            // The dialog is modal and receives the same controller instance, so it works on the
            // same state this form reads; the using block disposes it once it closes.
            using (SettingsDlg dlg = new SettingsDlg(m_csCDataController)) {
                dlg.ShowDialog();
            }
        }

        //-------------------------------
        /// <summary>
        /// 開始ボタン選択時
        /// </summary>
        //-------------------------------
        private void BeginBtn_Click(object sender, EventArgs e) {
            // The node's full path is built from the root, so files in sub-folders open too.
            // Typing mode starts only when CreateDataTable accepts that file.
            if (TreeFileView.SelectedNode != null && m_csCDataController.CreateDataTable(GetPathFromNode(TreeFileView.SelectedNode))) {
            // Mode change then Notify: Update hides the selection controls and shows the text
            // boxes and quit button, and the next paint draws the typing screen.
            m_csCDataController.ChangeModeTyping();
            m_csCDataController.Notify();
            } else {
                // Shown both when no node is selected and when CreateDataTable rejects the chosen
                // path.
                MessageBox.Show("xmlファイルを選択してください。");
            }
        }
        #endregion // フォーム用関数

        #region 描画関数
        //--------------------------------------------------
        /// <summary>
        /// タイピング描画
        /// </summary>
        /// <param name="e">描画イベントのパラメータ</param>
        //--------------------------------------------------
        private void Draw_Typing(PaintEventArgs e) {

            // 画面全体を塗る
            using (SolidBrush sb = new SolidBrush(m_csCDataController.GetColor(CDataController.eColor.DARK_BLUEGRAY))) {
                // Fills the whole window with the background color, covering the area left by the
                // hidden selection controls.
                e.Graphics.FillRectangle(sb, new Rectangle(0, 0, m_csCDataController.GetWindowWidth(), m_csCDataController.GetWindowHeight()));
            }

            using (SolidBrush sb = new SolidBrush(Color.Transparent))
            {
                e.Graphics.FillRectangle(sb, new Rectangle(0, m_csCDataController.GetWindowHeight()/ 6, m_csCDataController.GetWindowWidth(), m_csCDataController.GetWindowHeight() / 4));


                // Text box positions are recomputed from the window height on every paint. With a
                // height of 480, integer division puts the guide box at y 60 + 48 = 108 with
                // height 60 and the reading box at y 60 + 96 = 156 with height 40.
                richTextBox1.Bounds = new Rectangle(
                    0,
                    m_csCDataController.GetWindowHeight() / 8 + m_csCDataController.GetWindowHeight() / 10,
                    m_csCDataController.GetWindowWidth(),
                    m_csCDataController.GetWindowHeight() / 8
                    );

                richTextBox2.Bounds = new Rectangle(
                    0,
                    m_csCDataController.GetWindowHeight() / 8 + m_csCDataController.GetWindowHeight() / 5,
                    m_csCDataController.GetWindowWidth(),
                    m_csCDataController.GetWindowHeight() / 12
                    );

                // Both boxes are rebuilt on each paint: clear, set centered alignment, then insert
                // the text through SelectedText so the chosen font and alignment apply to it.
                richTextBox1.Clear();
                richTextBox1.SelectionAlignment = HorizontalAlignment.Center;
                string guide = m_csCDataController.GetAtGuide();

                // With no current guide text both boxes are emptied and drawing stops, so the
                // keyboard guide is not drawn either.
                if (guide == null){
                    richTextBox1.Clear();
                    richTextBox2.Clear();
                    return;
            }
                // The font size is fitted to the window width minus 70 and then capped at 16 times
                // the height ratio; at ratio 1.0 a short guide that would fit at 40 points is
                // drawn at 16.
                int nFontSize1 = CalcFontSize(guide,
                    new Size(m_csCDataController.GetWindowWidth() - 70,
                        (int)(30.0 * m_csCDataController.GetWindowHeightRatio())),
                    e.Graphics);
                if ((int)(16.0 * m_csCDataController.GetWindowHeightRatio()) < nFontSize1){
                    nFontSize1 = (int)(16.0 * m_csCDataController.GetWindowHeightRatio());
                }

                Font f1 = new Font("メイリオ", nFontSize1);
                richTextBox1.SelectionFont = f1;
                richTextBox1.SelectedText = guide;
                // The font from the previous paint is disposed once the new one has been assigned,
                // so only one guide font stays alive between paints.
                m_fontGuide?.Dispose();
                m_fontGuide = f1;


                richTextBox2.Clear();
                richTextBox2.SelectionAlignment = HorizontalAlignment.Center;
                string Phonetic = m_csCDataController.GetAtPhonetic();

                // Missing reading text empties both boxes, including the guide just written, and
                // skips the rest of the drawing.
                if (Phonetic == null){
                    richTextBox1.Clear();
                    richTextBox2.Clear();
                    return;
            }
                // Same width fitting as the guide; the result is capped at 14 times the height
                // ratio.
                int nFontSize2 = CalcFontSize(Phonetic,
                    new Size(m_csCDataController.GetWindowWidth() - 70,
                        (int)(10.0 * m_csCDataController.GetWindowHeightRatio())),
                    e.Graphics);
                if ((int)(14.0 * m_csCDataController.GetWindowHeightRatio()) < nFontSize2){
                    nFontSize2 = (int)(14.0*m_csCDataController.GetWindowHeightRatio());
                }

                Font f2 = new Font("メイリオ", nFontSize2);
                richTextBox2.SelectionFont = f2;
                richTextBox2.SelectedText = Phonetic;
                m_fontPhonetic?.Dispose();
                m_fontPhonetic = f2;

                // Progress coloring: characters before the controller's input position turn
                // MediumAquamarine and the one at it turns Orange. With input position 3, indices
                // 0 to 2 are green-blue and index 3 is orange.
                richTextBox2.SelectionStart = 0;
                richTextBox2.SelectionLength = m_csCDataController.GetInputPosition();
                richTextBox2.SelectionColor = Color.MediumAquamarine;

                richTextBox2.SelectionStart = m_csCDataController.GetInputPosition();
                richTextBox2.SelectionLength = 1;
                richTextBox2.SelectionColor = Color.Orange;

            }

            // The keyboard guide is drawn only when the controller's guide view is enabled; it
            // also recolors the current reading character, overriding the orange set above.
            if (m_csCDataController.IsModeViewGuideVisible()) {
                Draw_Guide(e);
            }
        }

        //--------------------------------------------------
        /// <summary>
        /// ガイド描画
        /// </summary>
        /// <param name="e">描画イベントのパラメータ</param>
        //--------------------------------------------------
        private void Draw_Guide(PaintEventArgs e) {
            using (SolidBrush sb = new SolidBrush(Color.Transparent)) {
                e.Graphics.FillRectangle(sb, new Rectangle(0, m_csCDataController.GetWindowHeight() / 6, m_csCDataController.GetWindowWidth(), m_csCDataController.GetWindowHeight() / 4));

                // Spacing takes precedence over a miss: the current character gets a yellow
                // background in the first case and red text in the second; otherwise the orange
                // from Draw_Typing stays.
                if (m_csCDataController.IsSpaceing()){
                    richTextBox2.Select(m_csCDataController.GetInputPosition(), 1);
                    richTextBox2.SelectionBackColor = Color.Yellow;
                }else if (m_csCDataController.IsMissing()) {
                    richTextBox2.SelectionStart = m_csCDataController.GetInputPosition();
                    richTextBox2.SelectionLength = 1;
                    richTextBox2.SelectionColor = Color.Red;
                }
            }


            // Horizontal start offset in layout units; the SXGA preset uses -1 instead of 17.
            int nBeginSpace = 17;
            if (m_csCDataController.GetSizeMode()== CDataModeMaster.eSizePattern.SXGA)
            {
                nBeginSpace = -1;
            }

            // 一行の縦幅
            int nSpace = 40;

            // Top of the first key row in layout units; rows are nSpace apart, and both values are
            // scaled by the height ratio below.
            int nSy = 240;

            // rectangleをドローしない場合の基本サイズ
            int nSize = (int)(32 * m_csCDataController.GetWindowHeightRatio());
            Size rectSize = new Size(0, 0);

            //一の位置
            int nBasisPos	= 38;


            // Each row string switches to its shifted keyword while Shift is held, so both the
            // labels and the match against the current character follow Shift; c5 to c7 are the
            // labels for Shift, Space and Enter.
            string c1 = !m_isPushShift ? m_csCDataController.GetKeyword(CDataController.eKeyword.ROMA_1) : m_csCDataController.GetKeyword(CDataController.eKeyword.ROMA_SHIFT1);   // 短縮キー 1
            string c2 = !m_isPushShift ? m_csCDataController.GetKeyword(CDataController.eKeyword.ROMA_2) : m_csCDataController.GetKeyword(CDataController.eKeyword.ROMA_SHIFT2);   // 短縮キー 2
            string c3 = !m_isPushShift ? m_csCDataController.GetKeyword(CDataController.eKeyword.ROMA_3) : m_csCDataController.GetKeyword(CDataController.eKeyword.ROMA_SHIFT3);   // 短縮キー 3
            string c4 = !m_isPushShift ? m_csCDataController.GetKeyword(CDataController.eKeyword.ROMA_4) : m_csCDataController.GetKeyword(CDataController.eKeyword.ROMA_SHIFT4);   // 短縮キー 4
            string c5 = m_csCDataController.GetKeyword(CDataController.eKeyword.SHIFT);             // シフト
            string c6 = m_csCDataController.GetKeyword(CDataController.eKeyword.SPACE);             // 空白
            string c7 = m_csCDataController.GetKeyword(CDataController.eKeyword.ENTER);             // エンター

            // The shifted rows are fetched regardless of Shift, so a target character that appears
            // only on a shifted label still highlights its key and lights the Shift keys.
            string sc1 = m_csCDataController.GetKeyword(CDataController.eKeyword.ROMA_SHIFT1);    // シフト短縮キー 1
            string sc2 = m_csCDataController.GetKeyword(CDataController.eKeyword.ROMA_SHIFT2);    // シフト短縮キー 2
            string sc3 = m_csCDataController.GetKeyword(CDataController.eKeyword.ROMA_SHIFT3);    // シフト短縮キー 3
            string sc4 = m_csCDataController.GetKeyword(CDataController.eKeyword.ROMA_SHIFT4);    // シフト短縮キー 4

            // 四角の描画


            using (Pen pen = new Pen(m_csCDataController.GetColor(CDataController.eColor.AQUA_BLUE), 1)) {

                // Key columns: nX is the start offset plus the width divided by 12 times the width
                // ratio, and the four rows are indented by 0, 15, 35 and 45 units before scaling.
                // With width 640 and both ratios 1.0, nX is 17 + 53 = 70, giving row starts 70,
                // 85, 105 and 115, rows at y 240 to 400, keys 32 wide and 38 apart.
                int nX = (nBeginSpace) + (int)(m_csCDataController.GetWindowWidth() / (12 * m_csCDataController.GetWindowWidthRatio()));
                //開始座標x
                int nX01 = (int)(m_csCDataController.GetWindowWidthRatio() * nX);
                int nX02 = (int)(m_csCDataController.GetWindowWidthRatio() * (nX + 15));
                int nX03 = (int)(m_csCDataController.GetWindowWidthRatio() * (nX + 35));
                int nX04 = (int)(m_csCDataController.GetWindowWidthRatio() * (nX + 45));

                //開始座標y
                int nY1 = (int)(m_csCDataController.GetWindowHeightRatio() * nSy);
                int nY2 = (int)(m_csCDataController.GetWindowHeightRatio() * (nSy + nSpace));
                int nY3 = (int)(m_csCDataController.GetWindowHeightRatio() * (nSy + nSpace * 2));
                int nY4 = (int)(m_csCDataController.GetWindowHeightRatio() * (nSy + nSpace * 3));
                int nY5 = (int)(m_csCDataController.GetWindowHeightRatio() * (nSy + nSpace * 4));

                int nInterval = (int)(m_csCDataController.GetWindowHeightRatio() * nBasisPos);


                Color rectColor = m_csCDataController.GetColor(CDataController.eColor.AQUA_BLUE);
                bool isShift = false;
                bool isWord = false;

                // The character the user must type next; keys whose label equals it are drawn in
                // the highlight color.
                char cNowWord = m_csCDataController.GetNowWord();

                //はてなマークが変数のためswitchでの条件分岐が出来ないので、if文
                for (int i = 0; i < 13; i++) {
                    // The row strings must hold at least 13, 12, 12 and 11 characters for these
                    // loops. In the top row every matching key is highlighted, while later rows
                    // highlight a key only when no earlier key has matched, because of the isWord
                    // check.
                    if (c1[i] == cNowWord) {
                        rectColor = m_csCDataController.GetColor(CDataController.eColor.YELLOW);
                        isWord = true;
                    } else if (sc1[i] == cNowWord) {
                        rectColor = m_csCDataController.GetColor(CDataController.eColor.YELLOW);
                        isWord = true;
                        // A match found through a shifted label also lights both Shift keys drawn
                        // below.
                        isShift = true;
                    } else {
                        rectColor = m_csCDataController.GetColor(CDataController.eColor.AQUA_BLUE);
                    }

                    // A key flashes when its shown label equals the last typed character,
                    // overriding the highlight for the length of the flash.
                    if (m_isPushKeyFlip && c1[i] == m_chPushKey) {
                        rectColor = m_csCDataController.GetColor(CDataController.eColor.FLIP);
                    }

                    FillRoundedRectangle(e.Graphics, pen, new Rectangle(nX01 + i * nInterval, nY1, nSize, nSize), rectSize, rectColor);
                }

                for (int i = 0; i < 12; i++) {
                    if ((isWord == false) && c2[i] == cNowWord)
                    {
                        rectColor = m_csCDataController.GetColor(CDataController.eColor.YELLOW);
                        isWord = true;
                    } else if ((isWord == false) && sc2[i] == cNowWord){
                        rectColor = m_csCDataController.GetColor(CDataController.eColor.YELLOW);
                        isWord = true;
                        isShift = true;
                    } else {
                        rectColor = m_csCDataController.GetColor(CDataController.eColor.AQUA_BLUE);
                    }

                    if (m_isPushKeyFlip && c2[i] == m_chPushKey) {
                        rectColor = m_csCDataController.GetColor(CDataController.eColor.FLIP);
                    }
                    FillRoundedRectangle(e.Graphics, pen, new Rectangle(nX02 + i * nInterval, nY2, nSize, nSize), rectSize, rectColor);
                }

                for (int i = 0; i < 12; i++) {
                    if ((isWord == false) && c3[i] == cNowWord) {
                        rectColor = m_csCDataController.GetColor(CDataController.eColor.YELLOW);
                        isWord = true;
                    }else if ((isWord == false) && sc3[i] == cNowWord) {
                        rectColor = m_csCDataController.GetColor(CDataController.eColor.YELLOW);
                        isWord = true;
                        isShift = true;
                    } else {
                        rectColor = m_csCDataController.GetColor(CDataController.eColor.AQUA_BLUE);
                    }

                    if (m_isPushKeyFlip && c3[i] == m_chPushKey) {
                        rectColor = m_csCDataController.GetColor(CDataController.eColor.FLIP);
                    }
                    FillRoundedRectangle(e.Graphics, pen, new Rectangle(nX03 + i * nInterval, nY3, nSize, nSize), rectSize, rectColor);
                }

                for (int i = 0; i < 11; i++) {
                    if ((isWord == false) && c4[i] == cNowWord) {
                        rectColor = m_csCDataController.GetColor(CDataController.eColor.YELLOW);
                        isWord = true;
                    }else if ((isWord == false) && sc4[i] == cNowWord) {
                        rectColor = m_csCDataController.GetColor(CDataController.eColor.YELLOW);
                        isWord = true;
                        isShift = true;
                    } else {
                        rectColor = m_csCDataController.GetColor(CDataController.eColor.AQUA_BLUE);
                    }

                    if (m_isPushKeyFlip && c4[i] == m_chPushKey) {
                        rectColor = m_csCDataController.GetColor(CDataController.eColor.FLIP);
                    }
                    FillRoundedRectangle(e.Graphics, pen, new Rectangle(nX04 + i * nInterval, nY4, nSize, nSize), rectSize, rectColor);
                }

                // Left Shift ends one gap before the bottom row's first key and is 80 layout units
                // wide; right Shift starts in the slot after that row's eleventh key.
                int nSx = nX04 - (nInterval - nSize); // シフト左下の四角の左上座標
                int nTSize = (int)(80 * m_csCDataController.GetWindowHeightRatio());

                // Both Shift keys share one color: the highlight when the target needs Shift, and
                // the flash color while Shift is latched during a flash.
                rectColor = isShift ? m_csCDataController.GetColor(CDataController.eColor.YELLOW) : m_csCDataController.GetColor(CDataController.eColor.AQUA_BLUE);

                if (m_isPushKeyFlip && m_isPushShift) {
                    rectColor = m_csCDataController.GetColor(CDataController.eColor.FLIP);
                }

                // シフト
                FillRoundedRectangle(e.Graphics, pen, new Rectangle(nSx - nTSize, nY4, nTSize, nSize), rectSize, rectColor);

                // シフト
                FillRoundedRectangle(e.Graphics, pen, new Rectangle(nX04 + 11 * nInterval, nY4, nTSize, nSize), rectSize, rectColor);

                //スペース
                rectColor = m_csCDataController.GetNowWord() != ' ' ? m_csCDataController.GetColor(CDataController.eColor.AQUA_BLUE) : m_csCDataController.GetColor(CDataController.eColor.YELLOW);

                if (m_isPushKeyFlip && m_chPushKey == ' ') {
                    rectColor = m_csCDataController.GetColor(CDataController.eColor.FLIP);
                }

                // The space bar's x and width are scaled by the height ratio, and it turns yellow
                // when the next character is a space.
                FillRoundedRectangle(e.Graphics, pen, new Rectangle((int)((nBeginSpace + 200) * m_csCDataController.GetWindowHeightRatio()), nY5, (int)(160 * m_csCDataController.GetWindowHeightRatio()), nSize), rectSize, rectColor);

                // エンターキーごと
                rectColor = m_csCDataController.IsEntering() ? m_csCDataController.GetColor(CDataController.eColor.YELLOW) : m_csCDataController.GetColor(CDataController.eColor.AQUA_BLUE);

                // Clearing m_isPushEnter here ties the Enter flash to this paint: a later repaint
                // within the same flash draws Enter in its normal color.
                if (m_isPushKeyFlip && m_isPushEnter) {
                    rectColor = m_csCDataController.GetColor(CDataController.eColor.FLIP);

                    m_isPushEnter = false;
                }

                // The Enter key is an L-shaped polygon: it starts in the slot after row two's
                // twelfth key, runs right to a shared edge, down to the bottom of row three, and
                // back to the slot after row three's twelfth key; the last point repeats the
                // first.
                SolidBrush sb = new SolidBrush(rectColor);

                Pen pen_ = new Pen(rectColor, 1);

                // エンターキーのポリゴン
                Point[] point = {
								new Point( nX02 + 12 * nInterval , nY2  ),
								new Point( nX03 +11 * nInterval + nTSize  + (int)(4 * m_csCDataController.GetWindowWidthRatio()) + ( nInterval - nSize ) , nY2 ),
								new Point( nX03 +11 * nInterval + nTSize  + (int)(4 * m_csCDataController.GetWindowWidthRatio()) + ( nInterval - nSize ) , nY3 + nSize ),
								new Point( nX03 + 12 * nInterval , nY3 + nSize ),
								new Point( nX03 + 12 * nInterval , nY2 + nSize  ),
								new Point( nX02 + 12 * nInterval, nY2 + nSize ),
								new Point( nX02 + 12 * nInterval , nY2 )
							};

                // Smoothing and pixel offset are saved and restored around the polygon so the
                // anti-aliased settings do not carry into later drawing on this Graphics.
                SmoothingMode savedSmoothingMode = e.Graphics.SmoothingMode;
                PixelOffsetMode savedPixelOffMode = e.Graphics.PixelOffsetMode;


                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

                // The polygon is filled and then outlined in the same color, the way
                // FillRoundedRectangle draws the other keys.
                e.Graphics.FillPolygon(sb, point, FillMode.Alternate);
                e.Graphics.DrawPolygon(pen_, point);
                sb.Dispose();
                pen_.Dispose();

                e.Graphics.SmoothingMode = savedSmoothingMode;
                e.Graphics.PixelOffsetMode = savedPixelOffMode;
            }




            // 四角内の文字を描画
            using (Font f = new Font("メイリオ", (int)(16 * m_csCDataController.GetWindowHeightRatio()))) {

                SmoothingMode save = e.Graphics.SmoothingMode;
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                // Label origins follow the key grid shifted 8 units right and 1 down, with row
                // indents one unit smaller (0, 14, 34, 44) so each character sits inside its key;
                // unlike the key loops, these loops run over each row string's full length.
                int nX  = (nBeginSpace) + (int)(m_csCDataController.GetWindowWidth() / (12 * m_csCDataController.GetWindowWidthRatio())) + 8;
                int nX1 = (int)(m_csCDataController.GetWindowWidthRatio() * (nX + 0));
                int nX2 = (int)(m_csCDataController.GetWindowWidthRatio() * (nX + 14));
                int nX3 = (int)(m_csCDataController.GetWindowWidthRatio() * (nX + 34));
                int nX4 = (int)(m_csCDataController.GetWindowWidthRatio() * (nX + 44));

                double nY  = nSpace;
                double nSy_ = nSy+1;
                int nY1_ = (int)(m_csCDataController.GetWindowHeightRatio() * (nSy_ + nY * 0));
                int nY2_ = (int)(m_csCDataController.GetWindowHeightRatio() * (nSy_ + nY * 1));
                int nY3_ = (int)(m_csCDataController.GetWindowHeightRatio() * (nSy_ + nY * 2));
                int nY4_ = (int)(m_csCDataController.GetWindowHeightRatio() * (nSy_ + nY * 3));
                int nY5_ = (int)(m_csCDataController.GetWindowHeightRatio() * (nSy_ + nY * 4));

                int nInterval_ = (int)(m_csCDataController.GetWindowHeightRatio() * nBasisPos);        // 一マス横の距離

                SolidBrush sb = new SolidBrush(Color.White);

                for (int i = 0; i < c1.Length; i++) {
                    e.Graphics.DrawString(c1[i].ToString(), f, sb, new Point(nX1 + i * nInterval_, nY1_));
                }

                for (int i = 0; i < c2.Length; i++) {
                    e.Graphics.DrawString(c2[i].ToString(), f, sb, new Point(nX2 + i * nInterval_, nY2_));
                }

                for (int i = 0; i < c3.Length; i++) {
                    e.Graphics.DrawString(c3[i].ToString(), f, sb, new Point(nX3 + i * nInterval_, nY3_));
                }

                for (int i = 0; i < c4.Length; i++) {
                    e.Graphics.DrawString(c4[i].ToString(), f, sb, new Point(nX4 + i * nInterval_, nY4_));
                }

                // Shift labels reuse the Shift key geometry, placed near the left edge of each
                // Shift key; the Enter label goes in the slot just after row two's last character.
                int nSx = nX4 - (nInterval_ - nSize);
                int nTSize = (int)(80 * m_csCDataController.GetWindowHeightRatio());


                e.Graphics.DrawString(c5.ToString(), f, sb, new Point(nSx - nTSize, nY4_));
                e.Graphics.DrawString(c5.ToString(), f, sb, new Point(nX4 + 11 * nInterval_, nY4_));
                // The Space label sits 40 units right of the space bar's left edge, scaled by the
                // height ratio like the bar itself.
                e.Graphics.DrawString(c6.ToString(), f, sb, new Point((int)((nBeginSpace + 200 + 40) * m_csCDataController.GetWindowHeightRatio()), nY5_));
                e.Graphics.DrawString(c7.ToString(), f, sb, new Point(nX2 + c2.Length * nInterval_,        nY2_));

                e.Graphics.SmoothingMode = save;

                sb.Dispose();
            }

            using (SolidBrush sb = new SolidBrush(Color.Black)) {
                SmoothingMode save = e.Graphics.SmoothingMode;
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                int nBaseY = m_csCDataController.GetWindowHeight() / 8;
                int nSy1 = (int)(nBaseY * m_csCDataController.GetWindowHeightRatio());
                int nBaseX = m_csCDataController.GetWindowHeight() / 3;
                int nSx1 = (int)(nBaseX * m_csCDataController.GetWindowHeightRatio());

                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;

                e.Graphics.SmoothingMode = save;
            }
        }

        //--------------------------------------------------
        /// <summary>
        /// リザルト描画
        /// </summary>
        /// <param name="e">描画イベントのパラメータ</param>
        //--------------------------------------------------
        private void Draw_Result(PaintEventArgs e) {
            // 画面全体を塗る
            using (SolidBrush sb = new SolidBrush(m_csCDataController.GetColor(CDataController.eColor.DARK_BLUEGRAY))) {
                // Only the background is painted on the result screen; Update hides all selection
                // and typing controls in this mode.
                e.Graphics.FillRectangle(sb, new Rectangle(0, 0, m_csCDataController.GetWindowWidth(), m_csCDataController.GetWindowHeight()));
            }
        }
        #endregion // 描画関数

        #region ユーティリテイ関数
        //--------------------------------------------------
        /// <summary>
        /// 描画用えれめんｔ
        /// </summary>
        /// <param name="e"></param>
        //--------------------------------------------------
        private void MainWindow_Paint(object sender, PaintEventArgs e) {
            // On the selection screen the tree is visible and the form paints nothing of its own,
            // so the mode switch below is skipped.
            if ( TreeFileView.Visible == true)
            {
                return;
            }

            switch (m_csCDataController.GetTypingMode()) {
                case CDataController.eExecMode.SELECT:
                    break;

                case CDataController.eExecMode.TYPING:
                    Draw_Typing(e);
                    break;

                case CDataController.eExecMode.RESULT:
                    Draw_Result(e);
                    break;
            }
        }

        //--------------------------------------------------
        // 引数の文字列からwidthを使ってフォントサイズを計算するやーつ
        //--------------------------------------------------
        private int CalcFontSize(String str, Size mySize, Graphics g) {
            // The text is measured at 1 point, so the width ratio is roughly the font size at
            // which the text fills the width. For example, a 700-pixel width over 20 pixels gives
            // size 35; text wider than that at 1 point still gets size 1. The height given in
            // mySize is not used.
            SizeF fontSZ;
            using (Font font = new Font("メイリオ", 1)) {
                fontSZ = g.MeasureString(str, font);
            }
            int fontWidthCount = (int)(mySize.Width / fontSZ.Width);

            return Math.Max(fontWidthCount, 1);
        }

        //--------------------------------------------------
        // 四角く塗る凡例
        //--------------------------------------------------
        private void FillRoundedRectangle( Graphics g, Pen pen, Rectangle rect, Size size, Color val ) {

            // The caller's smoothing and pixel-offset settings are restored in finally, so the
            // Graphics is left as it was even if a fill or draw throws.
            SmoothingMode saveSmoothingMode = g.SmoothingMode;
            PixelOffsetMode savePixelOffMode = g.PixelOffsetMode;

            try {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.PixelOffsetMode = PixelOffsetMode.Half;

                using( GraphicsPath path = new GraphicsPath() ) {

                    path.FillMode = FillMode.Winding;

                    if (size.Height > 0 && size.Width > 0) {
                        path.AddRectangle(rect);    // rectangleの描画
                    }else{
                        path.AddRectangle(rect);
                    }

                    // The rectangle is filled and then outlined with a 1-pixel pen, both in the
                    // color val.
                    using( SolidBrush b_ = new SolidBrush( val ) ) {
                        g.FillPath( b_, path );
                    }

                    using( Pen pen_ = new Pen( val, 1 ) ) {
                        g.DrawPath( pen_, path );
                    }


                }
            } finally {
                g.SmoothingMode = saveSmoothingMode;
                g.PixelOffsetMode = savePixelOffMode;
            }
        }
        //--------------------------------------------------
        /// <summary>
        /// ディレクトリを表示前に
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //--------------------------------------------------
        private void TreeFileView_BeforeExpand(object sender, TreeViewCancelEventArgs e) {
            // Expansion fills in the next level on demand: each child of the expanding node that
            // is a folder gets its sub-folders and matching files, so those children show their
            // own expand marker before they are opened.
            CTreeNodeEx expandedNode = (CTreeNodeEx)e.Node;

            for (int i = 0; i < expandedNode.Nodes.Count; i++) {
                // Files below the top level are added as plain TreeNode objects, so the as-cast
                // yields null for them and they are skipped.
                CTreeNodeEx childNode = expandedNode.Nodes[i] as CTreeNodeEx;

                if(childNode != null)
                    //Directory Check
                if (!childNode.SubFoldersAdded) {
                    //Create Inside Paths
                    if (new System.IO.DirectoryInfo(childNode.FullPath).Exists) {
                        // Existence is checked with the node's FullPath, which joins node texts
                        // with the tree's path separator, while the listing uses GetPathFromNode;
                        // both start from the root node's absolute text.
                        foreach (string dir in System.IO.Directory.GetDirectories(GetPathFromNode(childNode), "*", System.IO.SearchOption.TopDirectoryOnly))
                            childNode.Nodes.Add(new CTreeNodeEx(System.IO.Path.GetFileName(dir)));
                    }
                    // The flag is set whether or not the child is a folder, so each node is
                    // scanned at most once and collapsing and re-expanding adds no duplicates.
                    childNode.SubFoldersAdded = true;
                }

                if(childNode != null)
                    //File Check
                if (!childNode.SubItemsAdded) {
                    //Create Inside Files
                    if (new System.IO.DirectoryInfo(childNode.FullPath).Exists) {
                        foreach (string file in System.IO.Directory.GetFiles(GetPathFromNode(childNode), exp, System.IO.SearchOption.TopDirectoryOnly))
                            childNode.Nodes.Add(System.IO.Path.GetFileName(file));
                    }
                    childNode.SubItemsAdded = true;
                }
            }
        }

        //--------------------------------------------------
        //--------------------------------------------------
        private String GetPathFromNode(TreeNode node) {
            //Add Parent Directory Path
            if (node.Parent != null) {
                // Recursion joins node texts from the root down; since the root text is the
                // absolute working directory, a file a.xml under folder data resolves to that
                // directory combined with data and a.xml.
                return System.IO.Path.Combine(GetPathFromNode(node.Parent), node.Text);
            } else {
                return node.Text;
            }
        }

        //--------------------------------------------------
        // やめるボタン
        //--------------------------------------------------
        private void Button_retire_Click( object sender, EventArgs e ) {
            // Returns to the selection screen; the Notify makes Update show the tree and buttons
            // again and hide the text boxes and this button.
            m_csCDataController.ChangeModeSelect();
            m_csCDataController.Notify();
        }

        //--------------------------------------------------
        // バージョン情報ダイアログ
        //--------------------------------------------------
        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The about dialog is shown modally, so control returns here only after it is closed.
            AboutDlg dlg = new AboutDlg();
            dlg.ShowDialog();
        }
    }
	#endregion //ユーティリテイ関数
}
