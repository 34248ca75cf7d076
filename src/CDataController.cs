/*
 * Serves as the single entry point through which the rest of the program reads and changes typing
 * state. It keeps the current screen mode itself and forwards everything else to one
 * CTypewritingData. That holder bundles a drawing tool (colors, guide visibility), a mode master
 * (window size and scale ratios) and the typing-mode object (loaded phrases, position, input
 * checks). Almost every method is a one-line delegation, so behaviour on bad input is decided by
 * those objects. Only window-size changes and preference reading call Notify from the Subject base
 * after the data has changed; the mode switches just store an enum value.
 */
using System;
using System.Drawing;

namespace Typewriting
{
    public class CDataController : Subject
    {
        //各モードのステートをここに管理して、データを操作する。

        public enum eExecMode
        {
            SELECT,
            TYPING,
            RESULT,
            UNKNOWN,
        };

        /// <summary>
        /// Selector for GetColor; each member names the drawing-tool Color property of the same
        /// name.
        /// </summary>
        public enum eColor
        { 
            WHITE,
            DARK_BLUEGRAY,
            AQUA_BLUE,
            YELLOW,
            FLIP,
        };

        /// <summary>
        /// Selector for GetKeyword; each member maps to one getter of the typing-mode object,
        /// ROMA_n to GetKeywordn and ROMA_SHIFTn to GetKeywordShiftn.
        /// </summary>
        public enum eKeyword
        {
            ROMA_1,
            ROMA_2,
            ROMA_3,
            ROMA_4,
            SHIFT,
            SPACE,
            ENTER,
            ROMA_SHIFT1,
            ROMA_SHIFT2,
            ROMA_SHIFT3,
            ROMA_SHIFT4,
        }

        /// <summary>
        /// Created once with the controller and never replaced, so every method below works on the
        /// same drawing tool, mode master and typing-mode instances.
        /// </summary>
        private CTypewritingData m_csProgramData = new CTypewritingData();
        /// <summary>
        /// One reader is reused for both reading and writing, and its path is set again right
        /// before each use.
        /// </summary>
        private CPreferenceXMLReader m_csPrefRead = new CPreferenceXMLReader();

        /// <summary>
        /// No constructor sets it, so it starts at SELECT, the enum's first value.
        /// </summary>
        private eExecMode m_eExecMode;

        //モード取得
        public eExecMode GetTypingMode()
        {
            return m_eExecMode;
        }

        /// <summary>
        /// モードを変更する
        /// セレクトモード
        /// </summary>
        public void ChangeModeSelect()
        {
            // Like the other two mode switches, this only stores the enum value; loaded phrases
            // and the input position are left untouched.
            m_eExecMode = eExecMode.SELECT;
        }

        /// <summary>
        /// モードを変更する
        /// タイピングモード
        /// </summary>
        public void ChangeModeTyping()
        {
            m_eExecMode = eExecMode.TYPING;
        }

        /// <summary>
        /// モードを変更する
        /// タイピング結果モード
        /// </summary>
        public void ChangeModeResult()
        {
            m_eExecMode = eExecMode.RESULT;
        }

        /// <summary>
        /// 色指定を行う
        /// </summary>
        /// <param name="type">指定色選択</param>
        public Color GetColor(eColor type)
        {
            //色の指定を行う
            switch (type)
            {
                // Each case reads the drawing tool at call time, so a color changed there is
                // returned by the next call.
                case eColor.WHITE: return m_csProgramData.GetDrawTool().WHITE;
                case eColor.DARK_BLUEGRAY: return m_csProgramData.GetDrawTool().DARK_BLUEGRAY;
                case eColor.AQUA_BLUE: return m_csProgramData.GetDrawTool().AQUA_BLUE;
                case eColor.YELLOW: return m_csProgramData.GetDrawTool().YELLOW;
                case eColor.FLIP: return m_csProgramData.GetDrawTool().FLIP;
            }

            // Reached only for a value outside the five named members, such as a cast (eColor)7,
            // which falls back to white.
            return m_csProgramData.GetDrawTool().WHITE;
        }

