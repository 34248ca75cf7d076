/*
 * Exercises MainWindow through its controls, found by their names, and checks the state of a
 * shared controller. KeyedWindow sends key events in the order the form receives them.
 * CloseDialogs dismisses any modal window a click opens and reports which ones appeared. The tests
 * cover the file tree, the window size menu, starting and leaving typing, Enter handling, painting
 * a long guide, saving on exit and the about dialog.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Typewriting.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts from a fresh controller.
        /// </summary>
        private readonly CDataController m_csController = new CDataController();

        /// <summary>
        /// The main window with a way to press keys on it, as the form gets them.
        /// </summary>
        private class KeyedWindow : MainWindow
        {
            public KeyedWindow(CDataController controller) : base(controller) { }

            /// <summary>
            /// PreviewKeyDown comes first and KeyPress second, the same order as a real key press
            /// on the form.
            /// </summary>
            public void Press(Keys key, char ch)
            {
                OnPreviewKeyDown(new PreviewKeyDownEventArgs(key));
                OnKeyPress(new KeyPressEventArgs(ch));
            }
        }

        private KeyedWindow Show()
        {
            KeyedWindow window = new KeyedWindow(m_csController);
            window.Show();
            // Lets the newly shown window handle its pending messages before the test touches its
            // controls.
            Application.DoEvents();
            return window;
        }

        private static ToolStripMenuItem MenuItem(MainWindow window, string menu, string item)
        {
            MenuStrip strip = WorkingFolder.Find<MenuStrip>(window, "menuStrip1");
            return (ToolStripMenuItem)((ToolStripMenuItem)strip.Items[menu]).DropDownItems[item];
        }

        private static void Click(MainWindow window, string button)
        {
            WorkingFolder.Find<Button>(window, button).PerformClick();
        }

        [Fact]
        public void Start_ListsTheFolderAndExpandingFillsSubFolders()
        {
            using (WorkingFolder folder = new WorkingFolder())
            {
                // The text file must not appear in the tree. The sub folder's content must appear
                // only after its node is expanded.
                folder.Write("sub/inner.xml", "");
                folder.Write("top.xml", "");
                folder.Write("notes.txt", "");
                using (MainWindow window = Show())
                {
                    TreeNode root = WorkingFolder.Find<TreeView>(window, "TreeFileView").Nodes[0];
                    // The root node stands for the working folder. Its children are the sub folder
                    // and the xml file, and notes.txt is absent.
                    Assert.Equal(new[] { "sub", "top.xml" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));

                    root.Expand();
                    Assert.Equal(new[] { "inner.xml" }, root.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                }
            }
        }

        [Fact]
        public void WindowMenu_ResizesTheWindowAndMovesTheCheck()
        {
            using (new WorkingFolder())
            using (MainWindow window = Show())
            {
                MenuItem(window, "ウィンドウToolStripMenuItem", "x768ToolStripMenuItem").PerformClick();

                // The 1024 x 768 item resizes the window and takes the check mark away from the
                // VGA item.
                Assert.Equal(new Size(1024, 768), window.Size);
                Assert.True(MenuItem(window, "ウィンドウToolStripMenuItem", "x768ToolStripMenuItem").Checked);
                Assert.False(MenuItem(window, "ウィンドウToolStripMenuItem", "x480VGAToolStripMenuItem").Checked);
            }
        }

        [Fact]
        public void Begin_StartsTypingOnlyForATypingFileAndRetireGoesBack()
        {
            using (WorkingFolder folder = new WorkingFolder())
            {
                folder.Write("sub/none.txt", "");
                folder.Write("top.xml", WorkingFolder.Typing("<Keyword>か</Keyword>"));
                using (MainWindow window = Show())
                {
                    TreeView tree = WorkingFolder.Find<TreeView>(window, "TreeFileView");
                    // Node 0 is the sub folder. Begin on a folder opens at least one modal window
                    // and stays in SELECT mode.
                    tree.SelectedNode = tree.Nodes[0].Nodes[0];
                    Assert.NotEmpty(WorkingFolder.CloseDialogs(window, () => Click(window, "BeginBtn")));
                    Assert.Equal(CDataController.eExecMode.SELECT, m_csController.GetTypingMode());

                    tree.SelectedNode = tree.Nodes[0].Nodes[1];
                    // The xml file starts typing without any dialog, and its first phrase becomes
                    // current.
                    Assert.Empty(WorkingFolder.CloseDialogs(window, () => Click(window, "BeginBtn")));
                    Assert.Equal(CDataController.eExecMode.TYPING, m_csController.GetTypingMode());
                    Assert.Equal("か", m_csController.GetAtGuide());

                    // Retire goes back to SELECT mode and shows the file tree again.
                    Click(window, "button_retire");
                    Assert.Equal(CDataController.eExecMode.SELECT, m_csController.GetTypingMode());
                    Assert.True(tree.Visible);
                }
            }
        }

        [Fact]
        public void Begin_StartsATypingFileInASubFolder()
        {
            using (WorkingFolder folder = new WorkingFolder())
            {
                folder.Write("sub/inner.xml", WorkingFolder.Typing("<Keyword>か</Keyword>"));
                using (MainWindow window = Show())
                {
                    TreeView tree = WorkingFolder.Find<TreeView>(window, "TreeFileView");
                    // The sub folder's children exist only after expanding, so the node has to be
                    // expanded before the file can be selected.
                    tree.Nodes[0].Expand();
                    tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
                    WorkingFolder.CloseDialogs(window, () => Click(window, "BeginBtn"));

                    Assert.Equal(CDataController.eExecMode.TYPING, m_csController.GetTypingMode());
                }
            }
        }

        private KeyedWindow Begin(WorkingFolder folder, params string[] keywords)
        {
            // top.xml is the only entry, so it is child 0 of the root node. A valid file opens no
            // dialog on Begin.
            folder.Write("top.xml", WorkingFolder.Typing(keywords));
            KeyedWindow window = Show();
            TreeView tree = WorkingFolder.Find<TreeView>(window, "TreeFileView");
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Click(window, "BeginBtn");
            return window;
        }

        [Fact]
        public void Typing_EnterGoesOnToTheNextPhraseOnce()
        {
            using (WorkingFolder folder = new WorkingFolder())
            using (KeyedWindow window = Begin(folder, "<Keyword>か</Keyword>", "<Keyword>き</Keyword>"))
            {
                window.Press(Keys.K, 'k');
                window.Press(Keys.A, 'a');
                // "k", "a" and Enter finish "か". The guide must move on exactly one phrase, to
                // "き", with no miss recorded.
                window.Press(Keys.Enter, '\r');

                Assert.Equal("き", m_csController.GetAtGuide());
                Assert.False(m_csController.IsMissing());
            }
        }

        [Fact]
        public void Typing_ALongGuideIsPainted()
        {
            using (WorkingFolder folder = new WorkingFolder())
            using (KeyedWindow window = Begin(folder, "<Keyword guide=\"" + new string('長', 600) + "\">か</Keyword>"))
            using (Bitmap bitmap = new Bitmap(window.Width, window.Height))
            {
                // DrawToBitmap forces the window to paint. The guide is 600 characters long, and
                // the test expects the full text in the rich text box after painting.
                window.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
                Assert.Equal(new string('長', 600), WorkingFolder.Find<RichTextBox>(window, "richTextBox1").Text);
            }
        }

        [Fact]
        public void Exit_WritesThePreference()
        {
            using (WorkingFolder folder = new WorkingFolder())
            using (MainWindow window = Show())
            {
                MenuItem(window, "ウィンドウToolStripMenuItem", "x600SVGAToolStripMenuItem").PerformClick();
                // The exit item closes the window, and DoEvents lets that close run so the
                // preference file is written.
                MenuItem(window, "ファイルToolStripMenuItem", "FileEndToolStripMenuItem").PerformClick();
                Application.DoEvents();

                Assert.Contains("SVGA", File.ReadAllText(Path.Combine(folder.Path, "Preference")));
            }
        }

        [Fact]
        public void HelpMenu_OpensTheAboutDialog()
        {
            using (new WorkingFolder())
            using (MainWindow window = Show())
            {
                ToolStripMenuItem about = MenuItem(window, "ヘルプToolStripMenuItem", "バージョン情報ToolStripMenuItem");
                // The about dialog opens modally, so CloseDialogs has to close it and records its
                // type.
                Assert.Contains(typeof(AboutDlg), WorkingFolder.CloseDialogs(window, () => about.PerformClick()));
            }
        }
    }
}
