/*
 * Converts hiragana text into romaji by splitting it into kana units of one to three characters
 * and looking each unit up in a static table. The table is filled once by the static constructor
 * and maps each unit to one or more accepted spellings; the first spelling registered is the one
 * emitted. convert, GetPhraseTopWord and GetPhraseWordList share the same greedy segmentation: at
 * each position they try a three-character key, then two, then one, and keep the first hit, so
 * their units line up with each other. Characters with no entry pass through unchanged.
 */
namespace Typewriting
{
	using System.Collections.Generic;

	/// <summary>
	/// 平仮名からローマ字に変換するクラス
	/// </summary>
	internal class CConvertPhonetic
	{
		/// <summary>変換テーブル</summary>
		private static CMultiDictionary<string, string> mConvertTable = null;
	
		/// <summary>
		/// Runs once before the first use of the class, so every lookup sees the complete table.
		/// For each key, the first value passed to Add is the spelling convert emits through
		/// list[0]. The remaining values are only alternatives stored in the list, so reordering
		/// the arguments changes the output.
		/// </summary>
		static CConvertPhonetic() {
			// 辞書型クラスの初期化
			mConvertTable = new CMultiDictionary<string, string>();
			// 辞書型クラスに登録
			// --------------------------------------------------------------
			// 一文字変換
			mConvertTable.Add("あ", "a");
			// Example: い converts to "i", not "yi", because "i" is listed first.
			mConvertTable.Add("い", "i", "yi");
			mConvertTable.Add("う", "u", "wu", "whu");
			mConvertTable.Add("え", "e");
			mConvertTable.Add("お", "o");
			mConvertTable.Add("か", "ka", "ca");
			mConvertTable.Add("き", "ki");
			mConvertTable.Add("く", "ku", "cu", "qu");
			mConvertTable.Add("け", "ke");
			mConvertTable.Add("こ", "ko", "co");
			mConvertTable.Add("さ", "sa");
			mConvertTable.Add("し", "si", "shi", "ci");
			mConvertTable.Add("す", "su");
			mConvertTable.Add("せ", "se", "ce");
			mConvertTable.Add("そ", "so");
			mConvertTable.Add("た", "ta");
			mConvertTable.Add("ち", "ti", "chi");
			mConvertTable.Add("つ", "tu", "tsu");
			mConvertTable.Add("て", "te");
			mConvertTable.Add("と", "to");
			mConvertTable.Add("な", "na");
			mConvertTable.Add("に", "ni");
			mConvertTable.Add("ぬ", "nu");
			mConvertTable.Add("ね", "ne");
			mConvertTable.Add("の", "no");
			mConvertTable.Add("は", "ha");
			mConvertTable.Add("ひ", "hi");
			mConvertTable.Add("ふ", "hu", "fu");
			mConvertTable.Add("へ", "he");
			mConvertTable.Add("ほ", "ho");
			mConvertTable.Add("ま", "ma");
			mConvertTable.Add("み", "mi");
			mConvertTable.Add("む", "mu");
			mConvertTable.Add("め", "me");
			mConvertTable.Add("も", "mo");
			mConvertTable.Add("や", "ya");
			mConvertTable.Add("ゆ", "yu");
			mConvertTable.Add("よ", "yo");
			mConvertTable.Add("ら", "ra");
			mConvertTable.Add("り", "ri");
			mConvertTable.Add("る", "ru");
			mConvertTable.Add("れ", "re");
			mConvertTable.Add("ろ", "ro");
			mConvertTable.Add("わ", "wa");
			mConvertTable.Add("を", "wo");
			// A lone ん converts to "nn", its first entry. The combined ん keys further down take
			// over when ん is followed by a vowel, a な-row kana, や/ゆ/よ, another ん, a carriage
			// return or an apostrophe.
			mConvertTable.Add("ん", "nn", "xn", "n'");
			mConvertTable.Add("ぁ", "la", "xa");
			mConvertTable.Add("ぃ", "li", "xi", "lyi", "xyi");
			mConvertTable.Add("ぅ", "lu", "xu");
			mConvertTable.Add("ぇ", "le", "xe");
			mConvertTable.Add("ぉ", "lo", "xo");
			// A っ with no two- or three-character entry starting at it converts to "ltu".
			mConvertTable.Add("っ", "ltu", "ltsu", "xtu");
			mConvertTable.Add("ゃ", "lya", "xya");
			mConvertTable.Add("ゅ", "lyu", "xyu");
			mConvertTable.Add("ょ", "lyo", "xyo");
			mConvertTable.Add("ゎ", "lwa", "xwa");
			mConvertTable.Add("が", "ga");
			mConvertTable.Add("ぎ", "gi");
			mConvertTable.Add("ぐ", "gu");
			mConvertTable.Add("げ", "ge");
			mConvertTable.Add("ご", "go");
			mConvertTable.Add("ざ", "za");
			mConvertTable.Add("じ", "zi", "ji");
			mConvertTable.Add("ず", "zu");
			mConvertTable.Add("ぜ", "ze");
			mConvertTable.Add("ぞ", "zo");
			mConvertTable.Add("だ", "da");
			mConvertTable.Add("ぢ", "di");
			mConvertTable.Add("づ", "du");
			mConvertTable.Add("で", "de");
			mConvertTable.Add("ど", "do");
			mConvertTable.Add("ば", "ba");
			mConvertTable.Add("び", "bi");
			mConvertTable.Add("ぶ", "bu");
			mConvertTable.Add("べ", "be");
			mConvertTable.Add("ぼ", "bo");
			mConvertTable.Add("ぱ", "pa");
			mConvertTable.Add("ぴ", "pi");
			mConvertTable.Add("ぷ", "pu");
			mConvertTable.Add("ぺ", "pe");
			mConvertTable.Add("ぽ", "po");
			// Two-character keys win over single ones because lookups try longer keys first, so
			// "きゃ" becomes "kya" rather than "ki" plus "lya".
			mConvertTable.Add("いぇ", "ye");
			mConvertTable.Add("うぁ", "wha");
			mConvertTable.Add("うぃ", "wi", "whi");
			mConvertTable.Add("うぇ", "we", "whe");
			mConvertTable.Add("うぉ", "who");
			mConvertTable.Add("きゃ", "kya");
			mConvertTable.Add("きぃ", "kyi");
			mConvertTable.Add("きゅ", "kyu");
			mConvertTable.Add("きぇ", "kye");
			mConvertTable.Add("きょ", "kyo");
			mConvertTable.Add("ぎゃ", "gya");
			mConvertTable.Add("ぎぃ", "gyi");
			mConvertTable.Add("ぎゅ", "gyu");
			mConvertTable.Add("ぎぇ", "gye");
			mConvertTable.Add("ぎょ", "gyo");
			mConvertTable.Add("くぁ", "qa", "qwa", "kwa");
			mConvertTable.Add("くぃ", "qi", "qwi", "qyi");
			mConvertTable.Add("くぅ", "qwu");
			mConvertTable.Add("くぇ", "qe", "qwe", "qye");
			mConvertTable.Add("くぉ", "qo", "qwo");
			mConvertTable.Add("くゃ", "qya");
			mConvertTable.Add("くゅ", "qyu");
			mConvertTable.Add("くょ", "qyo");
			mConvertTable.Add("ぐぁ", "gwa");
			mConvertTable.Add("ぐぃ", "gwi");
			mConvertTable.Add("ぐぅ", "gwu");
			mConvertTable.Add("ぐぇ", "gwe");
			mConvertTable.Add("ぐぉ", "gwo");
			mConvertTable.Add("しゃ", "sya", "sha");
			mConvertTable.Add("しぃ", "syi");
			mConvertTable.Add("しゅ", "syu", "shu");
			mConvertTable.Add("しぇ", "sye", "she");
			mConvertTable.Add("しょ", "syo", "sho");
			mConvertTable.Add("じゃ", "zya", "ja", "jya");
			mConvertTable.Add("じぃ", "zyi", "jyi");
			mConvertTable.Add("じゅ", "zyu", "ju", "jyu");
			mConvertTable.Add("じぇ", "zye", "je", "jye");
			mConvertTable.Add("じょ", "zyo", "jo", "jyo");
			mConvertTable.Add("すぁ", "swa");
			mConvertTable.Add("すぃ", "swi");
			mConvertTable.Add("すぅ", "swu");
			mConvertTable.Add("すぇ", "swe");
			mConvertTable.Add("すぉ", "swo");
			mConvertTable.Add("ちゃ", "tya", "cha", "cya");
			mConvertTable.Add("ちぃ", "tyi", "cyi");
			mConvertTable.Add("ちゅ", "tyu", "chu", "cyu");
			mConvertTable.Add("ちぇ", "tye", "che", "cye");
			mConvertTable.Add("ちょ", "tyo", "cho", "cyo");
			mConvertTable.Add("ぢゃ", "dya");
			mConvertTable.Add("ぢぃ", "dyi");
			mConvertTable.Add("ぢゅ", "dyu");
			mConvertTable.Add("ぢぇ", "dye");
			mConvertTable.Add("ぢょ", "dyo");
			mConvertTable.Add("つぁ", "tsa");
			mConvertTable.Add("つぃ", "tsi");
			mConvertTable.Add("つぇ", "tse");
			mConvertTable.Add("つぉ", "tso");
			mConvertTable.Add("てゃ", "tha");
			mConvertTable.Add("てぃ", "thi");
			mConvertTable.Add("てゅ", "thu");
			mConvertTable.Add("てぇ", "the");
			mConvertTable.Add("てょ", "tho");
			mConvertTable.Add("でゃ", "dha");
			mConvertTable.Add("でぃ", "dhi");
			mConvertTable.Add("でゅ", "dhu");
			mConvertTable.Add("でぇ", "dhe");
			mConvertTable.Add("でょ", "dho");
			mConvertTable.Add("とぁ", "twa");
			mConvertTable.Add("とぃ", "twi");
			mConvertTable.Add("とぅ", "twu");
			mConvertTable.Add("とぇ", "twe");
			mConvertTable.Add("とぉ", "two");
			mConvertTable.Add("どぁ", "dwa");
			mConvertTable.Add("どぃ", "dwi");
			mConvertTable.Add("どぅ", "dwu");
			mConvertTable.Add("どぇ", "dwe");
			mConvertTable.Add("どぉ", "dwo");
			mConvertTable.Add("ひゃ", "hya");
			mConvertTable.Add("ひぃ", "hyi");
			mConvertTable.Add("ひゅ", "hyu");
			mConvertTable.Add("ひぇ", "hye");
			mConvertTable.Add("ひょ", "hyo");
			mConvertTable.Add("びゃ", "bya");
			mConvertTable.Add("びぃ", "byi");
			mConvertTable.Add("びゅ", "byu");
			mConvertTable.Add("びぇ", "bye");
			mConvertTable.Add("びょ", "byo");
			mConvertTable.Add("ぴゃ", "pya");
			mConvertTable.Add("ぴぃ", "pyi");
			mConvertTable.Add("ぴゅ", "pyu");
			mConvertTable.Add("ぴぇ", "pye");
			mConvertTable.Add("ぴょ", "pyo");
			mConvertTable.Add("ふぁ", "fa", "fwa");
			mConvertTable.Add("ふぃ", "fi", "fwi", "fyi");
			mConvertTable.Add("ふぅ", "fwu");
			mConvertTable.Add("ふぇ", "fe", "fwe", "fye");
			mConvertTable.Add("ふぉ", "fo", "fwo");
			mConvertTable.Add("ふゃ", "fya");
			mConvertTable.Add("ふゅ", "fyu");
			mConvertTable.Add("ふょ", "fyo");
			// These keys start with the katakana ヴ followed by small hiragana; a bare ヴ maps to
			// "vu" below.
			mConvertTable.Add("ヴぁ", "va");
			mConvertTable.Add("ヴぃ", "vi", "vyi");
			mConvertTable.Add("ヴ", "vu");
			mConvertTable.Add("ヴぇ", "ve", "vye");
			mConvertTable.Add("ヴぉ", "vo");
			mConvertTable.Add("ヴゃ", "vya");
			mConvertTable.Add("ヴゅ", "vyu");
			mConvertTable.Add("ヴょ", "vyo");
			mConvertTable.Add("みゃ", "mya");
			mConvertTable.Add("みぃ", "myi");
			mConvertTable.Add("みゅ", "myu");
			mConvertTable.Add("みぇ", "mye");
			mConvertTable.Add("みょ", "myo");
			mConvertTable.Add("りゃ", "rya");
			mConvertTable.Add("りぃ", "ryi");
			mConvertTable.Add("りゅ", "ryu");
			mConvertTable.Add("りぇ", "rye");
			mConvertTable.Add("りょ", "ryo");
			// A っ in front of a kana doubles that kana's first consonant, so "った" gives "tta"
			// instead of "ltu" plus "ta".
			mConvertTable.Add("っか", "kka");
			mConvertTable.Add("っき", "kki");
			mConvertTable.Add("っく", "kku");
			mConvertTable.Add("っけ", "kke");
			mConvertTable.Add("っこ", "kko");
			mConvertTable.Add("っさ", "ssa");
			mConvertTable.Add("っし", "ssi");
			mConvertTable.Add("っす", "ssu");
			mConvertTable.Add("っせ", "sse");
			mConvertTable.Add("っそ", "sso");
			mConvertTable.Add("った", "tta");
			mConvertTable.Add("っち", "tti");
			mConvertTable.Add("っつ", "ttu");
			mConvertTable.Add("って", "tte");
			mConvertTable.Add("っと", "tto");
			mConvertTable.Add("っは", "hha");
			mConvertTable.Add("っひ", "hhi");
			mConvertTable.Add("っふ", "hhu");
			mConvertTable.Add("っへ", "hhe");
			mConvertTable.Add("っほ", "hho");
			mConvertTable.Add("っま", "mma");
			mConvertTable.Add("っみ", "mmi");
			mConvertTable.Add("っむ", "mmu");
			mConvertTable.Add("っめ", "mme");
			mConvertTable.Add("っも", "mmo");
			mConvertTable.Add("っや", "yya");
			mConvertTable.Add("っゆ", "yyu");
			mConvertTable.Add("っよ", "yyo");
			mConvertTable.Add("っら", "rra");
			mConvertTable.Add("っり", "rri");
			mConvertTable.Add("っる", "rru");
			mConvertTable.Add("っれ", "rre");
			mConvertTable.Add("っろ", "rro");
			mConvertTable.Add("っわ", "wwa");
			mConvertTable.Add("っを", "wwo");
			// A っ in front of a small kana is spelled with a doubled l, e.g. "っゃ" gives "llya".
			mConvertTable.Add("っぁ", "lla");
			mConvertTable.Add("っぃ", "lli");
			mConvertTable.Add("っぅ", "llu");
			mConvertTable.Add("っぇ", "lle");
			mConvertTable.Add("っぉ", "llo");
			mConvertTable.Add("っっ", "lltu");
			mConvertTable.Add("っゃ", "llya");
			mConvertTable.Add("っゅ", "llyu");
			mConvertTable.Add("っょ", "llyo");
			mConvertTable.Add("っゎ", "llwa");
			mConvertTable.Add("っが", "gga");
			mConvertTable.Add("っぎ", "ggi");
			mConvertTable.Add("っぐ", "ggu");
			mConvertTable.Add("っげ", "gge");
			mConvertTable.Add("っご", "ggo");
			mConvertTable.Add("っざ", "zza");
			mConvertTable.Add("っじ", "zzi");
			mConvertTable.Add("っず", "zzu");
			mConvertTable.Add("っぜ", "zze");
			mConvertTable.Add("っぞ", "zzo");
			mConvertTable.Add("っだ", "dda");
			mConvertTable.Add("っぢ", "ddi");
			mConvertTable.Add("っづ", "ddu");
			mConvertTable.Add("っで", "dde");
			mConvertTable.Add("っど", "ddo");
			mConvertTable.Add("っば", "bba");
			mConvertTable.Add("っび", "bbi");
			mConvertTable.Add("っぶ", "bbu");
			mConvertTable.Add("っべ", "bbe");
			mConvertTable.Add("っぼ", "bbo");
			mConvertTable.Add("っぱ", "ppa");
			mConvertTable.Add("っぴ", "ppi");
			mConvertTable.Add("っぷ", "ppu");
			mConvertTable.Add("っぺ", "ppe");
			mConvertTable.Add("っぽ", "ppo");
			// A ん before a vowel is spelled "nn" plus the vowel, so "んあ" gives "nna" and cannot be
			// confused with な, which maps to "na".
			mConvertTable.Add("んあ", "nna");
			mConvertTable.Add("んい", "nni");
			mConvertTable.Add("んう", "nnu");
			mConvertTable.Add("んえ", "nne");
			mConvertTable.Add("んお", "nno");
			// Before a な-row kana, ん adds "nn" ahead of the syllable's own n, so "んな" gives
			// "nnna".
			mConvertTable.Add("んな", "nnna");
			mConvertTable.Add("んに", "nnni");
			mConvertTable.Add("んぬ", "nnnu");
			mConvertTable.Add("んね", "nnne");
			mConvertTable.Add("んの", "nnno");
			mConvertTable.Add("んや", "nnya");
			mConvertTable.Add("んゆ", "nnyu");
			mConvertTable.Add("んよ", "nnyo");
			// Two ん in a row give four n.
			mConvertTable.Add("んん", "nnnn");
			// A ん followed by a carriage return is matched as one two-character unit. convert
			// therefore emits "nn" and consumes the \r, so the \r does not appear in the output.
			mConvertTable.Add("ん\r", "nn");
			// Likewise, ん followed by an apostrophe becomes "nn'" as a single unit.
			mConvertTable.Add("ん'", "nn'");
			// These are the only three-character keys, all starting with っ in front of a two-kana
			// combination, and they double its leading consonant: "っきゃ" gives "kkya".
			mConvertTable.Add("っいぇ", "yye");
			mConvertTable.Add("っうぁ", "wwha");
			mConvertTable.Add("っうぃ", "wwi");
			mConvertTable.Add("っうぇ", "wwe");
			mConvertTable.Add("っうぉ", "wwho");
			mConvertTable.Add("っきゃ", "kkya");
			mConvertTable.Add("っきぃ", "kkyi");
			mConvertTable.Add("っきゅ", "kkyu");
			mConvertTable.Add("っきぇ", "kkye");
			mConvertTable.Add("っきょ", "kkyo");
			mConvertTable.Add("っぎゃ", "ggya");
			mConvertTable.Add("っぎぃ", "ggyi");
			mConvertTable.Add("っぎゅ", "ggyu");
			mConvertTable.Add("っぎぇ", "ggye");
			mConvertTable.Add("っぎょ", "ggyo");
			mConvertTable.Add("っくぁ", "qqa");
			mConvertTable.Add("っくぃ", "qqi");
			mConvertTable.Add("っくぅ", "qqwu");
			mConvertTable.Add("っくぇ", "qqe");
			mConvertTable.Add("っくぉ", "qqo");
			mConvertTable.Add("っくゃ", "qqya");
			mConvertTable.Add("っくゅ", "qqyu");
			mConvertTable.Add("っくょ", "qqyo");
			mConvertTable.Add("っぐぁ", "ggwa");
			mConvertTable.Add("っぐぃ", "ggwi");
			mConvertTable.Add("っぐぅ", "ggwu");
			mConvertTable.Add("っぐぇ", "ggwe");
			mConvertTable.Add("っぐぉ", "ggwo");
			mConvertTable.Add("っしゃ", "ssya");
			mConvertTable.Add("っしぃ", "ssyi");
			mConvertTable.Add("っしゅ", "ssyu");
			mConvertTable.Add("っしぇ", "ssye");
			mConvertTable.Add("っしょ", "ssyo");
			mConvertTable.Add("っじゃ", "zzya");
			mConvertTable.Add("っじぃ", "zzyi");
			mConvertTable.Add("っじゅ", "zzyu");
			mConvertTable.Add("っじぇ", "zzye");
			mConvertTable.Add("っじょ", "zzyo");
			mConvertTable.Add("っすぁ", "sswa");
			mConvertTable.Add("っすぃ", "sswi");
			mConvertTable.Add("っすぅ", "sswu");
			mConvertTable.Add("っすぇ", "sswe");
			mConvertTable.Add("っすぉ", "sswo");
			mConvertTable.Add("っちゃ", "ttya");
			mConvertTable.Add("っちぃ", "ttyi");
			mConvertTable.Add("っちゅ", "ttyu");
			mConvertTable.Add("っちぇ", "ttye");
			mConvertTable.Add("っちょ", "ttyo");
			mConvertTable.Add("っぢゃ", "ddya");
			mConvertTable.Add("っぢぃ", "ddyi");
			mConvertTable.Add("っぢゅ", "ddyu");
			mConvertTable.Add("っぢぇ", "ddye");
			mConvertTable.Add("っぢょ", "ddyo");
			mConvertTable.Add("っつぁ", "ttsa");
			mConvertTable.Add("っつぃ", "ttsi");
			mConvertTable.Add("っつぇ", "ttse");
			mConvertTable.Add("っつぉ", "ttso");
			mConvertTable.Add("ってゃ", "ttha");
			mConvertTable.Add("ってぃ", "tthi");
			mConvertTable.Add("ってゅ", "tthu");
			mConvertTable.Add("ってぇ", "tthe");
			mConvertTable.Add("ってょ", "ttho");
			mConvertTable.Add("っでゃ", "ddha");
			mConvertTable.Add("っでぃ", "ddhi");
			mConvertTable.Add("っでゅ", "ddhu");
			mConvertTable.Add("っでぇ", "ddhe");
			mConvertTable.Add("っでょ", "ddho");
			mConvertTable.Add("っとぁ", "ttwa");
			mConvertTable.Add("っとぃ", "ttwi");
			mConvertTable.Add("っとぅ", "ttwu");
			mConvertTable.Add("っとぇ", "ttwe");
			mConvertTable.Add("っとぉ", "ttwo");
			mConvertTable.Add("っどぁ", "ddwa");
			mConvertTable.Add("っどぃ", "ddwi");
			mConvertTable.Add("っどぅ", "ddwu");
			mConvertTable.Add("っどぇ", "ddwe");
			mConvertTable.Add("っどぉ", "ddwo");
			mConvertTable.Add("っひゃ", "hhya");
			mConvertTable.Add("っひぃ", "hhyi");
			mConvertTable.Add("っひゅ", "hhyu");
			mConvertTable.Add("っひぇ", "hhye");
			mConvertTable.Add("っひょ", "hhyo");
			mConvertTable.Add("っびゃ", "bbya");
			mConvertTable.Add("っびぃ", "bbyi");
			mConvertTable.Add("っびゅ", "bbyu");
			mConvertTable.Add("っびぇ", "bbye");
			mConvertTable.Add("っびょ", "bbyo");
			mConvertTable.Add("っぴゃ", "ppya");
			mConvertTable.Add("っぴぃ", "ppyi");
			mConvertTable.Add("っぴゅ", "ppyu");
			mConvertTable.Add("っぴぇ", "ppye");
			mConvertTable.Add("っぴょ", "ppyo");
			mConvertTable.Add("っふぁ", "ffa");
			mConvertTable.Add("っふぃ", "ffi");
			mConvertTable.Add("っふぅ", "ffwu");
			mConvertTable.Add("っふぇ", "ffe");
			mConvertTable.Add("っふぉ", "ffo");
			mConvertTable.Add("っふゃ", "ffya");
			mConvertTable.Add("っふゅ", "ffyu");
			mConvertTable.Add("っふょ", "ffyo");
			mConvertTable.Add("っヴぁ", "vva");
			mConvertTable.Add("っヴぃ", "vvi");
			// Bare "っヴ" is only two characters, so it is found by the two-character check.
			mConvertTable.Add("っヴ", "vvu");
			mConvertTable.Add("っヴぇ", "vve");
			mConvertTable.Add("っヴぉ", "vvo");
			mConvertTable.Add("っヴゃ", "vvya");
			mConvertTable.Add("っヴゅ", "vvyu");
			mConvertTable.Add("っヴょ", "vvyo");
			mConvertTable.Add("っみゃ", "mmya");
			mConvertTable.Add("っみぃ", "mmyi");
			mConvertTable.Add("っみゅ", "mmyu");
			mConvertTable.Add("っみぇ", "mmye");
			mConvertTable.Add("っみょ", "mmyo");
			mConvertTable.Add("っりゃ", "rrya");
			mConvertTable.Add("っりぃ", "rryi");
			mConvertTable.Add("っりゅ", "rryu");
			mConvertTable.Add("っりぇ", "rrye");
			mConvertTable.Add("っりょ", "rryo");
			// --------------------------------------------------------------
		}

