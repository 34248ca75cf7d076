/*
 * Reads and writes the preference file that keeps the window size, random order and guide
 * visibility between runs. ReadXML pushes each value it finds into the data object's mode and
 * drawing parts, and WriteXML saves the current values back to the same path. SetPath must be
 * called before either of them.
 */
using System.IO;
using System.Xml.Linq;

namespace Typewriting
{
    /// <summary>
    /// 環境設定ファイルの読み書きを行う
    /// 書式: &lt;Preference&gt;&lt;SizeMode&gt;XGA&lt;/SizeMode&gt;&lt;Random&gt;true&lt;/Random&gt;&lt;Guide&gt;false&lt;/Guide&gt;&lt;/Preference&gt;
    /// </summary>
    internal class CPreferenceXMLReader
    {
        private string m_strPath;

        public void SetPath(string strPath)
        {
            m_strPath = strPath;
        }

        /// <summary>
        /// Leaves the defaults when the file does not exist yet.
        /// </summary>
        public void ReadXML(CTypewritingData data)
        {
            if (!File.Exists(m_strPath)) { return; }

            XElement root;
            using (FileStream fs = File.OpenRead(m_strPath))
            {
                root = XDocument.Load(fs).Root;
            }

            // The size is stored as its mode name, for example "XGA". A missing element or any
            // name not listed here leaves the current window size unchanged.
            switch ((string)root.Element("SizeMode"))
            {
                case "VGA": data.GetModeMaster().ChangeWindowSizeVGA(); break;
                case "SVGA": data.GetModeMaster().ChangeWindowSizeSVGA(); break;
                case "XGA": data.GetModeMaster().ChangeWindowSizeXGA(); break;
                case "SXGA": data.GetModeMaster().ChangeWindowSizeSXGA(); break;
                case "HD": data.GetModeMaster().ChangeWindowSizeHD(); break;
                case "FHD": data.GetModeMaster().ChangeWindowSizeFHD(); break;
            }

            // A missing element casts to null, so that setting keeps its current value and only an
            // explicit true or false changes it.
            bool? random = (bool?)root.Element("Random");
            if (random == true) { data.GetModeTyping().SetModeRandom(); }
            else if (random == false) { data.GetModeTyping().SetModeNoRandom(); }

            bool? guide = (bool?)root.Element("Guide");
            if (guide == true) { data.GetDrawTool().GuideVisible(); }
            else if (guide == false) { data.GetDrawTool().GuideInvisible(); }
        }

        public void WriteXML(CTypewritingData data)
        {
            XElement root = new XElement("Preference",
                new XElement("SizeMode", data.GetModeMaster().GetSizeMode()),
                new XElement("Random", data.GetModeTyping().IsRandom()),
                new XElement("Guide", data.GetDrawTool().IsGuideVisible()));

            // File.Create replaces any existing file, so each save writes the whole preference
            // again.
            using (FileStream fs = File.Create(m_strPath))
            {
                new XDocument(root).Save(fs);
            }
        }
    }
}
