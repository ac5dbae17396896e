/*
 * Static checks on numbers and characters: strict range tests, per-character Unicode block tests,
 * and string scans that return true at the first character that passes a test, or false for an
 * empty string.
 */
namespace MELVERIX
{
    using UnityEngine;

    public class QRoleBasicSupportFuncs
    {
        /// <summary>
        /// Both bounds are exclusive: CheckInRange(5, 5, 10) is false and CheckInRange(6, 5, 10) is
        /// true.
        /// </summary>
        public static bool CheckInRange(int i, int min, int max)
        {
            return ((i > min) && (i < max));
        }

        public static bool CheckInRange(float f, float min, float max)
        {
            return ((f > min) && (f < max));
        }

        public static bool HasChineseChar(string s)
        {
            for (int i = 0; i < s.Length; i++)
            {
                if (IsChinese(s[i]))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool HasEnglishChar(string s)
        {
            for (int i = 0; i < s.Length; i++)
            {
                if (IsEnglish(s[i]))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool HasKoreanChar(string s)
        {
            for (int i = 0; i < s.Length; i++)
            {
                if (IsKorean(s[i]))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool HasThailandChar(string s)
        {
            for (int i = 0; i < s.Length; i++)
            {
                if (IsThailand(s[i]))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool IsChinese(char ch)
        {
            // Covers CJK Unified Ideographs from U+4E00 to U+9FA5; extension blocks and CJK
            // punctuation do not match.
            return ((ch >= 0x4e00) && (ch <= 0x9fa5));
        }

        public static bool IsEnglish(char ch)
        {
            // The bound below 0x80 limits matches to ASCII A–Z and a–z, so accented Latin letters
            // fail.
            return (char.IsLetter(ch) && (ch < '\x0080'));
        }

        public static bool IsKorean(char ch)
        {
            // Starts at the first Hangul syllable, U+AC00; Hangul Jamo below that point do not
            // match.
            return ((ch >= 0xac00) && (ch <= 0xd7ff));
        }

        public static bool IsThailand(char ch)
        {
            // U+0E00 to U+0E7F is the Thai Unicode block.
            return ((ch >= 0xe00) && (ch <= 0xe7f));
        }
    }
}