		/// <summary>
		/// 言語表記をローマ字に変換する
		/// </summary>
		public static void convert(ref string str) {
			// Greedy longest-match scan. Example: for "こんにちは", "こんに" and "こん" miss, so こ gives
			// "ko"; then "んに" gives "nnni", ち gives "ti" and は gives "ha", for "konnnitiha".
			int nPos = 0;
			// A null str throws here. An empty str never enters the loop and str is set to an
			// empty string.
			int nLength = str.Length;
			string sAlphabet = "";
			for(nPos=0; nPos<nLength; nPos++) {
				// ３文字判定
				if(nLength >= 3 && (nLength-nPos)>=3) {
					string strTemp;
					strTemp  = str[nPos].ToString();
					strTemp += str[nPos+1].ToString();
					strTemp += str[nPos+2].ToString();
					// A null list is treated as "no entry for this key", and the scan falls
					// through to the shorter key.
					List<string> list = mConvertTable.GetList(strTemp);
					if(list != null) {
						// Only the first registered spelling is appended; the alternatives in the
						// list are not used here.
						sAlphabet += list[0];
						// Together with the loop's own increment, this moves past all three
						// matched characters.
						nPos += 2;
						continue;
					}
				}
				// ２文字判定
				if(nLength >= 2 && (nLength-nPos)>=2) {
					string strTemp;
					strTemp  = str[nPos].ToString();
					strTemp += str[nPos+1].ToString();
					List<string> list = mConvertTable.GetList(strTemp);
					if(list != null) {
						sAlphabet += list[0];
						// Skips the second character of the pair; the loop increment skips the
						// first.
						nPos += 1;
						continue;
					}
				}
				// １文字判定
				if(nLength >= 1 && (nLength-nPos)>=1) {
					string strTemp;
					strTemp  = str[nPos].ToString();
					List<string> list = mConvertTable.GetList(strTemp);
					if(list != null) {
						sAlphabet += list[0];
						// A single-character hit needs no extra step, because the loop increment
						// moves past it.
						continue;
					}
				}
				// どうにも変換できないのであればそのまま代入
				sAlphabet += str[nPos];
			}
			// 出力
			str = sAlphabet;
		}

