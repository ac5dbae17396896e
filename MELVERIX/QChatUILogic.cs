/*
 * Builds one chat row on a SELLERIX_ChatItem by adding plain text, images, buttons and hyperlinks
 * in display order: the channel tag, then the speaker, then a voice button, then the message body.
 * Normal messages carry link ranges (start index and length) into the message text. TeamLink
 * messages instead mark each link slot with a %L% marker, and each marker is matched to the
 * QChatLinkParam at the same index in data.links. The pop-up overloads add only the body text.
 * InitStaticValues must run before any row is built, because the speaker tags and trade templates
 * are read from the static fields it fills. OnCreateEmoticon and OnCreateVoiceButton are passed
 * along with the items so that each created widget gets its sprite, size and label.
 */
using System.Collections.Generic;
using System.Text;
using System;
using UnityEngine;

namespace MELVERIX
{
    /// <summary>
    /// One client-built link in a TeamLink message: display text, colour pattern, click callback
    /// and its argument.
    /// </summary>
    public class QChatLinkParam
    {
        /// <summary>
        /// Passed with param to AddHyperLink when a TeamLink body is built, and txt is the link's
        /// shown text.
        /// </summary>
        public SELLERIX_ChatItem.SELLERIXChatItemCallBack call;
        public string txt = string.Empty;
        /// <summary>
        /// Used as is for the link's colour. The TeamLink path does not build a pattern for these
        /// entries, so the caller must supply one.
        /// </summary>
        public string patternString;
        public System.Object param;
    }
    /// <summary>
    /// UI侧逻辑
    /// </summary>
    public class QChatUILogic
    {
        /// <summary>
        /// Square brackets wrap the channel name, and the 【】 pair below wraps player names and link
        /// texts.
        /// </summary>
        private static string ChatNameTagStart { get { return "["; } }
        private static string ChatNameTagEnd { get { return "]"; } }
        private static string ChatNameTagStart_B { get { return "【"; } }
        private static string ChatNameTagEnd_B { get { return "】"; } }
        /// <summary>
        /// 单个超链接分隔符
        /// </summary>
        private static string LinkParsingString { get { return "%L%"; } }

        /////静态常量字符串初始化
        private static string sTagToOther;
        /// <summary>
        /// These stay null until InitStaticValues runs. Appending a null string adds nothing, but
        /// calling Replace on a null trade template in GetUIHyperLink would throw.
        /// </summary>
        private static string sTagToMe;
        private static string sTagNameSpeak;
        private static string sHyperLinkTrade;
        private static string sHyperLinkTradeAuction;

