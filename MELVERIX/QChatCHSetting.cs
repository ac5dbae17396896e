/*
 * Keeps, for each chat filter type from 1 to QChatFilter.NumberOfFilterType, which channel
 * positions pass, plus a mask type per position that decides whether the player may change it or
 * even see it. Init must run first: it builds default arrays from ChatChannelMaskCfg and then lays
 * the player's saved choices from QYSerializeData over them. The settings window reads and flips
 * single entries through the ByID methods and calls SaveSettings, while filters take a copy
 * through GetFilterMask. Positions are zero-based, one below the channel id, as
 * GetChannelSettingID maps them.
 */
using System;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

namespace MELVERIX
{
    public class QChatCHSetting
    {
        /// <summary>The default tab: world and private messages.</summary>
        public const int FT_WORLD_PRIVATE = QChatLogic.FilterType.WorldPrivate;

        int numberOfChannels;

        const string Key_ChatChannels = "Key_ChatChannels";

        public QChatCHSetting()
        {
        }

        /// <summary>
        /// Keyed by filter type; each array has numberOfChannels entries, true where that
        /// position's messages pass the filter.
        /// </summary>
        Dictionary<int, bool[]> channelMask = new Dictionary<int, bool[]>();
        /// <summary>
        /// Mask type per position from config: types 0 and 3 start disabled, types below 2 are
        /// editable, and type 3 is also hidden.
        /// </summary>
        Dictionary<int, int[]> channelMaskType = new Dictionary<int, int[]>();
        /// <summary>
        /// Keyed by the config's own id, so a filter type whose config is missing has no entry
        /// here.
        /// </summary>
        Dictionary<int, int> channelSend = new Dictionary<int, int>();

        /// <summary>
        /// Defaults must load first, because LoadSettings goes through SetFilterMaskByID, which
        /// looks up channelMaskType and would otherwise find no array for the filter type.
        /// </summary>
        public void Init(int channelCounts)
        {
            numberOfChannels = channelCounts;
            //默认设定
            LoadDefualtSettings();
            //用户设定
            LoadSettings();
        }

        public static int GetChannelSettingID(int cid)
        {
            // Example: channel id 1 maps to position 0.
            return cid - 1;
        }

        public void SetFilterMaskByID(int filterType, int pos, bool mask)
        {
            // Writes are dropped for invalid indices and for locked mask types 2 and 3, so saved
            // data cannot unlock a position the config fixes.
            if (IsMaskTypeChangable(GetFilterMaskTypeByID(filterType, pos)) && IsFilterTypeValid(filterType) && IsChannelIDValid(pos))
            {
                channelMask[filterType][pos] = mask;
            }
        }

        public int GetFilterMaskTypeByID(int filterType, int pos)
        {
            if (IsFilterTypeValid(filterType) && IsChannelIDValid(pos))
            {
                return channelMaskType[filterType][pos];
            }
            return 0;
		}

        public bool GetFilterMaskByID(int filterType, int pos)
        {
            if (IsFilterTypeValid(filterType) && IsChannelIDValid(pos))
            {
                return channelMask[filterType][pos];
            }
            return false;
        }

        /// <summary>
        /// Returns a copy, so callers can keep or change the array without altering the stored
        /// settings.
        /// </summary>
        public bool[] GetFilterMask(int filterType)
        {
            return channelMask[filterType].Clone() as bool[];
        }

        public bool IsFilterTypeValid(int flt)
        {
            return flt > 0 && flt < QChatFilter.NumberOfFilterType + 1;
        }

        public bool IsChannelIDValid(int id)
        {
            return id > -1 && id < numberOfChannels;
        }

        public bool IsMaskTypeHidden(int m)
        {
            return m == 3;
        }

        public bool IsMaskTypeChangable(int m)
        {
            // Only types 0 and 1 are editable; type 2 stays visible but fixed.
            return m < 2;
        }

        public int GetFilterSendChannel(int filterType)
        {
            return channelSend[filterType];
        }
		
        public void SaveSettings()
        {
            StringBuilder sb = new StringBuilder();
            // Flattens filter by filter: every position of filter 1, then of filter 2, and so on,
            // each as "1;" or "0;". With 8 channels that is 88 entries.
            for (int i = 1; IsFilterTypeValid(i); i++)
            {
                for (int j = 0; IsChannelIDValid(j); j++)
                {
                    sb.Append(GetFilterMaskByID(i, j) ? "1;" : "0;");
                }
            }

            // Drops the trailing separator; with zero channels nothing is written.
            if (sb.Length > 1)
            {
                QYSerializeData.SetString(Key_ChatChannels, sb.ToString(0, sb.Length - 1));
                QYSerializeData.SaveData();
            }
        }
        void LoadSettings()
        {
            string s1 = QYSerializeData.GetString(Key_ChatChannels, null);
            if (!string.IsNullOrEmpty(s1))
            {
                string[] s2 = s1.Split(new char[] { ';' });
                // A shorter string is ignored as a whole, and the defaults stay.
                if (s2.Length >= QChatFilter.NumberOfFilterType * numberOfChannels)
                {
                    for (int i = 1; IsFilterTypeValid(i); i++)
                    {
                        for (int j = 0; IsChannelIDValid(j); j++)
                        {
                            // Example: with 8 channels, filter 2 at position 3 reads entry
                            // (2-1)*8+3 = 11.
                            SetFilterMaskByID(i, j, s2[(i - 1) * numberOfChannels + j] == "1");
                        }
                    }
                }
            }
        }
        void LoadDefualtSettings()
        {
            for (int i = 1; IsFilterTypeValid(i); i++)
            {
                bool[] mask = new bool[numberOfChannels];
                int[] masktype = new int[numberOfChannels];

                ChatChannelMaskCfg cfg = CfgManager.GetConfigById<ChatChannelMaskCfg>(i, false);
                if (cfg != null)
                {
                    string[] data = cfg.Mask.Split(new char[] { ',' });
                    // Positions past the end of the config list keep type 0 and false; unparsable
                    // entries also become type 0.
                    for (int j = 0; j < numberOfChannels && j < data.Length; j++)
                    {
                        if (!int.TryParse(data[j], out masktype[j]))
                        {
                            masktype[j] = 0;
                        }

                        mask[j] = masktype[j] != 0 && masktype[j] != 3;  //0和3表示禁用
                    }
                }
                
                // Filter types without a config still get all-false arrays, so later lookups by
                // filter type find an entry.
                channelMaskType[i] = masktype;
                channelMask[i] = mask;
                if (cfg != null)
                {
                    channelSend[cfg.Id] = cfg.SendChannelTag;
                }
            }
        }
    }
}