		/// <summary>
		/// 言語表記の文頭の単語を返す
		/// </summary>
		public static string GetPhraseTopWord(string str) {
			// nPos stays 0, so each check below only asks whether str has at least that many
			// characters.
			int nPos = 0;
			int nLength = str.Length;
			// ３文字判定
			if(nLength >= 3 && (nLength-nPos)>=3) {
				string strTemp;
				strTemp  = str[nPos].ToString();
				strTemp += str[nPos+1].ToString();
				strTemp += str[nPos+2].ToString();
				List<string> list = mConvertTable.GetList(strTemp);
				if(list != null) {
					// Returns the kana unit itself, not its romaji.
					return strTemp;
				}
			}
			// ２文字判定
			if(nLength >= 2 && (nLength-nPos)>=2) {
				string strTemp;
				strTemp  = str[nPos].ToString();
				strTemp += str[nPos+1].ToString();
				List<string> list = mConvertTable.GetList(strTemp);
				if(list != null) {
					return strTemp;
				}
			}
			// １文字判定
			if(nLength >= 1 && (nLength-nPos)>=1) {
				string strTemp;
				strTemp  = str[nPos].ToString();
				List<string> list = mConvertTable.GetList(strTemp);
				if(list != null) {
					return strTemp;
				}
			}
			// With no match, the first character alone is the unit. An empty str also reaches this
			// line, and indexing str[0] then throws IndexOutOfRangeException.
			return str[nPos].ToString();
		}