        /// <summary>
        /// 初始化静态字符串常量
        /// </summary>
        public static void InitStaticValues()
        {
            // Each string is looked up once by key and cached. A language change only shows up
            // after this method is called again.
            sTagToOther = QLanguage.GetLangCustom("Chat_Tag_Name_ToOther");
            sTagToMe = QLanguage.GetLangCustom("Chat_Tag_Name_ToMe");
            sTagNameSpeak = QLanguage.GetLangCustom("Chat_Tag_Name_Speak");
            sHyperLinkTrade = QLanguage.GetLangCustom("CHATSHAREWINDOW_GET_HYPERLINK_TRADE_TEXT");
            sHyperLinkTradeAuction = QLanguage.GetLangCustom("Chat_Trade_Auction_Link");
        }
        #region 外部接口
        /// <summary>
        /// 显示聊天信息弹窗。
        /// </summary>
        /// <param name="link">需显示的item</param>
        /// <param name="data">消息个体数据</param>
        /// <param name="onFinished">完成SHOW后的回调。比如可以用来在MSG框居中</param>
        public static void ShowChatPopMessage(SELLERIX_ChatItem link, QChatService.ChatMessageData data, SELLERIX_ChatItem.SELLERIXChatCallBack onFinished)
        {
            // A missing item or message ends the call before CleanUp runs, so the item keeps
            // whatever it showed.
            if (link == null || data == null)
                return;
            // Skips a rebuild when the item already shows this same message object.
            if (link.data == data)
                return;
            // Only the body is added: there is no channel tag, name, voice button or link. Only a
            // Normal message adds any text, so other types show an empty row.
            link.CleanUp();
            ChatChannelCfg channelCfg = QChatService.Instance.GetChannelCfgByID(data.cid);
            // Without a channel config nothing is added and link.data is not assigned, so a later
            // call with the same message tries the build again.
            if (channelCfg != null)
            {
                _ShowChatMessage_MsgWithoutLink(link, data, channelCfg);
                // Set after the parts are added. The same-object check at the top of the method
                // compares against this value on the next call.
                link.data = data;
                link.ShowContents(onFinished);
            }
        }
        /// <summary>
        /// This overload has no null checks. It sets data to null, so a later call with any message
        /// object is never skipped by the same-object check.
        /// </summary>
        public static void ShowChatPopMessage(SELLERIX_ChatItem link, string txt, SELLERIX_ChatItem.SELLERIXChatCallBack onFinished)
        {
            link.CleanUp();
            link.AddPlainText(txt, string.Empty, OnCreateEmoticon);
            link.data = null;
            link.ShowContents(onFinished);
        }
        /// <summary>
        /// 显示聊天信息主方法。
        /// </summary>
        /// <param name="link">需显示的item</param>
        /// <param name="data">消息个体数据</param>
        public static void ShowChatMessage(SELLERIX_ChatItem link, QChatService.ChatMessageData data, SELLERIX_ChatItem.SELLERIXChatItemCallBack PlayVoice, SELLERIX_ChatItem.SELLERIXChatItemCallBack SwitchChannel, SELLERIX_ChatItem.SELLERIXChatItemCallBack ShowPlayerInfo, SELLERIX_ChatItem.SELLERIXChatItemCallBack LinkAction)
        {
            if (link == null || data == null)
                return;
            if (link.data == data)
                return;
            link.CleanUp();
            ChatChannelCfg channelCfg = null;
            channelCfg = QChatService.Instance.GetChannelCfgByID(data.cid);
            if (channelCfg != null)
            {
                // The four parts are added in this order, which is the order of the row: channel
                // tag, speaker, voice button, body.
                _ShowChatMessage_Channel(link, data, channelCfg, SwitchChannel);
                _ShowChatMessage_PlayerName(link, data, channelCfg, ShowPlayerInfo);
                _ShowChatMessage_Voice(link, data, channelCfg, PlayVoice);
                _ShowChatMessage_Msg(link, data, channelCfg, LinkAction);
                link.data = data;
                // Unlike the pop-up overloads, no finish callback is passed here.
                link.ShowContents(null);
            }
        }
        #endregion
        #region 内部方法

        private static void _ShowChatMessage_Voice(SELLERIX_ChatItem link, QChatService.ChatMessageData data, ChatChannelCfg cfg, SELLERIX_ChatItem.SELLERIXChatItemCallBack PlayVoice)
        {
            // A button appears for a locally recorded voice or for a normal message carrying a
            // sound id.
            if (data.hasLocalVoice || (data.type == QChatService.ChatMessageType.Normal && data.chat.sound_id > 0))
            {
                // data is passed along with PlayVoice, and OnCreateVoiceButton sizes and labels
                // the created button.
                link.AddBtton("speaker", PlayVoice, data, OnCreateVoiceButton);
            }
        }
        private static void _ShowChatMessage_Channel(SELLERIX_ChatItem link, QChatService.ChatMessageData data, ChatChannelCfg cfg, SELLERIX_ChatItem.SELLERIXChatItemCallBack SwitchChannel)
        {
            // In this colour pattern %1 marks where the text goes and [-] ends the colour, e.g.
            // Color1 "ff8800" gives "[ff8800]%1[-]".
            string patternString = "[" + cfg.Color1 + "]%1[-]";
            link.AddPlainText(ChatNameTagStart + QChatService.GetChannelName(cfg) + ChatNameTagEnd, patternString, null);
        }