        /// <summary>
        /// キーワード指定を行う
        /// </summary>
        public string GetKeyword(eKeyword type)
        {
            switch (type)
            {
                case eKeyword.ROMA_1: return m_csProgramData.GetModeTyping().GetKeyword1();
                case eKeyword.ROMA_2: return m_csProgramData.GetModeTyping().GetKeyword2();
                case eKeyword.ROMA_3: return m_csProgramData.GetModeTyping().GetKeyword3();
                case eKeyword.ROMA_4: return m_csProgramData.GetModeTyping().GetKeyword4();
                case eKeyword.SHIFT: return m_csProgramData.GetModeTyping().GetShift();
                case eKeyword.SPACE: return m_csProgramData.GetModeTyping().GetSpace();
                case eKeyword.ENTER: return m_csProgramData.GetModeTyping().GetEnter();
                case eKeyword.ROMA_SHIFT1: return m_csProgramData.GetModeTyping().GetKeywordShift1();
                case eKeyword.ROMA_SHIFT2: return m_csProgramData.GetModeTyping().GetKeywordShift2();
                case eKeyword.ROMA_SHIFT3: return m_csProgramData.GetModeTyping().GetKeywordShift3();
                case eKeyword.ROMA_SHIFT4: return m_csProgramData.GetModeTyping().GetKeywordShift4();

            }

            // Reached only for a value outside the eleven named members, such as (eKeyword)20, so
            // callers can receive null here.
            return null;
        }

        /// <summary>
        /// 現在のキーボード番号取得
        /// </summary>
        public int GetNowKeybordNumber()
        {
            return m_csProgramData.GetModeTyping().GetKeybordNumber();
        }

        /// <summary>
        /// 現在のワードを返す
        /// </summary>
        public char GetNowWord()
        {
            return m_csProgramData.GetModeTyping().GetNowWord();
        }

        /// <summary>
        /// タイピングデータを読み込む
        /// </summary>
        /// <param name="strPath">読み込むファイルのパス</param>
        public bool CreateDataTable(string strPath)
        {
            // The position is reset before the file is read, so it is back at the start whether or
            // not ReadXmlParameter succeeds; its bool result is returned unchanged.
            m_csProgramData.GetModeTyping().ResetPosision();
            return m_csProgramData.GetModeTyping().ReadXmlParameter(strPath);
        }

        /// <summary>
        /// キー入力を行う
        /// </summary>
        /// <param name="ch">キー文字列</param>
        public void InputCharacter(char ch)
        {
            // 最後のフレーズの後はキーを渡さない
            if (GetAtGuide() == null) { return; }
            // The character is forwarded exactly as received; no normalization happens at this
            // level.
            m_csProgramData.GetModeTyping().InputCharacter(ch);
        }

        /// <summary>
        /// ワード間判定
        /// </summary>
        public bool IsSpaceing()
        {
            return m_csProgramData.GetModeTyping().IsSpaceing();
        }

        /// <summary>
        /// 改行判定
        /// </summary>
        public bool IsEntering()
        {
            return m_csProgramData.GetModeTyping().IsEntering();
        }

        /// <summary>
        /// 欠損判定
        /// </summary>
        public bool IsMissing()
        {
            return m_csProgramData.GetModeTyping().IsMissing();
        }

        /// <summary>
        /// 現在ワードに格納されているガイドを取得する
        /// </summary>
        public string GetAtGuide()
        {
            // InputCharacter calls this and drops the key whenever it returns null.
            return m_csProgramData.GetModeTyping().GetAtGuide();
        }

        /// <summary>
        /// 現在ワードに格納されているキーワードを取得する
        /// </summary>
        public string GetAtKeyword()
        {
            return m_csProgramData.GetModeTyping().GetAtKeyWord();
        }

        /// <summary>
        /// 現在ワードに格納されているフォネティックを取得する
        /// </summary>
        public string GetAtPhonetic()
        {
            return m_csProgramData.GetModeTyping().GetAtPhonetic();
        }

        /// <summary>
        /// 現在の単語の位置情報を返す
        /// </summary>
        public int GetWordPosition()
        {
            return m_csProgramData.GetModeTyping().GetWordPosition();
        }

        /// <summary>
        /// ランダムモードに設定する
        /// </summary>
        public void SetModeRandom()
        {
            m_csProgramData.GetModeTyping().SetModeRandom();
        }

        /// <summary>
        /// ノーマルモードに設定する
        /// </summary>
        public void SetModeNoRandom()
        {
            m_csProgramData.GetModeTyping().SetModeNoRandom();
        }

