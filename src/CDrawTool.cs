/*
 * Holds drawing settings for the typing screen: whether the key guide is shown, named colors
 * parsed from hex strings, and a font and color per screen element chosen by enum. Callers store
 * values with SetColor and SetFont and read them back with GetNowColor and GetNowFont; nothing is
 * drawn here.
 */
using System.Drawing;

namespace Typewriting
{
    public class CDrawTool
    {
        bool m_isDrawGuide = true;

        // 拡張16進表記から色取得
        public Color WHITE = ColorTranslator.FromHtml("#ffffff");
        /// <summary>
        /// These are public mutable fields, so any holder of this instance can change them for
        /// every other user.
        /// </summary>
        public Color AQUA_BLUE = ColorTranslator.FromHtml("#019ad7");
        public Color DARK_BLUEGRAY = ColorTranslator.FromHtml("#112233");
        public Color YELLOW = ColorTranslator.FromHtml("#bbbb22");
        public Color FLIP = ColorTranslator.FromHtml("#000033");

        /// <summary>
        /// Each font is null until SetFont is called for its element.
        /// </summary>
        private Font mKeyFont;
        private Font mQuestionFont;
        private Font mGuideFont;
        private Font mTimerFont;

        /// <summary>
        /// Created for each CDrawTool instance at 16 points, the default unit of this Font
        /// constructor.
        /// </summary>
        public Font MS_GOTHIC = new Font("MS ゴシック", 16);

        private Color mKeyColor;
        private Color mBGColor;

        public enum eColorObject
        {
            KEY,
            KEY_TEXT,

            QUESTION,
            QUESTION_TEXT,

            GUIDE,
            GUIDE_TEXT,

            TIMER,
            TIMER_TEXT,

            BACKGROUND,
        }

        public enum eFontObject
        {
            KEY,
            QUESTION,
            GUIDE,
            TIMER,
        }

        public void GuideVisible()
        {
            m_isDrawGuide = true;
        }

        public void GuideInvisible()
        {
            m_isDrawGuide = false;
        }

        public bool IsGuideVisible()
        {
            return m_isDrawGuide;
        }

        /// <summary>
        /// Only KEY and BACKGROUND have storage, so every other element, including the TEXT ones,
        /// reads as black; before SetColor, those two return default(Color), which is empty rather
        /// than black.
        /// </summary>
        public Color GetNowColor( CDrawTool.eColorObject type )
        {
            switch( type )
            {
            case eColorObject.KEY:  return mKeyColor;
            case eColorObject.BACKGROUND: return mBGColor;
            default: break;
            }
            return Color.Black;
        }

        public void SetColor( CDrawTool.eColorObject type , Color color )
        {
            // Any element other than KEY or BACKGROUND is ignored without error.
            switch( type )
            {
            case eColorObject.KEY: mKeyColor = color;  break;
            case eColorObject.BACKGROUND: mBGColor = color; break;
            default: break;
            }
        }

        public Font GetNowFont( CDrawTool.eFontObject type )
        {
            // Returns null for an element whose font was never set.
            switch ( type )
            {
            case eFontObject.KEY: return mKeyFont;
            case eFontObject.QUESTION: return mQuestionFont;
            case eFontObject.GUIDE: return mGuideFont;
            case eFontObject.TIMER: return mTimerFont;
            default: break;
            }
            return null;
        }

        public void SetFont(CDrawTool.eFontObject type , Font font )
        {
            switch (type)
            {
            case eFontObject.KEY: mKeyFont = font; break;
            case eFontObject.QUESTION: mQuestionFont = font; break;
            case eFontObject.GUIDE: mGuideFont = font; break;
            case eFontObject.TIMER: mTimerFont = font; break;
            default: break;
            }
        }
    }
}
