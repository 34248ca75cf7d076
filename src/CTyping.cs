/*
 * Runs a console typing check. It splits a normalized string into word units, then walks each
 * unit's node chain from CInputTable one typed character at a time, reading each character from a
 * console line.
 */
using System;
using System.Collections.Generic;


namespace Typewriting
{
    //タイピング処理＆結果処理を作る
    class CTyping
    {
        public void TypeCheck(string strNormalize, CInputTable csTable)
        {
            //まず1文字取る
            List<string> strList = new List<string>();

            CConvertPhonetic.GetPhraseWordList(strNormalize, ref strList);

            // Only the first character of each line is used; an empty line or the end of input
            // (null) ends the whole check at once.
            string strConvert = Console.ReadLine();
            if (string.IsNullOrEmpty(strConvert))
            {
                return;
            }
            char ch = strConvert[0];
            foreach (string str in strList)
            {
                CWordNode node = csTable.GetWord(str);
                // A unit with no node in the table is skipped without reading input, and the
                // current character carries over to the next unit.
                if (node != null)
                {
                    // A wrong character prints NG and leaves the node where it is, so the same
                    // spot is tried with the next line. The loop ends when the node has no
                    // children, since IsLast ignores its argument.
                    while (!node.IsLast(ch))
                    {
                        if (node.FindChar(ch))
                        {
                            node = node.NextNode(ch);
                        }
                        else
                        {
                            Console.WriteLine("NG");
                        }

                        strConvert = Console.ReadLine();
                        if (string.IsNullOrEmpty(strConvert))
                        {
                            return;
                        }

                        ch = strConvert[0];
                    }
                }

                //そのデータから1文字取る
                //終点までたどる
            }
        }
    }
}
