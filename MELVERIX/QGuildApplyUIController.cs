/*
 * Shows the pending applications to a guild (full members or trainees) in a recycling scroll grid,
 * and lets an officer with approval rights accept or refuse them one at a time or all at once.
 * PreInit picks the shared QGuildData instance and binds to one of its two application lists,
 * chosen by this object's name. PostInit builds the grid. Each visible cell is filled on demand
 * and asks for more rows as the user nears the end. Accept and refuse requests go through the
 * guild data's internal data, and the two registered events refresh the grid's row count from the
 * same list. DoDestroy clears both application lists and tears the internal data down.
 */
using System;
using UnityEngine;
using ProtoBuf;
using System.Collections.Generic;

namespace MELVERIX
{
	public class QGuildApplyUIController : QBaseController
    {
        Transform cacheTransform;
        QGuildData data;

        Transform apply_item;
        Transform btnAgreeAll;
 
        QGridLoop memberGridLoop;

        bool isMemberList;
        /// <summary>
        /// Points straight at the list held by QGuildData, not a copy, so rows fetched by
        /// GetNextMemberdata show up here once the update event resizes the grid.
        /// </summary>
        List<GuildApplyMemberDto> memberList;

        /// <summary>
        /// Indexed by profession % 10 - 1, so only profession values whose last digit is 1 to 4 map
        /// to a sprite.
        /// </summary>
        string[] profressionImgName ={"atlas_guild_207","atlas_guild_205", "atlas_guild_206","atlas_guild_204"};
        #region QBaseController接口
        protected override void PreInit() 
        {
            data = QGuildData.Instance;
            // The internal data must exist before any click handler runs, because agree and refuse
            // requests are sent through data.internalData.
            data.CreateInternalData();

            InitUI();
        }

        protected override void PostInit()
        {
            InitScrollView();
        }

        protected override void DoDestroy()
        {
            // Both lists are cleared whichever one this panel shows, so the next panel that opens
            // pages its rows in from an empty list.
            data.applyMember.Clear();
            data.applyTraineer.Clear();
            data.DestroyInternalData();

            UnregisterEvent();
        }

        protected override void RegisterEvent()
        {
            QEventCenter.Instance.RegisterEvent(QEventDefine.QEvent_UpdateGuildApplyMemberInfo, OnUpdateGuildApplyMemberInfo_Handler);
            QEventCenter.Instance.RegisterEvent(QEventDefine.QEvent_AgreeApplySucess, AgreeApplySucess_Handler);
        }

        protected override void UnregisterEvent()
        {
            QEventCenter.Instance.UnregisterEvent(QEventDefine.QEvent_UpdateGuildApplyMemberInfo, OnUpdateGuildApplyMemberInfo_Handler);
            QEventCenter.Instance.UnregisterEvent(QEventDefine.QEvent_AgreeApplySucess, AgreeApplySucess_Handler);
        }

        #endregion  // function - interface

        void InitUI()
        {
            cacheTransform = this.transform;
            apply_item = cacheTransform.Find("ApplyPlayer_Item");
            memberGridLoop = cacheTransform.Find("ScrollView/Grid").GetComponent<QGridLoop>();
            btnAgreeAll = cacheTransform.Find("Title/BtnAgreeAll");

            // The same controller serves two panels: the one named "GuildMemberApplyInfo" lists
            // member applications, and any other name lists trainee applications. isMemberList
            // carries that choice into CanAgree and into the agree requests.
            if (cacheTransform.name.Equals("GuildMemberApplyInfo"))
            {
                memberList = data.applyMember.applyGuildMemberList;
                isMemberList = true;
            }
            else
            {
                memberList = data.applyTraineer.applyGuildMemberList;
                isMemberList = false;
            }

            // Without approval rights the "agree all" button is disabled and no click handler is
            // bound.
            if (!hasApprovePermission())
            {
                QCommon.SetBtnEnabled(btnAgreeAll,false);
            }
            else
            {
                UIEventListener.Get(btnAgreeAll.gameObject).onClick = OnClick_AgreeAll;
            }


            Transform title = cacheTransform.Find("Title");
            UILabel name = title.Find("name").GetComponent<UILabel>();
            name.text = QLanguage.GetLangCustom("Guild_MemberName");
            UILabel level = title.Find("level").GetComponent<UILabel>();
            level.text = QLanguage.GetLangCustom("Common_Level");
            UILabel time = title.Find("time").GetComponent<UILabel>();
            time.text = QLanguage.GetLangCustom("Guild_ApplyTime");

            UILabel newMemberAgree = apply_item.Find("Agree/Label").GetComponent<UILabel>();
            newMemberAgree.text = QLanguage.GetLangCustom("Activity_UI_State_Member_Accept");
            UILabel newMemberRefuse = apply_item.Find("Refuse/Label").GetComponent<UILabel>();
            newMemberRefuse.text = QLanguage.GetLangCustom("Activity_UI_State_Member_Refuse");
        }

        void InitScrollView()
        {
            // Cells are filled lazily through OnApplyPlayerItemChange whenever the grid places a
            // cell at a list index.
            memberGridLoop.SetDelegate(OnApplyPlayerItemChange, null);

            resetGridDataSource();
        }