        /// <summary>
        /// Adds the speaker part. Tag 5 and notices get no name. On tags 2 and 4 a line sent by the
        /// local player shows the target's name with the to-other tag, and a line from another
        /// player adds the to-me tag.
        /// </summary>
        private static void _ShowChatMessage_PlayerName(SELLERIX_ChatItem link, QChatService.ChatMessageData data, ChatChannelCfg cfg, SELLERIX_ChatItem.SELLERIXChatItemCallBack ShowPlayerInfo)
        {
            string patternString = "[" + cfg.Color2 + "]%1[-]";
            QChatService.ChatPlayerInfo playerInfo = new QChatService.ChatPlayerInfo();
            if (data.chat != null)
                playerInfo.Set(data.chat.player_id, data.chat.player_name, data.chat.pro_id, 1);
            if (cfg.ChannelTag == 5 || data.isNotice)
            {
                return;
            }

            bool isSelf = false;
            // isSelf is read from the sender id before the info is replaced by the target on tags
            // 2 and 4. It therefore keeps meaning that the local player sent the line.
            isSelf = QYPlayerInfoData.Instance.IsSelf(playerInfo.id);

            if (cfg.ChannelTag == 2 || cfg.ChannelTag == 4)
            {
                if (isSelf) //对对方
                {
                    playerInfo.Set(data.targetPlayer);
                }
            }
            // One builder is reused for the prefix, the link text and the suffix. It is emptied
            // after each part is added.
            StringBuilder sbuilder = new StringBuilder();
            if (cfg.ChannelTag == 2 || cfg.ChannelTag == 4)
            {
                if (isSelf) //对对方
                {
                    sbuilder.Append(sTagToOther);
                }
            }
            // On tags 2 and 4 the prefix holds the to-other tag or is empty. The builder is then
            // refilled with the bracketed name, which becomes the link text below.
            if (cfg.ChannelTag == 2 || cfg.ChannelTag == 4 || !isSelf)
            {
                link.AddPlainText(sbuilder.ToString(), patternString, null);
                sbuilder.Remove(0, sbuilder.Length);
                sbuilder.AppendFormat("{0}{1}{2}", ChatNameTagStart_B, playerInfo.name, ChatNameTagEnd_B);
            }

            // A pro value of 10 or more gives the girl icon, e.g. pro 12 gives girl and pro 3
            // gives boy.
            link.AddImg((playerInfo.pro / 10 > 0 ? "atlas_role_icon/girl" : "atlas_role_icon/boy"), 0.6f, 18, OnCreateEmoticon);

            // This is the same condition as above, so the builder holds the bracketed name here.
            // On tags 2 and 4 the link id is the target's when the local player sent the line.
            if (cfg.ChannelTag == 2 || cfg.ChannelTag == 4 || (!isSelf))
            {
                link.AddHyperLink(sbuilder.ToString(), patternString, ShowPlayerInfo, playerInfo.id);
                sbuilder.Remove(0, sbuilder.Length);
            }
            else
            {
                // For a line sent by the local player on other channels the name is plain text,
                // not a link.
                sbuilder.AppendFormat("{0}{1}{2}", ChatNameTagStart_B, playerInfo.name, ChatNameTagEnd_B);
            }

            if (cfg.ChannelTag == 2 || cfg.ChannelTag == 4)
            {
                if (!isSelf) //对对方
                {
                    sbuilder.Append(sTagToMe);
                }
            }
            // The speak tag is always appended. In the local player's own line on other channels
            // it follows the name, so that plain text reads as the name followed by the speak tag.
            sbuilder.Append(sTagNameSpeak);
            if (sbuilder.Length > 0)
            {
                link.AddPlainText(sbuilder.ToString(), patternString, null);
            }
        }

        private static void _ShowChatMessage_MsgWithoutLink(SELLERIX_ChatItem link, QChatService.ChatMessageData data, ChatChannelCfg cfg)
        {
            string patternString = "[" + cfg.Color2 + "]%1[-]";
            if(data.type == QChatService.ChatMessageType.Normal)
            {
                string content = data.chat.msg;
                link.AddPlainText(content, patternString, OnCreateEmoticon);
            }
        }