        /// <summary>
        /// ランダムモードかどうか
        /// </summary>
        public bool IsModeRandom()
        {
            return m_csProgramData.GetModeTyping().IsRandom();
        }

        /// <summary>
        /// ガイド表示モードに設定する
        /// </summary>
        public void SetModeViewGuide()
        {
            m_csProgramData.GetDrawTool().GuideVisible();
        }

        /// <summary>
        /// ガイド非表示モードに設定する
        /// </summary>
        public void SetModeNoViewGuide()
        {
            m_csProgramData.GetDrawTool().GuideInvisible();
        }

        /// <summary>
        /// ガイドモード判定
        /// </summary>
        public bool IsModeViewGuideVisible()
        {
            return m_csProgramData.GetDrawTool().IsGuideVisible();
        }

        /// <summary>
        /// 入力位置を取得する
        /// </summary>
        public int GetInputPosition()
        {
            return m_csProgramData.GetModeTyping().GetInputPosition();
        }

        /// <summary>
        /// ウインドウサイズを取得する（横）
        /// </summary>
        public int GetWindowWidth()
        {
            return m_csProgramData.GetModeMaster().GetWindowWidth();
        }

        /// <summary>
        /// ウインドウサイズを取得する(縦)
        /// </summary>
        public int GetWindowHeight()
        {
            return m_csProgramData.GetModeMaster().GetWindowHeight();
        }

        /// <summary>
        /// ウインドウサイズの拡大率を取得する（横）
        /// </summary>
        public double GetWindowWidthRatio()
        {
            return m_csProgramData.GetModeMaster().GetWidthRatio();
        }

        /// <summary>
        /// ウインドウサイズの拡大率を取得する（縦）
        /// </summary>
        public double GetWindowHeightRatio()
        {
            return m_csProgramData.GetModeMaster().GetHeightRatio();
        }

        /// <summary>
        /// 解像度モードの取得を行う
        /// </summary>
        public CDataModeMaster.eSizePattern GetSizeMode()
        {
            return m_csProgramData.GetModeMaster().GetSizeMode();
        }

        /// <summary>
        /// 指定した解像度に変更する
        /// </summary>
        public void ChangeWindowSize(CDataModeMaster.eSizePattern type)
        {
            // Only the six listed patterns change the size; any other value falls through with the
            // size unchanged, but Notify still runs.
            switch (type)
            {
                case CDataModeMaster.eSizePattern.VGA: m_csProgramData.GetModeMaster().ChangeWindowSizeVGA(); break;
                case CDataModeMaster.eSizePattern.SVGA: m_csProgramData.GetModeMaster().ChangeWindowSizeSVGA(); break;
                case CDataModeMaster.eSizePattern.XGA: m_csProgramData.GetModeMaster().ChangeWindowSizeXGA(); break;
                case CDataModeMaster.eSizePattern.SXGA: m_csProgramData.GetModeMaster().ChangeWindowSizeSXGA(); break;
                case CDataModeMaster.eSizePattern.HD: m_csProgramData.GetModeMaster().ChangeWindowSizeHD(); break;
                case CDataModeMaster.eSizePattern.FHD: m_csProgramData.GetModeMaster().ChangeWindowSizeFHD(); break;
            }

            //描画更新
            Notify();
        }

        /// <summary>
        /// 環境設定ファイルの読み込みを行う
        /// </summary>
        public void ReadPreference()
        {
            // The path comes from the process's current working directory rather than the
            // executable's folder and uses a backslash separator, so read and write hit the same
            // file only while the working directory stays the same.
            m_csPrefRead.SetPath(Environment.CurrentDirectory + "\\Preference");
            // The whole data holder is handed to the reader, and Notify comes after the read so
            // whatever it triggers sees the values just loaded.
            m_csPrefRead.ReadXML(m_csProgramData);

            //描画更新
            Notify();
        }

        /// <summary>
        /// 環境設定ファイルの書き込みを行う
        /// </summary>
        public void WritePreference()
        {
            m_csPrefRead.SetPath(Environment.CurrentDirectory + "\\Preference");
            // Uses the same path as ReadPreference so the file written here is the one read back;
            // unlike reading, no Notify follows.
            m_csPrefRead.WriteXML(m_csProgramData);
        }
    }
}
