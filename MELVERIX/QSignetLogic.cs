/*
 * Static helpers for signet lists: filtering against a QSignetFilterOption, filling attribute
 * labels and ordering signets for display. When config type, saved state and load all tie,
 * SortFunc falls back to a quality score from CalculateSignetAttr.
 */
using System;
using UnityEngine;
using ProtoBuf;

namespace MELVERIX
{
	public class QSignetLogic
	{
		public const int TabCount = 4;
		public const int SignetAttrCount = 3;
		public const int MISC_ID_SIGNET_MAX_LEVEL = 650001;

		////////////////////////////////////////////////////////////////
		public static bool FilterElement(SignetDto dto, QSignetFilterOption opt)
		{
			if (opt != null && opt.enabled)
			{
				int attrCount = dto.signet_property.Count;
				if (attrCount < 1) return false;
				
				if (opt.param.props.Count > 0)
				{
					if (!opt.param.props.Contains(attrCount))
						return false;
				}
				
				if (dto.signet_property[attrCount - 1].signetQuality < opt.param.minQuality)
					return false;
				
				if (opt.param.types.Count > 0)
				{
					if (!opt.param.types.Contains(dto.signet_property[0].signetAttribute))
						return false;
				}
			}
			
			return true;
		}

		private static int CalculateSignetAttr(SignetDto dto)
		{
			int s = 0;
			if (dto.signet_property != null)
			{
				foreach (var v in dto.signet_property)
				{
					// Each property adds its quality, minus one unless the quality is 5: qualities
					// 5 and 3 give 5 + 2 = 7.
					s += (int)v.signetQuality + (int)(v.signetQuality != 5 ? -1 : 0);
				}
			}
			return s;
		}

		/// <summary>
		/// labels needs at least SignetAttrCount entries. Properties past the third are not shown,
		/// and labels without a property are blanked.
		/// </summary>
		public static void ShowStoneAttributeDesc(UILabel[] labels, SignetDto dto)
		{
			int cnt = dto.signet_property.Count;
			for (int i = 0; i < SignetAttrCount; ++i)
			{
				if (i < cnt)
				{
					var v = dto.signet_property[i];
					labels[i].text = QLanguage.GetLang(LangConfig.SIGNETDESC_TITLE, v.signetAttribute) + " " +
									 QLanguage.GetLang(LangConfig.SIGNETDESC_DESC, v.signetAttribute).Replace("%1", v.signetValue.ToString());
					labels[i].color = QCommon.GetQualityColor(v.signetQuality);
				}
				else
				{
					labels[i].text = string.Empty;
				}
			}
		}

		/// <summary>
		/// A negative result puts sg1 first, so each subtraction or check orders its key
		/// descending.
		/// </summary>
		public static int SortFunc(SignetDto sg1, SignetDto sg2)
		{
			var c1 = CfgManager.GetConfigById<SignetMainCfg>(sg1.cfgId, false);
			var c2 = CfgManager.GetConfigById<SignetMainCfg>(sg2.cfgId, false);
			if (c1.Type != c2.Type)
			{
				return c2.Type - c1.Type; // higher type first
			}
			if (sg1.save != sg2.save)
			{
				return sg1.save ? -1 : 1; // saved signet first
			}
			if (c1.Load != c2.Load)
			{
				return c2.Load - c1.Load; // higher load first
			}
			int ss1 = CalculateSignetAttr(sg1);
			int ss2 = CalculateSignetAttr(sg2);
			return ss2 - ss1; // higher quality first
		}
		
		public static bool IsItemNew(int id)
		{
			// Reads entry 3 of the bag's new-goods lists; a null list counts as nothing new.
			var nl = QYBagData.Instance.NewGoodsIdList[3];
			return nl != null && nl.Contains(id);
		}
	}
}
