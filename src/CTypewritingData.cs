/*
 * Holds the three objects the controller works through: a drawing tool, a mode master and the
 * typing-mode data. Each is created once with the holder, and the getters return those same
 * instances, so changes made through them persist.
 */
namespace Typewriting
{
    class CTypewritingData
    {
        private CDrawTool m_csDrawTool = new CDrawTool();
        private CDataModeMaster m_csModeMaster = new CDataModeMaster();
        private CDataModeTyping m_csModeTyping = new CDataModeTyping();

        /// <summary>
        /// 描画ツールを取得する
        /// </summary>
        /// <returns>描画ツールを返す</returns>
        public CDrawTool GetDrawTool()
        {
            return m_csDrawTool;
        }

        /// <summary>
        /// モードマスターを取得する
        /// </summary>
        public CDataModeMaster GetModeMaster()
        {
            return m_csModeMaster;
        }

        /// <summary>
        /// タイピングモードを取得する
        /// </summary>
        public CDataModeTyping GetModeTyping()
        {
            return m_csModeTyping;
        }
    }
}
