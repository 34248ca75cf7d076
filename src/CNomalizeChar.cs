/*
 * Normalizes Japanese and full-width characters to the forms the typing data compares against:
 * katakana become the hiragana of the same sound, and full-width letters, digits, punctuation and
 * the ideographic space become ASCII. The table is built once in the static constructor, and any
 * character missing from it passes through unchanged. The string overload runs the character
 * overload on each character, then appends a carriage return.
 */
using System;
using System.Collections.Generic;

namespace Typewriting
{
    class CNomalizeChar //文字の正規化クラス
    {
        /// <summary>
        /// Filled only by the static constructor; Dictionary.Add throws on a duplicate key, so
        /// adding a character already listed makes type initialization fail and every later call
        /// throw TypeInitializationException.
        /// </summary>
        static private Dictionary<char, char> mConvertTable;
        
        static CNomalizeChar()
        {
            mConvertTable = new Dictionary<char, char>();

            // The long vowel mark becomes an ASCII hyphen, the same result as the full-width minus
            // further down.
            mConvertTable.Add('ー', '-');
            // Hiragana are not keys in this table, so text already in hiragana is left as it is.
            mConvertTable.Add('ア', 'あ');
            mConvertTable.Add('イ', 'い');
            mConvertTable.Add('ウ', 'う');
            mConvertTable.Add('エ', 'え');
            mConvertTable.Add('オ', 'お');
            mConvertTable.Add('カ', 'か');
            mConvertTable.Add('キ', 'き');
            mConvertTable.Add('ク', 'く');
            mConvertTable.Add('ケ', 'け');
            mConvertTable.Add('コ', 'こ');
            mConvertTable.Add('サ', 'さ');
            mConvertTable.Add('シ', 'し');
            mConvertTable.Add('ス', 'す');
            mConvertTable.Add('セ', 'せ');
            mConvertTable.Add('ソ', 'そ');
            mConvertTable.Add('タ', 'た');
            mConvertTable.Add('チ', 'ち');
            mConvertTable.Add('ツ', 'つ');
            mConvertTable.Add('テ', 'て');
            mConvertTable.Add('ト', 'と');
            mConvertTable.Add('ナ', 'な');
            mConvertTable.Add('ニ', 'に');
            mConvertTable.Add('ヌ', 'ぬ');
            mConvertTable.Add('ネ', 'ね');
            mConvertTable.Add('ノ', 'の');
            mConvertTable.Add('ハ', 'は');
            mConvertTable.Add('ヒ', 'ひ');
            mConvertTable.Add('フ', 'ふ');
            mConvertTable.Add('ヘ', 'へ');
            mConvertTable.Add('ホ', 'ほ');
            mConvertTable.Add('マ', 'ま');
            mConvertTable.Add('ミ', 'み');
            mConvertTable.Add('ム', 'む');
            mConvertTable.Add('メ', 'め');
            mConvertTable.Add('モ', 'も');
            mConvertTable.Add('ヤ', 'や');
            mConvertTable.Add('ユ', 'ゆ');
            mConvertTable.Add('ヨ', 'よ');
            mConvertTable.Add('ラ', 'ら');
            mConvertTable.Add('リ', 'り');
            mConvertTable.Add('ル', 'る');
            mConvertTable.Add('レ', 'れ');
            mConvertTable.Add('ロ', 'ろ');
            mConvertTable.Add('ワ', 'わ');
            mConvertTable.Add('ヲ', 'を');
            mConvertTable.Add('ン', 'ん');
            // Voiced and semi-voiced katakana have their own entries that map straight to the
            // combined hiragana, e.g. 'ガ' to 'が', not to a base kana plus a mark.
            mConvertTable.Add('ガ', 'が');
            mConvertTable.Add('ギ', 'ぎ');
            mConvertTable.Add('グ', 'ぐ');
            mConvertTable.Add('ゲ', 'げ');
            mConvertTable.Add('ゴ', 'ご');
            mConvertTable.Add('ザ', 'ざ');
            mConvertTable.Add('ジ', 'じ');
            mConvertTable.Add('ズ', 'ず');
            mConvertTable.Add('ゼ', 'ぜ');
            mConvertTable.Add('ゾ', 'ぞ');
            mConvertTable.Add('ダ', 'だ');
            mConvertTable.Add('ヂ', 'ぢ');
            mConvertTable.Add('ヅ', 'づ');
            mConvertTable.Add('デ', 'で');
            mConvertTable.Add('ド', 'ど');
            mConvertTable.Add('バ', 'ば');
            mConvertTable.Add('ビ', 'び');
            mConvertTable.Add('ブ', 'ぶ');
            mConvertTable.Add('ベ', 'べ');
            mConvertTable.Add('ボ', 'ぼ');
            mConvertTable.Add('パ', 'ぱ');
            mConvertTable.Add('ピ', 'ぴ');
            mConvertTable.Add('プ', 'ぷ');
            mConvertTable.Add('ペ', 'ぺ');
            mConvertTable.Add('ポ', 'ぽ');
            // Small kana stay small, so 'ッ' becomes 'っ', not 'つ'.
            mConvertTable.Add('ァ', 'ぁ');
            mConvertTable.Add('ィ', 'ぃ');
            mConvertTable.Add('ゥ', 'ぅ');
            mConvertTable.Add('ェ', 'ぇ');
            mConvertTable.Add('ォ', 'ぉ');
            mConvertTable.Add('ッ', 'っ');
            mConvertTable.Add('ャ', 'ゃ');
            mConvertTable.Add('ュ', 'ゅ');
            mConvertTable.Add('ョ', 'ょ');
            // Case is kept: 'Ａ' becomes 'A' and 'ａ' becomes 'a'.
            mConvertTable.Add('Ａ', 'A');
            mConvertTable.Add('Ｂ', 'B');
            mConvertTable.Add('Ｃ', 'C');
            mConvertTable.Add('Ｄ', 'D');
            mConvertTable.Add('Ｅ', 'E');
            mConvertTable.Add('Ｆ', 'F');
            mConvertTable.Add('Ｇ', 'G');
            mConvertTable.Add('Ｈ', 'H');
            mConvertTable.Add('Ｉ', 'I');
            mConvertTable.Add('Ｊ', 'J');
            mConvertTable.Add('Ｋ', 'K');
            mConvertTable.Add('Ｌ', 'L');
            mConvertTable.Add('Ｍ', 'M');
            mConvertTable.Add('Ｎ', 'N');
            mConvertTable.Add('Ｏ', 'O');
            mConvertTable.Add('Ｐ', 'P');
            mConvertTable.Add('Ｑ', 'Q');
            mConvertTable.Add('Ｒ', 'R');
            mConvertTable.Add('Ｓ', 'S');
            mConvertTable.Add('Ｔ', 'T');
            mConvertTable.Add('Ｕ', 'U');
            mConvertTable.Add('Ｖ', 'V');
            mConvertTable.Add('Ｗ', 'W');
            mConvertTable.Add('Ｘ', 'X');
            mConvertTable.Add('Ｙ', 'Y');
            mConvertTable.Add('Ｚ', 'Z');
            mConvertTable.Add('ａ', 'a');
            mConvertTable.Add('ｂ', 'b');
            mConvertTable.Add('ｃ', 'c');
            mConvertTable.Add('ｄ', 'd');
            mConvertTable.Add('ｅ', 'e');
            mConvertTable.Add('ｆ', 'f');
            mConvertTable.Add('ｇ', 'g');
            mConvertTable.Add('ｈ', 'h');
            mConvertTable.Add('ｉ', 'i');
            mConvertTable.Add('ｊ', 'j');
            mConvertTable.Add('ｋ', 'k');
            mConvertTable.Add('ｌ', 'l');
            mConvertTable.Add('ｍ', 'm');
            mConvertTable.Add('ｎ', 'n');
            mConvertTable.Add('ｏ', 'o');
            mConvertTable.Add('ｐ', 'p');
            mConvertTable.Add('ｑ', 'q');
            mConvertTable.Add('ｒ', 'r');
            mConvertTable.Add('ｓ', 's');
            mConvertTable.Add('ｔ', 't');
            mConvertTable.Add('ｕ', 'u');
            mConvertTable.Add('ｖ', 'v');
            mConvertTable.Add('ｗ', 'w');
            mConvertTable.Add('ｘ', 'x');
            mConvertTable.Add('ｙ', 'y');
            mConvertTable.Add('ｚ', 'z');
            mConvertTable.Add('１', '1');
            mConvertTable.Add('２', '2');
            mConvertTable.Add('３', '3');
            mConvertTable.Add('４', '4');
            mConvertTable.Add('５', '5');
            mConvertTable.Add('６', '6');
            mConvertTable.Add('７', '7');
            mConvertTable.Add('８', '8');
            mConvertTable.Add('９', '9');
            mConvertTable.Add('０', '0');
            // Several symbols share a target: both '－' and 'ー' give '-', and both '／' and '・' give
            // '/'.
            mConvertTable.Add('！', '!');
            mConvertTable.Add('”', '"');
            mConvertTable.Add('＃', '#');
            mConvertTable.Add('＄', '$');
            mConvertTable.Add('％', '%');
            mConvertTable.Add('＆', '&');
            mConvertTable.Add('’', '\'');
            mConvertTable.Add('（', '(');
            mConvertTable.Add('）', ')');
            mConvertTable.Add('＝', '=');
            mConvertTable.Add('＾', '^');
            // The yen sign maps to a single backslash, written escaped in the literal.
            mConvertTable.Add('￥', '\\');
            mConvertTable.Add('＠', '@');
            // Japanese corner brackets become square brackets.
            mConvertTable.Add('「', '[');
            mConvertTable.Add('」', ']');
            mConvertTable.Add('＋', '+');
            mConvertTable.Add('－', '-');
            mConvertTable.Add('＊', '*');
            mConvertTable.Add('／', '/');
            mConvertTable.Add('・', '/');
            mConvertTable.Add('；', ';');
            mConvertTable.Add('：', ':');
            // The ideographic comma and full stop become ',' and '.'.
            mConvertTable.Add('、', ',');
            mConvertTable.Add('。', '.');
            mConvertTable.Add('＿', '_');
            mConvertTable.Add('～', '~');
            mConvertTable.Add('？', '?');
            mConvertTable.Add('＜', '<');
            mConvertTable.Add('＞', '>');
            mConvertTable.Add('｜', '|');
            // The ideographic full-width space becomes an ordinary ASCII space.
            mConvertTable.Add('　', ' ');
            mConvertTable.Add('‘', '`');
        }

