/*
 * Builds and walks a character tree for typed input. push lays each character of a phonetic string
 * down as a path of child nodes, sharing prefixes that already exist, and stores the key,
 * character, parent and depth on each new node. Callers step through it with NextNode and PrevNode
 * and test it with FindChar and IsLast. GetDefaultStrings reads one full path by taking the first
 * stored child at each step, and GetPrevString rebuilds the characters so far by following parent
 * links.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Typewriting
{
    class CWordNode
    {
        /// <summary>次ノード記憶用ハッシュテーブル</summary>
        readonly Dictionary<char, CWordNode> mDictionary = new Dictionary<char, CWordNode>();

        private string m_strKey = "";
        /// <summary>
        /// The placeholder stays only on nodes not created by push, such as a root; GetPrevString
        /// never includes it because such nodes have no parent.
        /// </summary>
        private char m_cChar = '☆';
        private CWordNode m_clPrev = null;
        /// <summary>
        /// The first character below the root gets depth 1, and the root stays at 0.
        /// </summary>
        private int m_nDepth = 0;
        /// <summary>
        /// Set to true only on the node created for 'n' at depth 1 while pushing the key "ん".
        /// </summary>
        private bool m_isN = false;



        /// <summary>
        /// デフォルトのタイピング文字を取得する
        /// </summary>
        /// <param name="firstChar">1階層目の文字</param>
        public string GetDefaultStrings(char firstChar)
        {
            CWordNode current = this;

            // Throws KeyNotFoundException if firstChar is not a child of this node.
            string outStr = current.mDictionary[firstChar].m_cChar + "";

            current = current.NextNode(firstChar);

            // The loop stops only at a node with no children, so the returned string runs to a
            // leaf.
            while (current.mDictionary.Count != 0)
            {
                // First() takes whichever child the dictionary enumerates first, and Dictionary
                // promises no order; if 's' leads to both 'h' and 'i', only one branch is
                // followed.
                char tempCHar = current.mDictionary.First().Key;
                outStr = outStr + tempCHar.ToString();
                current = current.NextNode(tempCHar);
            }

            return outStr;
        }

        /// <summary>
        /// 完全一致の判定
        /// </summary>
        /// <param name="str">検索対象</param>
        /// <returns>検索結果</returns>
        public bool IsWordKey(string str)
        {
            // A node created by push keeps the key of the word that created it, even when later
            // words share it; the node push is called on takes each new key, so it ends up holding
            // the last one.
            return m_strKey == str;
        }

        /// <summary>
        /// wordの文字数を取得する
        /// </summary>
        public int GetWordSize()
        {
            // Counts UTF-16 characters of the key.
            return m_strKey.Count();
        }

        /// <summary>
        /// 指定した文字を検索する
        /// </summary>
        /// <param name="ch">検索対象</param>
        /// <returns>検索結果</returns>
        public bool FindChar(char ch)
        {
            CWordNode temp;
            mDictionary.TryGetValue(ch, out temp);
            // Equivalent to ContainsKey, because the stored values are never null.
            return temp != null;
        }

        /// <summary>
        /// 指定した文字を検索する
        /// </summary>
        /// <param name="ch">検索対象</param>
        /// <returns>検索結果</returns>
        public bool FindPrevChar(char ch)
        {
            CWordNode prevNode = PrevNode();
            if (prevNode == null)
            {
                return false;
            }

            // Looks among this node's siblings, the children of its parent, reusing prevNode as
            // the out variable; this node's own character also counts as found.
            prevNode.mDictionary.TryGetValue(ch, out prevNode);
            return prevNode != null;
        }

        /// <summary>
        /// 現在地から次のノードへ遷移する
        /// </summary>
        /// <param name="ch">次のノードを示すキーワード</param>
        /// <returns>次のノード情報</returns>
        public CWordNode NextNode(char ch)
        {
            CWordNode next;
            mDictionary.TryGetValue(ch, out next);
            return next;
        }

        /// <summary>
        /// 1つ前のノードに戻る
        /// </summary>
        /// <returns>1つ前のノード</returns>
        public CWordNode PrevNode()
        {
            return m_clPrev;
        }

        /// <summary>
        /// 現在のノードが末端かどうか
        /// </summary>
        /// <returns>true：末端</returns>
        public bool IsLast(char ch)
        {
            // IsLast ignores ch: a node counts as last only when it has no children, so a node
            // that ends one word but continues another is not last.
            if (mDictionary.Count() == 0)
            {
                //nextキーワードが無いのは末端の証拠
                return true;
            }
            return false;
        }

        /// <summary>
        /// 辞書に追加する
        /// </summary>
        /// <param name="strKey">追加する辞書ワード</param>
        /// <param name="strPhonetic">入力する文字列</param>
        public void push(string strKey,string strPhonetic)
        {
            // Only the node push is called on takes the new key here; existing nodes along the
            // path keep theirs.
            m_strKey = strKey;

            CWordNode next;
            CWordNode current = this;
            int nDepth = 1;

            // Example: push("し","shi") then push("し","si") on one root builds s→h→i, then reuses
            // 's' and adds 'i' beside 'h' at depth 2. An empty strPhonetic adds no nodes.
            foreach (char cChar in strPhonetic)
            {
                // 検索
                if (!current.mDictionary.TryGetValue(cChar, out next))
                {
                    //見つからなかった場合新規追加する

                    CWordNode temp = new CWordNode();
                    temp.m_strKey = m_strKey;
                    temp.m_cChar = cChar;
                    temp.m_clPrev = current;
                    temp.m_nDepth = nDepth;

                    //エッジケーススタディ
                    if(strKey == "ん")
                    {
                        if(nDepth == 1)
                        {
                            if (cChar == 'n')
                            {
                                //nだった場合
                                temp.m_isN = true;
                            }
                        }
                    }
                    current.mDictionary.Add(cChar, temp);
                    next = temp;
                }

                current = next;
                nDepth++;
            }
        }

        /// <summary>
        /// 現在までの文字列を取得する
        /// </summary>
        public string GetPrevString()
        {
            string str = "";

            // Stops at the first node without a parent, so called on a root it returns "". Called
            // on the 'i' of s→h→i, it returns "shi".
            for (CWordNode clNode = this; clNode.m_clPrev != null; clNode = clNode.m_clPrev)
            {
                str = clNode.m_cChar + str;
            }

            return str;
        }

        public int GetDepth()
        {
            return m_nDepth;
        }
    }
}
