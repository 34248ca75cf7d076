/*
 * Builds a fixed lookup table that maps a short text key to a CWordNode, and answers lookups
 * against it. Each node is handed every Latin-letter spelling accepted for its key. Keys cover
 * single ASCII letters, digits, symbols and the space, single hiragana, hiragana pairs with a
 * small kana, pairs and triples led by っ or ん, and several keys that start with ヴ. The constructor
 * runs CreateTable once to fill the dictionary, and GetWord afterwards only reads it, giving the
 * default CWordNode value for a key the table lacks. Dictionary.Add rejects a key it already
 * holds, so the table can be filled only once per instance.
 */
using System.Collections.Generic;

namespace Typewriting
{
	/// <summary>
	/// Holds the whole key-to-spellings table for one instance. Nothing here is static, so each new
	/// CInputTable builds its own copy of every entry. Callers construct it and then call GetWord.
	/// The public CreateTable has already run inside the constructor, so calling it again on the
	/// same instance throws on its first Add, because the key "A" is already present.
	/// </summary>
	class CInputTable
	{
		/// <summary>
		/// Maps each key, such as "か" or "きゃ", to the node filled with that key's spellings. The
		/// default string comparer is ordinal and case-sensitive, so "A" and "a" are separate
		/// entries, and a lookup must match the key character for character. Being readonly only
		/// fixes which dictionary the field refers to. CreateTable still adds entries to that same
		/// dictionary after it has been created.
		/// </summary>
		readonly Dictionary<string, CWordNode> mDictionary = new Dictionary<string, CWordNode>();

		/// <summary>
		/// Fills the table during construction, so an instance is ready for GetWord as soon as it
		/// exists; there is no separate load step and no lazy filling on first lookup.
		/// </summary>
		public CInputTable()
		{
			CreateTable();
		}

