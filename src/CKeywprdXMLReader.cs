using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace Typewriting
{
    /// <summary>
    /// タイピングファイルの読み込みを行う
    /// 書式: &lt;Typewriting&gt;&lt;Keyword guide="新聞"&gt;しんぶん&lt;/Keyword&gt;&lt;/Typewriting&gt;
    /// </summary>
    internal class CKeywprdXMLReader
    {
        private string m_strPath;

        public void SetPath(string strPath)
        {
            m_strPath = strPath;
        }

        /// <summary>
        /// Replaces the list's content with the file's phrases; false when the file can't be
        /// parsed or holds no phrase.
        /// </summary>
        public bool ReadXML(List<CTypingKeyword> lstKeyword)
        {
            lstKeyword.Clear();

            XDocument doc;
            try
            {
                using (FileStream fs = File.OpenRead(m_strPath))
                {
                    doc = XDocument.Load(fs);
                }
            }
            catch (XmlException)
            {
                return false;
            }

            foreach (XElement element in doc.Root.Elements("Keyword"))
            {
                lstKeyword.Add(new CTypingKeyword(element.Value, (string)element.Attribute("guide") ?? ""));
            }

            return lstKeyword.Count > 0;
        }
    }
}
