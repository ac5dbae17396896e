/*
 * Loads one guild list page by page from the server and merges each reply into a local list. Each
 * instance serves a single ListType: the constructor creates only that list and registers the
 * matching reply handler. GetNextMemberdata requests the next range, and the handler merges the
 * results and raises an update event. Destroy must be called to unregister the handler; Clear only
 * empties the lists.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MELVERIX
{
    public class QPartitionList
    {
        /// <summary>
        /// The same id is used both for sending the request and for registering its reply handler.
        /// </summary>
        private const int GUILD_MEMBER_INFO_MSG = 5125;
        private const int GUILD_APPLY_MEMBER_INFO_MSG = 5126;

        private ListType listType;
        public List<GuildMemberBasicDto> guildMemberList;//玩家军团成员信息
        public List<GuildApplyMemberDto> applyGuildMemberList;//玩家申请加入军团成员信息
        /// <summary>
        /// A value of 1 requests applicants with is_member true, and 2 requests them with is_member
        /// false. Replies are kept only when their is_member matches, so any other value drops
        /// every reply.
        /// </summary>
        public int applyMemberType;
        /// <summary>
        /// The caller must set this before paging members: while it is 0, the Count &gt;=
        /// memberTotalLength check stops every request.
        /// </summary>
        public int memberTotalLength;

        public QPartitionList(ListType type)
        {
            listType = type;
            Init(listType);
            RegisterMsgHandler(listType);
        }

        /// <summary>
        /// The list for the other type stays null, so only the matching list may be used.
        /// </summary>
        private void Init(ListType type)
        {
            switch (type)
            {
                case ListType.GUILD_MEMBER:
                    guildMemberList = new List<GuildMemberBasicDto>();
                    break;
                case ListType.GUILD_APPLY_MEMBER:
                    applyGuildMemberList = new List<GuildApplyMemberDto>();
                    break;
            }
        }

        public void Clear()
        {
            if (guildMemberList != null)
            {
                guildMemberList.Clear();
            }
            if (applyGuildMemberList != null)
            {
                applyGuildMemberList.Clear();
            }
        }

        public void Destroy()
        {
            UnregisterMsgHandler(listType);
        }

        private void RegisterMsgHandler(ListType type)
        {
            switch (type)
            {
                case ListType.GUILD_MEMBER:
                    QMessageService.Instance.RegisterMsg(GUILD_MEMBER_INFO_MSG, GuildMemberListUpdate_Handler);
                    break;
                case ListType.GUILD_APPLY_MEMBER:
                    QMessageService.Instance.RegisterMsg(GUILD_APPLY_MEMBER_INFO_MSG, GuildApplyMemberListUpdate_Handler);
                    break;
            }
        }

        private void UnregisterMsgHandler(ListType type)
        {
            switch (type)
            {
                case ListType.GUILD_MEMBER:
                    QMessageService.Instance.UnregisterMsg(GUILD_MEMBER_INFO_MSG, GuildMemberListUpdate_Handler, null);
                    break;
                case ListType.GUILD_APPLY_MEMBER:
                    QMessageService.Instance.UnregisterMsg(GUILD_APPLY_MEMBER_INFO_MSG, GuildApplyMemberListUpdate_Handler, null);
                    break;
            }
        }

        private void GetDataByIndex(int startIndex, int endIndex)
        {
            switch (listType)
            {
                case ListType.GUILD_MEMBER:
                    // Stops once the loaded count reaches the reported total; applicant requests
                    // have no such limit.
                    if (guildMemberList.Count >= memberTotalLength)
                    {
                        return;
                    }
                    GetGuildMemberInfoRequest req1 = new GetGuildMemberInfoRequest();
                    req1.start = startIndex;
                    req1.end = endIndex;
                    QMessageService.Instance.SendLogicMsg(GUILD_MEMBER_INFO_MSG, req1);
                    break;
                case ListType.GUILD_APPLY_MEMBER:
                    GetGuildApplyMemberInfoRequest req2 = new GetGuildApplyMemberInfoRequest();
                    req2.start = startIndex;
                    req2.end = endIndex;
                    // For any other applyMemberType value, is_member is left at its default.
                    if (applyMemberType == 1)
                    {
                        req2.is_member = true;
                    }
                    else if (applyMemberType == 2)
                    {
                        req2.is_member = false;
                    }
                    QMessageService.Instance.SendLogicMsg(GUILD_APPLY_MEMBER_INFO_MSG, req2);
                    break;
            }
        }

        public void GetNextMemberdata(int num = 30)
        {
            switch (listType)
            {
                case ListType.GUILD_MEMBER:
                    // Member pages start one entry back, so the last loaded member is requested
                    // again. With 30 loaded and num 30 the range is 29 to 60, and an empty list
                    // asks for 0 to 30. Applicant pages start at Count with no overlap.
                    int startIndex_member = guildMemberList.Count - 1 >= 0 ? guildMemberList.Count - 1 : 0;
                    GetDataByIndex(startIndex_member, guildMemberList.Count + num);
                    break;
                case ListType.GUILD_APPLY_MEMBER:
                    GetDataByIndex(applyGuildMemberList.Count, applyGuildMemberList.Count + num);
                    break;
            }
        }

        private void GuildMemberListUpdate_Handler(QProtoMessage msg)
        {
            GetGuildMemberInfoResponse rsp = (GetGuildMemberInfoResponse)msg.Msg;
            for (int i = 0; i < rsp.member.Count; i++)
            {
                GuildMemberBasicDto dto = rsp.member[i];
                // An already loaded entry with the same player id is removed and the new one is
                // appended, so a resent member moves to the end. The break is required because
                // calling Remove inside foreach would make the next iteration throw
                // InvalidOperationException.
                foreach(GuildMemberBasicDto dto2 in guildMemberList)
                {
                    if (dto2.player_id == dto.player_id && dto.player_id != QYPlayerInfoData.Instance.PlayerId)
                    {
                        guildMemberList.Remove(dto2);
                        break;//发现当前加载的列表出现重复成员，移除重复成员，添加至列表最后一位
                    }
                }

                // The local player is never added to the list, but is still recorded as masterDto
                // when they are president.
                if (dto.player_id != QYPlayerInfoData.Instance.PlayerId)
                {
                    guildMemberList.Add(dto);
                }
                if (dto.position == GuildPosition.GUILD_POSITION_PRESIDENT)
                {
                    QGuildData.Instance.masterDto = dto;
                }
            }
            // Sent after every reply, even an empty one; the applicant handler only notifies when
            // the reply has entries.
            QEventCenter.Instance.SendEvent(EventTypeEnum.GuildMemberUpdate.GetHashCode(), null);
        }

        private void GuildApplyMemberListUpdate_Handler(QProtoMessage msg)
        {
            GetGuildApplyMemberInfoResponse rsp = (GetGuildApplyMemberInfoResponse)msg.Msg;

            // Both branches apply the same merge; they differ only in which applyMemberType
            // accepts the reply.
            if (rsp.is_member && applyMemberType == 1)
            {
                for (int i = 0; i < rsp.apply_member.Count; i++)
                {
                    GuildApplyMemberDto dto = rsp.apply_member[i];
                    // A page asked twice (the guild info loaded twice in a row) lists an applicant once.
                    applyGuildMemberList.RemoveAll(x => x.player_id == dto.player_id);
                    applyGuildMemberList.Add(dto);
                }

                if (rsp.apply_member.Count > 0)
                {
                    QEventCenter.Instance.SendEvent(EventTypeEnum.GuildAuditMemberUpdate.GetHashCode(), null);
                }
            }
            else if (!rsp.is_member && applyMemberType == 2)
            {
                for (int i = 0; i < rsp.apply_member.Count; i++)
                {
                    GuildApplyMemberDto dto = rsp.apply_member[i];
                    applyGuildMemberList.RemoveAll(x => x.player_id == dto.player_id);
                    applyGuildMemberList.Add(dto);
                }

                if (rsp.apply_member.Count > 0)
                {
                    QEventCenter.Instance.SendEvent(EventTypeEnum.GuildAuditMemberUpdate.GetHashCode(), null);
                }
            }
        }
    }
}