		/// <summary>
		/// Looks up the node for an exact key and returns it, or the default CWordNode value when
		/// the key is absent. For example, "か" yields the node given "ka" and "ca", while "ア",
		/// which no entry uses, yields the default. A null key makes Dictionary.TryGetValue throw
		/// ArgumentNullException. Multi-character keys match only as whole strings: "きゃ" finds its
		/// own entry and is never assembled from the separate "き" and "ゃ" entries.
		/// </summary>
		public CWordNode GetWord(string key)
		{
			// Needs no initializer, because TryGetValue must assign its out argument on every
			// path, including a miss.
			CWordNode word_node;


			// The boolean result is discarded. A miss shows up only as the default value that
			// TryGetValue writes into word_node, so callers have to test the returned node
			// themselves.
			mDictionary.TryGetValue(key, out word_node);

			// At this point word_node holds either the node stored under the key or the default
			// value written on a miss; no other outcome is possible.
			return word_node;
		}
		/// <summary>
		/// Adds every entry using one repeated pattern: set key, create a fresh CWordNode, push the
		/// key together with each accepted spelling, then Add the pair. Only spellings written here
		/// are entered; none are derived at run time, so a new variant must be spelled out in full
		/// under its key. Entries run from plain ASCII through single hiragana, small kana, voiced
		/// kana, kana pairs, っ pairs and ん pairs, to っ triples. A repeated key anywhere, or a
		/// second call, makes Dictionary.Add throw ArgumentException and leaves the fill
		/// incomplete.
		/// </summary>
		public void CreateTable()
		{
			// Single ASCII characters map to themselves: key "A" gets the one spelling "A". The
			// variables key and value are reused and reassigned before each entry. A block copied
			// without its own assignments would push its spellings onto the previous entry's node
			// instead of a new one.
			string key = "A";
			// Each key gets its own freshly created node, so the spellings pushed for it stay
			// separate from those of the entries before it.
			CWordNode value = new CWordNode();
			value.push(key, "A");
			// Add is used rather than the indexer, so a duplicate key throws ArgumentException
			// instead of silently replacing the earlier node. An accidental second block for the
			// same key therefore fails at construction rather than going unnoticed.
			mDictionary.Add(key, value);

			key = "B";
			value = new CWordNode();
			value.push(key, "B");
			mDictionary.Add(key, value);

			key = "C";
			value = new CWordNode();
			value.push(key, "C");
			mDictionary.Add(key, value);

			key = "D";
			value = new CWordNode();
			value.push(key, "D");
			mDictionary.Add(key, value);

			key = "E";
			value = new CWordNode();
			value.push(key, "E");
			mDictionary.Add(key, value);

			key = "F";
			value = new CWordNode();
			value.push(key, "F");
			mDictionary.Add(key, value);

			key = "G";
			value = new CWordNode();
			value.push(key, "G");
			mDictionary.Add(key, value);

			key = "H";
			value = new CWordNode();
			value.push(key, "H");
			mDictionary.Add(key, value);

			key = "I";
			value = new CWordNode();
			value.push(key, "I");
			mDictionary.Add(key, value);

			key = "J";
			value = new CWordNode();
			value.push(key, "J");
			mDictionary.Add(key, value);

			key = "K";
			value = new CWordNode();
			value.push(key, "K");
			mDictionary.Add(key, value);

			key = "L";
			value = new CWordNode();
			value.push(key, "L");
			mDictionary.Add(key, value);

			key = "M";
			value = new CWordNode();
			value.push(key, "M");
			mDictionary.Add(key, value);

			key = "N";
			value = new CWordNode();
			value.push(key, "N");
			mDictionary.Add(key, value);

			key = "O";
			value = new CWordNode();
			value.push(key, "O");
			mDictionary.Add(key, value);

			key = "P";
			value = new CWordNode();
			value.push(key, "P");
			mDictionary.Add(key, value);

			key = "Q";
			value = new CWordNode();
			value.push(key, "Q");
			mDictionary.Add(key, value);

			key = "R";
			value = new CWordNode();
			value.push(key, "R");
			mDictionary.Add(key, value);

			key = "S";
			value = new CWordNode();
			value.push(key, "S");
			mDictionary.Add(key, value);

			key = "T";
			value = new CWordNode();
			value.push(key, "T");
			mDictionary.Add(key, value);

			key = "U";
			value = new CWordNode();
			value.push(key, "U");
			mDictionary.Add(key, value);

			key = "V";
			value = new CWordNode();
			value.push(key, "V");
			mDictionary.Add(key, value);

			key = "W";
			value = new CWordNode();
			value.push(key, "W");
			mDictionary.Add(key, value);

			key = "X";
			value = new CWordNode();
			value.push(key, "X");
			mDictionary.Add(key, value);

			key = "Y";
			value = new CWordNode();
			value.push(key, "Y");
			mDictionary.Add(key, value);

			key = "Z";
			value = new CWordNode();
			value.push(key, "Z");
			mDictionary.Add(key, value);

			// Lowercase letters are keys separate from the uppercase ones above, because the
			// dictionary compares keys ordinally and case-sensitively. "a" here maps only to "a",
			// never to "A".
			key = "a";
			value = new CWordNode();
			value.push(key, "a");
			mDictionary.Add(key, value);

			key = "b";
			value = new CWordNode();
			value.push(key, "b");
			mDictionary.Add(key, value);

			key = "c";
			value = new CWordNode();
			value.push(key, "c");
			mDictionary.Add(key, value);

			key = "d";
			value = new CWordNode();
			value.push(key, "d");
			mDictionary.Add(key, value);

			key = "e";
			value = new CWordNode();
			value.push(key, "e");
			mDictionary.Add(key, value);

			key = "f";
			value = new CWordNode();
			value.push(key, "f");
			mDictionary.Add(key, value);

			key = "g";
			value = new CWordNode();
			value.push(key, "g");
			mDictionary.Add(key, value);

			key = "h";
			value = new CWordNode();
			value.push(key, "h");
			mDictionary.Add(key, value);

			key = "i";
			value = new CWordNode();
			value.push(key, "i");
			mDictionary.Add(key, value);

			key = "j";
			value = new CWordNode();
			value.push(key, "j");
			mDictionary.Add(key, value);

			key = "k";
			value = new CWordNode();
			value.push(key, "k");
			mDictionary.Add(key, value);

			key = "l";
			value = new CWordNode();
			value.push(key, "l");
			mDictionary.Add(key, value);

			key = "m";
			value = new CWordNode();
			value.push(key, "m");
			mDictionary.Add(key, value);

			key = "n";
			value = new CWordNode();
			value.push(key, "n");
			mDictionary.Add(key, value);

			key = "o";
			value = new CWordNode();
			value.push(key, "o");
			mDictionary.Add(key, value);

			key = "p";
			value = new CWordNode();
			value.push(key, "p");
			mDictionary.Add(key, value);

			key = "q";
			value = new CWordNode();
			value.push(key, "q");
			mDictionary.Add(key, value);

			key = "r";
			value = new CWordNode();
			value.push(key, "r");
			mDictionary.Add(key, value);

			key = "s";
			value = new CWordNode();
			value.push(key, "s");
			mDictionary.Add(key, value);

			key = "t";
			value = new CWordNode();
			value.push(key, "t");
			mDictionary.Add(key, value);

			key = "u";
			value = new CWordNode();
			value.push(key, "u");
			mDictionary.Add(key, value);

			key = "v";
			value = new CWordNode();
			value.push(key, "v");
			mDictionary.Add(key, value);

			key = "w";
			value = new CWordNode();
			value.push(key, "w");
			mDictionary.Add(key, value);

			key = "x";
			value = new CWordNode();
			value.push(key, "x");
			mDictionary.Add(key, value);

			key = "y";
			value = new CWordNode();
			value.push(key, "y");
			mDictionary.Add(key, value);

			key = "z";
			value = new CWordNode();
			value.push(key, "z");
			mDictionary.Add(key, value);

			// Digits map to themselves in the order 1 to 9, then 0. The order of Add calls has no
			// effect on lookups, which go by key alone.
			key = "1";
			value = new CWordNode();
			value.push(key, "1");
			mDictionary.Add(key, value);

			key = "2";
			value = new CWordNode();
			value.push(key, "2");
			mDictionary.Add(key, value);

			key = "3";
			value = new CWordNode();
			value.push(key, "3");
			mDictionary.Add(key, value);

			key = "4";
			value = new CWordNode();
			value.push(key, "4");
			mDictionary.Add(key, value);

			key = "5";
			value = new CWordNode();
			value.push(key, "5");
			mDictionary.Add(key, value);

			key = "6";
			value = new CWordNode();
			value.push(key, "6");
			mDictionary.Add(key, value);

			key = "7";
			value = new CWordNode();
			value.push(key, "7");
			mDictionary.Add(key, value);

			key = "8";
			value = new CWordNode();
			value.push(key, "8");
			mDictionary.Add(key, value);

			key = "9";
			value = new CWordNode();
			value.push(key, "9");
			mDictionary.Add(key, value);

			key = "0";
			value = new CWordNode();
			value.push(key, "0");
			mDictionary.Add(key, value);

			// Symbols, like letters, are entered under themselves, with that same single character
			// as their only spelling.
			key = "!";
			value = new CWordNode();
			value.push(key, "!");
			mDictionary.Add(key, value);

			// The key is a one-character string holding a double quote. The backslash only escapes
			// the quote inside the C# literal and is not part of either the key or the spelling.
			key = "\"";
			value = new CWordNode();
			value.push(key, "\"");
			mDictionary.Add(key, value);

			key = "#";
			value = new CWordNode();
			value.push(key, "#");
			mDictionary.Add(key, value);

			key = "$";
			value = new CWordNode();
			value.push(key, "$");
			mDictionary.Add(key, value);

			key = "%";
			value = new CWordNode();
			value.push(key, "%");
			mDictionary.Add(key, value);

			key = "&";
			value = new CWordNode();
			value.push(key, "&");
			mDictionary.Add(key, value);

			key = "'";
			value = new CWordNode();
			value.push(key, "'");
			mDictionary.Add(key, value);

			key = "(";
			value = new CWordNode();
			value.push(key, "(");
			mDictionary.Add(key, value);

			key = ")";
			value = new CWordNode();
			value.push(key, ")");
			mDictionary.Add(key, value);

			key = "=";
			value = new CWordNode();
			value.push(key, "=");
			mDictionary.Add(key, value);

			key = "^";
			value = new CWordNode();
			value.push(key, "^");
			mDictionary.Add(key, value);

			// Here "\\" is a single backslash character, both as key and as spelling, again
			// because of C# string escaping.
			key = "\\";
			value = new CWordNode();
			value.push(key, "\\");
			mDictionary.Add(key, value);

			key = "@";
			value = new CWordNode();
			value.push(key, "@");
			mDictionary.Add(key, value);

			key = "[";
			value = new CWordNode();
			value.push(key, "[");
			mDictionary.Add(key, value);

			key = "]";
			value = new CWordNode();
			value.push(key, "]");
			mDictionary.Add(key, value);

			key = "+";
			value = new CWordNode();
			value.push(key, "+");
			mDictionary.Add(key, value);

			key = "-";
			value = new CWordNode();
			value.push(key, "-");
			mDictionary.Add(key, value);

			key = "*";
			value = new CWordNode();
			value.push(key, "*");
			mDictionary.Add(key, value);

			key = "/";
			value = new CWordNode();
			value.push(key, "/");
			mDictionary.Add(key, value);

			key = ";";
			value = new CWordNode();
			value.push(key, ";");
			mDictionary.Add(key, value);

			key = ":";
			value = new CWordNode();
			value.push(key, ":");
			mDictionary.Add(key, value);

			key = ",";
			value = new CWordNode();
			value.push(key, ",");
			mDictionary.Add(key, value);

			key = ".";
			value = new CWordNode();
			value.push(key, ".");
			mDictionary.Add(key, value);

			key = "_";
			value = new CWordNode();
			value.push(key, "_");
			mDictionary.Add(key, value);

			key = "~";
			value = new CWordNode();
			value.push(key, "~");
			mDictionary.Add(key, value);

			key = "?";
			value = new CWordNode();
			value.push(key, "?");
			mDictionary.Add(key, value);

			key = "<";
			value = new CWordNode();
			value.push(key, "<");
			mDictionary.Add(key, value);

			key = ">";
			value = new CWordNode();
			value.push(key, ">");
			mDictionary.Add(key, value);

			key = "|";
			value = new CWordNode();
			value.push(key, "|");
			mDictionary.Add(key, value);

			// The space character is its own key, with a space as its spelling, so a lookup for "
			// " finds this entry. Other whitespace, such as a tab, has no single-character entry
			// and yields the default value.
			key = " ";
			value = new CWordNode();
			value.push(key, " ");
			mDictionary.Add(key, value);

			key = "`";
			value = new CWordNode();
			value.push(key, "`");
			mDictionary.Add(key, value);

			// Unlike the entries above, the key and its spelling differ here: the long-vowel mark
			// "ー" is entered with the ASCII hyphen "-" as its only spelling. The "-" key earlier
			// also has "-" as its spelling, so the same typed text appears under two keys.
			key = "ー";
			value = new CWordNode();
			value.push(key, "-");
			mDictionary.Add(key, value);

			// Hiragana keys start here, and from this entry on the spellings are Latin letters
			// rather than the key itself. あ accepts only "a", the same text as the lowercase "a"
			// key. A spelling can therefore appear under more than one key; the key passed to
			// GetWord decides which entry is returned.
			key = "あ";
			value = new CWordNode();
			value.push(key, "a");
			mDictionary.Add(key, value);

			// A kana with several spellings gets one push per spelling on the same node: い takes
			// "i" and then "yi".
			key = "い";
			value = new CWordNode();
			value.push(key, "i");
			value.push(key, "yi");
			mDictionary.Add(key, value);

			// う accepts three spellings. These single-kana entries are the building blocks that
			// later combined keys reuse: "wu", for example, reappears inside "wula" for うぁ and
			// inside "nnwu" for んう.
			key = "う";
			value = new CWordNode();
			value.push(key, "u");
			value.push(key, "wu");
			value.push(key, "whu");
			mDictionary.Add(key, value);

			key = "え";
			value = new CWordNode();
			value.push(key, "e");
			mDictionary.Add(key, value);

			key = "お";
			value = new CWordNode();
			value.push(key, "o");
			mDictionary.Add(key, value);

			// か accepts both "ka" and "ca". The っか entry further down repeats this pair in doubled
			// form as "kka" and "cca".
			key = "か";
			value = new CWordNode();
			value.push(key, "ka");
			value.push(key, "ca");
			mDictionary.Add(key, value);

			key = "き";
			value = new CWordNode();
			value.push(key, "ki");
			mDictionary.Add(key, value);

			// く takes three spellings. Each of "ku", "cu" and "qu" later starts a group of
			// spellings for the くぁ through くょ keys, such as "kula", "cula" and "qula".
			key = "く";
			value = new CWordNode();
			value.push(key, "ku");
			value.push(key, "cu");
			value.push(key, "qu");
			mDictionary.Add(key, value);

			key = "け";
			value = new CWordNode();
			value.push(key, "ke");
			mDictionary.Add(key, value);

			// こ, like か and く, accepts a "c" form alongside the "k" form.
			key = "こ";
			value = new CWordNode();
			value.push(key, "ko");
			value.push(key, "co");
			mDictionary.Add(key, value);

			key = "さ";
			value = new CWordNode();
			value.push(key, "sa");
			mDictionary.Add(key, value);

			// し has three spellings: "si", "shi" and "ci". The しゃ row below joins each of them
			// with the small-ゃ spellings, so "shi" plus "lya" gives "shilya".
			key = "し";
			value = new CWordNode();
			value.push(key, "si");
			value.push(key, "shi");
			value.push(key, "ci");
			mDictionary.Add(key, value);

			key = "す";
			value = new CWordNode();
			value.push(key, "su");
			mDictionary.Add(key, value);

			// せ accepts "se" and "ce". The っせ entry below uses only the "s" forms, such as "sse".
			key = "せ";
			value = new CWordNode();
			value.push(key, "se");
			value.push(key, "ce");
			mDictionary.Add(key, value);

			key = "そ";
			value = new CWordNode();
			value.push(key, "so");
			mDictionary.Add(key, value);

			key = "た";
			value = new CWordNode();
			value.push(key, "ta");
			mDictionary.Add(key, value);

			// ち accepts "ti" and "chi". Both reappear as prefixes in the ちゃ row: for example,
			// "chi" plus "xya" gives "chixya".
			key = "ち";
			value = new CWordNode();
			value.push(key, "ti");
			value.push(key, "chi");
			mDictionary.Add(key, value);

			// つ has "tu" and "tsu". つぁ later combines both with "la" and "xa", giving four joined
			// spellings in addition to "tsa".
			key = "つ";
			value = new CWordNode();
			value.push(key, "tu");
			value.push(key, "tsu");
			mDictionary.Add(key, value);

			key = "て";
			value = new CWordNode();
			value.push(key, "te");
			mDictionary.Add(key, value);

			key = "と";
			value = new CWordNode();
			value.push(key, "to");
			mDictionary.Add(key, value);

			key = "な";
			value = new CWordNode();
			value.push(key, "na");
			mDictionary.Add(key, value);

			key = "に";
			value = new CWordNode();
			value.push(key, "ni");
			mDictionary.Add(key, value);

			key = "ぬ";
			value = new CWordNode();
			value.push(key, "nu");
			mDictionary.Add(key, value);

			key = "ね";
			value = new CWordNode();
			value.push(key, "ne");
			mDictionary.Add(key, value);

			key = "の";
			value = new CWordNode();
			value.push(key, "no");
			mDictionary.Add(key, value);

			key = "は";
			value = new CWordNode();
			value.push(key, "ha");
			mDictionary.Add(key, value);

			key = "ひ";
			value = new CWordNode();
			value.push(key, "hi");
			mDictionary.Add(key, value);

			// ふ accepts "hu" and "fu", and the っふ entries below carry both forms, such as "hhu"
			// and "ffu".
			key = "ふ";
			value = new CWordNode();
			value.push(key, "hu");
			value.push(key, "fu");
			mDictionary.Add(key, value);

			key = "へ";
			value = new CWordNode();
			value.push(key, "he");
			mDictionary.Add(key, value);

			key = "ほ";
			value = new CWordNode();
			value.push(key, "ho");
			mDictionary.Add(key, value);

			key = "ま";
			value = new CWordNode();
			value.push(key, "ma");
			mDictionary.Add(key, value);

			key = "み";
			value = new CWordNode();
			value.push(key, "mi");
			mDictionary.Add(key, value);

			key = "む";
			value = new CWordNode();
			value.push(key, "mu");
			mDictionary.Add(key, value);

			key = "め";
			value = new CWordNode();
			value.push(key, "me");
			mDictionary.Add(key, value);

			key = "も";
			value = new CWordNode();
			value.push(key, "mo");
			mDictionary.Add(key, value);

			key = "や";
			value = new CWordNode();
			value.push(key, "ya");
			mDictionary.Add(key, value);

			key = "ゆ";
			value = new CWordNode();
			value.push(key, "yu");
			mDictionary.Add(key, value);

			key = "よ";
			value = new CWordNode();
			value.push(key, "yo");
			mDictionary.Add(key, value);

			key = "ら";
			value = new CWordNode();
			value.push(key, "ra");
			mDictionary.Add(key, value);

			key = "り";
			value = new CWordNode();
			value.push(key, "ri");
			mDictionary.Add(key, value);

			key = "る";
			value = new CWordNode();
			value.push(key, "ru");
			mDictionary.Add(key, value);

			key = "れ";
			value = new CWordNode();
			value.push(key, "re");
			mDictionary.Add(key, value);

			key = "ろ";
			value = new CWordNode();
			value.push(key, "ro");
			mDictionary.Add(key, value);

			key = "わ";
			value = new CWordNode();
			value.push(key, "wa");
			mDictionary.Add(key, value);

			key = "を";
			value = new CWordNode();
			value.push(key, "wo");
			mDictionary.Add(key, value);

			// ん lists four spellings, including a lone "n". The pair keys from んあ onward leave the
			// lone "n" out. The reason shows in the table itself: "n" followed by "a" would read
			// as "na", which is listed for な. So んあ only accepts "nna", "xna" or "n'a".
			key = "ん";
			value = new CWordNode();
			value.push(key, "n");
			value.push(key, "nn");
			value.push(key, "xn");
			value.push(key, "n'");
			mDictionary.Add(key, value);

			// Small kana are entered with an "l" or "x" lead, ぁ taking "la" and "xa". Compound
			// keys later append exactly these forms, as in "ula" and "uxa" for うぁ.
			key = "ぁ";
			value = new CWordNode();
			value.push(key, "la");
			value.push(key, "xa");
			mDictionary.Add(key, value);

			// ぃ has four spellings: "li", "xi", "lyi" and "xyi". Compound keys ending in ぃ, such
			// as きぃ, append all four to the leading kana, giving "kili", "kixi", "kilyi" and
			// "kixyi".
			key = "ぃ";
			value = new CWordNode();
			value.push(key, "li");
			value.push(key, "xi");
			value.push(key, "lyi");
			value.push(key, "xyi");
			mDictionary.Add(key, value);

			key = "ぅ";
			value = new CWordNode();
			value.push(key, "lu");
			value.push(key, "xu");
			mDictionary.Add(key, value);

			key = "ぇ";
			value = new CWordNode();
			value.push(key, "le");
			value.push(key, "xe");
			mDictionary.Add(key, value);

			key = "ぉ";
			value = new CWordNode();
			value.push(key, "lo");
			value.push(key, "xo");
			mDictionary.Add(key, value);

			// っ accepts "ltu", "ltsu" and "xtu". Most っ-led keys below use ltu, xtu and ltsu as
			// prefixes before the following kana's spelling; っか, for example, includes "ltuka",
			// "xtuka" and "ltsuka".
			key = "っ";
			value = new CWordNode();
			value.push(key, "ltu");
			value.push(key, "ltsu");
			value.push(key, "xtu");
			mDictionary.Add(key, value);

			// ゃ, ゅ and ょ take "ly" or "xy" leads. These are the forms that make up spellings such
			// as "kilya" and "kixya" in the compound rows.
			key = "ゃ";
			value = new CWordNode();
			value.push(key, "lya");
			value.push(key, "xya");
			mDictionary.Add(key, value);

			key = "ゅ";
			value = new CWordNode();
			value.push(key, "lyu");
			value.push(key, "xyu");
			mDictionary.Add(key, value);

			key = "ょ";
			value = new CWordNode();
			value.push(key, "lyo");
			value.push(key, "xyo");
			mDictionary.Add(key, value);

			// ゎ accepts "lwa" and "xwa". The っゎ entry later doubles their first letter, giving
			// "llwa" and "xxwa".
			key = "ゎ";
			value = new CWordNode();
			value.push(key, "lwa");
			value.push(key, "xwa");
			mDictionary.Add(key, value);

			// Voiced kana follow, most with one spelling each; が accepts only "ga".
			key = "が";
			value = new CWordNode();
			value.push(key, "ga");
			mDictionary.Add(key, value);

			key = "ぎ";
			value = new CWordNode();
			value.push(key, "gi");
			mDictionary.Add(key, value);

			key = "ぐ";
			value = new CWordNode();
			value.push(key, "gu");
			mDictionary.Add(key, value);

			key = "げ";
			value = new CWordNode();
			value.push(key, "ge");
			mDictionary.Add(key, value);

			key = "ご";
			value = new CWordNode();
			value.push(key, "go");
			mDictionary.Add(key, value);

			key = "ざ";
			value = new CWordNode();
			value.push(key, "za");
			mDictionary.Add(key, value);

			// じ accepts "zi" and "ji", and the じゃ row below builds on both, so "ji" plus "lya"
			// gives "jilya".
			key = "じ";
			value = new CWordNode();
			value.push(key, "zi");
			value.push(key, "ji");
			mDictionary.Add(key, value);

			key = "ず";
			value = new CWordNode();
			value.push(key, "zu");
			mDictionary.Add(key, value);

			key = "ぜ";
			value = new CWordNode();
			value.push(key, "ze");
			mDictionary.Add(key, value);

			key = "ぞ";
			value = new CWordNode();
			value.push(key, "zo");
			mDictionary.Add(key, value);

			key = "だ";
			value = new CWordNode();
			value.push(key, "da");
			mDictionary.Add(key, value);

			// ぢ is entered with "di" and づ with "du". These spellings are distinct from those of じ
			// and ず.
			key = "ぢ";
			value = new CWordNode();
			value.push(key, "di");
			mDictionary.Add(key, value);

			key = "づ";
			value = new CWordNode();
			value.push(key, "du");
			mDictionary.Add(key, value);

			key = "で";
			value = new CWordNode();
			value.push(key, "de");
			mDictionary.Add(key, value);

			key = "ど";
			value = new CWordNode();
			value.push(key, "do");
			mDictionary.Add(key, value);

			key = "ば";
			value = new CWordNode();
			value.push(key, "ba");
			mDictionary.Add(key, value);

			key = "び";
			value = new CWordNode();
			value.push(key, "bi");
			mDictionary.Add(key, value);

			key = "ぶ";
			value = new CWordNode();
			value.push(key, "bu");
			mDictionary.Add(key, value);

			key = "べ";
			value = new CWordNode();
			value.push(key, "be");
			mDictionary.Add(key, value);

			key = "ぼ";
			value = new CWordNode();
			value.push(key, "bo");
			mDictionary.Add(key, value);

			// Semi-voiced kana close the single-kana part; each has exactly one spelling, from
			// "pa" to "po".
			key = "ぱ";
			value = new CWordNode();
			value.push(key, "pa");
			mDictionary.Add(key, value);

			key = "ぴ";
			value = new CWordNode();
			value.push(key, "pi");
			mDictionary.Add(key, value);

			key = "ぷ";
			value = new CWordNode();
			value.push(key, "pu");
			mDictionary.Add(key, value);

			key = "ぺ";
			value = new CWordNode();
			value.push(key, "pe");
			mDictionary.Add(key, value);

			key = "ぽ";
			value = new CWordNode();
			value.push(key, "po");
			mDictionary.Add(key, value);

			// Combined keys begin here. A key of two kana is one dictionary entry, found only when
			// GetWord is given both characters together. いぇ lists "ye", then the い spellings "i"
			// and "yi" each joined with the ぇ spellings "le" and "xe". That gives "ile", "ixe",
			// "yile" and "yixe", five spellings in all.
			key = "いぇ";
			value = new CWordNode();
			value.push(key, "ye");
			value.push(key, "ile");
			value.push(key, "ixe");
			value.push(key, "yile");
			value.push(key, "yixe");
			mDictionary.Add(key, value);

			// うぁ has "wha", plus each う spelling ("u", "wu", "whu") joined with "la" or "xa": 1 +
			// 3 × 2 = 7 spellings.
			key = "うぁ";
			value = new CWordNode();
			value.push(key, "wha");
			value.push(key, "ula");
			value.push(key, "uxa");
			value.push(key, "wula");
			value.push(key, "wuxa");
			value.push(key, "whula");
			value.push(key, "whuxa");
			mDictionary.Add(key, value);

			// うぃ has two direct forms, "wi" and "whi". It then joins each of the three う spellings
			// with each of the four ぃ spellings, for 2 + 3 × 4 = 14 pushes.
			key = "うぃ";
			value = new CWordNode();
			value.push(key, "wi");
			value.push(key, "whi");
			value.push(key, "uli");
			value.push(key, "uxi");
			value.push(key, "ulyi");
			value.push(key, "uxyi");
			value.push(key, "wuli");
			value.push(key, "wuxi");
			value.push(key, "wulyi");
			value.push(key, "wuxyi");
			value.push(key, "whuli");
			value.push(key, "whuxi");
			value.push(key, "whulyi");
			value.push(key, "whuxyi");
			mDictionary.Add(key, value);

			// うぇ has two direct forms, "we" and "whe", and the six u/wu/whu spellings joined with
			// "le" or "xe", eight in all.
			key = "うぇ";
			value = new CWordNode();
			value.push(key, "we");
			value.push(key, "whe");
			value.push(key, "ule");
			value.push(key, "uxe");
			value.push(key, "wule");
			value.push(key, "wuxe");
			value.push(key, "whule");
			value.push(key, "whuxe");
			mDictionary.Add(key, value);

			// うぉ starts with the single direct form "who", then the same six u/wu/whu combinations
			// with "lo" or "xo", seven spellings.
			key = "うぉ";
			value = new CWordNode();
			value.push(key, "who");
			value.push(key, "ulo");
			value.push(key, "uxo");
			value.push(key, "wulo");
			value.push(key, "wuxo");
			value.push(key, "whulo");
			value.push(key, "whuxo");
			mDictionary.Add(key, value);

			// きゃ pairs the direct form "kya" with き's only spelling, "ki", joined to the two ゃ
			// spellings: "kilya" and "kixya". Many of the ゃ, ゅ and ょ rows below follow this
			// one-plus-two shape.
			key = "きゃ";
			value = new CWordNode();
			value.push(key, "kya");
			value.push(key, "kilya");
			value.push(key, "kixya");
			mDictionary.Add(key, value);

			// きぃ joins "ki" with all four ぃ spellings, so it holds five spellings against three
			// for きゃ.
			key = "きぃ";
			value = new CWordNode();
			value.push(key, "kyi");
			value.push(key, "kili");
			value.push(key, "kixi");
			value.push(key, "kilyi");
			value.push(key, "kixyi");
			mDictionary.Add(key, value);

			// きゅ mirrors きゃ with "yu": "kyu", then "ki" joined with "lyu" and "xyu".
			key = "きゅ";
			value = new CWordNode();
			value.push(key, "kyu");
			value.push(key, "kilyu");
			value.push(key, "kixyu");
			mDictionary.Add(key, value);

			key = "きぇ";
			value = new CWordNode();
			value.push(key, "kye");
			value.push(key, "kile");
			value.push(key, "kixe");
			mDictionary.Add(key, value);

			key = "きょ";
			value = new CWordNode();
			value.push(key, "kyo");
			value.push(key, "kilyo");
			value.push(key, "kixyo");
			mDictionary.Add(key, value);

			// くぁ has three direct forms, "qa", "qwa" and "kwa". It then joins each of く's
			// spellings (ku, cu, qu) with "la" and "xa": 3 + 3 × 2 = 9 in all.
			key = "くぁ";
			value = new CWordNode();
			value.push(key, "qa");
			value.push(key, "qwa");
			value.push(key, "kwa");
			value.push(key, "kula");
			value.push(key, "kuxa");
			value.push(key, "cula");
			value.push(key, "cuxa");
			value.push(key, "qula");
			value.push(key, "quxa");
			mDictionary.Add(key, value);

			// くぃ reaches 15 spellings: "qi", "qwi" and "qyi", then ku, cu and qu each followed by
			// li, xi, lyi and xyi, which adds 3 × 4 = 12.
			key = "くぃ";
			value = new CWordNode();
			value.push(key, "qi");
			value.push(key, "qwi");
			value.push(key, "qyi");
			value.push(key, "kuli");
			value.push(key, "kuxi");
			value.push(key, "kulyi");
			value.push(key, "kuxyi");
			value.push(key, "culi");
			value.push(key, "cuxi");
			value.push(key, "culyi");
			value.push(key, "cuxyi");
			value.push(key, "quli");
			value.push(key, "quxi");
			value.push(key, "qulyi");
			value.push(key, "quxyi");
			mDictionary.Add(key, value);

			// くぅ begins with "qwu"; the remaining six spellings are ku, cu and qu, each joined
			// with "lu" or "xu".
			key = "くぅ";
			value = new CWordNode();
			value.push(key, "qwu");
			value.push(key, "kulu");
			value.push(key, "kuxu");
			value.push(key, "culu");
			value.push(key, "cuxu");
			value.push(key, "qulu");
			value.push(key, "quxu");
			mDictionary.Add(key, value);

			// くぇ has three direct forms, "qe", "qwe" and "qye", plus the six joined ku/cu/qu forms
			// with "le" or "xe".
			key = "くぇ";
			value = new CWordNode();
			value.push(key, "qe");
			value.push(key, "qwe");
			value.push(key, "qye");
			value.push(key, "kule");
			value.push(key, "kuxe");
			value.push(key, "cule");
			value.push(key, "cuxe");
			value.push(key, "qule");
			value.push(key, "quxe");
			mDictionary.Add(key, value);

			key = "くぉ";
			value = new CWordNode();
			value.push(key, "qo");
			value.push(key, "qwo");
			value.push(key, "kulo");
			value.push(key, "kuxo");
			value.push(key, "culo");
			value.push(key, "cuxo");
			value.push(key, "qulo");
			value.push(key, "quxo");
			mDictionary.Add(key, value);

			// くゃ, くゅ and くょ each have one direct "qy" form and six joined forms built from the
			// three く spellings with the ly or xy small kana.
			key="くゃ";
			value = new CWordNode();
			value.push(key, "qya");
			value.push(key, "kulya");
			value.push(key, "kuxya");
			value.push(key, "culya");
			value.push(key, "cuxya");
			value.push(key, "qulya");
			value.push(key, "quxya");
			mDictionary.Add(key, value);

			key = "くゅ";
			value = new CWordNode();
			value.push(key, "qyu");
			value.push(key, "kulyu");
			value.push(key, "kuxyu");
			value.push(key, "culyu");
			value.push(key, "cuxyu");
			value.push(key, "qulyu");
			value.push(key, "quxyu");
			mDictionary.Add(key, value);

			key = "くょ";
			value = new CWordNode();
			value.push(key, "qyo");
			value.push(key, "kulyo");
			value.push(key, "kuxyo");
			value.push(key, "culyo");
			value.push(key, "cuxyo");
			value.push(key, "qulyo");
			value.push(key, "quxyo");
			mDictionary.Add(key, value);

			// ぐぁ has "gwa", plus ぐ's spelling "gu" joined with "la" and "xa", three spellings.
			key = "ぐぁ";
			value = new CWordNode();
			value.push(key, "gwa");
			value.push(key, "gula");
			value.push(key, "guxa");
			mDictionary.Add(key, value);

			// ぐぃ has "gwi" and "gu" joined with all four ぃ spellings, five in all.
			key = "ぐぃ";
			value = new CWordNode();
			value.push(key, "gwi");
			value.push(key, "guli");
			value.push(key, "guxi");
			value.push(key, "gulyi");
			value.push(key, "guxyi");
			mDictionary.Add(key, value);

			key = "ぐぅ";
			value = new CWordNode();
			value.push(key, "gwu");
			value.push(key, "gulu");
			value.push(key, "guxu");
			mDictionary.Add(key, value);

			key = "ぐぇ";
			value = new CWordNode();
			value.push(key, "gwe");
			value.push(key, "gule");
			value.push(key, "guxe");
			mDictionary.Add(key, value);

			key = "ぐぉ";
			value = new CWordNode();
			value.push(key, "gwo");
			value.push(key, "gulo");
			value.push(key, "guxo");
			mDictionary.Add(key, value);

			// しゃ gives "sya" and "sha" directly, then si, shi and ci each joined with "lya" and
			// "xya", for 2 + 3 × 2 = 8 spellings. しゅ, しぇ and しょ below repeat this pattern with
			// their own vowel.
			key = "しゃ";
			value = new CWordNode();
			value.push(key, "sya");
			value.push(key, "sha");
			value.push(key, "silya");
			value.push(key, "sixya");
			value.push(key, "shilya");
			value.push(key, "shixya");
			value.push(key, "cilya");
			value.push(key, "cixya");
			mDictionary.Add(key, value);

			// しぃ has one direct form, "syi", and twelve joined ones: si, shi and ci each followed
			// by li, xi, lyi and xyi.
			key = "しぃ";
			value = new CWordNode();
			value.push(key, "syi");
			value.push(key, "sili");
			value.push(key, "sixi");
			value.push(key, "silyi");
			value.push(key, "sixyi");
			value.push(key, "shili");
			value.push(key, "shixi");
			value.push(key, "shilyi");
			value.push(key, "shixyi");
			value.push(key, "cili");
			value.push(key, "cixi");
			value.push(key, "cilyi");
			value.push(key, "cixyi");
			mDictionary.Add(key, value);

			key = "しゅ";
			value = new CWordNode();
			value.push(key, "syu");
			value.push(key, "shu");
			value.push(key, "silyu");
			value.push(key, "sixyu");
			value.push(key, "shilyu");
			value.push(key, "shixyu");
			value.push(key, "cilyu");
			value.push(key, "cixyu");
			mDictionary.Add(key, value);

			key = "しぇ";
			value = new CWordNode();
			value.push(key, "sye");
			value.push(key, "she");
			value.push(key, "sile");
			value.push(key, "sixe");
			value.push(key, "shile");
			value.push(key, "shixe");
			value.push(key, "cile");
			value.push(key, "cixe");
			mDictionary.Add(key, value);

			key = "しょ";
			value = new CWordNode();
			value.push(key, "syo");
			value.push(key, "sho");
			value.push(key, "silyo");
			value.push(key, "sixyo");
			value.push(key, "shilyo");
			value.push(key, "shixyo");
			value.push(key, "cilyo");
			value.push(key, "cixyo");
			mDictionary.Add(key, value);

			// じゃ lists three direct forms, "zya", "ja" and "jya", then zi and ji each joined with
			// "lya" and "xya", making seven.
			key = "じゃ";
			value = new CWordNode();
			value.push(key, "zya");
			value.push(key, "ja");
			value.push(key, "jya");
			value.push(key, "zilya");
			value.push(key, "zixya");
			value.push(key, "jilya");
			value.push(key, "jixya");
			mDictionary.Add(key, value);

			// じぃ has two direct forms, "zyi" and "jyi", and eight joined ones from zi or ji with
			// the four ぃ spellings.
			key = "じぃ";
			value = new CWordNode();
			value.push(key, "zyi");
			value.push(key, "jyi");
			value.push(key, "zili");
			value.push(key, "zixi");
			value.push(key, "zilyi");
			value.push(key, "zixyi");
			value.push(key, "jili");
			value.push(key, "jixi");
			value.push(key, "jilyi");
			value.push(key, "jixyi");
			mDictionary.Add(key, value);

			key = "じゅ";
			value = new CWordNode();
			value.push(key, "zyu");
			value.push(key, "ju");
			value.push(key, "jyu");
			value.push(key, "zilyu");
			value.push(key, "zixyu");
			value.push(key, "jilyu");
			value.push(key, "jixyu");
			mDictionary.Add(key, value);

			key = "じぇ";
			value = new CWordNode();
			value.push(key, "zye");
			value.push(key, "je");
			value.push(key, "jye");
			value.push(key, "zile");
			value.push(key, "zixe");
			value.push(key, "jile");
			value.push(key, "jixe");
			mDictionary.Add(key, value);

			key = "じょ";
			value = new CWordNode();
			value.push(key, "zyo");
			value.push(key, "jo");
			value.push(key, "jyo");
			value.push(key, "zilyo");
			value.push(key, "zixyo");
			value.push(key, "jilyo");
			value.push(key, "jixyo");
			mDictionary.Add(key, value);

			// すぁ accepts "swa", and す's "su" joined with "la" and "xa". The すぃ to すぉ entries
			// follow with their own small vowel.
			key = "すぁ";
			value = new CWordNode();
			value.push(key, "swa");
			value.push(key, "sula");
			value.push(key, "suxa");
			mDictionary.Add(key, value);

			key = "すぃ";
			value = new CWordNode();
			value.push(key, "swi");
			value.push(key, "suli");
			value.push(key, "suxi");
			value.push(key, "sulyi");
			value.push(key, "suxyi");
			mDictionary.Add(key, value);

			key = "すぅ";
			value = new CWordNode();
			value.push(key, "swu");
			value.push(key, "sulu");
			value.push(key, "suxu");
			mDictionary.Add(key, value);

			key = "すぇ";
			value = new CWordNode();
			value.push(key, "swe");
			value.push(key, "sule");
			value.push(key, "suxe");
			mDictionary.Add(key, value);

			key = "すぉ";
			value = new CWordNode();
			value.push(key, "swo");
			value.push(key, "sulo");
			value.push(key, "suxo");
			mDictionary.Add(key, value);

			// ちゃ has "tya", "cha" and "cya", then ti and chi each joined with "lya" and "xya",
			// seven spellings.
			key = "ちゃ";
			value = new CWordNode();
			value.push(key, "tya");
			value.push(key, "cha");
			value.push(key, "cya");
			value.push(key, "tilya");
			value.push(key, "tixya");
			value.push(key, "chilya");
			value.push(key, "chixya");
			mDictionary.Add(key, value);

			// ちぃ joins ti and chi only with the ly/xy forms "lyi" and "xyi". Together with "tyi"
			// and "cyi" this gives six spellings.
			key = "ちぃ";
			value = new CWordNode();
			value.push(key, "tyi");
			value.push(key, "cyi");
			value.push(key, "tilyi");
			value.push(key, "tixyi");
			value.push(key, "chilyi");
			value.push(key, "chixyi");
			mDictionary.Add(key, value);

			key = "ちゅ";
			value = new CWordNode();
			value.push(key, "tyu");
			value.push(key, "chu");
			value.push(key, "cyu");
			value.push(key, "tilyu");
			value.push(key, "tixyu");
			value.push(key, "chilyu");
			value.push(key, "chixyu");
			mDictionary.Add(key, value);

			// ちぇ has three direct forms, then two sets of joined ones: ti and chi with "le" and
			// "xe", and ti and chi with "lye" and "xye". That makes eleven spellings in all.
			key = "ちぇ";
			value = new CWordNode();
			value.push(key, "tye");
			value.push(key, "che");
			value.push(key, "cye");
			value.push(key, "tile");
			value.push(key, "tixe");
			value.push(key, "chile");
			value.push(key, "chixe");
			value.push(key, "tilye");
			value.push(key, "tixye");
			value.push(key, "chilye");
			value.push(key, "chixye");
			mDictionary.Add(key, value);

			key = "ちょ";
			value = new CWordNode();
			value.push(key, "tyo");
			value.push(key, "cho");
			value.push(key, "cyo");
			value.push(key, "tilyo");
			value.push(key, "tixyo");
			value.push(key, "chilyo");
			value.push(key, "chixyo");
			mDictionary.Add(key, value);

			// The ぢゃ to ぢょ rows use "d" plus "y" for the direct form, such as "dya", plus "di"
			// joined with the small-kana spellings.
			key = "ぢゃ";
			value = new CWordNode();
			value.push(key, "dya");
			value.push(key, "dilya");
			value.push(key, "dixya");
			mDictionary.Add(key, value);

			key = "ぢぃ";
			value = new CWordNode();
			value.push(key, "dyi");
			value.push(key, "dili");
			value.push(key, "dixi");
			value.push(key, "dilyi");
			value.push(key, "dixyi");
			mDictionary.Add(key, value);

			key = "ぢゅ";
			value = new CWordNode();
			value.push(key, "dyu");
			value.push(key, "dilyu");
			value.push(key, "dixyu");
			mDictionary.Add(key, value);

			key = "ぢぇ";
			value = new CWordNode();
			value.push(key, "dye");
			value.push(key, "dile");
			value.push(key, "dixe");
			mDictionary.Add(key, value);

			key = "ぢょ";
			value = new CWordNode();
			value.push(key, "dyo");
			value.push(key, "dilyo");
			value.push(key, "dixyo");
			mDictionary.Add(key, value);

			// つぁ has "tsa", then tu and tsu each joined with "la" and "xa", five spellings. つぇ and
			// つぉ follow the same form.
			key = "つぁ";
			value = new CWordNode();
			value.push(key, "tsa");
			value.push(key, "tula");
			value.push(key, "tuxa");
			value.push(key, "tsula");
			value.push(key, "tsuxa");
			mDictionary.Add(key, value);

			// つぃ has "tsi", and tu and tsu each joined with all four ぃ spellings, 1 + 2 × 4 = 9.
			key = "つぃ";
			value = new CWordNode();
			value.push(key, "tsi");
			value.push(key, "tuli");
			value.push(key, "tuxi");
			value.push(key, "tulyi");
			value.push(key, "tuxyi");
			value.push(key, "tsuli");
			value.push(key, "tsuxi");
			value.push(key, "tsulyi");
			value.push(key, "tsuxyi");
			mDictionary.Add(key, value);

			key = "つぇ";
			value = new CWordNode();
			value.push(key, "tse");
			value.push(key, "tule");
			value.push(key, "tuxe");
			value.push(key, "tsule");
			value.push(key, "tsuxe");
			mDictionary.Add(key, value);

			key = "つぉ";
			value = new CWordNode();
			value.push(key, "tso");
			value.push(key, "tulo");
			value.push(key, "tuxo");
			value.push(key, "tsulo");
			value.push(key, "tsuxo");
			mDictionary.Add(key, value);

			// てゃ uses the "th" direct form, "tha", and joins "te" with "lya" and "xya". The て rows
			// that follow use "th" plus the vowel in the same way.
			key = "てゃ";
			value = new CWordNode();
			value.push(key, "tha");
			value.push(key, "telya");
			value.push(key, "texya");
			mDictionary.Add(key, value);

			key = "てぃ";
			value = new CWordNode();
			value.push(key, "thi");
			value.push(key, "teli");
			value.push(key, "texi");
			value.push(key, "telyi");
			value.push(key, "texyi");
			mDictionary.Add(key, value);

			key = "てゅ";
			value = new CWordNode();
			value.push(key, "thu");
			value.push(key, "telyu");
			value.push(key, "texyu");
			mDictionary.Add(key, value);

			key = "てぇ";
			value = new CWordNode();
			value.push(key, "the");
			value.push(key, "tele");
			value.push(key, "texe");
			mDictionary.Add(key, value);

			key = "てょ";
			value = new CWordNode();
			value.push(key, "tho");
			value.push(key, "telyo");
			value.push(key, "texyo");
			mDictionary.Add(key, value);

			// The で rows mirror the て rows with "dh" in place of "th", so でぃ accepts "dhi",
			// "deli", "dexi", "delyi" and "dexyi".
			key = "でゃ";
			value = new CWordNode();
			value.push(key, "dha");
			value.push(key, "delya");
			value.push(key, "dexya");
			mDictionary.Add(key, value);

			key = "でぃ";
			value = new CWordNode();
			value.push(key, "dhi");
			value.push(key, "deli");
			value.push(key, "dexi");
			value.push(key, "delyi");
			value.push(key, "dexyi");
			mDictionary.Add(key, value);

			key = "でゅ";
			value = new CWordNode();
			value.push(key, "dhu");
			value.push(key, "delyu");
			value.push(key, "dexyu");
			mDictionary.Add(key, value);

			key = "でぇ";
			value = new CWordNode();
			value.push(key, "dhe");
			value.push(key, "dele");
			value.push(key, "dexe");
			mDictionary.Add(key, value);

			key = "でょ";
			value = new CWordNode();
			value.push(key, "dho");
			value.push(key, "delyo");
			value.push(key, "dexyo");
			mDictionary.Add(key, value);

			// とぁ uses the "tw" direct form and joins と's "to" with the small vowel, as in "tola".
			key = "とぁ";
			value = new CWordNode();
			value.push(key, "twa");
			value.push(key, "tola");
			value.push(key, "toxa");
			mDictionary.Add(key, value);

			key = "とぃ";
			value = new CWordNode();
			value.push(key, "twi");
			value.push(key, "toli");
			value.push(key, "toxi");
			value.push(key, "tolyi");
			value.push(key, "toxyi");
			mDictionary.Add(key, value);

			key = "とぅ";
			value = new CWordNode();
			value.push(key, "twu");
			value.push(key, "tolu");
			value.push(key, "toxu");
			mDictionary.Add(key, value);

			key = "とぇ";
			value = new CWordNode();
			value.push(key, "twe");
			value.push(key, "tole");
			value.push(key, "toxe");
			mDictionary.Add(key, value);

			key = "とぉ";
			value = new CWordNode();
			value.push(key, "two");
			value.push(key, "tolo");
			value.push(key, "toxo");
			mDictionary.Add(key, value);

			// ひゃ has "hya" plus "hilya" and "hixya". The ひ, び, ぴ, み and り rows below all take this
			// shape with their own consonant.
			key = "ひゃ";
			value = new CWordNode();
			value.push(key, "hya");
			value.push(key, "hilya");
			value.push(key, "hixya");
			mDictionary.Add(key, value);

			key = "ひぃ";
			value = new CWordNode();
			value.push(key, "hyi");
			value.push(key, "hili");
			value.push(key, "hixi");
			value.push(key, "hilyi");
			value.push(key, "hixyi");
			mDictionary.Add(key, value);

			key = "ひゅ";
			value = new CWordNode();
			value.push(key, "hyu");
			value.push(key, "hilyu");
			value.push(key, "hixyu");
			mDictionary.Add(key, value);

			key = "ひぇ";
			value = new CWordNode();
			value.push(key, "hye");
			value.push(key, "hile");
			value.push(key, "hixe");
			mDictionary.Add(key, value);

			key = "ひょ";
			value = new CWordNode();
			value.push(key, "hyo");
			value.push(key, "hilyo");
			value.push(key, "hixyo");
			mDictionary.Add(key, value);

			// びゃ follows the ひゃ shape: "bya", "bilya", "bixya".
			key = "びゃ";
			value = new CWordNode();
			value.push(key, "bya");
			value.push(key, "bilya");
			value.push(key, "bixya");
			mDictionary.Add(key, value);

			key = "びぃ";
			value = new CWordNode();
			value.push(key, "byi");
			value.push(key, "bili");
			value.push(key, "bixi");
			value.push(key, "bilyi");
			value.push(key, "bixyi");
			mDictionary.Add(key, value);

			key = "びゅ";
			value = new CWordNode();
			value.push(key, "byu");
			value.push(key, "bilyu");
			value.push(key, "bixyu");
			mDictionary.Add(key, value);

			key = "びぇ";
			value = new CWordNode();
			value.push(key, "bye");
			value.push(key, "bile");
			value.push(key, "bixe");
			mDictionary.Add(key, value);

			key = "びょ";
			value = new CWordNode();
			value.push(key, "byo");
			value.push(key, "bilyo");
			value.push(key, "bixyo");
			mDictionary.Add(key, value);

			// ぴゃ follows the same shape with "p".
			key = "ぴゃ";
			value = new CWordNode();
			value.push(key, "pya");
			value.push(key, "pilya");
			value.push(key, "pixya");
			mDictionary.Add(key, value);

			key = "ぴぃ";
			value = new CWordNode();
			value.push(key, "pyi");
			value.push(key, "pili");
			value.push(key, "pixi");
			value.push(key, "pilyi");
			value.push(key, "pixyi");
			mDictionary.Add(key, value);

			key = "ぴゅ";
			value = new CWordNode();
			value.push(key, "pyu");
			value.push(key, "pilyu");
			value.push(key, "pixyu");
			mDictionary.Add(key, value);

			key = "ぴぇ";
			value = new CWordNode();
			value.push(key, "pye");
			value.push(key, "pile");
			value.push(key, "pixe");
			mDictionary.Add(key, value);

			key = "ぴょ";
			value = new CWordNode();
			value.push(key, "pyo");
			value.push(key, "pilyo");
			value.push(key, "pixyo");
			mDictionary.Add(key, value);

			// The ヴ keys use the katakana character ヴ, while the small kana after it are hiragana;
			// GetWord matches only this exact mix of characters. ヴぁ takes "va", plus "vu" joined
			// with "la" or "xa".
			key = "ヴぁ";
			value = new CWordNode();
			value.push(key, "va");
			value.push(key, "vula");
			value.push(key, "vuxa");
			mDictionary.Add(key, value);

			key = "ヴぃ";
			value = new CWordNode();
			value.push(key, "vi");
			value.push(key, "vuli");
			value.push(key, "vuxi");
			value.push(key, "vulyi");
			value.push(key, "vuxyi");
			mDictionary.Add(key, value);

			// ヴ on its own accepts only "vu", the same text that begins the joined spellings of
			// the other ヴ keys, such as "vula".
			key = "ヴ";
			value = new CWordNode();
			value.push(key, "vu");
			mDictionary.Add(key, value);

			key = "ヴぇ";
			value = new CWordNode();
			value.push(key, "ve");
			value.push(key, "vule");
			value.push(key, "vuxe");
			mDictionary.Add(key, value);

			key = "ヴゃ";
			value = new CWordNode();
			value.push(key, "vya");
			value.push(key, "vulya");
			value.push(key, "vuxya");
			mDictionary.Add(key, value);

			key = "ヴゅ";
			value = new CWordNode();
			value.push(key, "vyu");
			value.push(key, "vulyu");
			value.push(key, "vuxyu");
			mDictionary.Add(key, value);

			key = "ヴょ";
			value = new CWordNode();
			value.push(key, "vyo");
			value.push(key, "vulyo");
			value.push(key, "vuxyo");
			mDictionary.Add(key, value);

			// みゃ follows the ひゃ shape with "m": "mya", "milya", "mixya".
			key = "みゃ";
			value = new CWordNode();
			value.push(key, "mya");
			value.push(key, "milya");
			value.push(key, "mixya");
			mDictionary.Add(key, value);

			key = "みぃ";
			value = new CWordNode();
			value.push(key, "myi");
			value.push(key, "mili");
			value.push(key, "mixi");
			value.push(key, "milyi");
			value.push(key, "mixyi");
			mDictionary.Add(key, value);

			key = "みゅ";
			value = new CWordNode();
			value.push(key, "myu");
			value.push(key, "milyu");
			value.push(key, "mixyu");
			mDictionary.Add(key, value);

			key = "みぇ";
			value = new CWordNode();
			value.push(key, "mye");
			value.push(key, "mile");
			value.push(key, "mixe");
			mDictionary.Add(key, value);

			key = "みょ";
			value = new CWordNode();
			value.push(key, "myo");
			value.push(key, "milyo");
			value.push(key, "mixyo");
			mDictionary.Add(key, value);

			// りゃ follows the same shape with "r".
			key = "りゃ";
			value = new CWordNode();
			value.push(key, "rya");
			value.push(key, "rilya");
			value.push(key, "rixya");
			mDictionary.Add(key, value);

			key = "りぃ";
			value = new CWordNode();
			value.push(key, "ryi");
			value.push(key, "rili");
			value.push(key, "rixi");
			value.push(key, "rilyi");
			value.push(key, "rixyi");
			mDictionary.Add(key, value);

			key = "りゅ";
			value = new CWordNode();
			value.push(key, "ryu");
			value.push(key, "rilyu");
			value.push(key, "rixyu");
			mDictionary.Add(key, value);

			key = "りぇ";
			value = new CWordNode();
			value.push(key, "rye");
			value.push(key, "rile");
			value.push(key, "rixe");
			mDictionary.Add(key, value);

			key = "りょ";
			value = new CWordNode();
			value.push(key, "ryo");
			value.push(key, "rilyo");
			value.push(key, "rixyo");
			mDictionary.Add(key, value);

			// Keys led by っ start here. っか offers "kka" and "cca", which double the first letter
			// of か's spellings. It then places each of っ's spellings (ltu, xtu, ltsu) before ka
			// and ca: 2 + 3 × 2 = 8 spellings.
			key = "っか";
			value = new CWordNode();
			value.push(key, "kka");
			value.push(key, "cca");
			value.push(key, "ltuka");
			value.push(key, "xtuka");
			value.push(key, "ltsuka");
			value.push(key, "ltuca");
			value.push(key, "xtuca");
			value.push(key, "ltsuca");
			mDictionary.Add(key, value);

			// っき has one doubled form, "kki", and the three っ prefixes before "ki", four spellings
			// in all. Most single-kana っ entries below share this 1 + 3 shape.
			key = "っき";
			value = new CWordNode();
			value.push(key, "kki");
			value.push(key, "ltuki");
			value.push(key, "xtuki");
			value.push(key, "ltsuki");
			mDictionary.Add(key, value);

			key = "っく";
			value = new CWordNode();
			value.push(key, "kku");
			value.push(key, "ccu");
			value.push(key, "ltuku");
			value.push(key, "xtuku");
			value.push(key, "ltsuku");
			value.push(key, "ltucu");
			value.push(key, "xtucu");
			value.push(key, "ltsucu");
			mDictionary.Add(key, value);

			key = "っけ";
			value = new CWordNode();
			value.push(key, "kke");
			value.push(key, "ltuke");
			value.push(key, "xtuke");
			value.push(key, "ltsuke");
			mDictionary.Add(key, value);

			key = "っこ";
			value = new CWordNode();
			value.push(key, "kko");
			value.push(key, "cco");
			value.push(key, "ltuko");
			value.push(key, "xtuko");
			value.push(key, "ltsuko");
			value.push(key, "ltuco");
			value.push(key, "xtuco");
			value.push(key, "ltsuco");
			mDictionary.Add(key, value);

			key = "っさ";
			value = new CWordNode();
			value.push(key, "ssa");
			value.push(key, "ltusa");
			value.push(key, "xtusa");
			value.push(key, "ltsusa");
			mDictionary.Add(key, value);

			// っし doubles the first letter of each し spelling, giving "ssi", "sshi" and "cci", then
			// puts the three っ prefixes before si, shi and ci: 3 + 3 × 3 = 12.
			key = "っし";
			value = new CWordNode();
			value.push(key, "ssi");
			value.push(key, "sshi");
			value.push(key, "cci");
			value.push(key, "ltusi");
			value.push(key, "xtusi");
			value.push(key, "ltsusi");
			value.push(key, "ltushi");
			value.push(key, "xtushi");
			value.push(key, "ltsushi");
			value.push(key, "ltuci");
			value.push(key, "xtuci");
			value.push(key, "ltsuci");
			mDictionary.Add(key, value);

			key = "っす";
			value = new CWordNode();
			value.push(key, "ssu");
			value.push(key, "ltusu");
			value.push(key, "xtusu");
			value.push(key, "ltsusu");
			mDictionary.Add(key, value);

			key = "っせ";
			value = new CWordNode();
			value.push(key, "sse");
			value.push(key, "ltuse");
			value.push(key, "xtuse");
			value.push(key, "ltsuse");
			mDictionary.Add(key, value);

			key = "っそ";
			value = new CWordNode();
			value.push(key, "sso");
			value.push(key, "ltuso");
			value.push(key, "xtuso");
			value.push(key, "ltsuso");
			mDictionary.Add(key, value);

			key = "った";
			value = new CWordNode();
			value.push(key, "tta");
			value.push(key, "ltuta");
			value.push(key, "xtuta");
			value.push(key, "ltsuta");
			mDictionary.Add(key, value);

			// っち lists "tti" and "cchi", followed by ltu, xtu and ltsu before both ti and chi,
			// eight spellings. "cchi" doubles the "c" of "chi".
			key = "っち";
			value = new CWordNode();
			value.push(key, "tti");
			value.push(key, "cchi");
			value.push(key, "ltuti");
			value.push(key, "xtuti");
			value.push(key, "ltsuti");
			value.push(key, "ltuchi");
			value.push(key, "xtuchi");
			value.push(key, "ltsuchi");
			mDictionary.Add(key, value);

			// っつ has "ttu" and "ttsu", then the three prefixes before "tu" and "tsu", giving forms
			// such as "ltsutsu".
			key = "っつ";
			value = new CWordNode();
			value.push(key, "ttu");
			value.push(key, "ttsu");
			value.push(key, "ltutu");
			value.push(key, "xtutu");
			value.push(key, "ltsutu");
			value.push(key, "ltutsu");
			value.push(key, "xtutsu");
			value.push(key, "ltsutsu");
			mDictionary.Add(key, value);

			key = "って";
			value = new CWordNode();
			value.push(key, "tte");
			value.push(key, "ltute");
			value.push(key, "xtute");
			value.push(key, "ltsute");
			mDictionary.Add(key, value);

			key = "っと";
			value = new CWordNode();
			value.push(key, "tto");
			value.push(key, "ltuto");
			value.push(key, "xtuto");
			value.push(key, "ltsuto");
			mDictionary.Add(key, value);

			key = "っは";
			value = new CWordNode();
			value.push(key, "hha");
			value.push(key, "ltuha");
			value.push(key, "xtuha");
			value.push(key, "ltsuha");
			mDictionary.Add(key, value);

			key = "っひ";
			value = new CWordNode();
			value.push(key, "hhi");
			value.push(key, "ltuhi");
			value.push(key, "xtuhi");
			value.push(key, "ltsuhi");
			mDictionary.Add(key, value);

			// っふ takes "hhu" and "ffu" from ふ's two spellings, then the prefixed forms of each,
			// eight in all.
			key = "っふ";
			value = new CWordNode();
			value.push(key, "hhu");
			value.push(key, "ffu");
			value.push(key, "ltuhu");
			value.push(key, "xtuhu");
			value.push(key, "ltsuhu");
			value.push(key, "ltufu");
			value.push(key, "xtufu");
			value.push(key, "ltsufu");
			mDictionary.Add(key, value);

			key = "っへ";
			value = new CWordNode();
			value.push(key, "hhe");
			value.push(key, "ltuhe");
			value.push(key, "xtuhe");
			value.push(key, "ltsuhe");
			mDictionary.Add(key, value);

			key = "っほ";
			value = new CWordNode();
			value.push(key, "hho");
			value.push(key, "ltuho");
			value.push(key, "xtuho");
			value.push(key, "ltsuho");
			mDictionary.Add(key, value);

			key = "っま";
			value = new CWordNode();
			value.push(key, "mma");
			value.push(key, "ltuma");
			value.push(key, "xtuma");
			value.push(key, "ltsuma");
			mDictionary.Add(key, value);

			key = "っみ";
			value = new CWordNode();
			value.push(key, "mmi");
			value.push(key, "ltumi");
			value.push(key, "xtumi");
			value.push(key, "ltsumi");
			mDictionary.Add(key, value);

			key = "っむ";
			value = new CWordNode();
			value.push(key, "mmu");
			value.push(key, "ltumu");
			value.push(key, "xtumu");
			value.push(key, "ltsumu");
			mDictionary.Add(key, value);

			key = "っめ";
			value = new CWordNode();
			value.push(key, "mme");
			value.push(key, "ltume");
			value.push(key, "xtume");
			value.push(key, "ltsume");
			mDictionary.Add(key, value);

			key = "っも";
			value = new CWordNode();
			value.push(key, "mmo");
			value.push(key, "ltumo");
			value.push(key, "xtumo");
			value.push(key, "ltsumo");
			mDictionary.Add(key, value);

			// The っや, っゆ and っよ keys double the "y", as in "yya", and add the three prefixed
			// forms.
			key = "っや";
			value = new CWordNode();
			value.push(key, "yya");
			value.push(key, "ltuya");
			value.push(key, "xtuya");
			value.push(key, "ltsuya");
			mDictionary.Add(key, value);

			key = "っゆ";
			value = new CWordNode();
			value.push(key, "yyu");
			value.push(key, "ltuyu");
			value.push(key, "xtuyu");
			value.push(key, "ltsuyu");
			mDictionary.Add(key, value);

			key = "っよ";
			value = new CWordNode();
			value.push(key, "yyo");
			value.push(key, "ltuyo");
			value.push(key, "xtuyo");
			value.push(key, "ltsuyo");
			mDictionary.Add(key, value);

			key = "っら";
			value = new CWordNode();
			value.push(key, "rra");
			value.push(key, "ltura");
			value.push(key, "xtura");
			value.push(key, "ltsura");
			mDictionary.Add(key, value);

			key = "っり";
			value = new CWordNode();
			value.push(key, "rri");
			value.push(key, "lturi");
			value.push(key, "xturi");
			value.push(key, "ltsuri");
			mDictionary.Add(key, value);


			key = "っる";
			value = new CWordNode();
			value.push(key, "rru");
			value.push(key, "lturu");
			value.push(key, "xturu");
			value.push(key, "ltsuru");
			mDictionary.Add(key, value);

			key = "っれ";
			value = new CWordNode();
			value.push(key, "rre");
			value.push(key, "lture");
			value.push(key, "xture");
			value.push(key, "ltsure");
			mDictionary.Add(key, value);

			key = "っろ";
			value = new CWordNode();
			value.push(key, "rro");
			value.push(key, "lturo");
			value.push(key, "xturo");
			value.push(key, "ltsuro");
			mDictionary.Add(key, value);

			// っわ and っを double the "w" of "wa" and "wo", then add the three prefixed forms.
			key = "っわ";
			value = new CWordNode();
			value.push(key, "wwa");
			value.push(key, "ltuwa");
			value.push(key, "xtuwa");
			value.push(key, "ltsuwa");
			mDictionary.Add(key, value);

			key = "っを";
			value = new CWordNode();
			value.push(key, "wwo");
			value.push(key, "ltuwo");
			value.push(key, "xtuwo");
			value.push(key, "ltsuwo");
			mDictionary.Add(key, value);

			// っぁ doubles the lead letter of each ぁ spelling, giving "lla" and "xxa". It then pairs
			// the three っ prefixes with "la" and "xa" for six more, eight in all.
			key = "っぁ";
			value = new CWordNode();
			value.push(key, "lla");
			value.push(key, "xxa");
			value.push(key, "ltula");
			value.push(key, "ltuxa");
			value.push(key, "xtula");
			value.push(key, "xtuxa");
			value.push(key, "ltsula");
			value.push(key, "ltsuxa");
			mDictionary.Add(key, value);

			// っぃ has sixteen spellings because ぃ has four. The doubled forms are "lli", "llyi",
			// "xxi" and "xxyi", followed by the three prefixes before each of li, xi, lyi and xyi.
			key = "っぃ";
			value = new CWordNode();
			value.push(key, "lli");
			value.push(key, "llyi");
			value.push(key, "xxi");
			value.push(key, "xxyi");
			value.push(key, "ltuli");
			value.push(key, "ltuxi");
			value.push(key, "xtuli");
			value.push(key, "xtuxi");
			value.push(key, "ltulyi");
			value.push(key, "ltuxyi");
			value.push(key, "xtulyi");
			value.push(key, "xtuxyi");
			value.push(key, "ltsuli");
			value.push(key, "ltsuxi");
			value.push(key, "ltsulyi");
			value.push(key, "ltsuxyi");
			mDictionary.Add(key, value);

			key = "っぅ";
			value = new CWordNode();
			value.push(key, "llu");
			value.push(key, "xxu");
			value.push(key, "ltulu");
			value.push(key, "ltuxu");
			value.push(key, "xtulu");
			value.push(key, "xtuxu");
			value.push(key, "ltsulu");
			value.push(key, "ltsuxu");
			mDictionary.Add(key, value);

			key = "っぇ";
			value = new CWordNode();
			value.push(key, "lle");
			value.push(key, "xxe");
			value.push(key, "ltule");
			value.push(key, "ltuxe");
			value.push(key, "xtule");
			value.push(key, "xtuxe");
			value.push(key, "ltsule");
			value.push(key, "ltsuxe");
			mDictionary.Add(key, value);

			key = "っぉ";
			value = new CWordNode();
			value.push(key, "llo");
			value.push(key, "xxo");
			value.push(key, "ltulo");
			value.push(key, "ltuxo");
			value.push(key, "xtulo");
			value.push(key, "xtuxo");
			value.push(key, "ltsulo");
			value.push(key, "ltsuxo");
			mDictionary.Add(key, value);

			// っっ is a key made of two っ characters. Its spellings double the lead letter of "ltu"
			// and "xtu", giving "lltu" and "xxtu". It then lists four forms that put "ltsu" or
			// "xtsu" before "ltu" or "xtu".
			key = "っっ";
			value = new CWordNode();
			value.push(key, "lltu");
			value.push(key, "xxtu");
			value.push(key, "ltsultu");
			value.push(key, "ltsuxtu");
			value.push(key, "xtsultu");
			value.push(key, "xtsuxtu");
			mDictionary.Add(key, value);

			// っゃ, っゅ and っょ double the lead of the ly/xy spellings, as in "llya", and add the
			// three prefixes before each.
			key = "っゃ";
			value = new CWordNode();
			value.push(key, "llya");
			value.push(key, "xxya");
			value.push(key, "ltulya");
			value.push(key, "ltuxya");
			value.push(key, "xtulya");
			value.push(key, "xtuxya");
			value.push(key, "ltsulya");
			value.push(key, "ltsuxya");
			mDictionary.Add(key, value);

			key = "っゅ";
			value = new CWordNode();
			value.push(key, "llyu");
			value.push(key, "xxyu");
			value.push(key, "ltulyu");
			value.push(key, "ltuxyu");
			value.push(key, "xtulyu");
			value.push(key, "xtuxyu");
			value.push(key, "ltsulyu");
			value.push(key, "ltsuxyu");
			mDictionary.Add(key, value);

			key = "っょ";
			value = new CWordNode();
			value.push(key, "llyo");
			value.push(key, "xxyo");
			value.push(key, "ltulyo");
			value.push(key, "ltuxyo");
			value.push(key, "xtulyo");
			value.push(key, "xtuxyo");
			value.push(key, "ltsulyo");
			value.push(key, "ltsuxyo");
			mDictionary.Add(key, value);

			key = "っゎ";
			value = new CWordNode();
			value.push(key, "llwa");
			value.push(key, "xxwa");
			value.push(key, "ltulwa");
			value.push(key, "ltuxwa");
			value.push(key, "xtulwa");
			value.push(key, "xtuxwa");
			value.push(key, "ltsulwa");
			value.push(key, "ltsuxwa");
			mDictionary.Add(key, value);

			// Voiced kana after っ follow the 1 + 3 shape: っが is "gga" plus ltuga, xtuga and
			// ltsuga.
			key = "っが";
			value = new CWordNode();
			value.push(key, "gga");
			value.push(key, "ltuga");
			value.push(key, "xtuga");
			value.push(key, "ltsuga");
			mDictionary.Add(key, value);

			key = "っぎ";
			value = new CWordNode();
			value.push(key, "ggi");
			value.push(key, "ltugi");
			value.push(key, "xtugi");
			value.push(key, "ltsugi");
			mDictionary.Add(key, value);

			key = "っぐ";
			value = new CWordNode();
			value.push(key, "ggu");
			value.push(key, "ltugu");
			value.push(key, "xtugu");
			value.push(key, "ltsugu");
			mDictionary.Add(key, value);

			key = "っげ";
			value = new CWordNode();
			value.push(key, "gge");
			value.push(key, "ltuge");
			value.push(key, "xtuge");
			value.push(key, "ltsuge");
			mDictionary.Add(key, value);

			key = "っご";
			value = new CWordNode();
			value.push(key, "ggo");
			value.push(key, "ltugo");
			value.push(key, "xtugo");
			value.push(key, "ltsugo");
			mDictionary.Add(key, value);

			key = "っざ";
			value = new CWordNode();
			value.push(key, "zza");
			value.push(key, "ltuza");
			value.push(key, "xtuza");
			value.push(key, "ltsuza");
			mDictionary.Add(key, value);

			// っじ holds two groups of four, one built on "zi" and one on "ji", so both "zzi" and
			// "jji" are accepted.
			key = "っじ";
			value = new CWordNode();
			value.push(key, "zzi");
			value.push(key, "ltuzi");
			value.push(key, "xtuzi");
			value.push(key, "ltsuzi");
			value.push(key, "jji");
			value.push(key, "ltuji");
			value.push(key, "xtuji");
			value.push(key, "ltsuji");
			mDictionary.Add(key, value);

			key = "っず";
			value = new CWordNode();
			value.push(key, "zzu");
			value.push(key, "ltuzu");
			value.push(key, "xtuzu");
			value.push(key, "ltsuzu");
			mDictionary.Add(key, value);

			key = "っぜ";
			value = new CWordNode();
			value.push(key, "zze");
			value.push(key, "ltuze");
			value.push(key, "xtuze");
			value.push(key, "ltsuze");
			mDictionary.Add(key, value);

			key = "っぞ";
			value = new CWordNode();
			value.push(key, "zzo");
			value.push(key, "ltuzo");
			value.push(key, "xtuzo");
			value.push(key, "ltsuzo");
			mDictionary.Add(key, value);

			// っだ to っど double the "d", so っぢ accepts "ddi" and っづ accepts "ddu".
			key = "っだ";
			value = new CWordNode();
			value.push(key, "dda");
			value.push(key, "ltuda");
			value.push(key, "xtuda");
			value.push(key, "ltsuda");
			mDictionary.Add(key, value);

			key = "っぢ";
			value = new CWordNode();
			value.push(key, "ddi");
			value.push(key, "ltudi");
			value.push(key, "xtudi");
			value.push(key, "ltsudi");
			mDictionary.Add(key, value);

			key = "っづ";
			value = new CWordNode();
			value.push(key, "ddu");
			value.push(key, "ltudu");
			value.push(key, "xtudu");
			value.push(key, "ltsudu");
			mDictionary.Add(key, value);

			key = "っで";
			value = new CWordNode();
			value.push(key, "dde");
			value.push(key, "ltude");
			value.push(key, "xtude");
			value.push(key, "ltsude");
			mDictionary.Add(key, value);

			key = "っど";
			value = new CWordNode();
			value.push(key, "ddo");
			value.push(key, "ltudo");
			value.push(key, "xtudo");
			value.push(key, "ltsudo");
			mDictionary.Add(key, value);

			// The っば and っぱ rows double "b" and "p" and add the three prefixed forms.
			key = "っば";
			value = new CWordNode();
			value.push(key, "bba");
			value.push(key, "ltuba");
			value.push(key, "xtuba");
			value.push(key, "ltsuba");
			mDictionary.Add(key, value);

			key = "っび";
			value = new CWordNode();
			value.push(key, "bbi");
			value.push(key, "ltubi");
			value.push(key, "xtubi");
			value.push(key, "ltsubi");
			mDictionary.Add(key, value);

			key = "っぶ";
			value = new CWordNode();
			value.push(key, "bbu");
			value.push(key, "ltubu");
			value.push(key, "xtubu");
			value.push(key, "ltsubu");
			mDictionary.Add(key, value);

			key = "っべ";
			value = new CWordNode();
			value.push(key, "bbe");
			value.push(key, "ltube");
			value.push(key, "xtube");
			value.push(key, "ltsube");
			mDictionary.Add(key, value);

			key = "っぼ";
			value = new CWordNode();
			value.push(key, "bbo");
			value.push(key, "ltubo");
			value.push(key, "xtubo");
			value.push(key, "ltsubo");
			mDictionary.Add(key, value);

			key = "っぱ";
			value = new CWordNode();
			value.push(key, "ppa");
			value.push(key, "ltupa");
			value.push(key, "xtupa");
			value.push(key, "ltsupa");
			mDictionary.Add(key, value);

			key = "っぴ";
			value = new CWordNode();
			value.push(key, "ppi");
			value.push(key, "ltupi");
			value.push(key, "xtupi");
			value.push(key, "ltsupi");
			mDictionary.Add(key, value);

			key = "っぷ";
			value = new CWordNode();
			value.push(key, "ppu");
			value.push(key, "ltupu");
			value.push(key, "xtupu");
			value.push(key, "ltsupu");
			mDictionary.Add(key, value);

			key = "っぺ";
			value = new CWordNode();
			value.push(key, "ppe");
			value.push(key, "ltupe");
			value.push(key, "xtupe");
			value.push(key, "ltsupe");
			mDictionary.Add(key, value);

			key = "っぽ";
			value = new CWordNode();
			value.push(key, "ppo");
			value.push(key, "ltupo");
			value.push(key, "xtupo");
			value.push(key, "ltsupo");
			mDictionary.Add(key, value);

			// Keys led by ん begin here. Each spelling puts one of "nn", "xn" or "n'" before the
			// following kana's spelling, so んあ gives "nna", "xna" and "n'a". The lone "n" that ん
			// itself accepts is never used as the lead in any of these entries.
			key = "んあ";
			value = new CWordNode();
			value.push(key, "nna");
			value.push(key, "xna");
			value.push(key, "n'a");
			mDictionary.Add(key, value);

			// んい multiplies the three ん leads by い's two spellings, "i" and "yi", giving six, such
			// as "n'yi".
			key = "んい";
			value = new CWordNode();
			value.push(key, "nni");
			value.push(key, "xni");
			value.push(key, "n'i");
			value.push(key, "nnyi");
			value.push(key, "xnyi");
			value.push(key, "n'yi");
			mDictionary.Add(key, value);

			// んう gives 3 × 3 = 9 spellings from the ん leads and う's "u", "wu" and "whu", for
			// example "xnwhu".
			key = "んう";
			value = new CWordNode();
			value.push(key, "nnu");
			value.push(key, "xnu");
			value.push(key, "n'u");
			value.push(key, "nnwu");
			value.push(key, "xnwu");
			value.push(key, "n'wu");
			value.push(key, "nnwhu");
			value.push(key, "xnwhu");
			value.push(key, "n'whu");
			mDictionary.Add(key, value);

			key = "んえ";
			value = new CWordNode();
			value.push(key, "nne");
			value.push(key, "xne");
			value.push(key, "n'e");
			mDictionary.Add(key, value);

			key = "んお";
			value = new CWordNode();
			value.push(key, "nno");
			value.push(key, "xno");
			value.push(key, "n'o");
			mDictionary.Add(key, value);

			// When な-row kana follow ん, the lead is followed by the full "n"-starting spelling. So
			// んな accepts "nnna" ("nn" plus "na"), "xnna" and "n'na".
			key = "んな";
			value = new CWordNode();
			value.push(key, "nnna");
			value.push(key, "xnna");
			value.push(key, "n'na");
			mDictionary.Add(key, value);

			key = "んに";
			value = new CWordNode();
			value.push(key, "nnni");
			value.push(key, "xnni");
			value.push(key, "n'ni");
			mDictionary.Add(key, value);

			key = "んぬ";
			value = new CWordNode();
			value.push(key, "nnnu");
			value.push(key, "xnnu");
			value.push(key, "n'nu");
			mDictionary.Add(key, value);

			key = "んね";
			value = new CWordNode();
			value.push(key, "nnne");
			value.push(key, "xnne");
			value.push(key, "n'ne");
			mDictionary.Add(key, value);

			key = "んの";
			value = new CWordNode();
			value.push(key, "nnno");
			value.push(key, "xnno");
			value.push(key, "n'no");
			mDictionary.Add(key, value);

			// The や-row keys after ん join the three leads with "ya", "yu" and "yo".
			key = "んや";
			value = new CWordNode();
			value.push(key, "nnya");
			value.push(key, "xnya");
			value.push(key, "n'ya");
			mDictionary.Add(key, value);

			key = "んゆ";
			value = new CWordNode();
			value.push(key, "nnyu");
			value.push(key, "xnyu");
			value.push(key, "n'yu");
			mDictionary.Add(key, value);

			key = "んよ";
			value = new CWordNode();
			value.push(key, "nnyo");
			value.push(key, "xnyo");
			value.push(key, "n'yo");
			mDictionary.Add(key, value);

			// んん pairs the three leads on both sides, giving 3 × 3 = 9 spellings from "nnnn" to
			// "n'n'"; neither half uses the lone "n".
			key = "んん";
			value = new CWordNode();
			value.push(key, "nnnn");
			value.push(key, "nnxn");
			value.push(key, "nnn'");
			value.push(key, "xnnn");
			value.push(key, "xnxn");
			value.push(key, "xnn'");
			value.push(key, "n'nn");
			value.push(key, "n'xn");
			value.push(key, "n'n'");
			mDictionary.Add(key, value);

			// This key is ん followed by a carriage-return character. Each spelling ends in "\r"
			// after one of the three ん leads, such as "nn\r". A lookup must include the "\r"
			// itself to reach this entry; plain "ん" finds the four-spelling entry above instead.
			key = "ん\r";
			value = new CWordNode();
			value.push(key, "nn\r");
			value.push(key, "xn\r");
			value.push(key, "n'\r");
			mDictionary.Add(key, value);

			// ん followed by an apostrophe. The spellings are the three leads plus "'", so "n''" is
			// "n'" followed by another apostrophe.
			key = "ん'";
			value = new CWordNode();
			value.push(key, "nn'");
			value.push(key, "xn'");
			value.push(key, "n''");
			mDictionary.Add(key, value);

			// Three-kana keys led by っ start here. っいぇ has "yye", then each っ prefix before the
			// five いぇ spellings "ye", "ile", "yile", "ixe" and "yixe": 1 + 3 × 5 = 16.
			key = "っいぇ";
			value = new CWordNode();
			value.push(key, "yye");
			value.push(key, "ltuye");
			value.push(key, "xtuye");
			value.push(key, "ltsuye");
			value.push(key, "ltuile");
			value.push(key, "xtuile");
			value.push(key, "ltsuile");
			value.push(key, "ltuyile");
			value.push(key, "xtuyile");
			value.push(key, "ltsuyile");
			value.push(key, "ltuixe");
			value.push(key, "xtuixe");
			value.push(key, "ltsuixe");
			value.push(key, "ltuyixe");
			value.push(key, "xtuyixe");
			value.push(key, "ltsuyixe");
			mDictionary.Add(key, value);

			// っうぁ doubles the "w" of "wha", then puts the three prefixes before "wha", "ula" and
			// "uxa", ten spellings in all.
			key = "っうぁ";
			value = new CWordNode();
			value.push(key, "wwha");
			value.push(key, "ltuwha");
			value.push(key, "xtuwha");
			value.push(key, "ltsuwha");
			value.push(key, "ltuula");
			value.push(key, "xtuula");
			value.push(key, "ltsuula");
			value.push(key, "ltuuxa");
			value.push(key, "xtuuxa");
			value.push(key, "ltsuuxa");
			mDictionary.Add(key, value);

			// っうぃ has two doubled forms, "wwi" and "wwhi", each with its three prefixed versions.
			// It adds the prefixes before "uli" and "uxi", fourteen spellings in all.
			key = "っうぃ";
			value = new CWordNode();
			value.push(key, "wwi");
			value.push(key, "ltuwi");
			value.push(key, "xtuwi");
			value.push(key, "ltsuwi");
			value.push(key, "wwhi");
			value.push(key, "ltuwhi");
			value.push(key, "xtuwhi");
			value.push(key, "ltsuwhi");
			value.push(key, "ltuuli");
			value.push(key, "xtuuli");
			value.push(key, "ltsuuli");
			value.push(key, "ltuuxi");
			value.push(key, "xtuuxi");
			value.push(key, "ltsuuxi");
			mDictionary.Add(key, value);

			// っうぇ has the same fourteen-spelling shape, using "we", "whe", "ule" and "uxe".
			key = "っうぇ";
			value = new CWordNode();
			value.push(key, "wwe");
			value.push(key, "ltuwe");
			value.push(key, "xtuwe");
			value.push(key, "ltsuwe");
			value.push(key, "wwhe");
			value.push(key, "ltuwhe");
			value.push(key, "xtuwhe");
			value.push(key, "ltsuwhe");
			value.push(key, "ltuule");
			value.push(key, "xtuule");
			value.push(key, "ltsuule");
			value.push(key, "ltuuxe");
			value.push(key, "xtuuxe");
			value.push(key, "ltsuuxe");
			mDictionary.Add(key, value);

			key = "っうぉ";
			value = new CWordNode();
			value.push(key, "wwho");
			value.push(key, "ltuwho");
			value.push(key, "xtuwho");
			value.push(key, "ltsuwho");
			value.push(key, "ltuulo");
			value.push(key, "xtuulo");
			value.push(key, "ltsuulo");
			value.push(key, "ltuuxo");
			value.push(key, "xtuuxo");
			value.push(key, "ltsuuxo");
			mDictionary.Add(key, value);

			// っきゃ has "kkya", then the three prefixes before each of きゃ's three spellings ("kya",
			// "kilya", "kixya"): 1 + 3 × 3 = 10. The ゃ, ゅ and ょ triples that follow use this same
			// ten-spelling form.
			key = "っきゃ";
			value = new CWordNode();
			value.push(key, "kkya");
			value.push(key, "ltukya");
			value.push(key, "xtukya");
			value.push(key, "ltsukya");
			value.push(key, "ltukilya");
			value.push(key, "xtukilya");
			value.push(key, "ltsukilya");
			value.push(key, "ltukixya");
			value.push(key, "xtukixya");
			value.push(key, "ltsukixya");
			mDictionary.Add(key, value);

			key = "っきぃ";
			value = new CWordNode();
			value.push(key, "kkyi");
			value.push(key, "ltukyi");
			value.push(key, "xtukyi");
			value.push(key, "ltsukyi");
			value.push(key, "ltukilyi");
			value.push(key, "xtukilyi");
			value.push(key, "ltsukilyi");
			value.push(key, "ltukixyi");
			value.push(key, "xtukixyi");
			value.push(key, "ltsukixyi");
			mDictionary.Add(key, value);

			key = "っきゅ";
			value = new CWordNode();
			value.push(key, "kkyu");
			value.push(key, "ltukyu");
			value.push(key, "xtukyu");
			value.push(key, "ltsukyu");
			value.push(key, "ltukilyu");
			value.push(key, "xtukilyu");
			value.push(key, "ltsukilyu");
			value.push(key, "ltukixyu");
			value.push(key, "xtukixyu");
			value.push(key, "ltsukixyu");
			mDictionary.Add(key, value);

			key = "っきぇ";
			value = new CWordNode();
			value.push(key, "kkye");
			value.push(key, "ltukye");
			value.push(key, "xtukye");
			value.push(key, "ltsukye");
			value.push(key, "ltukilye");
			value.push(key, "xtukilye");
			value.push(key, "ltsukilye");
			value.push(key, "ltukixye");
			value.push(key, "xtukixye");
			value.push(key, "ltsukixye");
			mDictionary.Add(key, value);

			key = "っきょ";
			value = new CWordNode();
			value.push(key, "kkyo");
			value.push(key, "ltukyo");
			value.push(key, "xtukyo");
			value.push(key, "ltsukyo");
			value.push(key, "ltukilyo");
			value.push(key, "xtukilyo");
			value.push(key, "ltsukilyo");
			value.push(key, "ltukixyo");
			value.push(key, "xtukixyo");
			value.push(key, "ltsukixyo");
			mDictionary.Add(key, value);

			key = "っぎゃ";
			value = new CWordNode();
			value.push(key, "ggya");
			value.push(key, "ltugya");
			value.push(key, "xtugya");
			value.push(key, "ltsugya");
			value.push(key, "ltugilya");
			value.push(key, "xtugilya");
			value.push(key, "ltsugilya");
			value.push(key, "ltugixya");
			value.push(key, "xtugixya");
			value.push(key, "ltsugixya");
			mDictionary.Add(key, value);

			// っぎぃ has sixteen spellings: "ggyi", and the three prefixes before "gyi", "gili",
			// "gilyi", "gixi" and "gixyi".
			key = "っぎぃ";
			value = new CWordNode();
			value.push(key, "ggyi");
			value.push(key, "ltugyi");
			value.push(key, "xtugyi");
			value.push(key, "ltsugyi");
			value.push(key, "ltugili");
			value.push(key, "xtugili");
			value.push(key, "ltsugili");
			value.push(key, "ltugilyi");
			value.push(key, "xtugilyi");
			value.push(key, "ltsugilyi");
			value.push(key, "ltugixi");
			value.push(key, "xtugixi");
			value.push(key, "ltsugixi");
			value.push(key, "ltugixyi");
			value.push(key, "xtugixyi");
			value.push(key, "ltsugixyi");
			mDictionary.Add(key, value);

			key = "っぎゅ";
			value = new CWordNode();
			value.push(key, "ggyu");
			value.push(key, "ltugyu");
			value.push(key, "xtugyu");
			value.push(key, "ltsugyu");
			value.push(key, "ltugilyu");
			value.push(key, "xtugilyu");
			value.push(key, "ltsugilyu");
			value.push(key, "ltugixyu");
			value.push(key, "xtugixyu");
			value.push(key, "ltsugixyu");
			mDictionary.Add(key, value);

			key = "っぎぇ";
			value = new CWordNode();
			value.push(key, "ggye");
			value.push(key, "ltugye");
			value.push(key, "xtugye");
			value.push(key, "ltsugye");
			value.push(key, "ltugilye");
			value.push(key, "xtugilye");
			value.push(key, "ltsugilye");
			value.push(key, "ltugixye");
			value.push(key, "xtugixye");
			value.push(key, "ltsugixye");
			mDictionary.Add(key, value);

			key = "っぎょ";
			value = new CWordNode();
			value.push(key, "ggyo");
			value.push(key, "ltugyo");
			value.push(key, "xtugyo");
			value.push(key, "ltsugyo");
			value.push(key, "ltugilyo");
			value.push(key, "xtugilyo");
			value.push(key, "ltsugilyo");
			value.push(key, "ltugixyo");
			value.push(key, "xtugixyo");
			value.push(key, "ltsugixyo");
			mDictionary.Add(key, value);

			// っくぁ holds 30 spellings. Three doubled forms ("qqa", "qqwa" and "kkwa") each come
			// with their three prefixed versions, giving 12. The three prefixes then go before
			// each of kula, kuxa, cula, cuxa, qula and quxa, giving 18 more.
			key = "っくぁ";
			value = new CWordNode();
			value.push(key, "qqa");
			value.push(key, "ltuqa");
			value.push(key, "xtuqa");
			value.push(key, "ltsuqa");
			value.push(key, "qqwa");
			value.push(key, "ltuqwa");
			value.push(key, "xtuqwa");
			value.push(key, "ltsuqwa");
			value.push(key, "kkwa");
			value.push(key, "ltukwa");
			value.push(key, "xtukwa");
			value.push(key, "ltsukwa");
			value.push(key, "ltukula");
			value.push(key, "xtukula");
			value.push(key, "ltsukula");
			value.push(key, "ltukuxa");
			value.push(key, "xtukuxa");
			value.push(key, "ltsukuxa");
			value.push(key, "ltucula");
			value.push(key, "xtucula");
			value.push(key, "ltsucula");
			value.push(key, "ltucuxa");
			value.push(key, "xtucuxa");
			value.push(key, "ltsucuxa");
			value.push(key, "ltuqula");
			value.push(key, "xtuqula");
			value.push(key, "ltsuqula");
			value.push(key, "ltuquxa");
			value.push(key, "xtuquxa");
			value.push(key, "ltsuquxa");
			mDictionary.Add(key, value);

			// っくぃ also has 30. First come "qqi", "qqwi" and "qqyi" with their prefixed forms. Then
			// ku, cu and qu are each joined with "li" and "xi" under the three prefixes.
			key = "っくぃ";
			value = new CWordNode();
			value.push(key, "qqi");
			value.push(key, "ltuqi");
			value.push(key, "xtuqi");
			value.push(key, "ltsuqi");
			value.push(key, "qqwi");
			value.push(key, "ltuqwi");
			value.push(key, "xtuqwi");
			value.push(key, "ltsuqwi");
			value.push(key, "qqyi");
			value.push(key, "ltuqyi");
			value.push(key, "xtuqyi");
			value.push(key, "ltsuqyi");
			value.push(key, "ltukuli");
			value.push(key, "xtukuli");
			value.push(key, "ltsukuli");
			value.push(key, "ltukuxi");
			value.push(key, "xtukuxi");
			value.push(key, "ltsukuxi");
			value.push(key, "ltuculi");
			value.push(key, "xtuculi");
			value.push(key, "ltsuculi");
			value.push(key, "ltucuxi");
			value.push(key, "xtucuxi");
			value.push(key, "ltsucuxi");
			value.push(key, "ltuquli");
			value.push(key, "xtuquli");
			value.push(key, "ltsuquli");
			value.push(key, "ltuquxi");
			value.push(key, "xtuquxi");
			value.push(key, "ltsuquxi");
			mDictionary.Add(key, value);

			// っくぅ has 22: "qqwu" and its three prefixed forms, then the 18 prefixed spellings
			// built from ku, cu or qu with "lu" or "xu".
			key = "っくぅ";
			value = new CWordNode();
			value.push(key, "qqwu");
			value.push(key, "ltuqwu");
			value.push(key, "xtuqwu");
			value.push(key, "ltsuqwu");
			value.push(key, "ltukulu");
			value.push(key, "xtukulu");
			value.push(key, "ltsukulu");
			value.push(key, "ltukuxu");
			value.push(key, "xtukuxu");
			value.push(key, "ltsukuxu");
			value.push(key, "ltuculu");
			value.push(key, "xtuculu");
			value.push(key, "ltsuculu");
			value.push(key, "ltucuxu");
			value.push(key, "xtucuxu");
			value.push(key, "ltsucuxu");
			value.push(key, "ltuqulu");
			value.push(key, "xtuqulu");
			value.push(key, "ltsuqulu");
			value.push(key, "ltuquxu");
			value.push(key, "xtuquxu");
			value.push(key, "ltsuquxu");
			mDictionary.Add(key, value);

			key = "っくぇ";
			value = new CWordNode();
			value.push(key, "qqe");
			value.push(key, "ltuqe");
			value.push(key, "xtuqe");
			value.push(key, "ltsuqe");
			value.push(key, "qqwe");
			value.push(key, "ltuqwe");
			value.push(key, "xtuqwe");
			value.push(key, "ltsuqwe");
			value.push(key, "qqye");
			value.push(key, "ltuqye");
			value.push(key, "xtuqye");
			value.push(key, "ltsuqye");
			value.push(key, "ltukule");
			value.push(key, "xtukule");
			value.push(key, "ltsukule");
			value.push(key, "ltukuxe");
			value.push(key, "xtukuxe");
			value.push(key, "ltsukuxe");
			value.push(key, "ltucule");
			value.push(key, "xtucule");
			value.push(key, "ltsucule");
			value.push(key, "ltucuxe");
			value.push(key, "xtucuxe");
			value.push(key, "ltsucuxe");
			value.push(key, "ltuqule");
			value.push(key, "xtuqule");
			value.push(key, "ltsuqule");
			value.push(key, "ltuquxe");
			value.push(key, "xtuquxe");
			value.push(key, "ltsuquxe");
			mDictionary.Add(key, value);

			key = "っくぉ";
			value = new CWordNode();
			value.push(key, "qqo");
			value.push(key, "ltuqo");
			value.push(key, "xtuqo");
			value.push(key, "ltsuqo");
			value.push(key, "qqwo");
			value.push(key, "ltuqwo");
			value.push(key, "xtuqwo");
			value.push(key, "ltsuqwo");
			value.push(key, "ltukulo");
			value.push(key, "xtukulo");
			value.push(key, "ltsukulo");
			value.push(key, "ltukuxo");
			value.push(key, "xtukuxo");
			value.push(key, "ltsukuxo");
			value.push(key, "ltuculo");
			value.push(key, "xtuculo");
			value.push(key, "ltsuculo");
			value.push(key, "ltucuxo");
			value.push(key, "xtucuxo");
			value.push(key, "ltsucuxo");
			value.push(key, "ltuqulo");
			value.push(key, "xtuqulo");
			value.push(key, "ltsuqulo");
			value.push(key, "ltuquxo");
			value.push(key, "xtuquxo");
			value.push(key, "ltsuquxo");
			mDictionary.Add(key, value);

			key = "っくゃ";
			value = new CWordNode();
			value.push(key, "qqya");
			value.push(key, "ltuqya");
			value.push(key, "xtuqya");
			value.push(key, "ltsuqya");
			value.push(key, "ltukulya");
			value.push(key, "xtukulya");
			value.push(key, "ltsukulya");
			value.push(key, "ltukuxya");
			value.push(key, "xtukuxya");
			value.push(key, "ltsukuxya");
			value.push(key, "ltuculya");
			value.push(key, "xtuculya");
			value.push(key, "ltsuculya");
			value.push(key, "ltucuxya");
			value.push(key, "xtucuxya");
			value.push(key, "ltsucuxya");
			value.push(key, "ltuqulya");
			value.push(key, "xtuqulya");
			value.push(key, "ltsuqulya");
			value.push(key, "ltuquxya");
			value.push(key, "xtuquxya");
			value.push(key, "ltsuquxya");
			mDictionary.Add(key, value);

			key = "っくゅ";
			value = new CWordNode();
			value.push(key, "qqyu");
			value.push(key, "ltuqyu");
			value.push(key, "xtuqyu");
			value.push(key, "ltsuqyu");
			value.push(key, "ltukulyu");
			value.push(key, "xtukulyu");
			value.push(key, "ltsukulyu");
			value.push(key, "ltukuxyu");
			value.push(key, "xtukuxyu");
			value.push(key, "ltsukuxyu");
			value.push(key, "ltuculyu");
			value.push(key, "xtuculyu");
			value.push(key, "ltsuculyu");
			value.push(key, "ltucuxyu");
			value.push(key, "xtucuxyu");
			value.push(key, "ltsucuxyu");
			value.push(key, "ltuqulyu");
			value.push(key, "xtuqulyu");
			value.push(key, "ltsuqulyu");
			value.push(key, "ltuquxyu");
			value.push(key, "xtuquxyu");
			value.push(key, "ltsuquxyu");
			mDictionary.Add(key, value);

			key = "っくょ";
			value = new CWordNode();
			value.push(key, "qqyo");
			value.push(key, "ltuqyo");
			value.push(key, "xtuqyo");
			value.push(key, "ltsuqyo");
			value.push(key, "ltukulyo");
			value.push(key, "xtukulyo");
			value.push(key, "ltsukulyo");
			value.push(key, "ltukuxyo");
			value.push(key, "xtukuxyo");
			value.push(key, "ltsukuxyo");
			value.push(key, "ltuculyo");
			value.push(key, "xtuculyo");
			value.push(key, "ltsuculyo");
			value.push(key, "ltucuxyo");
			value.push(key, "xtucuxyo");
			value.push(key, "ltsucuxyo");
			value.push(key, "ltuqulyo");
			value.push(key, "xtuqulyo");
			value.push(key, "ltsuqulyo");
			value.push(key, "ltuquxyo");
			value.push(key, "xtuquxyo");
			value.push(key, "ltsuquxyo");
			mDictionary.Add(key, value);

			// っぐぁ has "ggwa" with its three prefixed forms, and the prefixes before "gula" and
			// "guxa", ten spellings.
			key = "っぐぁ";
			value = new CWordNode();
			value.push(key, "ggwa");
			value.push(key, "ltugwa");
			value.push(key, "xtugwa");
			value.push(key, "ltsugwa");
			value.push(key, "ltugula");
			value.push(key, "xtugula");
			value.push(key, "ltsugula");
			value.push(key, "ltuguxa");
			value.push(key, "xtuguxa");
			value.push(key, "ltsuguxa");
			mDictionary.Add(key, value);

			// っぐぃ joins "gu" with "lyi" and "xyi" rather than "li" and "xi", giving forms such as
			// "ltugulyi".
			key = "っぐぃ";
			value = new CWordNode();
			value.push(key, "ggwi");
			value.push(key, "ltugwi");
			value.push(key, "xtugwi");
			value.push(key, "ltsugwi");
			value.push(key, "ltugulyi");
			value.push(key, "xtugulyi");
			value.push(key, "ltsugulyi");
			value.push(key, "ltuguxyi");
			value.push(key, "xtuguxyi");
			value.push(key, "ltsuguxyi");
			mDictionary.Add(key, value);

			key = "っぐぅ";
			value = new CWordNode();
			value.push(key, "ggwu");
			value.push(key, "ltugwu");
			value.push(key, "xtugwu");
			value.push(key, "ltsugwu");
			value.push(key, "ltugulu");
			value.push(key, "xtugulu");
			value.push(key, "ltsugulu");
			value.push(key, "ltuguxu");
			value.push(key, "xtuguxu");
			value.push(key, "ltsuguxu");
			mDictionary.Add(key, value);

			key = "っぐぇ";
			value = new CWordNode();
			value.push(key, "ggwe");
			value.push(key, "ltugwe");
			value.push(key, "xtugwe");
			value.push(key, "ltsugwe");
			value.push(key, "ltugulye");
			value.push(key, "xtugulye");
			value.push(key, "ltsugulye");
			value.push(key, "ltuguxye");
			value.push(key, "xtuguxye");
			value.push(key, "ltsuguxye");
			mDictionary.Add(key, value);

			key = "っぐぉ";
			value = new CWordNode();
			value.push(key, "ggwo");
			value.push(key, "ltugwo");
			value.push(key, "xtugwo");
			value.push(key, "ltsugwo");
			value.push(key, "ltugulo");
			value.push(key, "xtugulo");
			value.push(key, "ltsugulo");
			value.push(key, "ltuguxo");
			value.push(key, "xtuguxo");
			value.push(key, "ltsuguxo");
			mDictionary.Add(key, value);

			// っしゃ has 20: the doubled forms "ssya" and "ssha" with their prefixed versions (8),
			// then the three prefixes before silya, sixya, shilya and shixya (12).
			key = "っしゃ";
			value = new CWordNode();
			value.push(key, "ssya");
			value.push(key, "ltusya");
			value.push(key, "xtusya");
			value.push(key, "ltsusya");
			value.push(key, "ssha");
			value.push(key, "ltusha");
			value.push(key, "xtusha");
			value.push(key, "ltsusha");
			value.push(key, "ltusilya");
			value.push(key, "xtusilya");
			value.push(key, "ltsusilya");
			value.push(key, "ltusixya");
			value.push(key, "xtusixya");
			value.push(key, "ltsusixya");
			value.push(key, "ltushilya");
			value.push(key, "xtushilya");
			value.push(key, "ltsushilya");
			value.push(key, "ltushixya");
			value.push(key, "xtushixya");
			value.push(key, "ltsushixya");
			mDictionary.Add(key, value);

			// っしぃ has 28: "ssyi" and its three prefixed forms, then the three prefixes before each
			// of sili, silyi, sixi, sixyi, shili, shilyi, shixi and shixyi.
			key = "っしぃ";
			value = new CWordNode();
			value.push(key, "ssyi");
			value.push(key, "ltusyi");
			value.push(key, "xtusyi");
			value.push(key, "ltsusyi");
			value.push(key, "ltusili");
			value.push(key, "xtusili");
			value.push(key, "ltsusili");
			value.push(key, "ltusilyi");
			value.push(key, "xtusilyi");
			value.push(key, "ltsusilyi");
			value.push(key, "ltusixi");
			value.push(key, "xtusixi");
			value.push(key, "ltsusixi");
			value.push(key, "ltusixyi");
			value.push(key, "xtusixyi");
			value.push(key, "ltsusixyi");
			value.push(key, "ltushili");
			value.push(key, "xtushili");
			value.push(key, "ltsushili");
			value.push(key, "ltushilyi");
			value.push(key, "xtushilyi");
			value.push(key, "ltsushilyi");
			value.push(key, "ltushixi");
			value.push(key, "xtushixi");
			value.push(key, "ltsushixi");
			value.push(key, "ltushixyi");
			value.push(key, "xtushixyi");
			value.push(key, "ltsushixyi");
			mDictionary.Add(key, value);

			key = "っしゅ";
			value = new CWordNode();
			value.push(key, "ssyu");
			value.push(key, "ltusyu");
			value.push(key, "xtusyu");
			value.push(key, "ltsusyu");
			value.push(key, "sshu");
			value.push(key, "ltushu");
			value.push(key, "xtushu");
			value.push(key, "ltsushu");
			value.push(key, "ltusilyu");
			value.push(key, "xtusilyu");
			value.push(key, "ltsusilyu");
			value.push(key, "ltusixyu");
			value.push(key, "xtusixyu");
			value.push(key, "ltsusixyu");
			value.push(key, "ltushilyu");
			value.push(key, "xtushilyu");
			value.push(key, "ltsushilyu");
			value.push(key, "ltushixyu");
			value.push(key, "xtushixyu");
			value.push(key, "ltsushixyu");
			mDictionary.Add(key, value);

			key = "っしぇ";
			value = new CWordNode();
			value.push(key, "ssye");
			value.push(key, "ltusye");
			value.push(key, "xtusye");
			value.push(key, "ltsusye");
			value.push(key, "sshe");
			value.push(key, "ltushe");
			value.push(key, "xtushe");
			value.push(key, "ltsushe");
			value.push(key, "ltusile");
			value.push(key, "xtusile");
			value.push(key, "ltsusile");
			value.push(key, "ltusixe");
			value.push(key, "xtusixe");
			value.push(key, "ltsusixe");
			value.push(key, "ltushile");
			value.push(key, "xtushile");
			value.push(key, "ltsushile");
			value.push(key, "ltushixe");
			value.push(key, "xtushixe");
			value.push(key, "ltsushixe");
			mDictionary.Add(key, value);

			key = "っしょ";
			value = new CWordNode();
			value.push(key, "ssyo");
			value.push(key, "ltusyo");
			value.push(key, "xtusyo");
			value.push(key, "ltsusyo");
			value.push(key, "ssho");
			value.push(key, "ltusho");
			value.push(key, "xtusho");
			value.push(key, "ltsusho");
			value.push(key, "ltusilyo");
			value.push(key, "xtusilyo");
			value.push(key, "ltsusilyo");
			value.push(key, "ltusixyo");
			value.push(key, "xtusixyo");
			value.push(key, "ltsusixyo");
			value.push(key, "ltushilyo");
			value.push(key, "xtushilyo");
			value.push(key, "ltsushilyo");
			value.push(key, "ltushixyo");
			value.push(key, "xtushixyo");
			value.push(key, "ltsushixyo");
			mDictionary.Add(key, value);

			// っじゃ has 24. Three doubled forms ("zzya", "jja" and "jjya") each come with their
			// prefixed versions, giving 12. The prefixes before zilya, zixya, jilya and jixya add
			// 12 more.
			key = "っじゃ";
			value = new CWordNode();
			value.push(key, "zzya");
			value.push(key, "ltuzya");
			value.push(key, "xtuzya");
			value.push(key, "ltsuzya");
			value.push(key, "jja");
			value.push(key, "ltuja");
			value.push(key, "xtuja");
			value.push(key, "ltsuja");
			value.push(key, "jjya");
			value.push(key, "ltujya");
			value.push(key, "xtujya");
			value.push(key, "ltsujya");
			value.push(key, "ltuzilya");
			value.push(key, "xtuzilya");
			value.push(key, "ltsuzilya");
			value.push(key, "ltuzixya");
			value.push(key, "xtuzixya");
			value.push(key, "ltsuzixya");
			value.push(key, "ltujilya");
			value.push(key, "xtujilya");
			value.push(key, "ltsujilya");
			value.push(key, "ltujixya");
			value.push(key, "xtujixya");
			value.push(key, "ltsujixya");
			mDictionary.Add(key, value);

			// っじぃ reaches 32: "zzyi" and "jjyi" with their prefixed forms (8), then the prefixes
			// before zili, zixi, jili, jixi, zilyi, zixyi, jilyi and jixyi (24).
			key = "っじぃ";
			value = new CWordNode();
			value.push(key, "zzyi");
			value.push(key, "ltuzyi");
			value.push(key, "xtuzyi");
			value.push(key, "ltsuzyi");
			value.push(key, "jjyi");
			value.push(key, "ltujyi");
			value.push(key, "xtujyi");
			value.push(key, "ltsujyi");
			value.push(key, "ltuzili");
			value.push(key, "xtuzili");
			value.push(key, "ltsuzili");
			value.push(key, "ltuzixi");
			value.push(key, "xtuzixi");
			value.push(key, "ltsuzixi");
			value.push(key, "ltujili");
			value.push(key, "xtujili");
			value.push(key, "ltsujili");
			value.push(key, "ltujixi");
			value.push(key, "xtujixi");
			value.push(key, "ltsujixi");
			value.push(key, "ltuzilyi");
			value.push(key, "xtuzilyi");
			value.push(key, "ltsuzilyi");
			value.push(key, "ltuzixyi");
			value.push(key, "xtuzixyi");
			value.push(key, "ltsuzixyi");
			value.push(key, "ltujilyi");
			value.push(key, "xtujilyi");
			value.push(key, "ltsujilyi");
			value.push(key, "ltujixyi");
			value.push(key, "xtujixyi");
			value.push(key, "ltsujixyi");
			mDictionary.Add(key, value);

			key = "っじゅ";
			value = new CWordNode();
			value.push(key, "zzyu");
			value.push(key, "ltuzyu");
			value.push(key, "xtuzyu");
			value.push(key, "ltsuzyu");
			value.push(key, "jju");
			value.push(key, "ltuju");
			value.push(key, "xtuju");
			value.push(key, "ltsuju");
			value.push(key, "jjyu");
			value.push(key, "ltujyu");
			value.push(key, "xtujyu");
			value.push(key, "ltsujyu");
			value.push(key, "ltuzilyu");
			value.push(key, "xtuzilyu");
			value.push(key, "ltsuzilyu");
			value.push(key, "ltuzixyu");
			value.push(key, "xtuzixyu");
			value.push(key, "ltsuzixyu");
			value.push(key, "ltujilyu");
			value.push(key, "xtujilyu");
			value.push(key, "ltsujilyu");
			value.push(key, "ltujixyu");
			value.push(key, "xtujixyu");
			value.push(key, "ltsujixyu");
			mDictionary.Add(key, value);


			key = "っじぇ";
			value = new CWordNode();
			value.push(key, "zzye");
			value.push(key, "ltuzye");
			value.push(key, "xtuzye");
			value.push(key, "ltsuzye");
			value.push(key, "jje");
			value.push(key, "ltuje");
			value.push(key, "xtuje");
			value.push(key, "ltsuje");
			value.push(key, "jjye");
			value.push(key, "ltujye");
			value.push(key, "xtujye");
			value.push(key, "ltsujye");
			value.push(key, "ltuzilye");
			value.push(key, "xtuzilye");
			value.push(key, "ltsuzilye");
			value.push(key, "ltuzixye");
			value.push(key, "xtuzixye");
			value.push(key, "ltsuzixye");
			value.push(key, "ltujilye");
			value.push(key, "xtujilye");
			value.push(key, "ltsujilye");
			value.push(key, "ltujixye");
			value.push(key, "xtujixye");
			value.push(key, "ltsujixye");
			mDictionary.Add(key, value);

			key = "っじょ";
			value = new CWordNode();
			value.push(key, "zzyo");
			value.push(key, "ltuzyo");
			value.push(key, "xtuzyo");
			value.push(key, "ltsuzyo");
			value.push(key, "jjo");
			value.push(key, "ltujo");
			value.push(key, "xtujo");
			value.push(key, "ltsujo");
			value.push(key, "jjyo");
			value.push(key, "ltujyo");
			value.push(key, "xtujyo");
			value.push(key, "ltsujyo");
			value.push(key, "ltuzilyo");
			value.push(key, "xtuzilyo");
			value.push(key, "ltsuzilyo");
			value.push(key, "ltuzixyo");
			value.push(key, "xtuzixyo");
			value.push(key, "ltsuzixyo");
			value.push(key, "ltujilyo");
			value.push(key, "xtujilyo");
			value.push(key, "ltsujilyo");
			value.push(key, "ltujixyo");
			value.push(key, "xtujixyo");
			value.push(key, "ltsujixyo");
			mDictionary.Add(key, value);


			// っすぁ starts with "sswa" and its prefixed forms, then the three prefixes before "sula"
			// and "suxa".
			key = "っすぁ";
			value = new CWordNode();
			value.push(key, "sswa");
			value.push(key, "ltuswa");
			value.push(key, "xtuswa");
			value.push(key, "ltsuswa");
			value.push(key, "ltusula");
			value.push(key, "xtusula");
			value.push(key, "ltsusula");
			value.push(key, "ltusuxa");
			value.push(key, "xtusuxa");
			value.push(key, "ltsusuxa");
			value.push(key, "ltusula");
			value.push(key, "xtusula");
			value.push(key, "ltsusula");
			value.push(key, "ltusuxa");
			value.push(key, "xtusuxa");
			value.push(key, "ltsusuxa");
			mDictionary.Add(key, value);

			key = "っすぃ";
			value = new CWordNode();
			value.push(key, "sswi");
			value.push(key, "ltuswi");
			value.push(key, "xtuswi");
			value.push(key, "ltsuswi");
			value.push(key, "ltusuli");
			value.push(key, "xtusuli");
			value.push(key, "ltsusuli");
			value.push(key, "ltusuxi");
			value.push(key, "xtusuxi");
			value.push(key, "ltsusuxi");
			value.push(key, "ltusuli");
			value.push(key, "xtusuli");
			value.push(key, "ltsusuli");
			value.push(key, "ltusuxi");
			value.push(key, "xtusuxi");
			value.push(key, "ltsusuxi");
			value.push(key, "ltusulyi");
			value.push(key, "xtusulyi");
			value.push(key, "ltsusulyi");
			value.push(key, "ltusuxyi");
			value.push(key, "xtusuxyi");
			value.push(key, "ltsusuxyi");
			value.push(key, "ltusulyi");
			value.push(key, "xtusulyi");
			value.push(key, "ltsusulyi");
			value.push(key, "ltusuxyi");
			value.push(key, "xtusuxyi");
			value.push(key, "ltsusuxyi");
			mDictionary.Add(key, value);


			key = "っすぅ";
			value = new CWordNode();
			value.push(key, "sswu");
			value.push(key, "ltuswu");
			value.push(key, "xtuswu");
			value.push(key, "ltsuswu");
			value.push(key, "ltusulu");
			value.push(key, "xtusulu");
			value.push(key, "ltsusulu");
			value.push(key, "ltusuxu");
			value.push(key, "xtusuxu");
			value.push(key, "ltsusuxu");
			value.push(key, "ltusulu");
			value.push(key, "xtusulu");
			value.push(key, "ltsusulu");
			value.push(key, "ltusuxu");
			value.push(key, "xtusuxu");
			value.push(key, "ltsusuxu");
			mDictionary.Add(key, value);


			key = "っすぇ";
			value = new CWordNode();
			value.push(key, "sswe");
			value.push(key, "ltuswe");
			value.push(key, "xtuswe");
			value.push(key, "ltsuswe");
			value.push(key, "ltusule");
			value.push(key, "xtusule");
			value.push(key, "ltsusule");
			value.push(key, "ltusuxe");
			value.push(key, "xtusuxe");
			value.push(key, "ltsusuxe");
			value.push(key, "ltusule");
			value.push(key, "xtusule");
			value.push(key, "ltsusule");
			value.push(key, "ltusuxe");
			value.push(key, "xtusuxe");
			value.push(key, "ltsusuxe");
			mDictionary.Add(key, value);


			key = "っすぉ";
			value = new CWordNode();
			value.push(key, "sswo");
			value.push(key, "ltuswo");
			value.push(key, "xtuswo");
			value.push(key, "ltsuswo");
			value.push(key, "ltusulo");
			value.push(key, "xtusulo");
			value.push(key, "ltsusulo");
			value.push(key, "ltusuxo");
			value.push(key, "xtusuxo");
			value.push(key, "ltsusuxo");
			value.push(key, "ltusulo");
			value.push(key, "xtusulo");
			value.push(key, "ltsusulo");
			value.push(key, "ltusuxo");
			value.push(key, "xtusuxo");
			value.push(key, "ltsusuxo");
			mDictionary.Add(key, value);



			// っちゃ has 24: "ttya", "ccha" and "ccya" with their prefixed forms, then the three
			// prefixes before tilya, tixya, chilya and chixya.
			key = "っちゃ";
			value = new CWordNode();
			value.push(key, "ttya");
			value.push(key, "ltutya");
			value.push(key, "xtutya");
			value.push(key, "ltsutya");
			value.push(key, "ccha");
			value.push(key, "ltucha");
			value.push(key, "xtucha");
			value.push(key, "ltsucha");
			value.push(key, "ccya");
			value.push(key, "ltucya");
			value.push(key, "xtucya");
			value.push(key, "ltsucya");
			value.push(key, "ltutilya");
			value.push(key, "xtutilya");
			value.push(key, "ltsutilya");
			value.push(key, "ltutixya");
			value.push(key, "xtutixya");
			value.push(key, "ltsutixya");
			value.push(key, "ltuchilya");
			value.push(key, "xtuchilya");
			value.push(key, "ltsuchilya");
			value.push(key, "ltuchixya");
			value.push(key, "xtuchixya");
			value.push(key, "ltsuchixya");
			mDictionary.Add(key, value);


			// っちぃ has 32: "ttyi" and "ccyi" with their prefixed forms (8), then the prefixes
			// before eight joined spellings built from ti or chi with li, xi, lyi or xyi (24).
			key = "っちぃ";
			value = new CWordNode();
			value.push(key, "ttyi");
			value.push(key, "ltutyi");
			value.push(key, "xtutyi");
			value.push(key, "ltsutyi");
			value.push(key, "ccyi");
			value.push(key, "ltucyi");
			value.push(key, "xtucyi");
			value.push(key, "ltsucyi");
			value.push(key, "ltutili");
			value.push(key, "xtutili");
			value.push(key, "ltsutili");
			value.push(key, "ltutixi");
			value.push(key, "xtutixi");
			value.push(key, "ltsutixi");
			value.push(key, "ltuchili");
			value.push(key, "xtuchili");
			value.push(key, "ltsuchili");
			value.push(key, "ltuchixi");
			value.push(key, "xtuchixi");
			value.push(key, "ltsuchixi");
			value.push(key, "ltutilyi");
			value.push(key, "xtutilyi");
			value.push(key, "ltsutilyi");
			value.push(key, "ltutixyi");
			value.push(key, "xtutixyi");
			value.push(key, "ltsutixyi");
			value.push(key, "ltuchilyi");
			value.push(key, "xtuchilyi");
			value.push(key, "ltsuchilyi");
			value.push(key, "ltuchixyi");
			value.push(key, "xtuchixyi");
			value.push(key, "ltsuchixyi");
			mDictionary.Add(key, value);

			key = "っちゅ";
			value = new CWordNode();
			value.push(key, "ttyu");
			value.push(key, "ltutyu");
			value.push(key, "xtutyu");
			value.push(key, "ltsutyu");
			value.push(key, "cchu");
			value.push(key, "ltuchu");
			value.push(key, "xtuchu");
			value.push(key, "ltsuchu");
			value.push(key, "ccyu");
			value.push(key, "ltucyu");
			value.push(key, "xtucyu");
			value.push(key, "ltsucyu");
			value.push(key, "ltutilyu");
			value.push(key, "xtutilyu");
			value.push(key, "ltsutilyu");
			value.push(key, "ltutixyu");
			value.push(key, "xtutixyu");
			value.push(key, "ltsutixyu");
			value.push(key, "ltuchilyu");
			value.push(key, "xtuchilyu");
			value.push(key, "ltsuchilyu");
			value.push(key, "ltuchixyu");
			value.push(key, "xtuchixyu");
			value.push(key, "ltsuchixyu");
			mDictionary.Add(key, value);

			key = "っちぇ";
			value = new CWordNode();
			value.push(key, "ttye");
			value.push(key, "ltutye");
			value.push(key, "xtutye");
			value.push(key, "ltsutye");
			value.push(key, "cche");
			value.push(key, "ltuche");
			value.push(key, "xtuche");
			value.push(key, "ltsuche");
			value.push(key, "ccye");
			value.push(key, "ltucye");
			value.push(key, "xtucye");
			value.push(key, "ltsucye");
			value.push(key, "ltutile");
			value.push(key, "xtutile");
			value.push(key, "ltsutile");
			value.push(key, "ltutixe");
			value.push(key, "xtutixe");
			value.push(key, "ltsutixe");
			value.push(key, "ltuchile");
			value.push(key, "xtuchile");
			value.push(key, "ltsuchile");
			value.push(key, "ltuchixe");
			value.push(key, "xtuchixe");
			value.push(key, "ltsuchixe");
			mDictionary.Add(key, value);

			key = "っちょ";
			value = new CWordNode();
			value.push(key, "ttyo");
			value.push(key, "ltutyo");
			value.push(key, "xtutyo");
			value.push(key, "ltsutyo");
			value.push(key, "ccho");
			value.push(key, "ltucho");
			value.push(key, "xtucho");
			value.push(key, "ltsucho");
			value.push(key, "ccyo");
			value.push(key, "ltucyo");
			value.push(key, "xtucyo");
			value.push(key, "ltsucyo");
			value.push(key, "ltutilyo");
			value.push(key, "xtutilyo");
			value.push(key, "ltsutilyo");
			value.push(key, "ltutixyo");
			value.push(key, "xtutixyo");
			value.push(key, "ltsutixyo");
			value.push(key, "ltuchilyo");
			value.push(key, "xtuchilyo");
			value.push(key, "ltsuchilyo");
			value.push(key, "ltuchixyo");
			value.push(key, "xtuchixyo");
			value.push(key, "ltsuchixyo");
			mDictionary.Add(key, value);

			// っぢゃ has "ddya" with its three prefixed forms, and the prefixes before "dilya" and
			// "dixya", ten spellings in all.
			key = "っぢゃ";
			value = new CWordNode();
			value.push(key, "ddya");
			value.push(key, "ltudya");
			value.push(key, "xtudya");
			value.push(key, "ltsudya");
			value.push(key, "ltudilya");
			value.push(key, "xtudilya");
			value.push(key, "ltsudilya");
			value.push(key, "ltudixya");
			value.push(key, "xtudixya");
			value.push(key, "ltsudixya");
			mDictionary.Add(key, value);

			key = "っぢぃ";
			value = new CWordNode();
			value.push(key, "ddyi");
			value.push(key, "ltudyi");
			value.push(key, "xtudyi");
			value.push(key, "ltsudyi");
			value.push(key, "ltudili");
			value.push(key, "xtudili");
			value.push(key, "ltsudili");
			value.push(key, "ltudixi");
			value.push(key, "xtudixi");
			value.push(key, "ltsudixi");
			value.push(key, "ltudilyi");
			value.push(key, "xtudilyi");
			value.push(key, "ltsudilyi");
			value.push(key, "ltudixyi");
			value.push(key, "xtudixyi");
			value.push(key, "ltsudixyi");
			mDictionary.Add(key, value);

			key = "っぢゅ";
			value = new CWordNode();
			value.push(key, "ddyu");
			value.push(key, "ltudyu");
			value.push(key, "xtudyu");
			value.push(key, "ltsudyu");
			value.push(key, "ltudilyu");
			value.push(key, "xtudilyu");
			value.push(key, "ltsudilyu");
			value.push(key, "ltudixyu");
			value.push(key, "xtudixyu");
			value.push(key, "ltsudixyu");
			mDictionary.Add(key, value);

			key = "っぢぇ";
			value = new CWordNode();
			value.push(key, "ddye");
			value.push(key, "ltudye");
			value.push(key, "xtudye");
			value.push(key, "ltsudye");
			value.push(key, "ltudilye");
			value.push(key, "xtudilye");
			value.push(key, "ltsudilye");
			value.push(key, "ltudixye");
			value.push(key, "xtudixye");
			value.push(key, "ltsudixye");
			mDictionary.Add(key, value);

			key = "っぢょ";
			value = new CWordNode();
			value.push(key, "ddyo");
			value.push(key, "ltudyo");
			value.push(key, "xtudyo");
			value.push(key, "ltsudyo");
			value.push(key, "ltudilyo");
			value.push(key, "xtudilyo");
			value.push(key, "ltsudilyo");
			value.push(key, "ltudixyo");
			value.push(key, "xtudixyo");
			value.push(key, "ltsudixyo");
			mDictionary.Add(key, value);

			// っつぁ has 16: "ttsa" and its prefixed forms, then the prefixes before tula, tuxa,
			// tsula and tsuxa.
			key = "っつぁ";
			value = new CWordNode();
			value.push(key, "ttsa");
			value.push(key, "ltutsa");
			value.push(key, "xtutsa");
			value.push(key, "ltsutsa");
			value.push(key, "ltutula");
			value.push(key, "xtutula");
			value.push(key, "ltsutula");
			value.push(key, "ltutuxa");
			value.push(key, "xtutuxa");
			value.push(key, "ltsutuxa");
			value.push(key, "ltutsula");
			value.push(key, "xtutsula");
			value.push(key, "ltsutsula");
			value.push(key, "ltutsuxa");
			value.push(key, "xtutsuxa");
			value.push(key, "ltsutsuxa");
			mDictionary.Add(key, value);

			// っつぃ has 28: "ttsi" and its prefixed forms, then the prefixes before eight joined
			// spellings built from tu or tsu with the four ぃ spellings.
			key = "っつぃ";
			value = new CWordNode();
			value.push(key, "ttsi");
			value.push(key, "ltutsi");
			value.push(key, "xtutsi");
			value.push(key, "ltsutsi");
			value.push(key, "ltutuli");
			value.push(key, "xtutuli");
			value.push(key, "ltsutuli");
			value.push(key, "ltutuxi");
			value.push(key, "xtutuxi");
			value.push(key, "ltsutuxi");
			value.push(key, "ltutsuli");
			value.push(key, "xtutsuli");
			value.push(key, "ltsutsuli");
			value.push(key, "ltutsuxi");
			value.push(key, "xtutsuxi");
			value.push(key, "ltsutsuxi");
			value.push(key, "ltutulyi");
			value.push(key, "xtutulyi");
			value.push(key, "ltsutulyi");
			value.push(key, "ltutuxyi");
			value.push(key, "xtutuxyi");
			value.push(key, "ltsutuxyi");
			value.push(key, "ltutsulyi");
			value.push(key, "xtutsulyi");
			value.push(key, "ltsutsulyi");
			value.push(key, "ltutsuxyi");
			value.push(key, "xtutsuxyi");
			value.push(key, "ltsutsuxyi");
			mDictionary.Add(key, value);

			key = "っつぇ";
			value = new CWordNode();
			value.push(key, "ttse");
			value.push(key, "ltutse");
			value.push(key, "xtutse");
			value.push(key, "ltsutse");
			value.push(key, "ltutule");
			value.push(key, "xtutule");
			value.push(key, "ltsutule");
			value.push(key, "ltutuxe");
			value.push(key, "xtutuxe");
			value.push(key, "ltsutuxe");
			value.push(key, "ltutsule");
			value.push(key, "xtutsule");
			value.push(key, "ltsutsule");
			value.push(key, "ltutsuxe");
			value.push(key, "xtutsuxe");
			value.push(key, "ltsutsuxe");
			mDictionary.Add(key, value);

			key = "っつぉ";
			value = new CWordNode();
			value.push(key, "ttso");
			value.push(key, "ltutso");
			value.push(key, "xtutso");
			value.push(key, "ltsutso");
			value.push(key, "ltutulo");
			value.push(key, "xtutulo");
			value.push(key, "ltsutulo");
			value.push(key, "ltutuxo");
			value.push(key, "xtutuxo");
			value.push(key, "ltsutuxo");
			value.push(key, "ltutsulo");
			value.push(key, "xtutsulo");
			value.push(key, "ltsutsulo");
			value.push(key, "ltutsuxo");
			value.push(key, "xtutsuxo");
			value.push(key, "ltsutsuxo");
			mDictionary.Add(key, value);

			// ってゃ has "ttha" and its prefixed forms, then the prefixes before "telya" and "texya",
			// ten spellings.
			key = "ってゃ";
			value = new CWordNode();
			value.push(key, "ttha");
			value.push(key, "ltutha");
			value.push(key, "xtutha");
			value.push(key, "ltsutha");
			value.push(key, "ltutelya");
			value.push(key, "xtutelya");
			value.push(key, "ltsutelya");
			value.push(key, "ltutexya");
			value.push(key, "xtutexya");
			value.push(key, "ltsutexya");

			mDictionary.Add(key, value);

			key = "ってぃ";
			value = new CWordNode();
			value.push(key, "tthi");
			value.push(key, "ltuthi");
			value.push(key, "xtuthi");
			value.push(key, "ltsuthi");
			value.push(key, "ltuteli");
			value.push(key, "xtuteli");
			value.push(key, "ltsuteli");
			value.push(key, "ltutexi");
			value.push(key, "xtutexi");
			value.push(key, "ltsutexi");
			value.push(key, "ltutelyi");
			value.push(key, "xtutelyi");
			value.push(key, "ltsutelyi");
			value.push(key, "ltutexyi");
			value.push(key, "xtutexyi");
			value.push(key, "ltsutexyi");

			mDictionary.Add(key, value);

			key = "ってゅ";
			value = new CWordNode();
			value.push(key, "tthu");
			value.push(key, "ltuthu");
			value.push(key, "xtuthu");
			value.push(key, "ltsuthu");
			value.push(key, "ltutelyu");
			value.push(key, "xtutelyu");
			value.push(key, "ltsutelyu");
			value.push(key, "ltutexyu");
			value.push(key, "xtutexyu");
			value.push(key, "ltsutexyu");


			mDictionary.Add(key, value);

			key = "ってぇ";
			value = new CWordNode();
			value.push(key, "tthe");
			value.push(key, "ltuthe");
			value.push(key, "xtuthe");
			value.push(key, "ltsuthe");
			value.push(key, "ltutele");
			value.push(key, "xtutele");
			value.push(key, "ltsutele");
			value.push(key, "ltutexe");
			value.push(key, "xtutexe");
			value.push(key, "ltsutexe");

			mDictionary.Add(key, value);

			key = "ってょ";
			value = new CWordNode();
			value.push(key, "ttho");
			value.push(key, "ltutho");
			value.push(key, "xtutho");
			value.push(key, "ltsutho");
			value.push(key, "ltutelyo");
			value.push(key, "xtutelyo");
			value.push(key, "ltsutelyo");
			value.push(key, "ltutexyo");
			value.push(key, "xtutexyo");
			value.push(key, "ltsutexyo");
			mDictionary.Add(key, value);

			// The っで triples mirror the って ones, using "dd" and "dh", as in "ddha" and "ltudelya".
			key = "っでゃ";
			value = new CWordNode();
			value.push(key, "ddha");
			value.push(key, "ltudha");
			value.push(key, "xtudha");
			value.push(key, "ltsudha");
			value.push(key, "ltudelya");
			value.push(key, "xtudelya");
			value.push(key, "ltsudelya");
			value.push(key, "ltudexya");
			value.push(key, "xtudexya");
			value.push(key, "ltsudexya");
			mDictionary.Add(key, value);

			key = "っでぃ";
			value = new CWordNode();
			value.push(key, "ddhi");
			value.push(key, "ltudhi");
			value.push(key, "xtudhi");
			value.push(key, "ltsudhi");
			value.push(key, "ltudeli");
			value.push(key, "xtudeli");
			value.push(key, "ltsudeli");
			value.push(key, "ltudexi");
			value.push(key, "xtudexi");
			value.push(key, "ltsudexi");
			value.push(key, "ltudelyi");
			value.push(key, "xtudelyi");
			value.push(key, "ltsudelyi");
			value.push(key, "ltudexyi");
			value.push(key, "xtudexyi");
			value.push(key, "ltsudexyi");
			mDictionary.Add(key, value);

			key = "っでゅ";
			value = new CWordNode();
			value.push(key, "ddhu");
			value.push(key, "ltudhu");
			value.push(key, "xtudhu");
			value.push(key, "ltsudhu");
			value.push(key, "ltudelyu");
			value.push(key, "xtudelyu");
			value.push(key, "ltsudelyu");
			value.push(key, "ltudexyu");
			value.push(key, "xtudexyu");
			value.push(key, "ltsudexyu");
			mDictionary.Add(key, value);

			key = "っでぇ";
			value = new CWordNode();
			value.push(key, "ddhe");
			value.push(key, "ltudhe");
			value.push(key, "xtudhe");
			value.push(key, "ltsudhe");
			value.push(key, "ltudele");
			value.push(key, "xtudele");
			value.push(key, "ltsudele");
			value.push(key, "ltudexe");
			value.push(key, "xtudexe");
			value.push(key, "ltsudexe");
			mDictionary.Add(key, value);

			key = "っでょ";
			value = new CWordNode();
			value.push(key, "ddho");
			value.push(key, "ltudho");
			value.push(key, "xtudho");
			value.push(key, "ltsudho");
			value.push(key, "ltudelyo");
			value.push(key, "xtudelyo");
			value.push(key, "ltsudelyo");
			value.push(key, "ltudexyo");
			value.push(key, "xtudexyo");
			value.push(key, "ltsudexyo");
			mDictionary.Add(key, value);

			// っとぁ doubles the "t" of "twa" and adds the prefixes before "tola" and "toxa".
			key = "っとぁ";
			value = new CWordNode();
			value.push(key, "ttwa");
			value.push(key, "ltutwa");
			value.push(key, "xtutwa");
			value.push(key, "ltsutwa");
			value.push(key, "ltutola");
			value.push(key, "xtutola");
			value.push(key, "ltsutola");
			value.push(key, "ltutoxa");
			value.push(key, "xtutoxa");
			value.push(key, "ltsutoxa");


			mDictionary.Add(key, value);

			key = "っとぃ";
			value = new CWordNode();
			value.push(key, "ttwi");
			value.push(key, "ltutwi");
			value.push(key, "xtutwi");
			value.push(key, "ltsutwi");
			value.push(key, "ltutoli");
			value.push(key, "xtutoli");
			value.push(key, "ltsutoli");
			value.push(key, "ltutoxi");
			value.push(key, "xtutoxi");
			value.push(key, "ltsutoxi");
			value.push(key, "ltutolyi");
			value.push(key, "xtutolyi");
			value.push(key, "ltsutolyi");
			value.push(key, "ltutoxyi");
			value.push(key, "xtutoxyi");
			value.push(key, "ltsutoxyi");

			mDictionary.Add(key, value);

			key = "っとぅ";
			value = new CWordNode();
			value.push(key, "ttwu");
			value.push(key, "ltutwu");
			value.push(key, "xtutwu");
			value.push(key, "ltsutwu");
			value.push(key, "ltutolu");
			value.push(key, "xtutolu");
			value.push(key, "ltsutolu");
			value.push(key, "ltutoxu");
			value.push(key, "xtutoxu");
			value.push(key, "ltsutoxu");


			mDictionary.Add(key, value);

			key = "っとぇ";
			value = new CWordNode();
			value.push(key, "ttwe");
			value.push(key, "ltutwe");
			value.push(key, "xtutwe");
			value.push(key, "ltsutwe");
			value.push(key, "ltutole");
			value.push(key, "xtutole");
			value.push(key, "ltsutole");
			value.push(key, "ltutoxe");
			value.push(key, "xtutoxe");
			value.push(key, "ltsutoxe");

			mDictionary.Add(key, value);

			key = "っとぉ";
			value = new CWordNode();
			value.push(key, "ttwo");
			value.push(key, "ltutwo");
			value.push(key, "xtutwo");
			value.push(key, "ltsutwo");
			value.push(key, "ltutolo");
			value.push(key, "xtutolo");
			value.push(key, "ltsutolo");
			value.push(key, "ltutoxo");
			value.push(key, "xtutoxo");
			value.push(key, "ltsutoxo");

			mDictionary.Add(key, value);

			// The っど triples follow the っと shape with "d", so っどぁ accepts "ddwa" and "ltudola".
			key = "っどぁ";
			value = new CWordNode();
			value.push(key, "ddwa");
			value.push(key, "ltudwa");
			value.push(key, "xtudwa");
			value.push(key, "ltsudwa");
			value.push(key, "ltudola");
			value.push(key, "xtudola");
			value.push(key, "ltsudola");
			value.push(key, "ltudoxa");
			value.push(key, "xtudoxa");
			value.push(key, "ltsudoxa");


			mDictionary.Add(key, value);

			key = "っどぃ";
			value = new CWordNode();
			value.push(key, "ddwi");
			value.push(key, "ltudwi");
			value.push(key, "xtudwi");
			value.push(key, "ltsudwi");
			value.push(key, "ltudoli");
			value.push(key, "xtudoli");
			value.push(key, "ltsudoli");
			value.push(key, "ltudoxi");
			value.push(key, "xtudoxi");
			value.push(key, "ltsudoxi");
			value.push(key, "ltudolyi");
			value.push(key, "xtudolyi");
			value.push(key, "ltsudolyi");
			value.push(key, "ltudoxyi");
			value.push(key, "xtudoxyi");
			value.push(key, "ltsudoxyi");

			mDictionary.Add(key, value);

			key = "っどぅ";
			value = new CWordNode();
			value.push(key, "ddwu");
			value.push(key, "ltudwu");
			value.push(key, "xtudwu");
			value.push(key, "ltsudwu");
			value.push(key, "ltudolu");
			value.push(key, "xtudolu");
			value.push(key, "ltsudolu");
			value.push(key, "ltudoxu");
			value.push(key, "xtudoxu");
			value.push(key, "ltsudoxu");


			mDictionary.Add(key, value);

			key = "っどぇ";
			value = new CWordNode();
			value.push(key, "ddwe");
			value.push(key, "ltudwe");
			value.push(key, "xtudwe");
			value.push(key, "ltsudwe");
			value.push(key, "ltudole");
			value.push(key, "xtudole");
			value.push(key, "ltsudole");
			value.push(key, "ltudoxe");
			value.push(key, "xtudoxe");
			value.push(key, "ltsudoxe");

			mDictionary.Add(key, value);

			key = "っどぉ";
			value = new CWordNode();
			value.push(key, "ddwo");
			value.push(key, "ltudwo");
			value.push(key, "xtudwo");
			value.push(key, "ltsudwo");
			value.push(key, "ltudolo");
			value.push(key, "xtudolo");
			value.push(key, "ltsudolo");
			value.push(key, "ltudoxo");
			value.push(key, "xtudoxo");
			value.push(key, "ltsudoxo");

			mDictionary.Add(key, value);

			// っひゃ has "hhya", and the prefixes before "hya", "hilya" and "hixya", ten in all. The
			// び, ぴ, み and り triples below use the same shape.
			key = "っひゃ";
			value = new CWordNode();
			value.push(key, "hhya");
			value.push(key, "ltuhya");
			value.push(key, "xtuhya");
			value.push(key, "ltsuhya");
			value.push(key, "ltuhilya");
			value.push(key, "xtuhilya");
			value.push(key, "ltsuhilya");
			value.push(key, "ltuhixya");
			value.push(key, "xtuhixya");
			value.push(key, "ltsuhixya");

			mDictionary.Add(key, value);

			// っひぃ has sixteen: "hhyi", and the three prefixes before hyi, hili, hixi, hilyi and
			// hixyi.
			key = "っひぃ";
			value = new CWordNode();
			value.push(key, "hhyi");
			value.push(key, "ltuhyi");
			value.push(key, "xtuhyi");
			value.push(key, "ltsuhyi");
			value.push(key, "ltuhili");
			value.push(key, "xtuhili");
			value.push(key, "ltsuhili");
			value.push(key, "ltuhixi");
			value.push(key, "xtuhixi");
			value.push(key, "ltsuhixi");
			value.push(key, "ltuhilyi");
			value.push(key, "xtuhilyi");
			value.push(key, "ltsuhilyi");
			value.push(key, "ltuhixyi");
			value.push(key, "xtuhixyi");
			value.push(key, "ltsuhixyi");

			mDictionary.Add(key, value);

			key = "っひゅ";
			value = new CWordNode();
			value.push(key, "hhyu");
			value.push(key, "ltuhyu");
			value.push(key, "xtuhyu");
			value.push(key, "ltsuhyu");
			value.push(key, "ltuhilyu");
			value.push(key, "xtuhilyu");
			value.push(key, "ltsuhilyu");
			value.push(key, "ltuhixyu");
			value.push(key, "xtuhixyu");
			value.push(key, "ltsuhixyu");
			mDictionary.Add(key, value);

			key = "っひぇ";
			value = new CWordNode();
			value.push(key, "hhye");
			value.push(key, "ltuhye");
			value.push(key, "xtuhye");
			value.push(key, "ltsuhye");
			value.push(key, "ltuhile");
			value.push(key, "xtuhile");
			value.push(key, "ltsuhile");
			value.push(key, "ltuhixe");
			value.push(key, "xtuhixe");
			value.push(key, "ltsuhixe");

			mDictionary.Add(key, value);

			key = "っひょ";
			value = new CWordNode();
			value.push(key, "hhyo");
			value.push(key, "ltuhyo");
			value.push(key, "xtuhyo");
			value.push(key, "ltsuhyo");
			value.push(key, "ltuhilyo");
			value.push(key, "xtuhilyo");
			value.push(key, "ltsuhilyo");
			value.push(key, "ltuhixyo");
			value.push(key, "xtuhixyo");
			value.push(key, "ltsuhixyo");
			mDictionary.Add(key, value);

			key = "っびゃ";
			value = new CWordNode();
			value.push(key, "bbya");
			value.push(key, "ltubya");
			value.push(key, "xtubya");
			value.push(key, "ltsubya");
			value.push(key, "ltubilya");
			value.push(key, "xtubilya");
			value.push(key, "ltsubilya");
			value.push(key, "ltubixya");
			value.push(key, "xtubixya");
			value.push(key, "ltsubixya");
			mDictionary.Add(key, value);

			key = "っびぃ";
			value = new CWordNode();
			value.push(key, "bbyi");
			value.push(key, "ltubyi");
			value.push(key, "xtubyi");
			value.push(key, "ltsubyi");
			value.push(key, "ltubili");
			value.push(key, "xtubili");
			value.push(key, "ltsubili");
			value.push(key, "ltubixi");
			value.push(key, "xtubixi");
			value.push(key, "ltsubixi");
			value.push(key, "ltubilyi");
			value.push(key, "xtubilyi");
			value.push(key, "ltsubilyi");
			value.push(key, "ltubixyi");
			value.push(key, "xtubixyi");
			value.push(key, "ltsubixyi");

			mDictionary.Add(key, value);

			key = "っびゅ";
			value = new CWordNode();
			value.push(key, "bbyu");
			value.push(key, "ltubyu");
			value.push(key, "xtubyu");
			value.push(key, "ltsubyu");
			value.push(key, "ltubilyu");
			value.push(key, "xtubilyu");
			value.push(key, "ltsubilyu");
			value.push(key, "ltubixyu");
			value.push(key, "xtubixyu");
			value.push(key, "ltsubixyu");
			mDictionary.Add(key, value);

			key = "っびぇ";
			value = new CWordNode();
			value.push(key, "bbye");
			value.push(key, "ltubye");
			value.push(key, "xtubye");
			value.push(key, "ltsubye");
			value.push(key, "ltubile");
			value.push(key, "xtubile");
			value.push(key, "ltsubile");
			value.push(key, "ltubixe");
			value.push(key, "xtubixe");
			value.push(key, "ltsubixe");

			mDictionary.Add(key, value);

			key = "っびょ";
			value = new CWordNode();
			value.push(key, "bbyo");
			value.push(key, "ltubyo");
			value.push(key, "xtubyo");
			value.push(key, "ltsubyo");
			value.push(key, "ltubilyo");
			value.push(key, "xtubilyo");
			value.push(key, "ltsubilyo");
			value.push(key, "ltubixyo");
			value.push(key, "xtubixyo");
			value.push(key, "ltsubixyo");
			mDictionary.Add(key, value);

			key = "っぴゃ";
			value = new CWordNode();
			value.push(key, "ppya");
			value.push(key, "ltupya");
			value.push(key, "xtupya");
			value.push(key, "ltsupya");
			value.push(key, "ltupilya");
			value.push(key, "xtupilya");
			value.push(key, "ltsupilya");
			value.push(key, "ltupixya");
			value.push(key, "xtupixya");
			value.push(key, "ltsupixya");
			mDictionary.Add(key, value);

			key = "っぴぃ";
			value = new CWordNode();
			value.push(key, "ppyi");
			value.push(key, "ltupyi");
			value.push(key, "xtupyi");
			value.push(key, "ltsupyi");
			value.push(key, "ltupili");
			value.push(key, "xtupili");
			value.push(key, "ltsupili");
			value.push(key, "ltupixi");
			value.push(key, "xtupixi");
			value.push(key, "ltsupixi");
			value.push(key, "ltupilyi");
			value.push(key, "xtupilyi");
			value.push(key, "ltsupilyi");
			value.push(key, "ltupixyi");
			value.push(key, "xtupixyi");
			value.push(key, "ltsupixyi");

			mDictionary.Add(key, value);

			key = "っぴゅ";
			value = new CWordNode();
			value.push(key, "ppyu");
			value.push(key, "ltupyu");
			value.push(key, "xtupyu");
			value.push(key, "ltsupyu");
			value.push(key, "ltupilyu");
			value.push(key, "xtupilyu");
			value.push(key, "ltsupilyu");
			value.push(key, "ltupixyu");
			value.push(key, "xtupixyu");
			value.push(key, "ltsupixyu");
			mDictionary.Add(key, value);

			key = "っぴぇ";
			value = new CWordNode();
			value.push(key, "ppye");
			value.push(key, "ltupye");
			value.push(key, "xtupye");
			value.push(key, "ltsupye");
			value.push(key, "ltupile");
			value.push(key, "xtupile");
			value.push(key, "ltsupile");
			value.push(key, "ltupixe");
			value.push(key, "xtupixe");
			value.push(key, "ltsupixe");

			mDictionary.Add(key, value);

			key = "っぴょ";
			value = new CWordNode();
			value.push(key, "ppyo");
			value.push(key, "ltupyo");
			value.push(key, "xtupyo");
			value.push(key, "ltsupyo");
			value.push(key, "ltupilyo");
			value.push(key, "xtupilyo");
			value.push(key, "ltsupilyo");
			value.push(key, "ltupixyo");
			value.push(key, "xtupixyo");
			value.push(key, "ltsupixyo");
			mDictionary.Add(key, value);


			// っふぁ has 20: "ffa" and "ffwa" with their prefixed forms (8), then the prefixes before
			// hula, huxa, fula and fuxa, which use both ふ spellings (12).
			key = "っふぁ";
			value = new CWordNode();
			value.push(key, "ffa");
			value.push(key, "ltufa");
			value.push(key, "xtufa");
			value.push(key, "ltsufa");
			value.push(key, "ffwa");
			value.push(key, "ltufwa");
			value.push(key, "xtufwa");
			value.push(key, "ltsufwa");
			value.push(key, "ltuhula");
			value.push(key, "xtuhula");
			value.push(key, "ltsuhula");
			value.push(key, "ltuhuxa");
			value.push(key, "xtuhuxa");
			value.push(key, "ltsuhuxa");
			value.push(key, "ltufula");
			value.push(key, "xtufula");
			value.push(key, "ltsufula");
			value.push(key, "ltufuxa");
			value.push(key, "xtufuxa");
			value.push(key, "ltsufuxa");

			mDictionary.Add(key, value);

			// っふぃ is the largest entry, with 36 spellings. "ffi", "ffwi" and "ffyi" come with
			// their prefixed forms (12). The prefixes then go before eight joined spellings, hu or
			// fu with li, xi, lyi or xyi (24).
			key = "っふぃ";
			value = new CWordNode();
			value.push(key, "ffi");
			value.push(key, "ltufi");
			value.push(key, "xtufi");
			value.push(key, "ltsufi");
			value.push(key, "ffwi");
			value.push(key, "ltufwi");
			value.push(key, "xtufwi");
			value.push(key, "ltsufwi");
			value.push(key, "ffyi");
			value.push(key, "ltufyi");
			value.push(key, "xtufyi");
			value.push(key, "ltsufyi");
			value.push(key, "ltuhuli");
			value.push(key, "xtuhuli");
			value.push(key, "ltsuhuli");
			value.push(key, "ltuhuxi");
			value.push(key, "xtuhuxi");
			value.push(key, "ltsuhuxi");
			value.push(key, "ltuhulyi");
			value.push(key, "xtuhulyi");
			value.push(key, "ltsuhulyi");
			value.push(key, "ltuhuxyi");
			value.push(key, "xtuhuxyi");
			value.push(key, "ltsuhuxyi");
			value.push(key, "ltufuli");
			value.push(key, "xtufuli");
			value.push(key, "ltsufuli");
			value.push(key, "ltufuxi");
			value.push(key, "xtufuxi");
			value.push(key, "ltsufuxi");
			value.push(key, "ltufulyi");
			value.push(key, "xtufulyi");
			value.push(key, "ltsufulyi");
			value.push(key, "ltufuxyi");
			value.push(key, "xtufuxyi");
			value.push(key, "ltsufuxyi");

			mDictionary.Add(key, value);

			// っふぅ has "ffwu" and its prefixed forms, then the prefixes before hulu, huxu, fulu and
			// fuxu, sixteen in all.
			key = "っふぅ";
			value = new CWordNode();
			value.push(key, "ffwu");
			value.push(key, "ltufwu");
			value.push(key, "xtufwu");
			value.push(key, "ltsufwu");
			value.push(key, "ltuhulu");
			value.push(key, "xtuhulu");
			value.push(key, "ltsuhulu");
			value.push(key, "ltuhuxu");
			value.push(key, "xtuhuxu");
			value.push(key, "ltsuhuxu");
			value.push(key, "ltufulu");
			value.push(key, "xtufulu");
			value.push(key, "ltsufulu");
			value.push(key, "ltufuxu");
			value.push(key, "xtufuxu");
			value.push(key, "ltsufuxu");

			mDictionary.Add(key, value);

			key = "っふぇ";
			value = new CWordNode();
			value.push(key, "ffe");
			value.push(key, "ltufe");
			value.push(key, "xtufe");
			value.push(key, "ltsufe");
			value.push(key, "ffwe");
			value.push(key, "ltufwe");
			value.push(key, "xtufwe");
			value.push(key, "ltsufwe");
			value.push(key, "ffye");
			value.push(key, "ltufye");
			value.push(key, "xtufye");
			value.push(key, "ltsufye");
			value.push(key, "ltuhule");
			value.push(key, "xtuhule");
			value.push(key, "ltsuhule");
			value.push(key, "ltuhuxe");
			value.push(key, "xtuhuxe");
			value.push(key, "ltsuhuxe");
			value.push(key, "ltufule");
			value.push(key, "xtufule");
			value.push(key, "ltsufule");
			value.push(key, "ltufuxe");
			value.push(key, "xtufuxe");
			value.push(key, "ltsufuxe");


			mDictionary.Add(key, value);

			key = "っふぉ";
			value = new CWordNode();
			value.push(key, "ffo");
			value.push(key, "ltufo");
			value.push(key, "xtufo");
			value.push(key, "ltsufo");
			value.push(key, "ffwo");
			value.push(key, "ltufwo");
			value.push(key, "xtufwo");
			value.push(key, "ltsufwo");
			value.push(key, "ltuhulo");
			value.push(key, "xtuhulo");
			value.push(key, "ltsuhulo");
			value.push(key, "ltuhuxo");
			value.push(key, "xtuhuxo");
			value.push(key, "ltsuhuxo");
			value.push(key, "ltufulo");
			value.push(key, "xtufulo");
			value.push(key, "ltsufulo");
			value.push(key, "ltufuxo");
			value.push(key, "xtufuxo");
			value.push(key, "ltsufuxo");

			mDictionary.Add(key, value);

			key = "っふゃ";
			value = new CWordNode();
			value.push(key, "ffya");
			value.push(key, "ltufya");
			value.push(key, "xtufya");
			value.push(key, "ltsufya");
			value.push(key, "ltuhulya");
			value.push(key, "xtuhulya");
			value.push(key, "ltsuhulya");
			value.push(key, "ltuhuxya");
			value.push(key, "xtuhuxya");
			value.push(key, "ltsuhuxya");
			value.push(key, "ltufulya");
			value.push(key, "xtufulya");
			value.push(key, "ltsufulya");
			value.push(key, "ltufuxya");
			value.push(key, "xtufuxya");
			value.push(key, "ltsufuxya");

			mDictionary.Add(key, value);

			key = "っふゅ";
			value = new CWordNode();
			value.push(key, "ffyu");
			value.push(key, "ltufyu");
			value.push(key, "xtufyu");
			value.push(key, "ltsufyu");
			value.push(key, "ltuhulyu");
			value.push(key, "xtuhulyu");
			value.push(key, "ltsuhulyu");
			value.push(key, "ltuhuxyu");
			value.push(key, "xtuhuxyu");
			value.push(key, "ltsuhuxyu");
			value.push(key, "ltufulyu");
			value.push(key, "xtufulyu");
			value.push(key, "ltsufulyu");
			value.push(key, "ltufuxyu");
			value.push(key, "xtufuxyu");
			value.push(key, "ltsufuxyu");
			mDictionary.Add(key, value);

			key = "っふょ";
			value = new CWordNode();
			value.push(key, "ffyo");
			value.push(key, "ltufyo");
			value.push(key, "xtufyo");
			value.push(key, "ltsufyo");
			value.push(key, "ltuhulyo");
			value.push(key, "xtuhulyo");
			value.push(key, "ltsuhulyo");
			value.push(key, "ltuhuxyo");
			value.push(key, "xtuhuxyo");
			value.push(key, "ltsuhuxyo");
			value.push(key, "ltufulyo");
			value.push(key, "xtufulyo");
			value.push(key, "ltsufulyo");
			value.push(key, "ltufuxyo");
			value.push(key, "xtufuxyo");
			value.push(key, "ltsufuxyo");
			mDictionary.Add(key, value);

			// っヴぁ has "vva" and its prefixed forms, then the prefixes before "vula" and "vuxa",
			// ten spellings.
			key = "っヴぁ";
			value = new CWordNode();
			value.push(key, "vva");
			value.push(key, "ltuva");
			value.push(key, "xtuva");
			value.push(key, "ltsuva");
			value.push(key, "ltuvula");
			value.push(key, "xtuvula");
			value.push(key, "ltsuvula");
			value.push(key, "ltuvuxa");
			value.push(key, "xtuvuxa");
			value.push(key, "ltsuvuxa");

			mDictionary.Add(key, value);

			// っヴぃ has 20: "vvi" and "vvyi" with their prefixed forms (8), then the prefixes before
			// vuli, vuxi, vulyi and vuxyi (12).
			key = "っヴぃ";
			value = new CWordNode();
			value.push(key, "vvi");
			value.push(key, "ltuvi");
			value.push(key, "xtuvi");
			value.push(key, "ltsuvi");
			value.push(key, "vvyi");
			value.push(key, "ltuvyi");
			value.push(key, "xtuvyi");
			value.push(key, "ltsuvyi");
			value.push(key, "ltuvuli");
			value.push(key, "xtuvuli");
			value.push(key, "ltsuvuli");
			value.push(key, "ltuvuxi");
			value.push(key, "xtuvuxi");
			value.push(key, "ltsuvuxi");
			value.push(key, "ltuvulyi");
			value.push(key, "xtuvulyi");
			value.push(key, "ltsuvulyi");
			value.push(key, "ltuvuxyi");
			value.push(key, "xtuvuxyi");
			value.push(key, "ltsuvuxyi");

			mDictionary.Add(key, value);

			// っヴ, the katakana ヴ after a hiragana っ, accepts "vvu" and the three prefixed versions
			// of "vu".
			key = "っヴ";
			value = new CWordNode();
			value.push(key, "vvu");
			value.push(key, "ltuvu");
			value.push(key, "xtuvu");
			value.push(key, "ltsuvu");

			mDictionary.Add(key, value);

			key = "っヴぇ";
			value = new CWordNode();
			value.push(key, "vve");
			value.push(key, "ltuve");
			value.push(key, "xtuve");
			value.push(key, "ltsuve");
			value.push(key, "vvye");
			value.push(key, "ltuvye");
			value.push(key, "xtuvye");
			value.push(key, "ltsuvye");
			value.push(key, "ltuvule");
			value.push(key, "xtuvule");
			value.push(key, "ltsuvule");
			value.push(key, "ltuvuxe");
			value.push(key, "xtuvuxe");
			value.push(key, "ltsuvuxe");

			mDictionary.Add(key, value);

			key = "っヴぉ";
			value = new CWordNode();
			value.push(key, "vvo");
			value.push(key, "ltuvo");
			value.push(key, "xtuvo");
			value.push(key, "ltsuvo");
			value.push(key, "ltuvulo");
			value.push(key, "xtuvulo");
			value.push(key, "ltsuvulo");
			value.push(key, "ltuvuxo");
			value.push(key, "xtuvuxo");
			value.push(key, "ltsuvuxo");

			mDictionary.Add(key, value);

			key = "っヴゃ";
			value = new CWordNode();
			value.push(key, "vvya");
			value.push(key, "ltuvya");
			value.push(key, "xtuvya");
			value.push(key, "ltsuvya");
			value.push(key, "ltuvulya");
			value.push(key, "xtuvulya");
			value.push(key, "ltsuvulya");
			value.push(key, "ltuvuxya");
			value.push(key, "xtuvuxya");
			value.push(key, "ltsuvuxya");

			mDictionary.Add(key, value);

			key = "っヴゅ";
			value = new CWordNode();
			value.push(key, "vvyu");
			value.push(key, "ltuvyu");
			value.push(key, "xtuvyu");
			value.push(key, "ltsuvyu");
			value.push(key, "ltuvulyu");
			value.push(key, "xtuvulyu");
			value.push(key, "ltsuvulyu");
			value.push(key, "ltuvuxyu");
			value.push(key, "xtuvuxyu");
			value.push(key, "ltsuvuxyu");
			mDictionary.Add(key, value);

			key = "っヴょ";
			value = new CWordNode();
			value.push(key, "vvyo");
			value.push(key, "ltuvyo");
			value.push(key, "xtuvyo");
			value.push(key, "ltsuvyo");
			value.push(key, "ltuvulyo");
			value.push(key, "xtuvulyo");
			value.push(key, "ltsuvulyo");
			value.push(key, "ltuvuxyo");
			value.push(key, "xtuvuxyo");
			value.push(key, "ltsuvuxyo");

			mDictionary.Add(key, value);

			// The っみ triples double the "m", as in "mmya", and join "mi" with the small kana under
			// the prefixes.
			key = "っみゃ";
			value = new CWordNode();
			value.push(key, "mmya");
			value.push(key, "ltumya");
			value.push(key, "xtumya");
			value.push(key, "ltsumya");
			value.push(key, "ltumilya");
			value.push(key, "xtumilya");
			value.push(key, "ltsumilya");
			value.push(key, "ltumixya");
			value.push(key, "xtumixya");
			value.push(key, "ltsumixya");

			mDictionary.Add(key, value);

			key = "っみぃ";
			value = new CWordNode();
			value.push(key, "mmyi");
			value.push(key, "ltumyi");
			value.push(key, "xtumyi");
			value.push(key, "ltsumyi");
			value.push(key, "ltumili");
			value.push(key, "xtumili");
			value.push(key, "ltsumili");
			value.push(key, "ltumixi");
			value.push(key, "xtumixi");
			value.push(key, "ltsumixi");
			value.push(key, "ltumilyi");
			value.push(key, "xtumilyi");
			value.push(key, "ltsumilyi");
			value.push(key, "ltumixyi");
			value.push(key, "xtumixyi");
			value.push(key, "ltsumixyi");

			mDictionary.Add(key, value);

			key = "っみゅ";
			value = new CWordNode();
			value.push(key, "mmyu");
			value.push(key, "ltumyu");
			value.push(key, "xtumyu");
			value.push(key, "ltsumyu");
			value.push(key, "ltumilyu");
			value.push(key, "xtumilyu");
			value.push(key, "ltsumilyu");
			value.push(key, "ltumixyu");
			value.push(key, "xtumixyu");
			value.push(key, "ltsumixyu");
			mDictionary.Add(key, value);

			key = "っみぇ";
			value = new CWordNode();
			value.push(key, "mmye");
			value.push(key, "ltumye");
			value.push(key, "xtumye");
			value.push(key, "ltsumye");
			value.push(key, "ltumile");
			value.push(key, "xtumile");
			value.push(key, "ltsumile");
			value.push(key, "ltumixe");
			value.push(key, "xtumixe");
			value.push(key, "ltsumixe");

			mDictionary.Add(key, value);

			key = "っみょ";
			value = new CWordNode();
			value.push(key, "mmyo");
			value.push(key, "ltumyo");
			value.push(key, "xtumyo");
			value.push(key, "ltsumyo");
			value.push(key, "ltumilyo");
			value.push(key, "xtumilyo");
			value.push(key, "ltsumilyo");
			value.push(key, "ltumixyo");
			value.push(key, "xtumixyo");
			value.push(key, "ltsumixyo");
			mDictionary.Add(key, value);

			// The っり triples do the same with "r", so っりゃ accepts "rrya" and "lturilya".
			key = "っりゃ";
			value = new CWordNode();
			value.push(key, "rrya");
			value.push(key, "lturya");
			value.push(key, "xturya");
			value.push(key, "ltsurya");
			value.push(key, "lturilya");
			value.push(key, "xturilya");
			value.push(key, "ltsurilya");
			value.push(key, "lturixya");
			value.push(key, "xturixya");
			value.push(key, "ltsurixya");

			mDictionary.Add(key, value);

			key = "っりぃ";
			value = new CWordNode();
			value.push(key, "rryi");
			value.push(key, "lturyi");
			value.push(key, "xturyi");
			value.push(key, "ltsuryi");
			value.push(key, "lturili");
			value.push(key, "xturili");
			value.push(key, "ltsurili");
			value.push(key, "lturixi");
			value.push(key, "xturixi");
			value.push(key, "ltsurixi");
			value.push(key, "lturilyi");
			value.push(key, "xturilyi");
			value.push(key, "ltsurilyi");
			value.push(key, "lturixyi");
			value.push(key, "xturixyi");
			value.push(key, "ltsurixyi");
			mDictionary.Add(key, value);

			key = "っりゅ";
			value = new CWordNode();
			value.push(key, "rryu");
			value.push(key, "lturyu");
			value.push(key, "xturyu");
			value.push(key, "ltsuryu");
			value.push(key, "lturilyu");
			value.push(key, "xturilyu");
			value.push(key, "ltsurilyu");
			value.push(key, "lturixyu");
			value.push(key, "xturixyu");
			value.push(key, "ltsurixyu");

			mDictionary.Add(key, value);

			key = "っりぇ";
			value = new CWordNode();
			value.push(key, "rrye");
			value.push(key, "lturye");
			value.push(key, "xturye");
			value.push(key, "ltsurye");
			value.push(key, "lturile");
			value.push(key, "xturile");
			value.push(key, "ltsurile");
			value.push(key, "lturixe");
			value.push(key, "xturixe");
			value.push(key, "ltsurixe");

			mDictionary.Add(key, value);

			// っりょ is the last entry. Once its Add returns, CreateTable ends and the table is
			// complete for GetWord.
			key = "っりょ";
			value = new CWordNode();
			value.push(key, "rryo");
			value.push(key, "lturyo");
			value.push(key, "xturyo");
			value.push(key, "ltsuryo");
			value.push(key, "lturilyo");
			value.push(key, "xturilyo");
			value.push(key, "ltsurilyo");
			value.push(key, "lturixyo");
			value.push(key, "xturixyo");
			value.push(key, "ltsurixyo");
			mDictionary.Add(key, value);
		}
	}
}
