/*
 * Extends TreeNode with two flags that record whether sub-folders and sub-items have been added
 * under the node. Every constructor passes its arguments to the matching TreeNode constructor and
 * then clears both flags. Nothing in this class sets them to true; callers do that through the
 * properties.
 */
using System;
using System.Windows.Forms;

namespace Typewriting
{
    /// <summary>
    /// TreeNodeを拡張するクラス
    /// </summary>
    public class CTreeNodeEx : TreeNode
    {
        //サブディレクトリが追加されたかどうかの状態
        private Boolean isSubFoldersAdded;

        //サブアイテムが追加されたかどうかの状態
        private Boolean isSubItemsAdded;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CTreeNodeEx()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CTreeNodeEx(string text)
            : base(text)
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CTreeNodeEx(string text, CTreeNodeEx[] children)
            : base(text, children)
        {
            // The children are passed to TreeNode as given, but both flags still start false.
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CTreeNodeEx(string text, int imageIndex, int selectedImageIndex)
            : base(text, imageIndex, selectedImageIndex)
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CTreeNodeEx(string text, int imageIndex, int selectedImageIndex, CTreeNodeEx[] children)
            : base(text, imageIndex, selectedImageIndex, children)
        {
            InitializeComponent();
        }

        /// <summary>
        /// GUI部品初期化メソッド
        /// </summary>
        private void InitializeComponent()
        {
            isSubFoldersAdded = false;
            isSubItemsAdded = false;
        }

        /// <summary>
        /// プロパティ：subFoldersAdd
        /// </summary>
        public Boolean SubFoldersAdded
        {
            // The flag is plain state: setting it neither adds nor removes child nodes.
            get { return isSubFoldersAdded; }
            set { isSubFoldersAdded = value; }
        }

        /// <summary>
        /// プロパティ：subItemsAdded
        /// </summary>
        public Boolean SubItemsAdded
        {
            get { return isSubItemsAdded; }
            set { isSubItemsAdded = value; }
        }
    }
}