        /// <summary>
        /// 正規化
        /// </summary>
        /// <param name="ch">キー</param>
        public static bool convert(ref Char ch)
        {
            char temp;
            // ch is overwritten only when found, so the result is true exactly when ch was
            // changed.
            if (mConvertTable.TryGetValue(ch, out temp))
            {
                ch = temp;
                return true;
            }

            return false;
        }
        public static bool convert(ref String str)
        {
            // Becomes true as soon as any one character is converted.
            Boolean retBool = false;
            String tempStr = "";
            //1文字ずつ正規化を行い、提示用文字列を作る
            foreach(char ch in str)
            {
                char chConv = ch;
                if (convert(ref chConv))
                {
                    retBool = true;
                }
                // Unconverted characters are copied as they are, so before the carriage return the
                // output is the same length as the input. For example, "カｎ" becomes "かn\r" and the
                // method returns true.
                tempStr = tempStr + chConv;
            }
            // A null str throws at the foreach above, before the reference is replaced; an empty
            // str becomes "\r" and returns false.
            str = tempStr;

            //エンター（末尾の目立たない文字）は正規化していないのでここで直接追加
            str = str + '\r';

            // The appended '\r' does not count as a conversion, so plain ASCII input returns false
            // even though it still gains '\r'.
            return retBool;
        }
    }
}