        void resetGridDataSource()
        {
            // Re-initialises the grid from apply_item with the current row count. The agree,
            // refuse and agree-all handlers call this right after sending their requests, so the
            // count is read before any reply arrives.
            memberGridLoop.Init(memberList.Count, 10, apply_item);
            StartCoroutine(ResetScrollView(memberGridLoop.transform.parent.GetComponent<UIScrollView>()));
        }

        void OnApplyPlayerItemChange(QGridLoop.CellInfo cellInfo)
        {
            GameObject obj = cellInfo.transCell.gameObject;
            int index = cellInfo.index;

            // The grid can ask for a cell past the end of the list, and such a cell is left as it
            // is.
            if (index >= memberList.Count) return;

            // Pages in 30 more rows once the cell is within 5 of the end, but only while fewer
            // than 100 are loaded. For example, with 30 loaded, index 25 gives 25 + 5 = 30 >= 30,
            // so a fetch starts. With 100 loaded, no fetch happens.
            if (index + 5 >= memberList.Count && memberList.Count < 100)
            {
                if (cacheTransform.name.Equals("GuildMemberApplyInfo"))
                {
                    data.applyMember.GetNextMemberdata(30);
                }
                else
                {
                    data.applyTraineer.GetNextMemberdata(30);
                }
            }

            GuildApplyMemberDto dto = memberList[index];

            UILabel name = obj.transform.Find("name").GetComponent<UILabel>();
            UILabel level = obj.transform.Find("level").GetComponent<UILabel>();
            UILabel time = obj.transform.Find("time").GetComponent<UILabel>();
            UISprite profession = obj.transform.Find("profession").GetComponent<UISprite>();
            // For example, profession 13 gives 13 % 10 - 1 = 2, the third sprite name.
            profession.spriteName = profressionImgName[(dto.profession % 10) - 1];
            Transform Agree = obj.transform.Find("Agree");
            Transform Refuse = obj.transform.Find("Refuse");

            name.text = dto.name;
            level.text = dto.level.ToString();
            time.text = parseDateTime(QCommon.GetDateTimeByTimeStamp(dto.apply_time_stamp));

            // Permission is checked again for each cell, because recycled cells keep the button
            // state and the handlers from their last use.
            if (!hasApprovePermission())
            {
                QCommon.SetBtnEnabled(Agree,false);
                QCommon.SetBtnEnabled(Refuse, false);
            }
            else
            {
                UIEventListener.Get(Agree.gameObject).onClick = OnClick_Agree;
                UIEventListener.Get(Refuse.gameObject).onClick = OnClick_Refuse;
            }
        }

        bool hasApprovePermission()
        {
            // The player's own guild position is the config id, and approval is allowed only when
            // the Approve column is exactly 1.
            GuildPermissionCfg cfg = CfgManager.GetConfigById<GuildPermissionCfg>((int)data.myselfDto.member_basic_info.position);
            return cfg.Approve == 1;
        }

        string parseDateTime(DateTime time)
        {
            return time.ToString("yyyy-MM-dd");
        }

        bool CanAgree()
        {
            GuildLevelCfg cfg = CfgManager.GetConfigById<GuildLevelCfg>(data.guildDto.basic_info.level);


            // Formal members are member_num minus trainee_num. For example, with 50 members of
            // whom 10 are trainees, 40 >= a MemberLimit of 40 blocks acceptance with a tip. The
            // trainee panel instead compares trainee_num against TraineeLimit.
            if (isMemberList && 
                (data.guildDto.basic_info.member_num - data.guildDto.basic_info.trainee_num) >= cfg.MemberLimit)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_MemeberCount_Max"), 3, 1, 0f);
                return false;
            }
            else if(!isMemberList && 
                (data.guildDto.basic_info.trainee_num) >= cfg.TraineeLimit)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Guild_TraineeMemeberCount_Max"), 3, 1, 0f);
                return false;
            }
            return true;
        }

        void OnClick_Agree(GameObject obj)
        {
            // The clicked button's parent is the grid cell, and its name must parse as the row's
            // list index, or int.Parse throws.
            int index = int.Parse(obj.transform.parent.name);
            if (index >= memberList.Count) return;
            GuildApplyMemberDto dto = memberList[index];
            // Refusals skip this capacity check. When it fails, only the tip is shown, but the
            // grid is still reset below.
            if (CanAgree())
            {
                data.internalData.RequestAgreeApplyGuild(dto.player_id, true, index, isMemberList);
            }
            resetGridDataSource();
        }

        void OnClick_Refuse(GameObject obj)
        {
            int index = int.Parse(obj.transform.parent.name);
            if (index >= memberList.Count) return;
            GuildApplyMemberDto dto = memberList[index];
            data.internalData.RequestAgreeApplyGuild(dto.player_id, false, index, isMemberList);

            resetGridDataSource();
        }

        void OnClick_AgreeAll(GameObject obj)
        {
            // Accepts every application on the panel's list with one request and no capacity
            // check.
            data.internalData.RequestAgreeAllApply(isMemberList);
            resetGridDataSource();
        }

        void AgreeApplySucess_Handler(object param)
        {
            // Both events only resize the grid to the list's current count, which makes the grid
            // show rows added or removed by the data layer.
            memberGridLoop.UpdateDataSource(memberList.Count);
        }

        void OnUpdateGuildApplyMemberInfo_Handler(object param)
        {
            memberGridLoop.UpdateDataSource(memberList.Count);
        }
    }
}
