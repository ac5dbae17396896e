/*
 * Fills a skill tips panel with the skill's icon, level, name and description from QSkillData,
 * plus a two-line text about the skill's first buff. PreInit caches the data source and child
 * widgets, and PostInit fills them. SetParam must therefore be called before PostInit; if skillId
 * is still 0, the widgets are left untouched. The buff is found through the first effect id of the
 * skill config, then the first buff id of that effect config.
 */
using System;
using UnityEngine;

namespace MELVERIX
{
	public class QSkillCommonTipsUIController : QBaseController
	{
		Transform cacheTrans;
		Transform maskBg;
		Transform materialIcon;
		UILabel skillName;
		UILabel skillDesc;
		UILabel skillBuffDesc;
		//skill config id
		int skillId;

		QSkillData data;

		/// <summary>
		/// Reused across UpdateUI calls and emptied before each build.
		/// </summary>
		private System.Text.StringBuilder sb = new System.Text.StringBuilder(string.Empty);

		protected override void PreInit()
		{
			data = QSkillData.Instance;
			InitUI();
		}

		protected override void PostInit()
		{	
			UpdateUI();
		}

		protected override void RegisterEvent()
		{
		}

		protected override void UnregisterEvent()
		{
		}

		private void InitUI()
		{
			cacheTrans = this.transform;

			// If a child path is missing, Find returns null and the chained GetComponent call
			// throws.
			Transform topPanel = cacheTrans.Find("Top");
			materialIcon = topPanel.Find("icon");
			skillName = topPanel.Find("name").GetComponent<UILabel>();
			skillDesc = topPanel.Find("skillnote").GetComponent<UILabel>();

			Transform bottomPanel = cacheTrans.Find("Bottom");
			skillBuffDesc = bottomPanel.Find("Buff/Label").GetComponent<UILabel>();
		}

		public void SetParam(int skill_id)
		{
			skillId = skill_id;
		}

		private void UpdateUI()
		{
			if (skillId == 0)
			{
				return;
			}

			var skillInfo = data.GetSkillInfoStruct(skillId);

			//set icon
			var icon_texture = materialIcon.GetComponent<UISprite>();
			icon_texture.spriteName = skillInfo.icon_sprite_name;

			//level
			UILabel level_label = materialIcon.transform.Find("Level").GetComponent<UILabel>();
			// A level of 5 shows "Lv5".
			level_label.text = "Lv" + skillInfo.level;

			skillName.text = skillInfo.name;
			skillDesc.text = skillInfo.desc;

			Transform bottomPanel = cacheTrans.Find("Bottom");
			
			int effect_id = 0;
			if (data.IsActiveSkill(skillId))
			{
				SkillCfg cfg = CfgManager.GetConfigById<SkillCfg>(skillId, false);
				string effectStr = cfg.EffectId;
				// Only the first entry counts, so "1201;1305" gives 1201. Text that fails to parse
				// leaves effect_id at 0, which takes the no-effect branch below.
				if (effectStr.Contains(";"))
				{
					string[] effectArr = effectStr.Split(';');
					int.TryParse(effectArr[0], out effect_id);
				}
				else
				{
					int.TryParse(effectStr, out effect_id);
				}
			}
			else
			{
				PassiveSkillCfg cfg = CfgManager.GetConfigById<PassiveSkillCfg>(skillId, false);
				effect_id = cfg.EffectId;
			}
			
			sb.Remove(0, sb.Length);
			if (effect_id > 0)
			{
				// The Bottom panel is switched on only here; the other branches leave its active
				// state as it was.
				bottomPanel.gameObject.SetActive(true);
				SkillEffectCfg cfg_sec = CfgManager.GetConfigById<SkillEffectCfg>(effect_id, false);
				
                // 获取技能的第一个buff
                int buff_id = 0;
                if (cfg_sec.BuffId.Contains(";"))
                {
                    string[] dArr = cfg_sec.BuffId.Split(';');
                    int.TryParse(dArr[0], out buff_id);
                }
                else
                {
                    int.TryParse(cfg_sec.BuffId, out buff_id);
                }

				if (buff_id > 0)
				{
                    sb.Append(QLanguage.GetLangCustom("Common_AdditionalEffects").Replace("%1", QLanguage.GetLang(LangConfig.BUFF_NAME, buff_id)));
					sb.Append("\n");
                    string str2 = QLanguage.GetLang(LangConfig.BUFF_DESC, buff_id);
					// An empty buff description falls back to the "NULL" language text.
					str2 = string.IsNullOrEmpty(str2) ? QLanguage.GetLangCustom("NULL") : str2;
					sb.Append(QLanguage.GetLangCustom("Common_EffectDescription").Replace("%1", str2));
				}
				else
				{
					// Without a usable buff id, both lines show the "NULL" text in place of %1,
					// the same as when there is no effect at all.
					sb.Append(QLanguage.GetLangCustom("Common_AdditionalEffects").Replace("%1", QLanguage.GetLangCustom("NULL")));
					sb.Append("\n");

					sb.Append(QLanguage.GetLangCustom("Common_EffectDescription").Replace("%1", QLanguage.GetLangCustom("NULL")));
				}
			}
			else
			{
				sb.Append(QLanguage.GetLangCustom("Common_AdditionalEffects").Replace("%1", QLanguage.GetLangCustom("NULL")));
				sb.Append("\n");

				sb.Append(QLanguage.GetLangCustom("Common_EffectDescription").Replace("%1", QLanguage.GetLangCustom("NULL")));
			}

			skillBuffDesc.text = sb.ToString();
		}
	}
}
