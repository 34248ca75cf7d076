/*
 * Represents one drill entry: a display guide, the normalized keyword text, its phonetic spelling,
 * and parallel per-word lists of keyword pieces and their phonetic spellings. The per-word
 * phonetic slots can be rewritten while typing, and the whole phonetic string is then rebuilt from
 * them.
 */
using System.Collections.Generic;

namespace Typewriting
{
    internal class CTypingKeyword
    {
        private List<string> m_lstWordListKeyword = new List<string>();
        private List<string> m_lstWordListPhonetic = new List<string>();

        private string m_strKeyword;
        private string m_strPhonetic;

        private string m_strWordGuide;

        public CTypingKeyword(string val, string guide)
        {
            m_strWordGuide = guide;
            // An empty guide falls back to the raw text before normalization; guide must not be
            // null, since its Length is read.
            if (guide.Length == 0)
            {
                m_strWordGuide = val;
            }

            // val is normalized in place, and both the stored keyword and its phonetic forms
            // derive from the normalized text.
            CNomalizeChar.convert(ref val);
            m_strKeyword = val;

            string str = m_strKeyword;
            CConvertPhonetic.convert(ref str);
            m_strPhonetic = str;

            CConvertPhonetic.GetPhraseWordList(m_strKeyword, ref m_lstWordListKeyword);

            for(int i=0;i<m_lstWordListKeyword.Count; i++)
            {
                string str2 = m_lstWordListKeyword[i];
                CConvertPhonetic.convert(ref str2);
                m_lstWordListPhonetic.Add(str2);
            }
        }

        public string GetGuide()
        {
            return m_strWordGuide;
        }

        public string GetKeyword()
        {
            return m_strKeyword;
        }

        public string GetPhonetic()
        {
            return m_strPhonetic;
        }

        public List<string> GetKeywordList()
        {
            return m_lstWordListKeyword;
        }

        public List<string> GetPhoneticList()
        {
            return m_lstWordListPhonetic;
        }

        public void ReplacePhenetic(CWordNode node, int pos, char ch)
        {
            // Spelling of the word as selected by ch; below the root, the part already typed goes
            // in front, so the slot holds the whole word.
            string strSpelling = node.GetDefaultStrings(ch);

            if (node.GetDepth() > 0)
            {
                strSpelling = node.GetPrevString() + strSpelling;
            }

            m_lstWordListPhonetic[pos] = strSpelling;

            // Rebuilt from the slots so that the character index used by the typing logic lines up
            // with the new spellings.
            m_strPhonetic = "";
            for (int i = 0; i < m_lstWordListPhonetic.Count; i++)
            {
                m_strPhonetic += m_lstWordListPhonetic[i];
            }
        }

        public void ReplacePheneticN(CWordNode node, int pos)
        {
            // The slot becomes the single n already typed, and the rebuild below shortens the
            // phonetic string to match.
            m_lstWordListPhonetic[pos] = "n";

            m_strPhonetic = "";
            for (int i = 0; i < m_lstWordListPhonetic.Count; i++)
            {
                m_strPhonetic += m_lstWordListPhonetic[i];
            }
        }
    }
}