		/// <summary>
		/// 言語表記の単語リストを取得
		/// </summary>
		public static void GetPhraseWordList(string str, ref List<string> lsWordList) {
			// Uses the same segmentation as convert but appends each unit's kana text instead of
			// its romaji. Entry n therefore matches the n-th piece of convert's output; "こんにちは"
			// yields こ, んに, ち, は.
			int nPos = 0;
			int nLength = str.Length;
			// Entries are appended after whatever lsWordList already holds, because the list is
			// not cleared first. A null list throws on the first Add when str is non-empty.
			for(nPos=0; nPos<nLength; nPos++) {
				// ３文字判定
				if(nLength >= 3 && (nLength-nPos)>=3) {
					string strTemp;
					strTemp  = str[nPos].ToString();
					strTemp += str[nPos+1].ToString();
					strTemp += str[nPos+2].ToString();
					List<string> list = mConvertTable.GetList(strTemp);
					if(list != null) {
						lsWordList.Add(strTemp);
						// With the loop increment, this moves past all three matched characters.
						nPos += 2;
						continue;
					}
				}
				// ２文字判定
				if(nLength >= 2 && (nLength-nPos)>=2) {
					string strTemp;
					strTemp  = str[nPos].ToString();
					strTemp += str[nPos+1].ToString();
					List<string> list = mConvertTable.GetList(strTemp);
					if(list != null) {
						lsWordList.Add(strTemp);
						// With the loop increment, this moves past both characters of the pair.
						nPos += 1;
						continue;
					}
				}
				// １文字判定
				if(nLength >= 1 && (nLength-nPos)>=1) {
					string strTemp;
					strTemp  = str[nPos].ToString();
					List<string> list = mConvertTable.GetList(strTemp);
					if(list != null) {
						lsWordList.Add(strTemp);
						continue;
					}
				}
				// どうにも変換できないのであればそのまま代入
				lsWordList.Add(str[nPos].ToString());
			}
		}

		// --------------------------------------------------------------
	}
}
