/*
 * Tracks a typing drill over keywords loaded from XML: which keyword is current, which word within
 * it, and which character of its phonetic spelling is expected next. ReadXmlParameter fills the
 * keywords and an index list, which it shuffles if random mode was set beforehand; ResetPosision
 * clears progress and that index list. InputCharacter takes one key at a time and walks a
 * CWordNode from CInputTable for the current word. It rewrites the spelling when an alternative is
 * typed and flags misses. GetNowWord and GetKeybordNumber report the expected character and its
 * key index.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Typewriting
{
    internal class CDataModeTyping
    {
        //［使用タイプライタキー配列．］

        private bool m_bWordFlag;
        /// <summary>
        /// Index into m_lstNumbering, not into m_lstKeyword; the current keyword is
        /// m_lstKeyword[m_lstNumbering[m_nCurrentNo]].
        /// </summary>
        private int m_nCurrentNo;
        private readonly List<CTypingKeyword> m_lstKeyword = new List<CTypingKeyword>();
        /// <summary>
        /// Presentation order: keyword indices 0 to Count-1, shuffled in random mode.
        /// </summary>
        private List<int> m_lstNumbering = new List<int>();
        private List<int> m_lstNumberingTemp = new List<int>();


        private bool m_isMisstake;
        private bool m_isRandom;
        /// <summary>
        /// Index into the current keyword's word list from GetKeywordList; it advances once per
        /// completed word.
        /// </summary>
        private int m_nWordPosition;
        /// <summary>
        /// Character index into the current keyword's phonetic string; it equals the string's
        /// length once the keyword is fully typed.
        /// </summary>
        private int m_nInputPosition;
        private CTypingKeyword m_csSentence;
        private CWordNode m_csWordNode;

        private CInputTable m_csCInputTable = new CInputTable();
        
        /// <summary>
        /// Index order here is the guide key number returned by GetKeybordNumber.
        /// </summary>
        private string keylist =
             //1234567890-^\
              "1234567890-^\\"
             //!"#$%&'()=~|qwertyuiop@[
             + "!\"#$%&'()=~|qwertyuiop@["
             // QWERTYUIOP`{asdfghjkl;:]
             + "QWERTYUIOP`{asdfghjkl;:]"
             // ASDFGHJKL+*}zxcvbnm,./ZXCVBNM<>?_ 
             + "ASDFGHJKL+*}zxcvbnm,./ZXCVBNM<>?_ ";



        /// <summary>
        /// Sentinel key for shift; the constructor maps it to keylist.Length, one past the last
        /// real key.
        /// </summary>
        readonly char mc_cSHIFT = 'ÿ';

        //　キー枚数分配列作成
        private Dictionary<char, int> m_dicKeybordPos = new Dictionary<char, int>();

        // 1段目キーワード管理
        private string KEYWORD_R1 = "1234567890-^\\";
        // 2段目キーワード管理
        private string KEYWORD_R2 = "qwertyuiop@[";
        // 3段目キーワード管理
        private string KEYWORD_R3 = "asdfghjkl;:]";
        // 4段目キーワード管理
        private string KEYWORD_R4 = "zxcvbnm,./　";

        // かな1段目キーワード管理
        private string KEYWORD_K1 = "ぬふあうえおやゆよわほへー";
        // かな2段目キーワード管理
        private string KEYWORD_K2 = "たていすかんなにらせ゛゜";
        // かな3段目キーワード管理
        private string KEYWORD_K3 = "ちとしはきくまのりれけむ";
        // かな4段目キーワード管理
        private string KEYWORD_K4 = "つさそひこみもねるめろ";

        // シフトキー管理
        private string KEYWORD_SHIFT = "shift";
        // スペースキー管理
        private string KEYWORD_SPACE = "space";
        // リターンキー管理
        private string KEYWORD_ENTER = "enter";

        // シフトキーキーワード管理
        // 1段目キーワード管理
        private string KEYWORD_SR1 = "!\"#$%&'()0=~|";
        // 2段目キーワード管理
        private string KEYWORD_SR2 = "QWERTYUIOP`{";
        // 3段目キーワード管理
        private string KEYWORD_SR3 = "ASDFGHJKL+*}";
        // 4段目キーワード管理
        private string KEYWORD_SR4 = "ZXCVBNM<>?_";

        public CDataModeTyping()
		{
            // Dictionary.Add throws on a duplicate key, so keylist may not repeat a char.
            for(int i=0;i<keylist.Length;i++)
            {
                // Maps each char to its position: '1' gets 0, and 'q' gets 25 because it follows
                // the 13 first-row chars and 12 shifted symbols; the trailing space gets 94.
                m_dicKeybordPos.Add(keylist[i], i);
            }
            // With 95 chars in keylist, shift gets index 95.
            m_dicKeybordPos.Add(mc_cSHIFT, keylist.Length);
        }

        public bool ReadXmlParameter( string strPath )
        {
            // A missing file returns false with no state changed; otherwise the reader's result is
            // returned even when it is false.
            if( ! File.Exists( strPath )) { return false; }

            CKeywprdXMLReader reader = new CKeywprdXMLReader();
            reader.SetPath( strPath );
            bool isRead = reader.ReadXML( m_lstKeyword );
            
            for(int i = 0 ; i < m_lstKeyword.Count ; i++)
            {
                // Appends rather than replaces, so ResetPosision must clear the list before a
                // reload or the indices repeat.
                m_lstNumbering.Add(i);
            }

            //　ランダム問題にしていたら
           if( m_isRandom )
            {
                //　Knuth
                Random random = new Random((int)DateTime.Now.Ticks);
                // Fisher–Yates shuffle run at load time, so random mode must be set before this
                // call; the seed is the tick count truncated to int.
                int i = m_lstNumbering.Count;

                while( 1 < i )
                {
                    i--;
                    // Picks a slot from 0 to i inclusive; with 3 entries, slot 2 swaps with one of
                    // 0..2, then slot 1 swaps with one of 0..1.
                    int i2 = random.Next( (i + 1) ) ;
                    int value = m_lstNumbering[i2];
                    m_lstNumbering[i2] = m_lstNumbering[i];
                    m_lstNumbering[i] = value;
                }
            }

            return isRead;
        }

        /// <summary>
        /// Clears progress and the numbering but not the keywords; ReadXmlParameter must run
        /// afterwards to rebuild the numbering before any keyword lookup.
        /// </summary>
        public void ResetPosision()
        {
            m_bWordFlag = false;
            m_nCurrentNo = 0;
            m_isMisstake = false;
            m_nWordPosition = 0;
            m_nInputPosition = 0;
            m_csSentence = null;
            m_csWordNode = null;
            m_lstNumbering.Clear();
        }

        public bool IsRandom()
        {
            return m_isRandom;
        }

        public void SetModeRandom()
        {
            m_isRandom = true;
        }

        public void SetModeNoRandom()
        {
            m_isRandom = false;
        }

        public bool IsSpaceing()
        {
            // False before the first key of a keyword (m_csSentence is still null) and after its
            // last character; otherwise true only when the expected character is a space.
            if (m_csSentence == null)
            {
                return false;
            }

            int pos = GetInputPosition();

            int len = m_csSentence.GetPhonetic().Length;
            if (pos == len) { return false; }


            return m_csSentence.GetPhonetic()[ GetInputPosition() ] == ' ';
        }

        public bool IsEntering()
        {
            // True once the input position has passed the end of the phonetic string, where
            // GetNowWord returns '\r'.
            return GetNowWord() == '\r';
        }

        public bool IsMissing()
        {
            return m_isMisstake;
        }

        public string GetAtGuide()
        {
            // Null once m_nCurrentNo runs past the last keyword or the numbered index is out of
            // range; GetAtKeyWord and GetAtPhonetic use the same guard.
            if ( m_lstKeyword.Count <= m_nCurrentNo || m_lstNumbering[m_nCurrentNo] >= m_lstKeyword.Count || 0 > m_lstNumbering[m_nCurrentNo])
            {
                return null;
            }

            return m_lstKeyword[m_lstNumbering[m_nCurrentNo]].GetGuide();
        }

        public string GetAtKeyWord()
        {
            if (m_lstKeyword.Count <= m_nCurrentNo || m_lstNumbering[m_nCurrentNo] >= m_lstKeyword.Count || 0 > m_lstNumbering[m_nCurrentNo])
            {
                return null;
            }
            return m_lstKeyword[m_lstNumbering[m_nCurrentNo]].GetKeyword();
        }

        public string GetAtPhonetic()
        {
            if (m_lstKeyword.Count <= m_nCurrentNo || m_lstNumbering[m_nCurrentNo] >= m_lstKeyword.Count || 0 > m_lstNumbering[m_nCurrentNo] )
            {
                return null;
            }
            return m_lstKeyword[m_lstNumbering[m_nCurrentNo]].GetPhonetic();
        }

        public void InputCharacter( char ch )
        {
            if( m_lstKeyword.Count <= m_lstNumbering[m_nCurrentNo] ) { return; }
            // Refreshed on every key so that m_csSentence points at the current keyword.
            m_csSentence = m_lstKeyword[m_lstNumbering[m_nCurrentNo]];

            if (GetInputPosition() >= m_csSentence.GetPhonetic().Length)
            {
                // The keyword is fully typed: only Enter moves to the next keyword and resets both
                // positions, and any other key is dropped.
                if (ch == '\r')
                {
                    ResetWordPosition();
                    ResetInputPosition();
                    m_nCurrentNo++;
                    m_bWordFlag = false;
                }
                return;
            }

            if (! m_bWordFlag)
            {
                // A new word starts, so its first node is looked up in the input table by the
                // word's text.
                m_csWordNode = m_csCInputTable.GetWord(m_csSentence.GetKeywordList()[GetWordPosition()]);
            }

            if ( m_csWordNode != null )
            {
                
                m_bWordFlag = true;

                if ( m_csWordNode.FindChar( ch ) )
                {
                    m_isMisstake = false;
                    // The key is accepted but differs from the shown spelling, meaning an
                    // alternative was typed; the word's slot is rewritten so the later expected
                    // characters follow that spelling.
                    if ( ch != m_csSentence.GetPhonetic()[ GetInputPosition() ] )
                    {
                        m_csSentence.ReplacePhenetic( m_csWordNode, GetWordPosition(), ch );
                    }

                    // Steps the node tree and the phonetic string together, one character each.
                    m_csWordNode = m_csWordNode.NextNode( ch );
                    MoveNextInputPosition();

                    //　単語の入力終了
                    if( m_csWordNode.IsLast( ch ))
                    {
                        // The key completed the word, so move to the next word; the next key then
                        // fetches a fresh node.
                        MoveNextWordPosition();
                        m_bWordFlag = false;
                    }
                }
                else
                {
                    // do/while(false) is a breakable block: any failed check breaks out to mark a
                    // miss, and only a full match returns early.
                    do
                    {
                        //　「ん」で「n」と「nn」の入力が可能な為、補正する。
                        if( m_csWordNode.IsWordKey( "ん" ) == false ) { break; }
                        // Together with the check above, this requires that the word is ん, that an
                        // n was already typed for it, and that a following word exists, so the key
                        // may belong to that next word.
                        if( m_csWordNode.FindPrevChar( 'n' ) == false ) { break; }
                        if( GetWordPosition() + 1 >= m_csSentence.GetKeywordList().Count ) { break; }


                        CWordNode nextNode = m_csCInputTable.GetWord( m_csSentence.GetKeywordList()[GetWordPosition() + 1] );
                        if ( nextNode == null ) { break; }
                        // The key must be acceptable as a first key of the next word.
                        if ( ! nextNode.FindChar( ch )) { break; }

                        //　ここまで来たら「んな」等の判定になる。nの字交換した後でエラー判定を抜ける。
                        m_isMisstake = false;

                        // Shrinks the slot for ん to the single n already typed; the phonetic
                        // string shortens, so the input position now points at the next word's
                        // first character.
                        m_csSentence.ReplacePheneticN( m_csWordNode.PrevNode(), GetWordPosition());
                        

                        // When the key differs from the next word's shown spelling, the word
                        // position is advanced first so that ReplacePhenetic rewrites the next
                        // word's slot rather than the slot for ん.
                        if ( ch != m_csSentence.GetPhonetic()[GetInputPosition()] )
                        {
                            // 次にスロットを出して、入力で上書き
                            MoveNextWordPosition();

                            m_csSentence.ReplacePhenetic( nextNode, GetWordPosition(), ch );
                            m_csWordNode = nextNode.NextNode( ch );
                            MoveNextInputPosition();
                        }
                        else
                        {
                            //　次のNodeを見せる。
                            m_csWordNode = nextNode.NextNode( ch );
                            // The key matches the shown spelling, so both positions simply
                            // advance; nothing reads them between the two calls.
                            MoveNextInputPosition();
                            MoveNextWordPosition();
                        }

                        //　単語の入力終了
                        if ( nextNode.IsLast( ch ) )
                        {
                            // The single key also completed the next word, so move past it;
                            // otherwise stay mid-word on the child of nextNode.
                            MoveNextWordPosition();
                            m_bWordFlag = false;
                        }
                        else
                        {
                            m_bWordFlag = true;
                        }
                        return;

                    }while( false );


                    // 入力オカシイ。駄目出し
                    m_isMisstake = true;
                }
            }
            else
            {
                // No node exists for this word, so no key is accepted except Enter, which skips
                // the rest of the keyword.
                if( ch == '\r')
                {
                    ResetWordPosition();
                    ResetInputPosition();
                    m_nCurrentNo++;
                }
            }
        }
        /// <summary>
        /// Index of the expected character in keylist, for example 25 for 'q'; -1 for anything not
        /// in that list, such as kana, '\r' or '☆'.
        /// </summary>
        public int GetKeybordNumber()
        {
            int key = -1;
            if( ! m_dicKeybordPos.TryGetValue( GetNowWord(), out key))
            {
                return -1;
            }

            return key;
        }


        public char GetNowWord()
        {
            if (m_lstKeyword.Count == 0)
            {
                // Marks an empty keyword list.
                return '☆';
            }

            if (m_csSentence == null)
            {
                // Before any key is typed, the expected character is the first one of the current
                // keyword's phonetic spelling.
                return m_lstKeyword[m_lstNumbering[m_nCurrentNo]].GetPhonetic()[0];
            }

            if( GetInputPosition() >= m_csSentence.GetPhonetic().Length)
            {
                return '\r';
            }

            // Reads through m_lstKeyword, but after the first key m_csSentence refers to the same
            // CTypingKeyword object, so spelling rewrites appear here.
            return m_lstKeyword[m_lstNumbering[m_nCurrentNo]].GetPhonetic()[GetInputPosition()];
        }
       
        public int GetWordPosition()
        {
            return m_nWordPosition;
        }

        public void MoveNextWordPosition()
        {
            m_nWordPosition++;
        }

        public void ResetWordPosition()
        {
            m_nWordPosition = 0;
        }

        public int GetInputPosition()
        {
            return m_nInputPosition;
        }

        public void MoveNextInputPosition()
        {
            m_nInputPosition++;
        }

        public void ResetInputPosition()
        {
            m_nInputPosition = 0;
        }


        // 1段目キーワード管理
        public string GetKeyword1()
        {
            return KEYWORD_R1;
        }

        // 2段目キーワード管理
        public string GetKeyword2()
        {
            return KEYWORD_R2;
        }

        // 3段目キーワード管理
        public string GetKeyword3()
        {
            return KEYWORD_R3;
        }

        // 4段目キーワード管理
        public string GetKeyword4()
        {
            return KEYWORD_R4;
        }

        // シフトキー管理
        public string GetShift()
        {
            return KEYWORD_SHIFT;
        }

        // スペースキー管理
        public string GetSpace()
        {
            return KEYWORD_SPACE;
        }

        // リターンキー管理
        public string GetEnter()
        {
            return KEYWORD_ENTER;
        }

        // 1段目キーワード管理
        public string GetKeywordShift1()
        {
            return KEYWORD_SR1;
        }

        // 2段目キーワード管理
        public string GetKeywordShift2()
        {
            return KEYWORD_SR2;
        }

        // 3段目キーワード管理
        public string GetKeywordShift3()
        {
            return KEYWORD_SR3;
        }

        // 4段目キーワード管理
        public string GetKeywordShift4()
        {
            return KEYWORD_SR4;
        }

    }
}
