/*
 * Keeps string settings in a dictionary that is loaded lazily from a tab-separated file in the
 * persistent data folder. Setters change memory only. Nothing reaches disk until SaveData rewrites
 * the whole file from the dictionary.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// The game's local settings (battle speed, chat channels, quality, ...): key/value pairs kept in
    /// memory and written by SaveData to QYSerializeData.txt in the persistent folder, one
    /// "key\tvalue" a line; read from there on first use.
    /// </summary>
    public static class QYSerializeData
    {
        private const string FileName = "QYSerializeData.txt";
        private static Dictionary<string, string> data;

        private static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath, FileName); }
        }

        private static Dictionary<string, string> Data
        {
            get
            {
                if (null == data)
                {
                    data = new Dictionary<string, string>();
                    if (File.Exists(FilePath))
                    {
                        foreach (string line in File.ReadAllLines(FilePath))
                        {
                            // Splits at the first tab, so a value may itself contain tabs. Lines
                            // with no tab or an empty key are skipped, and a repeated key keeps
                            // its last value.
                            int tab = line.IndexOf('\t');
                            if (tab > 0)
                            {
                                data[line.Substring(0, tab)] = line.Substring(tab + 1);
                            }
                        }
                    }
                }
                return data;
            }
        }

        public static int GetInt(string key, int defaultValue)
        {
            string value;
            int result;
            // A missing key, or a value that is not an integer, yields defaultValue. A stored line
            // speed<tab>2 makes GetInt("speed", 1) return 2.
            return (Data.TryGetValue(key, out value) && int.TryParse(value, out result)) ? result : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            // Held in memory only until SaveData runs.
            Data[key] = value.ToString();
        }

        public static string GetString(string key, string defaultValue)
        {
            string value;
            return Data.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            Data[key] = value;
        }

        public static void SaveData()
        {
            // Creates the folder first so the write does not fail when the folder does not exist
            // yet.
            Directory.CreateDirectory(Application.persistentDataPath);
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> pair in Data)
            {
                lines.Add(pair.Key + "\t" + pair.Value);
            }
            File.WriteAllLines(FilePath, lines.ToArray());
        }
    }
}
