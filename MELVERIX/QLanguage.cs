using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// User-visible text. The table ships beside the configs as the text asset Resources/Config/Language:
    /// one entry per line, key, a tab, then the text ("\n" in the text stands for a line break).
    /// GetLangCustom looks a key up as written; GetLang(tableKey, id) looks up a LangConfig key
    /// ("__Table_Field__") followed by the row id, e.g. "__Mail_Title__1001". A missing key gives
    /// the key itself back.
    /// </summary>
    public class QLanguage
    {
        private static Dictionary<string, string> table;
        private static readonly object tableLock = new object();

        private static Dictionary<string, string> Table
        {
            get
            {
                lock (tableLock)
                {
                    if (null == table)
                    {
                        Load();
                    }
                    return table;
                }
            }
        }

        /// <summary>(Re)reads the language table.</summary>
        public static void Load()
        {
            lock (tableLock)
            {
                table = new Dictionary<string, string>();
                TextAsset asset = Resources.Load(CfgManager.ConfigPath + "Language") as TextAsset;
                if (null == asset)
                {
                    return;
                }
                string[] lines = asset.text.Replace("\r", "").Split('\n');
                for (int i = 0; i < lines.Length; i++)
                {
                    string line = lines[i];
                    int tab = line.IndexOf('\t');
                    if (line.Length == 0 || line[0] == '#' || tab <= 0)
                    {
                        continue;
                    }
                    table[line.Substring(0, tab)] = line.Substring(tab + 1).Replace("\\n", "\n");
                }
            }
        }

        public static string GetLangCustom(string key)
        {
            string text;
            if (null != key && Table.TryGetValue(key, out text))
            {
                return text;
            }
            return key;
        }

        /// <summary>The text of a config row's translated column: LangConfig key + row id.</summary>
        public static string GetLang(string tableKey, int id)
        {
            return GetLangCustom(tableKey + id);
        }

        /// <summary>The text with spaceCount spaces between its characters (short button captions).</summary>
        public static string GetLangWithSpace(string key, int spaceCount)
        {
            string text = GetLangCustom(key);
            if (spaceCount <= 0 || text.Length < 2)
            {
                return text;
            }
            StringBuilder sb = new StringBuilder();
            string spaces = new string(' ', spaceCount);
            for (int i = 0; i < text.Length; i++)
            {
                if (i > 0)
                {
                    sb.Append(spaces);
                }
                sb.Append(text[i]);
            }
            return sb.ToString();
        }

        public static string GetLangWithSpace(string key)
        {
            return GetLangWithSpace(key, 1);
        }

        /// <summary>Name of an attribute (property) type: key "PropertyType_&lt;type&gt;".</summary>
        public static string GetPropertyType(int propertyType)
        {
            return GetLangCustom("PropertyType_" + propertyType);
        }

        /// <summary>Who a totem node's attribute goes to: key "TotemAttributeOwner_&lt;nodeType&gt;".</summary>
        public static string GetTotemAttributeOwner(int nodeType)
        {
            return GetLangCustom("TotemAttributeOwner_" + nodeType);
        }

        /// <summary>Name of the coin a sale pays in: key "SellCoinType_&lt;type&gt;".</summary>
        public static string GetSellCoinType(int sellType)
        {
            return GetLangCustom("SellCoinType_" + sellType);
        }
    }
}
