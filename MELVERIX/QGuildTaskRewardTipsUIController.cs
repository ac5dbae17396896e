/*
 * Builds a guild-task star reward tip panel showing the rewards for the current star level and,
 * below five stars, for the next level. PreInit caches the shared guild data, and PostInit reads
 * it to fill two five-star rows, look up four reward icon slots per level, and set the localized
 * labels. InitRewardValue turns the task and star configs into icon counts through setRewardIcon,
 * which stores each reward id in its slot's object name so ShowGoodTips can read it back on click.
 * Clicking the mask or the OK button closes the panel.
 */
using System;
using UnityEngine;
using ProtoBuf;

namespace MELVERIX
{
    /// <summary>
    /// Controller for the tip panel; it keeps the looked-up star sprites and reward slots in arrays
    /// so both star levels can share the same filling code.
    /// </summary>
    public class QGuildTaskRewardTipsUIController : QBaseController
    {
        private QGuildData data;
        private Transform cacheTrans;
        private UISprite[] reward1StarTrans;
        private UISprite[] reward2StarTrans;
        private Transform reward1_1;
        private Transform reward1_2;
        private Transform reward1_3;
        private Transform reward1_4;
        private Transform reward2_1;
        private Transform reward2_2;
        private Transform reward2_3;
        private Transform reward2_4;
        private Transform[] reward1Trans;
        private Transform[] reward2Trans;
        private Transform starMax;
        private Transform maskBg;

        protected override void PreInit()
        {
            // PostInit reads guildTaskStar and taskId from this cached instance, so it only works
            // after PreInit has run.
            data = QGuildData.Instance;
        }

        protected override void PostInit()
        {
            cacheTrans = transform;
            Transform panel = cacheTrans.Find("Root/Panel");
            reward1StarTrans = new UISprite[5];
            reward2StarTrans = new UISprite[5];
            reward1Trans = new Transform[4];
            reward2Trans = new Transform[4];
            Transform state1 = panel.Find("State1");
            Transform star1 = state1.Find("StarBg");
            UISprite star1_1 = star1.Find("star1").GetComponent<UISprite>();
            UISprite star1_2 = star1.Find("star2").GetComponent<UISprite>();
            UISprite star1_3 = star1.Find("star3").GetComponent<UISprite>();
            UISprite star1_4 = star1.Find("star4").GetComponent<UISprite>();
            UISprite star1_5 = star1.Find("star5").GetComponent<UISprite>();

            reward1StarTrans[0] = star1_1;
            reward1StarTrans[1] = star1_2;
            reward1StarTrans[2] = star1_3;
            reward1StarTrans[3] = star1_4;
            reward1StarTrans[4] = star1_5;
            // Every star starts with the first sprite, and the next loop swaps the ones past the
            // current star count; e.g. guildTaskStar 3 leaves indices 0 to 2 unchanged and changes
            // 3 and 4.
            for (int i = 0; i < 5; i++)
            {
                reward1StarTrans[i].spriteName = "ele_icon011";
            }
            // At five or more stars this loop does not run, so all five keep the first sprite.
            for (int i = data.guildTaskStar; i < 5; i++)
            {
                reward1StarTrans[i].spriteName = "ele_icon012";
            }

            Transform state2 = panel.Find("State2");
            Transform star2 = state2.Find("StarBg");
            UISprite star2_1 = star2.Find("star1").GetComponent<UISprite>();
            UISprite star2_2 = star2.Find("star2").GetComponent<UISprite>();
            UISprite star2_3 = star2.Find("star3").GetComponent<UISprite>();
            UISprite star2_4 = star2.Find("star4").GetComponent<UISprite>();
            UISprite star2_5 = star2.Find("star5").GetComponent<UISprite>();

            reward2StarTrans[0] = star2_1;
            reward2StarTrans[1] = star2_2;
            reward2StarTrans[2] = star2_3;
            reward2StarTrans[3] = star2_4;
            reward2StarTrans[4] = star2_5;

            reward1_1 = cacheTrans.Find("Root/Panel/icon1/icon_1");
            reward1_2 = cacheTrans.Find("Root/Panel/icon1/icon_2");
            reward1_3 = cacheTrans.Find("Root/Panel/icon1/icon_3");
            reward1_4 = cacheTrans.Find("Root/Panel/icon1/icon_4");

            reward1Trans[0] = reward1_1;
            reward1Trans[1] = reward1_2;
            reward1Trans[2] = reward1_3;
            reward1Trans[3] = reward1_4;

            Transform reward2 = cacheTrans.Find("Root/Panel/icon2");
            reward2_1 = cacheTrans.Find("Root/Panel/icon2/icon_1");
            reward2_2 = cacheTrans.Find("Root/Panel/icon2/icon_2");
            reward2_3 = cacheTrans.Find("Root/Panel/icon2/icon_3");
            reward2_4 = cacheTrans.Find("Root/Panel/icon2/icon_4");

            reward2Trans[0] = reward2_1;
            reward2Trans[1] = reward2_2;
            reward2Trans[2] = reward2_3;
            reward2Trans[3] = reward2_4;

            starMax = panel.Find("FullStars");
            maskBg = cacheTrans.Find("Root/MaskBg");
            // At five stars or more there is no next level, so the next-level row and its rewards
            // are hidden and never filled, and the full-stars notice is shown instead.
            if (data.guildTaskStar >= 5)
            {
                starMax.gameObject.SetActive(true);
                state2.gameObject.SetActive(false);
                reward2.gameObject.SetActive(false);
            }else
            {
                state2.gameObject.SetActive(true);
                reward2.gameObject.SetActive(true);
                starMax.gameObject.SetActive(false);
                for (int i = 0; i < 5; i++)
                {
                    reward2StarTrans[i].spriteName = "ele_icon011";
                }
                // The next-level row shows one more star than the current row; e.g. guildTaskStar
                // 3 leaves indices 0 to 3 unchanged and changes only index 4.
                for (int i = data.guildTaskStar + 1; i < 5; i++)
                {
                    reward2StarTrans[i].spriteName = "ele_icon012";
                }
                // Next-level rewards are priced with the star config of guildTaskStar + 1.
                InitRewardValue(data.guildTaskStar + 1, reward2Trans);
            }
            

            InitRewardValue(data.guildTaskStar, reward1Trans);

            Transform BtnEnter = cacheTrans.Find("Root/Panel/BtnEnter");
            // The background mask and the OK button share one close handler.
            UIEventListener.Get(maskBg.gameObject).onClick = OnClickCloseBtn; 
            UIEventListener.Get(BtnEnter.gameObject).onClick = OnClickCloseBtn;

            UILabel labelMax = starMax.GetComponent<UILabel>();
            labelMax.text = QLanguage.GetLangCustom("Guild_Highest_Star");
            UILabel label1 = panel.Find("Title1/TitleLabel").GetComponent<UILabel>();
            label1.text = QLanguage.GetLangCustom("Guild_TaskStar");
            UILabel label2 = state1.Find("title/Label").GetComponent<UILabel>();
            label2.text = QLanguage.GetLangCustom("Guild_Current_Star");
            UILabel label3 = state2.Find("title/Label").GetComponent<UILabel>();
            label3.text = QLanguage.GetLangCustom("Guild_Next_Star");
            UILabel enterText = panel.Find("BtnEnter/Label").GetComponent<UILabel>();
            enterText.text = QLanguage.GetLangWithSpace("Common_OK", 1);
        }

