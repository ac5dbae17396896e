/*
 * Loads a comma-separated list of blocked words once and searches character arrays for them. Init
 * reads the text from the persistent path or from StreamingAssets and passes it to BuildDict.
 * BuildDict buckets each word by its first and second characters and stores the rest as a tail.
 * Uninit empties the buckets so that Init can load again. FindSensitive walks forward through the
 * input; at each position MatchToken looks up the two-character bucket and compares tails with
 * MatchString.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

namespace MELVERIX
{
    public class SensitiveFilter
    {
        /// <summary>
        /// Created lazily the first time Instance is read.
        /// </summary>
        private static SensitiveFilter _instance = null;

        public static SensitiveFilter Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SensitiveFilter();
                }
                return _instance;
            }
        }

        private bool _inited = false;
        /// <summary>
        /// The outer key is a word's first char and the inner key its second char, or '*' for a
        /// one-char word; the lists hold the remaining tails. For example, "abcd" is stored as
        /// ['a']['b'] → "cd".
        /// </summary>
        private Dictionary<char, Dictionary<char, List<string>>> _sensitiveDict = new Dictionary<char, Dictionary<char, List<string>>>();

        public void Init()
        {
            // Repeated calls do nothing until Uninit resets the flag.
            if (_inited) return;

            try
            {
                string txt = string.Empty;
                // This branch opens the file without checking that it exists, so a missing file
                // throws and is logged by the catch.
                if (GameConfig.UseABLua)
                {
                    QDebug.Log(DEBUG_LEVEL.LOG, "UseABLua " + QResourceManager.PersistentPath + "Lua/SensitiveWords.txt");
                    System.IO.StreamReader sr = System.IO.File.OpenText(QResourceManager.PersistentPath + "Lua/SensitiveWords.txt");
                    txt = sr.ReadToEnd();
                    sr.Close();
                }
                else
                {
                    string path = Application.streamingAssetsPath + "/Lua/SensitiveWords.txt";
                    if (System.IO.File.Exists(path))
                    {
                        System.IO.StreamReader sr = new System.IO.StreamReader(path);
                        txt = sr.ReadToEnd();
                        sr.Close();
                    }
                    else
                    {
                        QDebug.Log("Loader file failed: SensitiveWords.txt");
                    }
                }
                BuildDict(txt);
            }
            catch (System.Exception e)
            {
                QDebug.Log(DEBUG_LEVEL.ERROR, "Load <lua/SensitiveWords>  Error! " + e.ToString(), DEBUG_CATEGORY.FILE_LOADER);
            }

            // Set even after a load error, which leaves an empty dictionary; Init will not try
            // again until Uninit runs.
            _inited = true;
        }

        public void Uninit()
        {
            if (!_inited) return;

            foreach (Dictionary<char, List<string>> dict in _sensitiveDict.Values)
            {
                foreach (List<string> list in dict.Values)
                {
                    list.Clear();
                }
                dict.Clear();
            }
            _sensitiveDict.Clear();

            _inited = false;
        }

        private void BuildDict(string txt)
        {
            // Words are split only on commas; each one is trimmed, empty entries are skipped, and
            // a repeated word adds no second tail.
            string[] arr = txt.Split(',');
            foreach (string item in arr)
            {
                string s = item.Trim();
                if (s.Length <= 0) continue;

                Dictionary<char, List<string>> dict1 = null;
                char key1 = s[0];
                if (_sensitiveDict.ContainsKey(key1))
                {
                    dict1 = _sensitiveDict[key1];
                }
                else
                {
                    dict1 = new Dictionary<char, List<string>>();
                    _sensitiveDict.Add(key1, dict1);
                }

                key1 = s.Length < 2 ? '*' : s[1];
                List<string> list;
                if (dict1.ContainsKey(key1))
                {
                    list = dict1[key1];
                }
                else
                {
                    list = new List<string>();
                    dict1.Add(key1, list);
                }

                if (s.Length < 2)
                {
                    // A one-char word leaves an empty tail in the '*' bucket; MatchToken treats
                    // the empty tail as a match with nothing after the first char.
                    if (!list.Contains(string.Empty)) list.Add(string.Empty);
                }
                else
                {
                    string t = s.Substring(2);
                    if (!list.Contains(t)) list.Add(t);
                }
            }

            foreach (Dictionary<char, List<string>> dict in _sensitiveDict.Values)
            {
                foreach (List<string> list in dict.Values)
                {
                    // Descending order puts a tail before any shorter tail that is its prefix (for
                    // example "cde" before "cd") and puts the empty tail last, so the first hit in
                    // MatchToken is the longest of such overlapping words.
                    list.Sort(SortDescending);
                }
            }
        }

        private int SortDescending(string n1, string n2)
        {
            return n2.CompareTo(n1);
        }

        public bool FindSensitive(char[] src, ref int index, out string res)
        {
            res = string.Empty;
            // Moves index forward one char at a time. On a hit, index stays at the match start and
            // res holds the match; on a miss, index ends at src.Length. To find the next word, the
            // caller must move index forward, or the same match is returned again.
            while (index < src.Length)
            {
                if (MatchToken(src, index, out res))
                {
                    return true;
                }

                index++;
            }

            return false;
        }

        private bool MatchToken(char[] src, int index, out string res)
        {
            res = string.Empty;
            // Example: with "abcd" loaded, src "xabcdy" fails at index 0; at index 1 it finds
            // bucket 'a'→'b' and tail "cd" at index 3, giving res "abcd".
            char key1 = src[index];
            if (_sensitiveDict.ContainsKey(key1))
            {
                Dictionary<char, List<string>> dict = _sensitiveDict[key1];
                res += key1;
                List<string> cache;
                // The two-char bucket is tried only when a second char exists; the '*' bucket is
                // tried afterwards in either case.
                if (index + 1 < src.Length)
                {
                    key1 = src[index + 1];
                    if (dict.ContainsKey(key1))
                    {
                        cache = dict[key1];
                        foreach (string item in cache)
                        {
                            if (MatchString(src, index + 2, item))
                            {
                                res += key1 + item;
                                return true;
                            }
                        }
                    }
                }

                key1 = '*';
                if (dict.ContainsKey(key1))
                {
                    cache = dict[key1];
                    foreach (string item in cache)
                    {
                        if (MatchString(src, index + 1, item))
                        {
                            if (item != string.Empty)
                            {
                                res += key1;
                                res += item;
                            }
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        private bool MatchString(char[] src, int index, string s)
        {
            // The length check keeps src[index + i] in range; an empty tail passes whenever index
            // ≤ src.Length, including index == src.Length at the end of the input.
            if (src.Length < s.Length + index) return false;

            for (int i = 0; i < s.Length; i++)
            {
                if (src[index + i] != s[i])
                {
                    return false;
                }
            }

            return true;
        }


    }
}