        private static void OnCreateVoiceButton(SELLERIX_ChatItem.ParsedItem pit, Transform t, ref Vector3 size)
        {
            // The button's size comes from its BG sprite, so the layout follows that child's
            // dimensions.
            UISprite cell = t.Find("BG").GetComponent<UISprite>();
            size.x = cell.width;
            size.y = cell.height;
            size.z = 0;
            SELLERIX_UIAnimSp speaker = t.Find("Speaker").GetComponent<SELLERIX_UIAnimSp>();
            // Speaker animation set only when the button text is longer than 2 chars.
            if (pit.txt.Length > 2 && speaker != null)
            {
                speaker.framesPerSecond = 5;
                speaker.namePrefix = "Chat_012_";
            }
            UILabel slbl = t.Find("Label").GetComponent<UILabel>();
            QChatService.ChatMessageData data = (QChatService.ChatMessageData)pit.owner.data;
            if (data != null && data.chat != null)
            {
                // Shown as whole seconds followed by two quote marks, e.g. 12.7 becomes 12''.
                slbl.text = ((int)data.chat.sound_time) + "''";
            }
            else
            {
                slbl.text = string.Empty;
            }
        }
        private static void OnCreateEmoticon(SELLERIX_ChatItem.ParsedItem pit, Transform t, ref Vector3 size)
        {
            // Only Emo and Img items are set up here; for other types, size is left as passed in.
            if (pit.type == SELLERIX_ChatItem.SymbolType.Emo || pit.type == SELLERIX_ChatItem.SymbolType.Img)
            {
                UISprite sp = t.GetComponent<UISprite>();
                SELLERIX_UIAnimSp sa = t.GetComponent<SELLERIX_UIAnimSp>();
                if (sp != null)
                {
                    // A text like "atlas/sprite" names the atlas; any other text is a sprite in
                    // the default emoticon atlas.
                    string[] emoatias = pit.txt.Split('/');
                    // E.g. "atlas_role_icon/girl" from the speaker icon loads atlas
                    // atlas_role_icon and sprite girl.
                    if (emoatias.Length == 2)
                    {
                        sp.atlas = QUIManager.Instance.GetUIAtlas(emoatias[0]);
                        sp.spriteName = emoatias[1];
                        sp.MakePixelPerfect();
                    }
                    else
                    {
                        sp.atlas = QUIManager.Instance.GetUIAtlas("atlas_Look");
                        sp.spriteName = pit.txt;
                        sp.MakePixelPerfect();
                    }
                    // A width set on the item overrides the sprite width. The height always comes
                    // from the sprite after MakePixelPerfect.
                    size.x = pit.width > 0 ? pit.width : sp.width;
                    size.y = sp.height;
                }
                if (sa != null)
                {
                    // An Emo item with text "smile" gets namePrefix "smile_" and plays at 10
                    // frames per second. An Img item disables the animator so that its static
                    // sprite stays.
                    if (pit.type == SELLERIX_ChatItem.SymbolType.Emo)
                    {
                        sa.framesPerSecond = 10;
                        sa.namePrefix = pit.txt + "_";
                        sa.Play();
                    }
                    else
                    {
                        sa.enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// 显示消息的主体部分，超链接解析与显示
        /// </summary>
        private static void _ShowChatMessage_Msg(SELLERIX_ChatItem link, QChatService.ChatMessageData data, ChatChannelCfg cfg, SELLERIX_ChatItem.SELLERIXChatItemCallBack linkAction = null)
        {
            string content = string.Empty;
            string patternString = "[" + cfg.Color2 + "]%1[-]";
            // Only Normal and TeamLink messages add a body; any other type leaves the body empty.
            if (data.type == QChatService.ChatMessageType.Normal)
            {
                content = data.chat.msg;
                // startIdx marks the first char not yet added. Each link first adds the plain run
                // before it, then adds itself.
                int startIdx = 0;
                if (data.chat.hyper_link != null)
                {
                    if (data.chat.hyper_link.Count > 0)
                    {
                        for (int i = 0; i < data.chat.hyper_link.Count; i ++)
                        {
                            var lkInfo = data.chat.hyper_link[i];
                            // A link running past the end of the text is skipped, and its text
                            // stays inside the following plain run.
                            if ((lkInfo.start_index + lkInfo.length) > content.Length)
                            {
                                Debug.LogWarning("Chat : lk.start_index + lk.length > content.Length lk_info: " + lkInfo.start_index + ", " + lkInfo.length + " content: " + content);
                                continue;
                            }
                            string unlinkTxtPart = string.Empty;
                            // E.g. for "buy 【sword】 now" with a link at 4 of length 7, "buy " is
                            // added, then the link "【sword】". startIdx then becomes 11, so " now"
                            // is added after the loop.
                            if (lkInfo.start_index > startIdx)
                            {
                                int txtLength = lkInfo.start_index - startIdx;
                                if (txtLength > (content.Length - startIdx))
                                {
                                    txtLength = content.Length - startIdx;
                                }
                                unlinkTxtPart = content.Substring(startIdx, txtLength);
                                link.AddPlainText(unlinkTxtPart, patternString, OnCreateEmoticon);
                            }
                            unlinkTxtPart = string.Empty;
                            // A start outside the text gives an empty link text, but the link
                            // itself is still added.
                            if ((lkInfo.start_index >= 0) && (lkInfo.start_index < content.Length))
                            {
                                int txtLength = lkInfo.length;
                                if (txtLength > (content.Length - lkInfo.start_index))
                                {
                                    txtLength = content.Length - lkInfo.start_index;
                                }
                                unlinkTxtPart = content.Substring(lkInfo.start_index, txtLength);
                            }

                            #region 超链兼容阶段
                            // The converted record is passed with linkAction as the link's
                            // argument and also supplies the op type for the colour choice.
                            var nletChatInfo = QChatLogic.ChatHyperLinkDto2ChatHyperLinkInfo(lkInfo);
                            // Trade links take their colour parameter from the link param, others
                            // from the item quality.
                            string colorPatternString = GetChatHyperLinkColorPaternString(nletChatInfo.opType, nletChatInfo.opType == (int)ChatLinkOperationType.Trade ? (int)nletChatInfo.param : lkInfo.quality);
                            link.AddHyperLink(unlinkTxtPart, colorPatternString, linkAction, nletChatInfo);
                            #endregion
                            // The next plain run starts right after this link; links are assumed
                            // to be in increasing order.
                            startIdx = lkInfo.start_index + lkInfo.length;
                        }
                    }
                }
                // Any text after the last link, or the whole message when there are no links, is
                // added as one plain run.
                if (content.Length > startIdx)
                {
                    link.AddPlainText(content.Substring(startIdx), patternString, OnCreateEmoticon);
                }
            }
            else if (data.type == QChatService.ChatMessageType.TeamLink)///////////////////////// ----------- 客户端创建 -------///////////
            {
                // E.g. for "join %L% now" with one link, IndexOf finds 5, so "join " is added and
                // then the link text. startIdx becomes 8, so " now" is added after the loop.
                int startIdx = 0;
                content = data.chat.msg;
                string splitStr = LinkParsingString;
                if (data.links != null)
                {
                    for (int i = 0; i < data.links.Count; i++)
                    {
                        // With no marker left, the position becomes the end of the text, so the
                        // remaining links are appended after all the text.
                        int idnex = (startIdx > content.Length - 1) ? -1 : content.IndexOf(splitStr, startIdx);
                        // When startIdx has already passed the end of the text, the fallback
                        // position equals startIdx. No plain text is then added before the
                        // remaining links.
                        int contentLength = Mathf.Max(startIdx, content.Length);
                        if (idnex < 0)
                        {
                            idnex = contentLength;
                        }
                        if (idnex > startIdx)
                        {
                            if (idnex > content.Length)
                            {
                                Debug.LogError("TeamLink : id > content.Length link_info: " + idnex + " content: " + content);
                                idnex = content.Length;
                            }
                            link.AddPlainText(content.Substring(startIdx, idnex - startIdx), patternString, OnCreateEmoticon);
                        }
                        QChatLinkParam qchatLink = data.links[i];
                        link.AddHyperLink(qchatLink.txt, qchatLink.patternString, qchatLink.call, qchatLink.param);
                        // Steps past the marker; later IndexOf calls then start after it.
                        startIdx = idnex + splitStr.Length;
                    }
                }
                if (content.Length > startIdx)
                {
                    link.AddPlainText(content.Substring(startIdx), patternString, OnCreateEmoticon);
                }
            }
        }
        /// <summary>
        /// Returns a pattern with %1 for the text: red for trades, the quality colour when param is
        /// above 0, yellow otherwise.
        /// </summary>
        private static string GetChatHyperLinkColorPaternString(int opType, int param)
        {
            string colorPaternString = string.Empty;
            if (opType == (int)ChatLinkOperationType.Trade)
            {
                colorPaternString = "[ff0000]";
            }
            else
            {
                if (param > 0)
                {
                    // The quality table supplies the opening colour tag. If it returns an empty
                    // string, the check below leaves the pattern empty and without %1.
                    colorPaternString = QCommon.GetQualitySixTeenColor(param);
                }
                else
                {
                    colorPaternString = "[ffff00]";
                }
            }
            if (colorPaternString.Length > 0)
                colorPaternString += "%1[-]";

            return colorPaternString;
        }
        /// <summary>
        /// Wraps the name in 【】; trade kinds first put it into their language template at %1.
        /// </summary>
        public static string GetUIHyperLink(ChatLinkOperationType op, string name)
        {
            // E.g. with Trade and a template such as "Sell %1", the name "Gem" gives "【Sell Gem】".
            string hLink = string.Empty;
            switch (op)
            {
                case ChatLinkOperationType.Trade:
                    hLink = sHyperLinkTrade;
                    // Replace swaps every %1 in the template. A template without %1 leaves the
                    // name out.
                    hLink = ChatNameTagStart_B + hLink.Replace("%1", name) + ChatNameTagEnd_B;
                    break;
                case ChatLinkOperationType.TradeAuction:
                    hLink = sHyperLinkTradeAuction;
                    hLink = ChatNameTagStart_B + hLink.Replace("%1", name) + ChatNameTagEnd_B;
                    break;
                default:
                    hLink = ChatNameTagStart_B + name + ChatNameTagEnd_B;
                    break;
            }
            return hLink;
        }
        #endregion
    }
}