        protected override void DoDestroy()
        {
            
        }

        protected override void RegisterEvent()
        {
        }

        protected override void UnregisterEvent()
        {
        }

        /// <summary>
        /// Fills the four slots of one reward row: slots 0 and 1 from the task's Reward1, slot 2
        /// from Reward2, and slot 3 from the star config's own reward.
        /// </summary>
        private void InitRewardValue(int star, Transform[] rewardTrans)
        {
            GuildTaskStarCfg starConfig = CfgManager.GetConfigById<GuildTaskStarCfg>(star, false);
            GuildTaskCfg guildTaskCfg = CfgManager.GetConfigById<GuildTaskCfg>(data.taskId, false);
            // Reward1 is read as "id;count;id;count": the even entries are item ids and the odd
            // entries are base counts.
            string[] rewardIndexs = guildTaskCfg.Reward1.Split(';');
            // Base counts are scaled by the star level's Multiple1; e.g. a base count of 10 with
            // Multiple1 of 3 shows 30.
            int rewardCount1 = int.Parse(rewardIndexs[1]) * starConfig.Multiple1;
            int rewardCount2 = int.Parse(rewardIndexs[3]) * starConfig.Multiple1;
            setRewardIcon(int.Parse(rewardIndexs[0]), rewardTrans[0], rewardCount1);
            setRewardIcon(int.Parse(rewardIndexs[2]), rewardTrans[1], rewardCount2);
            // A Reward2 shorter than two characters counts as no second reward, and that slot is
            // hidden.
            if (guildTaskCfg.Reward2.Length >= 2)
            {
                string[] rewardIndexs2 = guildTaskCfg.Reward2.Split(';');
                // Reward2's single count is scaled by Multiple2, not Multiple1.
                int rewardCount = int.Parse(rewardIndexs2[1]) * starConfig.Multiple2;
                setRewardIcon(int.Parse(rewardIndexs2[0]), rewardTrans[2], rewardCount);
            }
            else
            {
                rewardTrans[2].gameObject.SetActive(false);
            }
            // A StarReward of zero or less means this star level has no extra item, so slot 3 is
            // hidden; otherwise it is shown with a count of one.
            if (starConfig.StarReward > 0)
            {
                rewardTrans[3].gameObject.SetActive(true);
                setRewardIcon(starConfig.StarReward, rewardTrans[3], 1);
            }
            else
            {
                rewardTrans[3].gameObject.SetActive(false);
            }
        }

        private void OnClickCloseBtn(GameObject obj)
        {
            // Closes the panel by its registered UI name rather than through a reference to this
            // controller.
            QUIManager.Instance.RemoveUIByName("UI_GuildTaskStarUp");
        }

        private void setRewardIcon(int rewardId, Transform trans, int itemCount)
        {
            // Renaming the slot to the reward id is what lets ShowGoodTips find the item later, so
            // the name must stay numeric.
            trans.gameObject.name = rewardId.ToString();
            QGoodsIconParamStruct paramStruct = QGoodsIconParamStruct.GetGoodsIconParamByCfgId(rewardId, null);
            QCommon.SetCommonItemSprite(trans, paramStruct, itemCount);
            UIEventListener.Get(trans.gameObject).onClick = ShowGoodTips;
        }

        private void ShowGoodTips(GameObject obj)
        {
            // Parses the id that setRewardIcon wrote into the clicked slot's name and opens the
            // goods tip for it.
            QUIManager.Instance.CreateCommonGoodsTips(int.Parse(obj.name), true, null, 0);
        }

    }
}
