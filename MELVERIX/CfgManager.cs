using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// Config tables. Each row class XxxCfg is read from the text asset Resources/Config/XxxCfg:
    /// one row per line, columns separated by tabs, in the order the class declares its fields
    /// (Id first, from CfgBase). Empty lines and lines starting with '#' are skipped. A table is
    /// read the first time it is asked for; a table that does not ship is empty.
    /// UseABConfig is false, so nothing comes from asset bundles and nothing is decrypted.
    /// </summary>
    public static class CfgManager
    {
        public const string ConfigPath = "Config/";

        private class Table
        {
            public readonly List<CfgBase> rows = new List<CfgBase>();
            public readonly Dictionary<int, CfgBase> byId = new Dictionary<int, CfgBase>();
        }

        private static readonly Dictionary<Type, Table> tables = new Dictionary<Type, Table>();
        private static readonly object tablesLock = new object();

        private static Table GetTable(Type type)
        {
            lock (tablesLock)
            {
                Table table;
                if (!tables.TryGetValue(type, out table))
                {
                    table = new Table();
                    TextAsset asset = Resources.Load(ConfigPath + type.Name) as TextAsset;
                    if (null != asset)
                    {
                        Parse(type, asset.text, table);
                    }
                    tables[type] = table;
                }
                return table;
            }
        }

        /// <summary>Public instance fields of the row class, base class first, each in declared order.</summary>
        private static List<FieldInfo> GetColumns(Type type)
        {
            List<Type> chain = new List<Type>();
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                chain.Insert(0, t);
            }
            List<FieldInfo> columns = new List<FieldInfo>();
            foreach (Type t in chain)
            {
                FieldInfo[] fields = t.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                Array.Sort(fields, (a, b) => a.MetadataToken.CompareTo(b.MetadataToken));
                columns.AddRange(fields);
            }
            return columns;
        }

        private static void Parse(Type type, string text, Table table)
        {
            List<FieldInfo> columns = GetColumns(type);
            string[] lines = text.Replace("\r", "").Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];
                if (line.Length == 0 || line[0] == '#')
                {
                    continue;
                }
                string[] cells = line.Split('\t');
                CfgBase row = (CfgBase)Activator.CreateInstance(type);
                for (int c = 0; c < columns.Count && c < cells.Length; c++)
                {
                    columns[c].SetValue(row, ParseCell(columns[c].FieldType, cells[c]));
                }
                table.rows.Add(row);
                if (!table.byId.ContainsKey(row.Id))
                {
                    table.byId.Add(row.Id, row);
                }
            }
        }

        private static object ParseCell(Type type, string cell)
        {
            if (type == typeof(string))
            {
                return cell;
            }
            if (cell.Length == 0)
            {
                return Activator.CreateInstance(type);
            }
            if (type == typeof(float))
            {
                return float.Parse(cell, CultureInfo.InvariantCulture);
            }
            if (type == typeof(double))
            {
                return double.Parse(cell, CultureInfo.InvariantCulture);
            }
            if (type == typeof(bool))
            {
                return cell == "1" || string.Equals(cell, "true", StringComparison.OrdinalIgnoreCase);
            }
            return Convert.ChangeType(long.Parse(cell, CultureInfo.InvariantCulture), type, CultureInfo.InvariantCulture);
        }

        public static T GetConfigById<T>(int id) where T : CfgBase
        {
            return GetConfigById<T>(id, false);
        }

        /// <summary>The row with this id, or null. Unless quiet, a missing row is logged.</summary>
        public static T GetConfigById<T>(int id, bool quiet) where T : CfgBase
        {
            CfgBase row;
            if (GetTable(typeof(T)).byId.TryGetValue(id, out row))
            {
                return (T)row;
            }
            if (!quiet)
            {
                QDebug.Log(DEBUG_LEVEL.WARNING, typeof(T).Name + " has no row " + id, DEBUG_CATEGORY.FILE_LOADER);
            }
            return null;
        }

        /// <summary>Every row of the table, in file order.</summary>
        public static IList<CfgBase> GetConfig<T>() where T : CfgBase
        {
            return GetTable(typeof(T)).rows;
        }

        public static int GetConfigCount<T>() where T : CfgBase
        {
            return GetTable(typeof(T)).rows.Count;
        }

        /// <summary>Rows startIndex, startIndex+1, ... up to the first id that is missing.</summary>
        public static List<T> GetCfgItemListByStartIndex<T>(int startIndex) where T : CfgBase
        {
            List<T> list = new List<T>();
            Dictionary<int, CfgBase> byId = GetTable(typeof(T)).byId;
            CfgBase row;
            for (int id = startIndex; byId.TryGetValue(id, out row); id++)
            {
                list.Add((T)row);
            }
            return list;
        }

        /// <summary>Ids startId, startId+1, ... up to the first id that is missing.</summary>
        public static List<int> GetContinuedIdList<T>(int startId) where T : CfgBase
        {
            List<int> list = new List<int>();
            Dictionary<int, CfgBase> byId = GetTable(typeof(T)).byId;
            for (int id = startId; byId.ContainsKey(id); id++)
            {
                list.Add(id);
            }
            return list;
        }

        /// <summary>The run of dialogue lines that starts at dialogId.</summary>
        public static List<int> GetDialogIdList(int dialogId, bool quiet = false)
        {
            List<int> list = GetContinuedIdList<DialogueCfg>(dialogId);
            if (list.Count == 0 && !quiet)
            {
                QDebug.Log(DEBUG_LEVEL.WARNING, "DialogueCfg has no row " + dialogId, DEBUG_CATEGORY.FILE_LOADER);
            }
            return list;
        }

        public static EquipmentRefineValueCfg GetCfgByTypeAndQuality(int propertyType, int quality)
        {
            foreach (CfgBase row in GetConfig<EquipmentRefineValueCfg>())
            {
                EquipmentRefineValueCfg cfg = (EquipmentRefineValueCfg)row;
                if (cfg.PropertyType == propertyType && cfg.PropertyQuality == quality)
                {
                    return cfg;
                }
            }
            return null;
        }

        /// <summary>The star's bonus percent of a skill book: TipsId1 for star 1 ... TipsId8.</summary>
        public static float GetSkillBookTipsPercent(SkillBookCfg cfg, int star)
        {
            switch (star)
            {
                case 1: return cfg.TipsId1;
                case 2: return cfg.TipsId2;
                case 3: return cfg.TipsId3;
                case 4: return cfg.TipsId4;
                case 5: return cfg.TipsId5;
                case 6: return cfg.TipsId6;
                case 7: return cfg.TipsId7;
                case 8: return cfg.TipsId8;
            }
            return 0f;
        }

        /// <summary>The refine property types (non-zero slots) of the row for this equipment type.</summary>
        public static List<int> GetPropTypesByEquipmentType(int equipType)
        {
            List<int> list = new List<int>();
            foreach (CfgBase row in GetConfig<EquipmentRefinePropertyCfg>())
            {
                EquipmentRefinePropertyCfg cfg = (EquipmentRefinePropertyCfg)row;
                if (cfg.EquipType != equipType)
                {
                    continue;
                }
                int[] slots = { cfg.PropertyType1, cfg.PropertyType2, cfg.PropertyType3, cfg.PropertyType4, cfg.PropertyType5, cfg.PropertyType6, cfg.PropertyType7 };
                for (int i = 0; i < slots.Length; i++)
                {
                    if (slots[i] != 0)
                    {
                        list.Add(slots[i]);
                    }
                }
                break;
            }
            return list;
        }

        /// <summary>The QFightGuideType flags of a combat (its Effect column); 0 without a config.</summary>
        public static int GetCombatGuideType(CombatDescCfg cfg)
        {
            return (null != cfg) ? cfg.Effect : 0;
        }

        public static bool CanEscapeInCombat(CombatDescCfg cfg)
        {
            return null != cfg && cfg.EscapeTime > 0;
        }

        public static FaceCfg Face_GetFaceModel(int faceId, int animationId)
        {
            return GetConfigById<FaceCfg>(faceId, true);
        }
    }
}
