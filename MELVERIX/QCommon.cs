/*
 * Static helper class, exported to Lua, that gathers the client's shared utilities. It covers
 * number, percent, colour-tag and time formatting; touch and mouse polling; actor animation
 * playback with its effects and sounds; classifying config ids and looking up names and icons;
 * building tips, popups and purchase dialogs; icon sprite setup; layout maths; and wrappers that
 * bind Lua functions to NGUI events. Most methods read game state from singletons such as
 * QYPlayerInfoData, QYGlobalData and CfgManager and keep nothing between calls. The static state
 * that does persist links a dialog to its confirm callback: m_levelDto carries the chosen level
 * into the buy-battle-count OK handler, and tips_bound with the Temp fields lets ConfirmChangeBind
 * call itself again after the player confirms. Purchase flows follow one order: a Set or Create
 * method checks daily and VIP limits and builds a popup, then its OK callback checks money again
 * with IsMoneyEnough before sending the request through QCommonData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Globalization;

namespace MELVERIX
{
    [ExportToLua]
    public class QCommon
    {
        /// <summary>An id or parameter that is not set.</summary>
        public const int INVALID_PARAMETER = -1;

        /// <summary>Tip kinds by what they do (the type argument of CreateAutoTips).</summary>
        public static class Tips
        {
            /// <summary>
            /// AutoDisappear has the same numeric value as TipsType.FLY. Passing
            /// (int)Tips.Type.AutoDisappear to CreateAutoTips therefore takes the same fly-tip
            /// branch as passing TipsType.FLY.
            /// </summary>
            public enum Type
            {
                AutoDisappear = (int)TipsType.FLY,
            }
        }

        enum emGemMaterial
        {
            Three_Triangle = 1,
            Four_Triangle = 2,
            Five_Triangle = 3,
            Six_Triangle = 4,
        }

        /// <summary>
        ///    通用Tips控制
        ///    COMMON: 飘一段文字
        ///    SINGAL_LINE: 单行提示，在屏幕中间
        ///    FLY: 奖励飞行
        /// </summary>
        public enum TipsType
        {
            /// <summary>
            /// CreateAutoTips compares its int type argument against these values. FLY uses its own
            /// prefab and controller. COMMON and SINGAL_LINE share the UI_CommonTipsAuto prefab and
            /// differ only in background sprite name and height.
            /// </summary>
            COMMON = 1,
            SINGAL_LINE = 2,
            FLY = 3
        }

        /// <summary>
        /// Value type returned by GetNpcInfo, so each caller works on its own copy. Reset sets all
        /// three ids to -1, the same value as INVALID_PARAMETER, to mark them unset.
        /// </summary>
        public struct NpcInfoStruct
        {
            public int MapId;
            public int NpcId;
            public int PointId;
            public void Reset()
            {
                MapId = -1;
                NpcId = -1;
                PointId = -1;
            }
        }

        /// <summary>
        /// Each value is a distinct bit, so values can be OR-ed together into InputValidation's
        /// excludeCheckType. For example, Empty | Sensitive = 1 | 4 = 5 skips the empty check and
        /// the sensitive-word check but keeps the length and mixture checks.
        /// </summary>
        private enum InputCheckType
        {
            Empty = 1 << 0,
            OverLength = 1 << 1,
            Sensitive = 1 << 2,
            Mixture = 1 << 3
        }

        /// <summary>
        /// Level chosen by the most recent CreateBuyChapterBattleCount call, read later by
        /// OnClickBuyChapterBattleCountOKButton when the player presses OK. Only one pending
        /// purchase is tracked, so a second call before OK replaces the first.
        /// </summary>
        private static LevelDto m_levelDto;

        /// <summary>
        /// Scales a 0..1 fraction to percent. With ignoreDecimal the result is rounded to a whole
        /// number, otherwise to one decimal: 0.1234 gives "12%" or "12.3%". Formatting follows the
        /// current culture, so the decimal separator can differ by locale.
        /// </summary>
        public static string ConvertToPercent(float value, bool ignoreDecimal = false)
        {
            return ignoreDecimal ? (value * 100).ToString("#0") + "%" : (value * 100).ToString("#0.0") + "%";
        }

        /// <summary>
        /// No scaling is done here, unlike ConvertToPercent: the int is already a percent value, so
        /// 15 becomes "15%".
        /// </summary>
        public static string ConvertIntToPercent(int value)
        {
            return value + "%";
        }

        /// <summary>
        /// Reads the number after the last underscore of an object name. A Unity "(Clone)" suffix
        /// is removed first, so "Item_12(Clone)" gives 12. If the last piece is not an int, or
        /// there is no underscore and the whole name is not an int, TryParse leaves 0.
        /// </summary>
        [ExportToLua]
        public static int GetIntFromStringEnding(string str)
        {
            if (str.Contains("(Clone)"))
            {
                str = str.Replace("(Clone)", string.Empty);
            }

            string[] result = str.Split('_');
            int num = 0;
            int.TryParse(result[result.Length - 1], out num);
            return num;
        }

        /// <summary>
        /// Parses a list such as "3;5;8" into {3, 5, 8}. Null, empty or whitespace-only input gives
        /// an empty array. Every piece must parse as an int, or int.Parse throws FormatException.
        /// </summary>
        public static int[] SplitIntsBySemicolon(string list)
        {
            if (list == null || list.Trim().Length == 0)
            {
                return new int[0];
            }
            string[] items = list.Split(';');
            int[] result = new int[items.Length];
            for (int i = 0; i < items.Length; ++i)
            {
                result[i] = int.Parse(items[i]);
            }
            return result;
        }

        /// <summary>
        /// 不小于 limit 百万显示为多少M，不小于 limit 千显示为多少K
        /// </summary>
        /// <param name="sum"></param>
        /// <returns></returns>
        public static string IntToShortString(int sum, int limit = 10)
        {
            // Values at or above limit millions are shown in M and values at or above limit
            // thousands in K; integer division drops the remainder. With the default limit 10:
            // 12,345,678 gives "12M", 9,999,999 gives "9999K" and 9,999 stays "9999".
            if (sum >= limit * 1000000)
            {
                return sum / 1000000 + "M";
            }
            else if (sum >= limit * 1000)
            {
                return sum / 1000 + "K";
            }
            else
            {
                return sum.ToString();
            }
        }

        /// <summary>
        /// Wraps text in an NGUI colour tag, [rrggbb] before and [-] after. The four preset colours
        /// get fixed tags; any other colour falls through to a tag built from its RGB channels, and
        /// alpha is never used.
        /// </summary>
        [ExportToLua]
        public static string GetColorString(string str, Color color)
        {
            if (Color.red == color)
            {
                return "[ff0000]" + str + "[-]";
            }
            else if (Color.yellow == color)
            {
                return "[ffff00]" + str + "[-]";
            }
            else if (Color.black == color)
            {
                return "[000000]" + str + "[-]";
            }
            else if (Color.green == color)
            {
                return "[00ff00]" + str + "[-]";
            }

            // Each channel becomes two hex digits: the 0..1 float is scaled to 0..255 and
            // truncated, formatted as eight hex digits, and the last two are kept. For example g =
            // 0.5 gives 127, then "0000007f", then "7f".
            string r = ((int)(color.r * 255)).ToString("x8").Substring(6, 2);
            string g = ((int)(color.g * 255)).ToString("x8").Substring(6, 2);
            string b = ((int)(color.b * 255)).ToString("x8").Substring(6, 2);

            return "["+r+g+b+"]"+str+"[-]";
        }

        /// <summary>
        /// The colour string must already be a hex code without brackets, such as "ff8800"; it is
        /// inserted as given.
        /// </summary>
        public static string GetColorString(string str, string color)
        {
            return "[" + color + "]" + str + "[-]";
        }

        /// <summary>
        /// 是否为数字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsNumber(string str)
        {
            // True only when every character is an ASCII digit 0-9 and there is at least one, so
            // "", "-1" and "1.5" are all false. A null string makes Regex.IsMatch throw
            // ArgumentNullException.
            if (Regex.IsMatch(str, "(?i)^[0-9]+$"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True on the frame the first touch begins, or on the frame the left mouse button goes
        /// down, so the same code works on devices and in the editor. Only touch index 0 is
        /// inspected.
        /// </summary>
        [ExportToLua]
        public static bool IsTouchBegin()
        {
            if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began)
            {
                return true;
            }

            if (Input.GetMouseButtonDown(0))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True while the first touch is held or moving. Otherwise it falls back to whether the
        /// left mouse button is currently held.
        /// </summary>
        [ExportToLua]
        public static bool IsTouching()
        {
            if (Input.touchCount > 0 && (Input.GetTouch(0).phase == TouchPhase.Stationary || Input.GetTouch(0).phase == TouchPhase.Moved))
            {
                return true;
            }

            return Input.GetMouseButton(0);
        }

        /// <summary>
        /// Counterpart of IsTouchBegin: true on the frame the first touch ends or the left mouse
        /// button is released. A touch whose phase is Canceled does not count.
        /// </summary>
        [ExportToLua]
        public static bool IsTouchEnd()
        {
            if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Ended)
            {
                return true;
            }

            if (Input.GetMouseButtonUp(0))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The touch position is a Vector2 and is widened to Vector3 with z = 0; without touches
        /// the mouse position is returned, which Unity also reports with z = 0.
        /// </summary>
        [ExportToLua]
        public static Vector3 GetTouchPos()
        {
            if (Input.touchCount > 0)
            {
                return Input.GetTouch(0).position;
            }
            else
            {
                return Input.mousePosition;
            }
        }


        /// <summary>
        /// 通过角色类型和配置Id获取动画配置Id
        /// </summary>
        public static int GetAnimationId(int actorType, int configId)
        {
            // Resolves which AnimationCfg row an actor uses: each actor type reads the Model
            // column of its own config table by configId. Weapons use the fixed id 1002. Figures
            // and unlisted types keep 0, because their animation comes from the model itself.
            int aniConfigId = 0;
            switch ((QActorType)actorType)
            {
                case QActorType.ACTOR_TYPE_MAIN:
                case QActorType.ACTOR_TYPE_OTHER_PLAYER:
                    {
                        ProfessionCfg cfg = CfgManager.GetConfigById<ProfessionCfg>(configId);
                        aniConfigId = cfg.Model;
                        break;
                    }
                case QActorType.ACTOR_TYPE_WILD_MONSTER:
                    {
                        WildMonsterCfg cfg = CfgManager.GetConfigById<WildMonsterCfg>(configId);
                        aniConfigId = cfg.Model;
                        break;
                    }
                case QActorType.ACTOR_TYPE_MONSTER:
                    {
                        MonsterDescCfg cfg = CfgManager.GetConfigById<MonsterDescCfg>(configId);
                        aniConfigId = cfg.Model;
                        break;
                    }
                case QActorType.ACTOR_TYPE_PET:
                    {
                        PetCfg cfg = CfgManager.GetConfigById<PetCfg>(configId);
                        aniConfigId = cfg.Model;
                        break;
                    }
                case QActorType.ACTOR_TYPE_NPC:
                    {
                        NpcCfg cfg = CfgManager.GetConfigById<NpcCfg>(configId);
                        aniConfigId = cfg.Model;
                        break;
                    }
                case QActorType.ACTOR_TYPE_BEAST:
                    {
                        BeastCfg cfg = CfgManager.GetConfigById<BeastCfg>(configId);
                        aniConfigId = cfg.Model;
                        break;
                    }
                case QActorType.ACTOR_TYPE_WEAPON:
                    aniConfigId = 1002;
                    break;
                case QActorType.ACTOR_TYPE_FIGURE:
                    {
                        // 形象需要传入模型的动画
                        break;
                    }
            }
            return aniConfigId;
        }

        /// <summary>
        /// Chains three lookups: actor type and config id give the animation config id, that id
        /// gives the AnimationCfg, and the clip name gives its struct. The result is then played
        /// without looping. A null Animation skips everything and returns 0.
        /// </summary>
        public static float PlayAnimation(Animation animation, string animName, int actorType, int configId)
        {
            if (animation != null)
            {
                int aniConfigId = GetAnimationId(actorType, configId);
                AnimationCfg configCfg = CfgManager.GetConfigById<AnimationCfg>(aniConfigId);
                AnimationAnimStruct animStruct = configCfg.GetAnimationAnim(animName);

                return PlayAnimation(animation, animName, animStruct, false);
            }
            return 0f;
        }

        /// <summary>
        /// 通过动画的配置Id 播放动画
        /// </summary>
        /// <param name="animation"></param>
        /// <param name="animName"></param>
        /// <param name="animationId"></param>
        /// <param name="loop"></param>
        /// <returns></returns>
        public static float PlayAnimation(Animation animation, string animName, int animationId, bool loop = false)
        {
            // Same chain as above, but the caller supplies the AnimationCfg id directly and may
            // ask for a loop.
            if (animation != null)
            {
                AnimationCfg configCfg = CfgManager.GetConfigById<AnimationCfg>(animationId);
                AnimationAnimStruct animStruct = configCfg.GetAnimationAnim(animName);
                return PlayAnimation(animation, animName, animStruct, loop);
            }
            return 0f;
        }

        /// <summary>
        /// 播放动画
        /// </summary>
        /// <param name="animation"></param>
        /// <param name="animName"></param>
        /// <param name="animStruct"></param>
        /// <returns></returns>
        public static float PlayAnimation(Animation animation, string animName, AnimationAnimStruct animStruct, bool loop = false)
        {
            // End of every Animation-based overload: plays the clip's sounds, then starts the clip
            // with the speed from its config. It returns whatever PlayAnim returns, or 0 when
            // there is no Animation.
            if (animation != null)
            {
                if (animStruct.Sounds != null)
                {
                    PlayAnimtionSound(animStruct.Sounds);
                }
                return animation.PlayAnim(animName, animStruct.Speed, loop);
            }
            return 0f;
        }

        /// <summary>
        /// Full playback for an actor. It first switches the actor's per-animation effects so that
        /// only those belonging to animName are shown. For player actors it then updates weapon
        /// visibility and the face. Next it plays the configured sounds unless muted, and finally
        /// starts the clip on the Animation component of the actor's instance. Each early exit
        /// returns 0: no actor, no instance, no config entry for the clip, or no Animation
        /// component.
        /// </summary>
        [ExportToLua]
        public static float PlayAnimation(ActorBase actorBase, string animName, bool loop = false, float speed = -1, bool mute = false)
        {
            if (actorBase != null && actorBase.Instance != null)
            {
                AnimationAnimStruct animStruct = actorBase.AnimConfig.GetAnimationAnim(animName);
                if (animStruct != null)
                {
                    // Effects are keyed by animation name. Every effect of every animation is
                    // hidden first, so switching clips never leaves the previous clip's effects
                    // visible.
                    if (actorBase.AllAnimFxDic != null)
                    {
                        // Pending timers of the AnimFx kind are removed before new ones are queued
                        // below. This keeps a hide timer started for an earlier clip from
                        // targeting the effects that this call turns on.
                        QEventCenter.Instance.RemoveTimerEvent(timer_event.FastTimerEvents_AnimFx);
                        foreach (var item in actorBase.AllAnimFxDic)
                        {
                            for (int animIndex = 0, animCount = item.Value.Count; animIndex < animCount; animIndex++)
                            {
                                AnimationEffectStruct animaEffect = item.Value[animIndex];
                                if (animaEffect != null && animaEffect.fxInfo != null && animaEffect.fxInfo.fxObject != null)
                                {
                                    item.Value[animIndex].fxInfo.fxObject.SetActive(false);
                                }
                            }
                        }
                        // Effects listed for the new clip are shown. Each one with a positive
                        // duration gets a timer that receives its GameObject and deactivates it
                        // when the duration elapses; a duration of 0 or less keeps the effect on
                        // until the next clip hides it.
                        if (actorBase.AllAnimFxDic.ContainsKey(animName))
                        {
                            List<AnimationEffectStruct> lstEffect = actorBase.AllAnimFxDic[animName];
                            for (int i = 0, iCount = lstEffect.Count; i < iCount; i++)
                            {
                                lstEffect[i].fxInfo.fxObject.SetActive(true);
                                if (lstEffect[i].duration > 0f)
                                {
                                    QEventCenter.Instance.SendTimerActionEvent(timer_event.FastTimerEvents_AnimFx, (param) =>
                                    {
                                        GameObject go = (GameObject)param;
                                        go.SetActive(false);
                                    }, lstEffect[i].fxInfo.fxObject, lstEffect[i].duration);
                                }
                            }
                        }
                    }
                    // Only the main player and other players have weapons and swappable faces.
                    // Weapon == 1 in the clip config shows the weapon; any other value hides it.
                    if (actorBase.ActorType == (int)QActorType.ACTOR_TYPE_OTHER_PLAYER || actorBase.ActorType == (int)QActorType.ACTOR_TYPE_MAIN)
                    {
                        actorBase.SetWeaponVisible(animStruct.Weapon == 1);
                        // The face is swapped only when the clip names a face (Face > 0) different
                        // from the current one, which avoids reloading an identical face every
                        // time a clip plays.
                        if (animStruct.Face > 0 && animStruct.Face != actorBase.FaceId)
                        {
                            FaceCfg faceCfg = CfgManager.Face_GetFaceModel(animStruct.Face, actorBase.AnimConfig.Id);
                            QActorManager.Instance.SetupFace(actorBase, faceCfg, animStruct.Face);
                        }
                    }

                    if (animStruct.Sounds != null && !mute)
                    {
                        PlayAnimtionSound(animStruct.Sounds);
                    }

                    Animation animation = actorBase.Instance.GetComponent<Animation>();
                    if (animation != null)
                    {
                        // The component may have been disabled elsewhere; it is re-enabled here so
                        // PlayAnim can run.
                        if (animation.enabled == false)
                        {
                            animation.enabled = true;
                        }
                        // A positive speed argument overrides the config speed; the default -1
                        // means use the clip's configured speed.
                        return animation.PlayAnim(animName, speed > 0 ? speed : animStruct.Speed, loop);
                    }
                    return 0f;
                }
                return 0f;
            }
            return 0f;
        }

        /// <summary>
        /// Stops every clip on the actor instance's Animation component; a null actor or a missing
        /// instance does nothing.
        /// </summary>
        public static void StopAnimation(ActorBase actorBase)
        {
            if (actorBase != null && actorBase.Instance != null)
            {
                Animation animation = actorBase.Instance.GetComponent<Animation>();
                animation.Stop();
            }
        }

        /// <summary>
        /// Sounds with a delay above 0.05 seconds are queued on the timer with their struct as the
        /// event payload and played when it fires. Shorter delays play at once, so tiny delays cost
        /// no timer. Volume is fixed at 1.0 and looping comes from each sound's IsLoop.
        /// </summary>
        private static void PlayAnimtionSound(AnimationSoundStruct[] sounds)
        {
            if (sounds != null)
            {
                for (int i = 0; i < sounds.Length; i++)
                {
                    if (sounds[i].Delay > 0.05f)
                    {
                        QEventCenter.Instance.SendTimerActionEvent(timer_event.FastTimerEvents_DelaySound, (newValue) =>
                        {
                            AnimationSoundStruct soundStruct = (AnimationSoundStruct)newValue;
                            QSoundManager.Instance.PlaySfx(soundStruct.SoundId, 1.0f, soundStruct.IsLoop);
                        }, sounds[i], sounds[i].Delay);
                    }
                    else
                    {
                        QSoundManager.Instance.PlaySfx(sounds[i].SoundId, 1.0f, sounds[i].IsLoop);
                    }
                }
            }
        }

        /// <summary>
        /// 获取动画的配置结构
        /// </summary>
        /// <param name="animation_id"></param>
        /// <param name="animation_name"></param>
        /// <returns></returns>
        public static AnimationAnimStruct GetAnimationStruct(int animation_id, string animation_name)
        {
            // Direct lookup of one clip's config struct by AnimationCfg id and clip name; no null
            // handling is done here.
            AnimationCfg configCfg = CfgManager.GetConfigById<AnimationCfg>(animation_id);
            return configCfg.GetAnimationAnim(animation_name);
        }

        /// <summary>
        /// Moves the actor along the four given transforms with iTween at constant speed 10,
        /// without turning it toward the path. Type 1 also shrinks it to 1/1.8 of its current scale
        /// and type 2 enlarges it 1.8 times, each over one second; any other type only moves.
        /// </summary>
        [ExportToLua]
        public static void PlayActorMove(GameObject actor, int type, Transform path1, Transform path2, Transform path3, Transform path4)
        {

            Transform[] paths = new Transform[4];
            paths[0] = path1;
            paths[1] = path2;
            paths[2] = path3;
            paths[3] = path4;

            Hashtable moveParams = new Hashtable {
                { "path", paths },
                { "easeType", iTween.EaseType.linear },
                { "speed", 10f },
                { "movetopath", false },
                { "orienttopath", false },
            };

            iTween.MoveTo(actor, moveParams);

            // Both target sizes are taken from the scale at call time. A scale of 1 therefore
            // becomes about 0.556 for type 1 and 1.8 for type 2.
            Vector3 size1 = actor.transform.localScale * 1f / 1.8f;
            Vector3 size2 = actor.transform.localScale * 1.8f;
            if (type == 1)
            {
                iTween.ScaleTo(actor, size1, 1f);
            }
            else if (type == 2)
            {
                iTween.ScaleTo(actor, size2, 1f);
            }

        }

        /// <summary>
        /// Timestamps count seconds from QYGlobalData.INIT_DATETIME. The server time-zone offset
        /// from GetTimeZone is added so the DateTime shows local wall-clock time.
        /// ConvertDateTimeInt performs the inverse subtraction.
        /// </summary>
        [ExportToLua]
        public static DateTime GetDateTimeByTimeStamp(int timeStamp)
        {
            return QYGlobalData.INIT_DATETIME.AddSeconds(timeStamp + QYGlobalData.Instance.GetTimeZone());
        }

        /// <summary>
        /// Parses fixed character positions: year at 0-3, month at 5-6, day at 8-9, hour at 11-12
        /// and minute at 14-15. Any single separator character works between the fields, and
        /// seconds are always 0. A shorter string makes Substring throw, and a non-numeric field
        /// makes int.Parse throw.
        /// </summary>
        [ExportToLua]
        public static DateTime ActivityOpenDate2DateTime(string dataStr)
        {
            int year = int.Parse(dataStr.Substring(0, 4));
            int month = int.Parse(dataStr.Substring(5, 2));
            int day = int.Parse(dataStr.Substring(8, 2));
            int hour = int.Parse(dataStr.Substring(11, 2));
            int min = int.Parse(dataStr.Substring(14, 2));
            return new DateTime(year, month, day, hour, min, 0);
        }

        /// <summary>
        /// String to DateTime to timestamp; the time-zone offset is removed again in
        /// ConvertDateTimeInt, so the result is on the same scale as server timestamps.
        /// </summary>
        [ExportToLua]
        public static int ActivityOpenDate2TimeStamp(string dataStr)
        {
            DateTime dt = ActivityOpenDate2DateTime(dataStr);
            return ConvertDateTimeInt(dt);
        }

        /// <summary>
        /// Fills the localized template: %1 year, %2 month, %3 day, %4 hour, %5 minute, each padded
        /// to at least two digits. A four-digit year is unchanged by D2; single-digit months, days,
        /// hours and minutes get a leading zero.
        /// </summary>
        [ExportToLua]
        public static string ActivityTimeStamp2DateString(int ts)
        {
            string dataStr = QLanguage.GetLangCustom("RechargeActivity_LadderEndDate");
            DateTime dt = GetDateTimeByTimeStamp(ts);
            dataStr = dataStr.Replace("%1", dt.Year.ToString("D2"));
            dataStr = dataStr.Replace("%2", dt.Month.ToString("D2"));
            dataStr = dataStr.Replace("%3", dt.Day.ToString("D2"));
            dataStr = dataStr.Replace("%4", dt.Hour.ToString("D2"));
            dataStr = dataStr.Replace("%5", dt.Minute.ToString("D2"));
            return dataStr;
        }

        /// <summary>
        /// Same substitution as ActivityTimeStamp2DateString but with the Activity_Date_Desc
        /// template, so the two differ only in wording.
        /// </summary>
        [ExportToLua]
        public static string ActivityTimeStamp2DateDesc(int ts)
        {
            string dataStr = QLanguage.GetLangCustom("Activity_Date_Desc");
            DateTime dt = GetDateTimeByTimeStamp(ts);
            dataStr = dataStr.Replace("%1", dt.Year.ToString("D2"));
            dataStr = dataStr.Replace("%2", dt.Month.ToString("D2"));
            dataStr = dataStr.Replace("%3", dt.Day.ToString("D2"));
            dataStr = dataStr.Replace("%4", dt.Hour.ToString("D2"));
            dataStr = dataStr.Replace("%5", dt.Minute.ToString("D2"));
            return dataStr;
        }

        /// <summary>
        /// Inverse of GetDateTimeByTimeStamp: total seconds since INIT_DATETIME, truncated to int,
        /// minus the time-zone offset. For any whole-second timestamp ts,
        /// ConvertDateTimeInt(GetDateTimeByTimeStamp(ts)) == ts.
        /// </summary>
        public static int ConvertDateTimeInt(DateTime time)
        {
            return (int)(time - QYGlobalData.INIT_DATETIME).TotalSeconds - QYGlobalData.Instance.GetTimeZone();
        }

        /// <summary>
        /// Hours are not wrapped at 24, so 90061 seconds gives "25:01:01"; minutes and seconds wrap
        /// at 60.
        /// </summary>
        public static string Sec2TimeString(int seconds)
        {
            return string.Format("{0:D2}:{1:D2}:{2:D2}", seconds / 3600, (seconds / 60) % 60, (seconds) % 60);
        }

        /// <summary>
        /// t is an HHMM integer: 1830 becomes 18:30 on dt's date with seconds 0. Hours above 23 or
        /// minutes above 59 make the DateTime constructor throw.
        /// </summary>
        public static DateTime Int2Date(DateTime dt, int t)
        {
            return new DateTime(dt.Year, dt.Month, dt.Day, t / 100, t % 100, 0);
        }

        /// <summary>
        /// Chooses the largest unit that fits and drops the smaller ones at the low end. For
        /// example 90061 seconds gives 1 day 1 hour 1 minute with the seconds left out, 3700 gives
        /// 1 hour 1 minute, and 59 gives 59 seconds. Unit words come from the localization table.
        /// </summary>
        public static string Sec2TimeWithDay(int s)
        {
            if (s >= 86400)
            {
                return string.Format(s / 86400 + QLanguage.GetLangCustom("Day") + s / 3600 % 24 + QLanguage.GetLangCustom("Hour") + s / 60 % 60 + QLanguage.GetLangCustom("Minute"));
            }

            if (s >= 3600)
            {
                return string.Format(s / 3600 % 24 + QLanguage.GetLangCustom("Hour") + s / 60 % 60 + QLanguage.GetLangCustom("Minute"));
            }

            if (s >= 60)
            {
                return string.Format((s / 60) % 60 + QLanguage.GetLangCustom("Minute"));
            }

            return string.Format((s) % 60 + QLanguage.GetLangCustom("Common_Seconds"));
        }

        /// <summary>
        /// Hours are dropped entirely, not added to the minutes: 3725 seconds gives "02:05".
        /// </summary>
        public static string Sec2TimeStringWithoutHours(int s)
        {
            return string.Format("{0:D2}:{1:D2}", (s / 60) % 60, (s) % 60);
        }

        /// <summary>
        /// Pads both values to two digits, so 9 and 5 give "09:05"; values are not range-checked.
        /// </summary>
        public static string GetTimeStringWithoutSec(int hour, int minute)
        {
            return string.Format("{0:D2}:{1:D2}", hour, minute);
        }

        /// <summary>
        /// 周一为1，周六为6，周天为7。
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        [ExportToLua]
        public static int GetDayOfWeek(DateTime dt)
        {
            // Converts .NET's Sunday-first DayOfWeek to Monday = 1 through Sunday = 7, the
            // numbering used by the game's weekly configs. Every valid DayOfWeek hits a case, so
            // the trailing 0 is reached only for out-of-range enum values.
            switch (dt.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    {
                        return 1;
                    }
                case DayOfWeek.Tuesday:
                    {
                        return 2;
                    }
                case DayOfWeek.Wednesday:
                    {
                        return 3;
                    }
                case DayOfWeek.Thursday:
                    {
                        return 4;
                    }
                case DayOfWeek.Friday:
                    {
                        return 5;
                    }
                case DayOfWeek.Saturday:
                    {
                        return 6;
                    }
                case DayOfWeek.Sunday:
                    {
                        return 7;
                    }
            }
            return 0;
        }

        /// <summary>
        /// Compares a cost with the player's balance for one currency type. For red diamonds the
        /// default counts red, blue and limited-time diamonds together; isForceRedDiamond counts
        /// red only. For example red 10, blue 5, limited 5 and cost 18 is enough normally but not
        /// when forced. Blue diamonds count blue plus limited-time. Unknown types return false.
        /// </summary>
        [ExportToLua]
        public static bool IsMoneyEnough(int type, int cost_count, bool isForceRedDiamond = false)
        {
            switch (type)
            {
                case QConstants.BASE_GOLD:
                    {
                        if (QYPlayerInfoData.Instance.Gold >= cost_count)
                        {
                            return true;
                        }
                        break;
                    }
                case QConstants.CHAPTER_RED_DIAMOND:
                    {
                        if (!isForceRedDiamond)
                        {
                            if (QYPlayerInfoData.Instance.RedDiamond + QYPlayerInfoData.Instance.BlueDiamond + QYPlayerInfoData.Instance.LimitTimeDiamond >= cost_count)
                            {
                                return true;
                            }
                        }
                        else
                        {
                            if (QYPlayerInfoData.Instance.RedDiamond >= cost_count)
                            {
                                return true;
                            }
                        }
                        break;
                    }
                case QConstants.CHAPTER_BLUE_DIAMOND:
                    {
                        if (QYPlayerInfoData.Instance.BlueDiamond + QYPlayerInfoData.Instance.LimitTimeDiamond >= cost_count)
                        {
                            return true;
                        }
                        break;
                    }
                // Type 6 counts blue diamonds alone, without the limited-time balance.
                case 6:
                    {
                        if (QYPlayerInfoData.Instance.BlueDiamond >= cost_count)
                        {
                            return true;
                        }
                        break;
                    }
                case QConstants.BASE_PET_SOUL:
                    {
                        if (QYPlayerInfoData.Instance.PetSoul >= cost_count)
                        {
                            return true;
                        }
                        break;
                    }
                // Type 2 is checked against the Essence balance.
                case 2:
                    {
                        if (QYPlayerInfoData.Instance.Essence >= cost_count)
                        {
                            return true;
                        }
                        break;
                    }
                default:
                    {
                        return false;
                    }
            }

            return false;
        }

        /// <summary>
        /// Points a currency icon and label at whichever diamond kind QYGlobalData currently shows.
        /// The sprite becomes "icon" plus that attribute id. The label shows the blue balance when
        /// blue is selected and the limited-time balance otherwise, shortened by IntToShortString.
        /// Missing transforms or components are skipped.
        /// </summary>
        [ExportToLua]
        public static void SetLimitTimeDiamond(Transform Icon, Transform Lable)
        {
            if (Icon == null || Lable == null)
            {
                return;
            }
            UISprite sprite = Icon.GetComponent<UISprite>();
            if (sprite != null)
            {
                sprite.spriteName = "icon" + (int)QYGlobalData.Instance.CurrentShowDiamondType;
            }
            UILabel lab = Lable.GetComponent<UILabel>();
            if (lab != null)
            {
                int value = QYGlobalData.Instance.CurrentShowDiamondType == QAttributeType.CFG_ID_BLUE_DIAMOND ? QYPlayerInfoData.Instance.BlueDiamond : QYPlayerInfoData.Instance.LimitTimeDiamond;
                lab.text = QCommon.IntToShortString(value);
            }        
                
        }

        /// <summary>
        /// Instantiates the diamond description panel under parent, resets its local transform and
        /// then calls its Lua set_pos with a single empty-string argument. The call needs the
        /// BaseLua component on the loaded prefab.
        /// </summary>
        [ExportToLua]
        public static void CreateDiamondTips(Transform parent)
        {
            if (parent == null)
            {
                return;
            }

            GameObject go = QUIManager.Instance.LoadUI("UI_DiamondDesc");
            go.SetActive(true);
            go.transform.parent = parent;
            go.transform.LocalNormalize();
            BaseLua lua = go.GetComponent<BaseLua>();
            lua.CallLuaFunction("set_pos", new object[]{ string.Empty});
        }

        /// <summary>
        /// A player-given name wins. An unnamed pet falls back to the localized species name found
        /// through its PetCfg's PetDescId, and a null dto gives an empty string.
        /// </summary>
        [ExportToLua]
        public static string GetPetName(PetDto dto)
        {
            if (dto != null)
            {
                if (string.IsNullOrEmpty(dto.name))
                {
                    PetCfg petCfg = CfgManager.GetConfigById<PetCfg>(dto.cfg_id);
                    return QLanguage.GetLang(LangConfig.PETDESC_NAME, petCfg.PetDescId);
                }
                else
                {
                    return dto.name;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// The short name is looked up by the skill book's own config id; cfg must not be null.
        /// </summary>
        [ExportToLua]
        public static string GetSkillBookShortName(SkillBookCfg cfg)
        {
            return QLanguage.GetLang(LangConfig.SKILLBOOK_SHORTNAME, cfg.Id);
        }

        /// <summary>
        /// A fragment's Para3 holds the id of the skill book it belongs to. Unparsable or
        /// non-positive values give an empty name.
        /// </summary>
        public static string GetSkillBookFragmentShortName(MaterialCfg cfg)
        {
            string shortname = string.Empty;
            int bookId = 0;
            int.TryParse(cfg.Para3, out bookId);
            if (bookId > 0)
            {
                shortname = QLanguage.GetLang(LangConfig.SKILLBOOK_SHORTNAME, bookId);
            }
            return shortname;
        }

        /// <summary>
        /// Material type is the two digits just above the last three: 205123 / 1000 = 205, and 205
        /// % 100 = 5. This works on any id, so callers normally check GetConfigTypeByCfgId first.
        /// </summary>
        public static QMaterialType GetMaterialTypeByCfgId(int configId)
        {
            return (QMaterialType)(configId / 1000 % 100);
        }

        /// <summary>
        /// Classifies an id by numeric range, each range starting at 1 above a round boundary. For
        /// example 100001-199999 is equipment and 300001-399999 is pets. The exact boundaries such
        /// as 300000, ids from 100 to 100000, and 1200000-1201100 fall through to ILLEGAL, as do
        /// negatives and ids above 1299999.
        /// </summary>
        [ExportToLua]
        public static QConfigType GetConfigTypeByCfgId(int configId)
        {
            if (configId >= 300001 && (configId <= 399999))
            {
                return QConfigType.PET;
            }
            if (configId >= 400001 && (configId <= 499999))
            {
                return QConfigType.SKILLBOOK;
            }
            if (configId >= 500001 && (configId <= 599999))
            {
                return QConfigType.GEM;
            }
            if (configId >= 100001 && (configId <= 199999))
            {
                return QConfigType.EQUIPMENT;
            }
            if (configId >= 1 && (configId <= 99))
            {
                return QConfigType.ATTRIBUTE;
            }
            if (configId >= 200001 && (configId <= 299999))
            {
                return QConfigType.MATERIAL;
            }
            if (configId >= 600001 && configId <= 699999)
            {
                return QConfigType.PET_SPIRIT;
            }
            if (configId >= 700001 && configId <= 799999)
            {
                return QConfigType.AUXILIARY_PET;
            }
            if (configId >= 800001 && configId <= 899999)
            {
                return QConfigType.WING;
            }
            if (configId >= 900001 && configId <= 999999)
            {
                return QConfigType.SIGNET;
            }
            if (configId >= 1000001 && configId <= 1099999)
            {
                return QConfigType.FASHION;
            }
            if (configId >= 1100001 && configId <= 1199999)
            {
                return QConfigType.MOUNT;
            }
            if (configId >= 1201101 && configId <= 1299999)
            {
                return QConfigType.COMBAT_ITEM;
            }
            return QConfigType.ILLEGAL;
        }

        /// <summary>
        /// Maps a shortcut category to its function id. Categories 7, 9, 10, 11 and 13, as well as
        /// unknown values, return -1, which callers can treat as no function.
        /// </summary>
        public static int GetFunctionTypeByShortcutType(int shortcut_typ)
        {
            int fuction_type = -1;

            switch (shortcut_typ)
            {
                case 1:
                    fuction_type = (int)emFunctionID.FUNCTION_CHAPTER;
                    break;
                case 2:
                    fuction_type = (int)emFunctionID.FUNCTION_GUARDIAN;
                    break;
                case 3:
                    fuction_type = (int)emFunctionID.FUNCTION_SECRET_SHOP;
                    break;
                case 8:
                    fuction_type = (int)emFunctionID.FUNCTION_ARENA;
                    break;
                case 16:
                    fuction_type = (int)emFunctionID.FUNCTION_MAGIC_SHOP;
                    break;
                case 4:
                    fuction_type = (int)emFunctionID.FUNCTION_TOTEM;
                    break;
                case 5:
                    fuction_type = (int)emFunctionID.FUNCTION_TASK_ACCEPT;
                    break;
                case 6:
                    fuction_type = (int)emFunctionID.FUNCTION_TASK_ACHIEVE;
                    break;
                case 7:
                    break;
                case 9:
                    break;
                case 10:
                    break;
                case 11:
                    break;
                case 12:
                    fuction_type = (int)emFunctionID.FUNCTION_PET_GROWUP;
                    break;
                case 13:
                    break;
                case 14:
                    fuction_type = (int)emFunctionID.FUNCTION_LUCKY_TRIP;
                    break;
                case 15:
                    fuction_type = (int)emFunctionID.FUNCTION_PET_WAR;
                    break;
            }
            return fuction_type;
        }

        /// <summary>
        /// Colours for item quality 1-7. Codes 102-105 share the colours of 2-5, and unknown
        /// qualities stay white. The RGB values match the hex tags in GetQualitySixTeenColor, e.g.
        /// 92, 162, 22 is 5ca216.
        /// </summary>
        [ExportToLua]
        public static Color GetQualityColor(int quality)
        {
            Color color = Color.white;

            switch (quality)
            {
                case 1: //白色
                    {
                        color = new Color(176 / 255.0f, 176 / 255.0f, 176 / 255.0f);
                    }
                    break;
                case 102:
                case 2:
                    {
                        color = new Color(92 / 255.0f, 162 / 255.0f, 22 / 255.0f);
                    }
                    break;
                case 103:
                case 3:
                    {
                        color = new Color(39 / 255.0f, 157 / 255.0f, 161 / 255.0f);
                    }
                    break;
                case 104:
                case 4:
                    {
                        color = new Color(188 / 255.0f, 55 / 255.0f, 184 / 255.0f);
                    }
                    break;
                case 105:
                case 5:
                    {
                        color = new Color(230 / 255.0f, 127 / 255.0f, 6 / 255.0f);//黄色
                    }
                    break;
                case 6:
                    {
                        color = new Color(1f, 0f, 0f);//红色
                    }
                    break;
                case 7:
                    {
                        color = Color.magenta;
                    }
                    break;
            }
            return color;
        }

        /// <summary>
        /// Returns only the opening NGUI colour tag for qualities 1-5, white for anything else. The
        /// caller must append the text and the closing [-].
        /// </summary>
        public static string GetQualitySixTeenColor(int quality)
        {
            string color = "[ffffff]";
            switch (quality)
            {
                case 1: //白色
                    {
                        color = "[b0b0b0]";
                    }
                    break;
                case 2: //绿色
                    {
                        color = "[5ca216]";
                    }
                    break;
                case 3: //蓝
                    {
                        color = "[279da1]";
                    }
                    break;
                case 4: //紫色
                    {
                        color = "[bc37b8]";
                    }
                    break;
                case 5: //橙色
                    {
                        color = "[e67f06]";
                    }
                    break;
            }
            return color;
        }

        /*
         * Attack = 1,
                Defense = 2,
                Hp = 3,
                Speed = 4,
                Hit = 5,
                Dodge = 6,
                Critical = 7,
                Toughness = 8,
                Parry = 9,
                Wreck = 10,
                CriticalDamage = 11
         */
        public static string GetPropValueString(int type, CombatPropertiesDto dto)
        {
            // Picks one stat of a combat DTO by the type codes listed above and formats it with
            // default ToString. An unknown type gives an empty string.
            string s = string.Empty;
            switch (type)
            {
                case 1:
                    {
                        s = dto.attack.ToString();
                        break;
                    }
                case 2:
                    {
                        s = dto.defense.ToString();
                        break;
                    }
                case 3:
                    {
                        s = dto.hp.ToString();
                        break;
                    }
                case 4:
                    {
                        s = dto.speed.ToString();
                        break;
                    }
                case 5:
                    {
                        s = dto.hit_odds.ToString();
                        break;
                    }
                case 6:
                    {
                        s = dto.dodge_odds.ToString();
                        break;
                    }
                case 7:
                    {
                        s = dto.critical_odds.ToString();
                        break;
                    }
                case 8:
                    {
                        s = dto.toughness_odds.ToString();
                        break;
                    }
                case 9:
                    {
                        s = dto.parry_odds.ToString();
                        break;
                    }
                case 10:
                    {
                        s = dto.wreck_odds.ToString();
                        break;
                    }
                case 11:
                    {
                        s = dto.criti_damage_factor.ToString();
                        break;
                    }
            }
            return s;
        }

        /// <summary>
        /// Localized stat label for the same type codes as GetPropValueString, so a caller can pair
        /// name and value by one code. Unknown types give an empty string.
        /// </summary>
        public static string GetPropName(int type)
        {
            string name = string.Empty;
            switch (type)
            {
                case 1:
                    {
                        name = QLanguage.GetLangCustom("Common_Attack");
                        break;
                    }
                case 2:
                    {
                        name = QLanguage.GetLangCustom("Common_Defence");
                        break;
                    }
                case 3:
                    {
                        name = QLanguage.GetLangCustom("Common_Hp");
                        break;
                    }
                case 4:
                    {
                        name = QLanguage.GetLangCustom("Common_Speed");
                        break;
                    }
                case 5:
                    {
                        name = QLanguage.GetLangCustom("Common_MZ");
                        break;
                    }
                case 6:
                    {
                        name = QLanguage.GetLangCustom("Common_SB");
                        break;
                    }
                case 7:
                    {
                        name = QLanguage.GetLangCustom("Common_BJ");
                        break;
                    }
                case 8:
                    {
                        name = QLanguage.GetLangCustom("Common_RenXing");
                        break;
                    }
                case 9:
                    {
                        name = QLanguage.GetLangCustom("Common_GeDang");
                        break;
                    }
                case 10:
                    {
                        name = QLanguage.GetLangCustom("Common_PoJi");
                        break;
                    }
                case 11:
                    {
                        name = QLanguage.GetLangCustom("Common_Bi_Sha");
                        break;
                    }
            }
            return name;
        }

        /// <summary>
        /// Same type codes as the DTO overload, read from the pet's base config instead of a live
        /// combat DTO.
        /// </summary>
        public static string GetPropValueString(int type, PetCfg cfg)
        {
            string s = string.Empty;
            switch (type)
            {
                case 1:
                    {
                        s = cfg.Attack.ToString();
                        break;
                    }
                case 2:
                    {
                        s = cfg.Defense.ToString();
                        break;
                    }
                case 3:
                    {
                        s = cfg.Hp.ToString();
                        break;
                    }
                case 4:
                    {
                        s = cfg.Speed.ToString();
                        break;
                    }
                case 5:
                    {
                        s = cfg.Hit.ToString();
                        break;
                    }
                case 6:
                    {
                        s = cfg.Dodge.ToString();
                        break;
                    }
                case 7:
                    {
                        s = cfg.Critical.ToString();
                        break;
                    }
                case 8:
                    {
                        s = cfg.Toughness.ToString();
                        break;
                    }
                case 9:
                    {
                        s = cfg.Parry.ToString();
                        break;
                    }
                case 10:
                    {
                        s = cfg.Wreck.ToString();
                        break;
                    }
                case 11:
                    {
                        s = cfg.CriticalDamage.ToString();
                        break;
                    }
            }
            return s;
        }

        /// <summary>
        /// The enum value is the MiscCfg row id, and that row's Para1 holds the cap as text. A
        /// non-numeric Para1 makes int.Parse throw.
        /// </summary>
        public static int GetLimitMaxLevel(QMaxLevelLimitType type)
        {
            MiscCfg config = CfgManager.GetConfigById<MiscCfg>((int)type);
            return int.Parse(config.Para1);
        }

        /// <summary>
        /// 通过物品ID，获取物品图标对应的图集名称
        /// </summary>
        /// <param name="cfg_id"></param>
        /// <returns></returns>
        [ExportToLua]
        public static string GetMaterialIconNameByCfgId(int cfg_id)
        {
            // Picks the sprite atlas from the material-type digits of the id. Skill, equipment and
            // gem materials share one atlas, and anything else, including ids that are not
            // materials, uses the general material atlas.
            string name = null;

            QMaterialType type = GetMaterialTypeByCfgId(cfg_id);
            switch (type)
            {
                case QMaterialType.PLAYER_SKILL_BOOK:
                    {
                        name = "atlas_skill_icon";
                        break;
                    }
                case QMaterialType.SKILL:
                case QMaterialType.EQUIPMENT:
                case QMaterialType.GEM:
                    {
                        name = "atlas_special_material_icon";
                        break;
                    }
                case QMaterialType.PET_FRAGMENT:
                    {
                        name = "atlas_pet_icon";
                        break;
                    }
                default:
                    {
                        name = "atlas_material_icon";
                        break;
                    }
            }
            return name;
        }

        /// <summary>
        /// Each config type reads its name from its own localization table. Pets and pet spirits
        /// first load their config to reach a description id. Attribute ids are matched against
        /// known currency constants, and any type or attribute not handled leaves the result null.
        /// </summary>
        [ExportToLua]
        public static string GetGoodsNameByCfgId(int cfg_id)
        {
            string name = null;

            QConfigType type = GetConfigTypeByCfgId(cfg_id);
            switch (type)
            {
                case QConfigType.EQUIPMENT:
                    {
                        name = QLanguage.GetLang(LangConfig.EQUIPMENT_NAME, cfg_id);
                    }
                    break;
                case QConfigType.MATERIAL:
                    {
                        name = QLanguage.GetLang(LangConfig.MATERIAL_NAME, cfg_id);
                    }
                    break;
                case QConfigType.GEM:
                    {
                        name = QLanguage.GetLang(LangConfig.GEM_NAME, cfg_id);
                    }
                    break;
                case QConfigType.SKILLBOOK:
                    {
                        name = QLanguage.GetLang(LangConfig.SKILLBOOK_NAME, cfg_id);
                    }
                    break;
                case QConfigType.PET_SPIRIT:
                    {
                        PetSpiritCfg psc = CfgManager.GetConfigById<PetSpiritCfg>(cfg_id);
                        name = QLanguage.GetLang(LangConfig.PETSPIRITDESC_NAME, psc.PetSpiritDesc);
                    }
                    break;
                case QConfigType.PET:
                    {
                        PetCfg pc = CfgManager.GetConfigById<PetCfg>(cfg_id);
                        name = QLanguage.GetLang(LangConfig.PETDESC_NAME, pc.PetDescId);
                    }
                    break;
                case QConfigType.SIGNET:
                    {
                        name = QLanguage.GetLang(LangConfig.SIGNETMAIN_NAME, cfg_id);
                    }
                    break;
                case QConfigType.ATTRIBUTE:
                    {
                        switch (cfg_id)
                        {
                            case QConstants.BASE_GOLD:
                                name = QLanguage.GetLangCustom("Common_Gold");
                                break;
                            case QConstants.BASE_BLUE_DIAMOND:
                                name = QLanguage.GetLangCustom("Common_BlueDiamond");
                                break;
                            case QConstants.BASE_RED_DIAMOND:
                                name = QLanguage.GetLangCustom("Common_RedDiamond");
                                break;
                            case QConstants.ARENA_POINT:
                                name = QLanguage.GetLangCustom("Common_ARENA_POINT");
                                break;
                            case QConstants.GLAMOUR_SCORE:
                                name = QLanguage.GetLangCustom("Glamour_Score");
                                break;
                            case QConstants.GUILD_FIGHT_POINT:
                                name = QLanguage.GetLangCustom("Common_GuildFight_Point");
                                break;
                            case QConstants.BASE_PET_SOUL:
                                name = QLanguage.GetLangCustom("Common_Pet_Soul");
                                break;
                        }
                        break;
                    }                
            }

            return name;
        }

        /// <summary>
        /// Rebuilds newPets from a change push. Each new pet becomes one non-fragment entry. Each
        /// drop that is a pet-fragment material then adds one entry per unit, so a drop with Count
        /// 3 adds three entries carrying the same fragment id. Other drops are ignored.
        /// </summary>
        public static void GetNewPetsAndFragsFromChange(PlayerChangePush push, ref List<OpenEggDropItem> newPets)
        {
            newPets.Clear();
            for (int i = 0; i < push.change.new_pet.Count; ++i)
            {
                OpenEggDropItem item = new OpenEggDropItem();
                item.pet = push.change.new_pet[i];
                item.isFrag = false;
                newPets.Add(item);
            }
            List<QDropParam> list = QYGameDataManager.Instance.GetDropList(push.change);
            foreach (QDropParam param in list)
            {
                QConfigType type = GetConfigTypeByCfgId(param.ConfigId);
                if (type == QConfigType.MATERIAL)
                {
                    QMaterialType mType = GetMaterialTypeByCfgId(param.ConfigId);
                    if (mType == QMaterialType.PET_FRAGMENT)
                    {
                        for (int i = 0; i < param.Count; ++i)
                        {
                            OpenEggDropItem item = new OpenEggDropItem();
                            item.frag = param.ConfigId;
                            item.isFrag = true;
                            newPets.Add(item);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the buy-gold tip unless a loading screen is active, in which case nothing is
        /// created and null is returned. The default fly type is 3.
        /// </summary>
        public static QUIManager.UI_Instance CreateBuyGoldTipsUI(string content, string spriteName, int nFlyType  = 3, float delay = 0.0f)
        {
            QUIManager.UI_Instance ui_instance = null;

            if (!QYGlobalData.Instance.IsInLoading)
            {
                ui_instance = QUIManager.Instance.CreateUI("UI_CommonBuyGoldTips");
                QCommonTipsBuyGoldController ctrl = ui_instance.objRoot.GetComponent<QCommonTipsBuyGoldController>();
                ctrl.ShowMessage(content, nFlyType, delay, spriteName);
            }

            return ui_instance;
        }

        /// <summary>
        /// Returns null without creating anything while loading, so callers must accept a null
        /// result. FLY uses the animated prefab and hands content, fly type and delay to its
        /// controller. Every other type uses the static prefab: COMMON and SINGAL_LINE set their
        /// own background, and any other number keeps the prefab's default background. nFlyType and
        /// delay apply only to FLY.
        /// </summary>
        [ExportToLua]
        public static QUIManager.UI_Instance CreateAutoTips(string content, int type = (int)TipsType.FLY, int nFlyType = 1, float delay = 0f)
        {
            QUIManager.UI_Instance ui_instance = null;

            if (!QYGlobalData.Instance.IsInLoading)
            {
                if (type == (int)TipsType.FLY)
                {
                    ui_instance = QUIManager.Instance.CreateUI("UI_CommonTipsAutoFly");
                   QCommonTipsAutoFlyController ctrl = ui_instance.objRoot.GetComponent<QCommonTipsAutoFlyController>();
                   ctrl.ShowMessage(content, nFlyType, delay);
                }
                else
                {
                    ui_instance = QUIManager.Instance.CreateUI("UI_CommonTipsAuto");
                    // The static tip prefab must contain Root/Panel/Bg and Root/Panel/Content,
                    // because Find returns null otherwise and the component lookups would fail.
                    Transform root = ui_instance.objRoot.transform.Find("Root");
                    UISprite bg = root.Find("Panel/Bg").GetComponent<UISprite>();
                    UILabel contentLab = root.Find("Panel/Content").GetComponent<UILabel>();
                    switch (type)
                    {
                        case (int)TipsType.COMMON:
                            {
                                bg.spriteName = "bg_08";
                                bg.height = 140;
                            }break;
                        case (int)TipsType.SINGAL_LINE:
                            {
                                bg.spriteName = "tips_bg";
                                bg.height = 55;
                            } break;
                    }
                    contentLab.text = content;
                }
            }

            return ui_instance;
        }

        /// <summary>
        /// Labels and callbacks are index-aligned: button 0 is Cancel with no callback and button 1
        /// is OK, which opens the recharge UI. An empty or null text uses the default purchase
        /// prompt.
        /// </summary>
        [ExportToLua]
        public static void CreateQuickRechargeUI(string txt = "")
        {
            string content = (txt == "" || txt == null) ? QLanguage.GetLangCustom("Common_Confirm_To_Purchase") : txt;
            List<string> listLabel = new List<string>() { QLanguage.GetLangCustom("Common_Cancel"), 
                                                          QLanguage.GetLangCustom("Common_OK")};
            List<QCommonPopupUIController.Callback> listCallback = new List<QCommonPopupUIController.Callback>() { null,
                                                                                                                   OpenRechargeUi};

            CreateCommonPopup(content, listLabel, listCallback);
        }

        /// <summary>
        /// GameConfig.UseQYRechargeUI chooses between the in-game recharge window and handing a
        /// default RechargeCfg to the SDK.
        /// </summary>
        [ExportToLua]
        public static void OpenRechargeUi()
        {
            if(GameConfig.UseQYRechargeUI)
            {
                QUIManager.Instance.CreateUI("UI_Recharge");
            }
            else
            {
                RechargeCfg cfg = new RechargeCfg();
                SDKManager.Instance.Recharge(cfg);
            }
        }

        /// <summary>
        /// The stored int under localKey defaults to 0 when absent. Any positive value means the
        /// tip should be skipped, so this returns false.
        /// </summary>
        public static bool IsCreateCommonTipsWithCheckBox(string localKey)
        {
            int uncheck = QYSerializeData.GetInt(localKey, 0);
            if (uncheck > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// localKey goes to the controller together with content and callbacks; it is the same key
        /// IsCreateCommonTipsWithCheckBox reads.
        /// </summary>
        public static void CreateCommonTipsWithCheckBox(string content, List<QCommonTipsCheckBoxUIController.Callback> listCallback, string localKey) 
        {
            Dictionary<string, object> param = new Dictionary<string, object>() { { "content", content }, 
                                                                                  { "btn_callback", listCallback }, 
                                                                                  { "localKey", localKey }, };

            QUIManager.UI_Instance ui_instance = QUIManager.Instance.CreateUI("UI_CommonTipsCheckBox");
            QCommonTipsCheckBoxUIController ctrl = ui_instance.objRoot.GetComponent<QCommonTipsCheckBoxUIController>();
            if (ctrl != null)
            {
                ctrl.SetParam(param);
            }
        }

        /// <summary>
        /// Builds the parameter dictionary the popup controller reads. Labels and callbacks are
        /// index-aligned per button, and overtime with its callback are passed through unchanged.
        /// </summary>
        public static void CreateCommonPopup(string content, List<string> listLabel, List<QCommonPopupUIController.Callback> listCallback, int overtime = 0, QCommonPopupUIController.Callback overtime_callback = null, Dictionary<string, object> param = null) //新版
        {
            Dictionary<string, object> param2 = new Dictionary<string, object>() { { "content", content }, 
                                                                                  { "btn_label", listLabel }, 
                                                                                  { "btn_callback", listCallback }, 
                                                                                  { "overtime", overtime }, 
                                                                                  { "overtime_callback", overtime_callback } };

            // Extra keys are merged in, but the five fixed keys win. A caller's "content" entry,
            // for example, is ignored in favour of the content argument.
            if (param != null)
            {
                foreach (var item in param)
                {
                    if (!param2.ContainsKey(item.Key))
                    {
                        param2.Add(item.Key, item.Value);
                    }
                }
                
            }


            QUIManager.UI_Instance ui_instance = QUIManager.Instance.CreateUI("UI_CommonPopup");
            QCommonPopupUIController ctrl = ui_instance.objRoot.GetComponent<QCommonPopupUIController>();
            if (ctrl != null)
            {
                ctrl.SetParam(param2);
            }
        }

        /// <summary>
        /// Enabled buttons are tinted white and disabled ones black on the button sprite and on
        /// direct children only; grandchildren are untouched. The BoxCollider is switched too, so a
        /// disabled button ignores clicks, and a child named "Label" is greyed.
        /// </summary>
        [ExportToLua]
        public static void SetBtnEnabled(Transform btn, bool enabled)
        {
            UISprite basetSprite = btn.GetComponent<UISprite>();
            if (basetSprite != null)
            {
                basetSprite.color = enabled ? Color.white : Color.black;
            }
            BoxCollider box = btn.GetComponent<BoxCollider>();
            if (box != null)
            {
                box.enabled = enabled;
            }
            for (int i = 0, iMax = btn.childCount; i < iMax; i++)
            {    
                UISprite sprite = btn.GetChild(i).GetComponent<UISprite>();
                if (sprite != null)
                {
                    sprite.color = enabled ? Color.white : Color.black;
                }
            }
            Transform label = btn.Find("Label");
            if (label != null)
            {
                UILabel lbl = label.GetComponent<UILabel>();
                lbl.SetGrey(!enabled);
            }
        }

        /// <summary>
        /// Same tinting as SetBtnEnabled, but the collider is left alone, so a grey button still
        /// receives clicks.
        /// </summary>
        [ExportToLua]
        public static void SetBtnGrey(Transform btn, bool setGrey = true)
        {
            UISprite basetSprite = btn.GetComponent<UISprite>();
            if (basetSprite != null)
            {
                basetSprite.color = setGrey ? Color.black : Color.white;
            }
            for (int i = 0, iMax = btn.childCount; i < iMax; i++)
            {
                UISprite sprite = btn.GetChild(i).GetComponent<UISprite>();
                if (sprite != null)
                {
                    sprite.color = setGrey ? Color.black : Color.white;
                }    
            }
            Transform label = btn.Find("Label");
            if (label != null)
            {
                UILabel lbl = label.GetComponent<UILabel>();
                lbl.SetGrey(setGrey);
            }
        }

        /// <summary>
        /// NpcLocationCfg rows are keyed by mapId * 10000 + pointId, so map 12, point 3 looks up
        /// 120003. When the row is missing, NpcId is set to -1 and a warning is logged, while MapId
        /// and PointId are still filled in.
        /// </summary>
        public static NpcInfoStruct GetNpcInfo(int mapId, int pointId)
        {
            NpcInfoStruct info = new NpcInfoStruct();

            // 临时解决id太大溢出整形的问题
            int id = mapId * 10000 + pointId;

            info.MapId = mapId;
            info.PointId = pointId;
            NpcLocationCfg cfg = CfgManager.GetConfigById<NpcLocationCfg>(id,true);
            if (cfg == null)
            {
                info.NpcId = -1;
                Debug.Log(" Warning : NpcLocationCfg = null, id = " + id + " can't find");
            }
            else
            {
                info.NpcId = cfg.NpcId;
            }
            return info;
        }

        /// <summary>
        /// Scans the per-map list built by NpcLocationCfg and returns the location of the first
        /// entry whose NPC or monster id matches. It returns 0 when the map has no list or nothing
        /// matches.
        /// </summary>
        public static int GetRespawnInNpcLocation(int mapId, int npcId)
        {
            List<MapPeopleStruct> lstMapPeopleStruct;
            NpcLocationCfg.DicMapNpc.TryGetValue(mapId, out lstMapPeopleStruct);
            if (lstMapPeopleStruct != null)
            {
                for (int i = 0; i < lstMapPeopleStruct.Count; i++)
                {
                    if (npcId == lstMapPeopleStruct[i].NpcOrMonsterId)
                    {
                        return lstMapPeopleStruct[i].LocationId;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// 为角色添加碰撞盒
        /// </summary>
        /// <param name="trans"></param>
        /// <param name="w"></param>
        /// <param name="h"></param>
        public static void AddColliderToActor(Transform trans, float w, float h)
        {
            // Adds a box only if none exists, so repeated calls keep the first size. The centre is
            // lifted by h / 2 so the box rests on the pivot: w = 1, h = 2 gives centre (0, 1, 0)
            // and size (1, 2, 1).
            Collider collider = trans.gameObject.GetComponent<BoxCollider>();
            if (collider == null)
            {
                BoxCollider boxCollider = trans.gameObject.AddComponent<BoxCollider>();// w,h,w为空气墙的标准体积
                boxCollider.center = new Vector3(0, h / 2, 0);
                boxCollider.size = new Vector3(w, h, w);
            }
        }

        /// <summary>
        /// Walks the whole hierarchy below trans recursively and applies renderQueue to each mesh
        /// renderer, and to each particle system whose emission is enabled. Using .material makes
        /// Unity give each renderer its own material instance, so shared assets keep their queue.
        /// </summary>
        [ExportToLua]
        public static void ChangeParticleRenderQueue(Transform trans, int renderQueue)
        {
            MeshRenderer meshRenderer = trans.GetComponent<MeshRenderer>();
            if (meshRenderer != null)
            {
                meshRenderer.material.renderQueue = renderQueue;
            }
            ParticleSystem particleSystem = trans.GetComponent<ParticleSystem>();
            if (particleSystem != null && particleSystem.enableEmission)
            {
                (particleSystem as Component).renderer.material.renderQueue = renderQueue;
            }
            if (trans.childCount > 0)
            {
                for (int i = 0; i < trans.childCount; ++i)
                {
                    Transform child = trans.GetChild(i);
                    QCommon.ChangeParticleRenderQueue(child, renderQueue);
                }
            }
        }

        /// <summary>
        /// Copies position, rotation and field of view from camera onto Camera.main; other camera
        /// settings are not copied.
        /// </summary>
        public static void SetMainCamera(Camera camera)
        {
            Camera.main.transform.position = camera.transform.position;
            Camera.main.transform.rotation = camera.transform.rotation;
            Camera.main.fieldOfView = camera.fieldOfView;
        }

        /// <summary>
        /// Loads the material from Resources by name and assigns it to the body and both weapons.
        /// Only the first SkinnedMeshRenderer found on the actor or its children is changed.
        /// sharedMaterial is used, so every renderer using that asset sees the change.
        /// </summary>
        public static void ChangeActorMaterial(QActorController actor, string material_name)
        {
            Material mat = Resources.Load<Material>(material_name);
            Transform tran = actor.transform;

            Renderer rend = tran.GetComponentInChildren<SkinnedMeshRenderer>();
            if (rend != null)
            {
                rend.sharedMaterial = mat;
            }

            Renderer rend1 = GetWeaponRenderer(actor, true);
            if (rend1 != null)
            {
                rend1.sharedMaterial = mat;
            }

            Renderer rend2 = GetWeaponRenderer(actor, false);
            if (rend2 != null)
            {
                rend2.sharedMaterial = mat;
            }
        }

        /// <summary>
        /// is_left chooses Weapon1 and otherwise Weapon2. The weapon's own MeshRenderer is
        /// preferred, then the first one below it, and null is returned when there is no actor
        /// base, no weapon or no renderer.
        /// </summary>
        public static Renderer GetWeaponRenderer(QActorController actor, bool is_left)
        {
            Renderer rend = null;
            if (actor.actorBase != null)
            {
                Transform tran = is_left == true ? actor.actorBase.Weapon1 : actor.actorBase.Weapon2;
                if (tran != null)
                {
                    rend = tran.GetComponent<MeshRenderer>();
                    if (rend == null)
                    {
                        rend = tran.GetComponentInChildren<MeshRenderer>();
                    }
                }
            }
            return rend;
        }

        /// <summary>
        /// Attribute icons follow the "icon" plus id naming used by the sprite helpers below.
        /// </summary>
        public static string GetAttributeIcon(int type)
        {
            return "icon" + type;
        }

        /// <summary>
        /// 获取代币对应的文字
        /// </summary>
        /// <param name="costType"></param>
        /// <returns></returns>
        public static string GetCostTextByType(int costType)
        {
            // Maps the four currency types to their localization keys and returns the localized
            // text.
            string destText = string.Empty;
            switch (costType)
            {
                case QConstants.CHAPTER_BLUE_DIAMOND:
                    {
                        destText = "Common_Blue_Diamond";
                        break;
                    }
                case QConstants.CHAPTER_RED_DIAMOND:
                    {
                        destText = "Common_Red_Diamond";
                        break;
                    }
                case QConstants.BASE_PET_SOUL:
                    {
                        destText = "Common_Pet_Soul";
                        break;
                    }
                case QConstants.BASE_GOLD:
                    {
                        destText = "Common_Gold";
                        break;
                    }
            }
            return QLanguage.GetLangCustom(destText);
        }

        /// <summary>
        /// Professions 1-4 map to indices 0-3 and 11-14 to indices 4-7. Any other id makes the
        /// indexer throw KeyNotFoundException. The dictionary is rebuilt on every call.
        /// </summary>
        [ExportToLua]
        public static int GetProfessionIndexById(int professionId)
        {
            Dictionary<int, int> IdToType = new Dictionary<int, int> () {
                { 1 , 0 },
                { 2 , 1 },
                { 3 , 2 },
                { 4 , 3 },
                { 11, 4 },
                { 12, 5 },
                { 13, 6 },
                { 14, 7 },
            };
            return IdToType[professionId];
        }

        /// <summary>
        /// Lays count items of the given width and gap side by side, centred on centerPos, with a
        /// step of width + widthOffset. Count 3, width 100, offset 10 gives x = -110, 0, 110. Count
        /// 4 gives -165, -55, 55, 165. A count of 0 returns null.
        /// </summary>
        [ExportToLua]
        public static Vector3[] GetAlignCenterPos_Horizontal(Vector3 centerPos, int count, int width, int widthOffset)
        {
            if (count == 0)
            {
                return null;
            }

            // 如果是偶数，会产生偏差，以这个点为中心 对称：center_index = (count/2)-1, center_width := (width+widthOffset)/2
            bool even = ((0 == count % 2) ? true : false);
            float w_offset = (float)widthOffset;
            float w = (float)width;
            Vector3 pos = centerPos;
            Vector3[] result = new Vector3[count];
            // For odd counts the middle item sits on the centre. For even counts the two middle
            // items straddle it at ±(w + offset) / 2, and center_index is the left one of the
            // pair.
            int center_index = even ? (count / 2) - 1 : (count - 1) / 2;
            if (even)
            {
                result[center_index] = new Vector3(pos.x - (w / 2 + w_offset / 2), pos.y, pos.z);
                result[center_index + 1] = new Vector3(pos.x + (w / 2 + w_offset / 2), pos.y, pos.z); 
            }
            else
            {
                result[center_index] = new Vector3(pos.x, pos.y, pos.z);
            }
            
            // Items left of the centre pair step down from result[center_index] and items right of
            // it step up from result[center_index + 1]. The pair assigned above is copied
            // unchanged when the loop reaches it.
            for (int i = 0; i < count; ++i)
            {
                if (even)
                {
                    if (i < center_index)
                    {                       
                        result[i] = new Vector3(result[center_index].x - (center_index - i) * (w + w_offset), pos.y, pos.z);
                    }
                    else if (i == (center_index + 1))
                    {
                        result[i] = result[center_index + 1];
                    }
                    else if (i > (center_index + 1))
                    {                        
                        result[i] = new Vector3(result[center_index + 1].x + (i - (center_index + 1)) * (w + w_offset), pos.y, pos.z);
                    }
                    else
                    {
                        result[i] = result[center_index];
                    }
                }
                else
                {
                    if (i < center_index)
                    {
                        result[i] = new Vector3(result[center_index].x - (center_index - i) * (w + w_offset), pos.y, pos.z);
                    }
                    else if (i > center_index)
                    {
                        result[i] = new Vector3(result[center_index].x + (i - center_index) * (w + w_offset), pos.y, pos.z);
                    }
                    else
                    {
                        result[i] = result[center_index];
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Vertical form of the horizontal layout: index 0 is the top, and y decreases by height +
        /// heightOffset per item. Count 2, height 40, offset 0 gives y = +20 and -20 around the
        /// centre. x and z come from centerPos.
        /// </summary>
        [ExportToLua]
        public static Vector3[] GetAlignCenterPos_Vertical(Vector3 centerPos, int count, int height, int heightOffset)
        {
            if (count == 0)
            {
                return null;
            }

            // 如果是偶数，会产生偏差，以这个点为中心 对称：center_index = (count/2)-1, center_width := (width+widthOffset)/2
            bool even = ((0 == count % 2) ? true : false);
            float h_offset = (float)heightOffset;
            float h = (float)height;
            Vector3 pos = centerPos;
            Vector3[] result = new Vector3[count];
            int center_index = even ? (count / 2) - 1 : (count - 1) / 2;
            if (even)
            {
                result[center_index] = new Vector3(pos.x, pos.y + (h / 2 + h_offset / 2), pos.z);
                result[center_index + 1] = new Vector3(pos.x, pos.y - (h / 2 + h_offset / 2), pos.z);
            }
            else
            {
                result[center_index] = new Vector3(pos.x, pos.y, pos.z);
            }

            for (int i = 0; i < count; ++i)
            {
                if (even)
                {
                    if (i < center_index)
                    {
                        result[i] = new Vector3(pos.x, result[center_index].y + (center_index - i) * (h + h_offset), pos.z);
                    }
                    else if (i == (center_index + 1))
                    {
                        result[i] = result[center_index + 1];
                    }
                    else if (i > (center_index + 1))
                    {
                        result[i] = new Vector3(pos.x, result[center_index + 1].y - (i - (center_index + 1)) * (h + h_offset), pos.z);
                    }
                    else
                    {
                        result[i] = result[center_index];
                    }
                }
                else
                {
                    if (i < center_index)
                    {
                        result[i] = new Vector3(pos.x, result[center_index].y + (center_index - i) * (h + h_offset), pos.z);
                    }
                    else if (i > center_index)
                    {
                        result[i] = new Vector3(pos.x, result[center_index].y - (i - center_index) * (h + h_offset), pos.z);
                    }
                    else
                    {
                        result[i] = result[center_index];
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Opens the screen that a shortcut config row points to. The row's Type and Para are first
        /// stored in QYGlobalData, because several targets, such as the chapter and guardian
        /// screens, read ShortcutValue from there instead of from the row. Unlisted types and
        /// EQUIPMENT do nothing.
        /// </summary>
        [ExportToLua]
        public static void QuickJump(int shortcut_cfg_id, bool default_type = true)
        {
            ShortcutCfg cfg = CfgManager.GetConfigById<ShortcutCfg>(shortcut_cfg_id);
            QYGlobalData.Instance.ShortcutType = cfg.Type;
            QYGlobalData.Instance.ShortcutValue = cfg.Para;
            
            switch (cfg.Type)
            {
                case QShortCutConst.CHAPTER:
                    {
                        QSelectLevelData.Instance.SetInitLevel(QYGlobalData.Instance.ShortcutValue);
                        QGameModeManager.Instance.OpenUI(FunctionId.CHAPTER);
                        break;
                    }
                case QShortCutConst.GUARDIAN:
                case QShortCutConst.DAEMON:
                    {
                        // DAEMON and GUARDIAN share one screen and differ only in the difficulty
                        // mode set here. default_type opens it through the game-mode manager;
                        // otherwise Para preselects a guardian map and the UI is created directly.
                        if (cfg.Type == QShortCutConst.DAEMON)
                        {
                            QGuardianData.Instance.difficultyMode = GuardianDifficulty.DAEMON_MODE;
                        }
                        else
                        {
                            QGuardianData.Instance.difficultyMode = GuardianDifficulty.NORMAL_MODE;
                        }

                        if (default_type)
                        {
                            QGameModeManager.Instance.OpenUI(FunctionId.GUARDIAN);
                        }
                        else
                        {
                            QGuardianData.Instance.SelectedMapGuardianCfgId = QYGlobalData.Instance.ShortcutValue;
                            QUIManager.Instance.CreateUI("UI_Guardian");
                        }
                        break;
                    }
                case QShortCutConst.SECRET:
                    {
                        // OpenFunctionUi takes a FunctionCfg id, so each of these numbers is a row
                        // id in that table.
                        OpenFunctionUi(210001);
                        break;
                    }
                case QShortCutConst.TOTEM:
                    {
                        OpenSceneTotem();
                        break;
                    }
                case QShortCutConst.TASK:
                    {
                        OpenFunctionUi(210009);
                        break;
                    }
                case QShortCutConst.ACHEIVE:
                    {
                        OpenFunctionUi(210011);
                        break;
                    }
                case QShortCutConst.EQUIPMENT:
                    {
                        break;
                    }
                case QShortCutConst.ARENA:
                    {
                        OpenFunctionUi(210004);
                        break;
                    }
                case QShortCutConst.LADDER_ARENA://天梯赛
                    {
                        OpenFunctionUi(210041);
                        break;
                    }
                case QShortCutConst.WING_UPGRADE://羽翼升级
                    {
                        QEventCenter.Instance.SendEvent(emEventType.EVENT_GET_WING_LIST);
                        break;
                    }
                case QShortCutConst.PLAYER_INFO://角色页面
                    {
                        QUIManager.Instance.CreateUI("UI_PlayerInfo");
                        break;
                    }
                case QShortCutConst.PET_INFO://宠物页面
                    {
                        OpenUiPetInfo();
                        break;
                    }
                case QShortCutConst.FASHION://时装
                    {
                        OpenFunctionUi(210035);
                        break;
                    }
                case QShortCutConst.LUCKYTRIP://幸运探宝
                    {
                        QGameModeManager.Instance.OpenUI(FunctionId.LUCKY_TRIP);
                        break;
                    }
                case QShortCutConst.PET_WAR://宠物竞技场
                    {
                        OpenFunctionUi(210020);
                        break;
                    }
                case QShortCutConst.ARENA_PVP://竞技场
                    {
                        OpenFunctionUi(210002);
                        break;
                    }
                case QShortCutConst.TOTEM_FULI://图腾福利
                    {
                        OpenFunctionUi(210016);
                        break;
                    }
                // Types 19 and 20 both open the guild main screen directly.
                case 19:
                case 20://公会直接进入
                    {
                        QUIManager.Instance.CreateUI("UI_GuildMain");
                        break;
                    }
                case QShortCutConst.WORLD_BOSS://世界BOSS
                    {
                        OpenFunctionUi(210025);
                        break;
                    }
                case QShortCutConst.DAILY_TRADE://商人交易会
                    {
                        int type = 1;
                        // The last two digits of Para choose the trade tab: Para 1203 gives tab 3.
                        // Values outside 1-4 keep tab 1. The UI is created before the tab event is
                        // sent, so it already exists when the event arrives.
                        if ((cfg.Para % 100) == 1)
                        {
                            type = 1;
                        }
                        else if ((cfg.Para % 100) == 2)
                        {
                            type = 2;
                        }
                        else if ((cfg.Para % 100) == 3)
                        {
                            type = 3;
                        }
                        else if ((cfg.Para % 100) == 4)
                        {
                            type = 4;
                        }
                        QUIManager.Instance.CreateUI("UI_Trade");
                        QEventCenter.Instance.SendEvent(emEventType.EVENT_TAB_CHANGE_TRADE, type);
                        break;
                    }
                case QShortCutConst.WORLD_BOSS_NEW:
                    {
                        QGameModeManager.Instance.OpenUI(FunctionId.WORLD_BOSS, 1);
                        break;
                    }
                case QShortCutConst.ACTIVITY_SUMMARY://活动汇总
                    {
                        QGameModeManager.Instance.OpenUI(FunctionId.ACTIVITY_SUMMARY);
                        break;
                    }
                case QShortCutConst.REWARD_CENTER://奖励中心
                    {
                        OpenFunctionUi(210027);
                        break;
                    }
                case QShortCutConst.PVP://pvp
                    {
                        QGameModeManager.Instance.OpenUI(FunctionId.PVP);
                        break;
                    }
                case QShortCutConst.TOTEM_CHIP://挑战图腾之灵
                    {
                        QGameModeManager.Instance.OpenUI(FunctionId.TOTEM);
                        break;
                    }
                case 29:
                    {
                        OpenFunctionUi(210026);
                        break;
                    }
                case QShortCutConst.RANDOM_MONSTER://遭遇怪物
                    {
                        QGameModeManager.Instance.OpenUI(FunctionId.REFRESH_MONSTER);
                        break;
                    }
                case QShortCutConst.SKILL_UPGRADE://技能
                    {
                        QUIManager.Instance.CreateUI("UI_SkillEquip");
                        QUIManager.Instance.CreateUI("UI_SkillUpgrade");
                        break;
                    }
                case QShortCutConst.Buy_Gold://购买金币
                    {
                        QUIManager.Instance.CreateUI("UI_GOLD");
                        break;
                    }
                case QShortCutConst.PETSTORAGE:
                    {
                        OpenFunctionUi(210019);
                        break;
                    }
                case QShortCutConst.EQUIPMENT_REFINE:
                    {
                        QEquipmentData.Instance.OpenEquipmentOperationUI(QEquipmentOperationType.REFINE);
                        break;
                    }
                case QShortCutConst.RECHARGE:
                    {
                        OpenRechargeUi();
                        break;
                    }
                case QShortCutConst.MONTH_CARD:
                    {
                        OpenFunctionUi(210047);
                        break;
                    }
                case QShortCutConst.FRIEND_ADD:
                    {
                        OpenFunctionUi(210038);
                        break;
                    }
                case QShortCutConst.DAILY_ACTIVITY:
                    {
                        QUIManager.UI_Instance ui_ins = QUIManager.Instance.CreateUI("UI_Activity");
                        QActivityUIController ctrl = ui_ins.objRoot.GetComponent<QActivityUIController>();
                        ctrl.SetParam((int)FunctionEnum.dailyactivity);
                        break;
                    }
                case QShortCutConst.MONEY_TREE:
                    {
                        QUIManager.UI_Instance ui_ins = QUIManager.Instance.CreateUI("UI_Activity");
                        QActivityUIController ctrl = ui_ins.objRoot.GetComponent<QActivityUIController>();
                        ctrl.SetParam((int)FunctionEnum.money_tree);
                        break;
                    }
                case QShortCutConst.PVP_LADDER:
                    {
                        // The PVP ladder opens only when the PVP function is not forbidden, and it
                        // is preset to tab 1; otherwise the manager shows its forbidden tip.
                        if (!QGameModeManager.Instance.IsForbidden(FunctionId.PVP))
                        {
                            QUIManager.UI_Instance ui_instance = QUIManager.Instance.CreateUI("UI_PVPLadderArena");
                            if (ui_instance != null && ui_instance.objRoot != null)
                            {
                                QPVPLadderArenaUIController ctrl = ui_instance.objRoot.GetComponent<QPVPLadderArenaUIController>();
                                ctrl.arangeTabID = 1;
                            }
                        }
                        else
                        {
                           QGameModeManager.Instance.ShowForbiddenTips();
                        }
                        break;
                    }
                case QShortCutConst.PETWELFARE:
                    {
                        OpenFunctionUi(210052);
                        break;
                    }
    			case QShortCutConst.ANSWER_QUESTION:
                    {
                        // The answer-question screen unlocks by player level alone, the level
                        // threshold being MiscCfg Para1. A missing MiscCfg row does nothing, and a
                        // locked function shows the "NO_Open" tip.
                        MiscCfg miscCfg = CfgManager.GetConfigById<MiscCfg>(QMiscCfg.CFG_UNLOCK_ANSW_LEVEL);
                        if (miscCfg != null)
                        {
                            bool hasOpen = QTaskDataNew.IsFunctionUnlock(210061, int.Parse(miscCfg.Para1), 0, QTaskDataNew.UnlockType.OnlyPlayerLv);
                            if (hasOpen)
                            {
                                QUIManager.Instance.CreateUI("UI_AnswerQuestion");
                            }
                            else
                            {
                                string content = QLanguage.GetLangCustom("NO_Open");
                                CreateAutoTips(content);
                            }
                        }
                        break;
                    }
                case QShortCutConst.APPRENTICE_MASTER:
                    {
                        OpenFunctionUi(210077);
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the quick-match team window with no preset tab or map, unlike
        /// CreateQuickMatchTeamUI.
        /// </summary>
        public static void OpenUiQuickMatchTeam()
        {
            QUIManager.Instance.CreateUI("UI_QuickMatchTeam");
        }

        /// <summary>
        /// Clears the talking-to-NPC flag before the scene change.
        /// </summary>
        public static void OpenSceneTotem()
        {
            QYGlobalData.Instance.IsTalkingToNpc = false;
            QSceneManager.Instance.ChangeScene(QSceneManager.SCENE_TOTEM);
        }

        /// <summary>
        /// Does nothing while the game is in exploring mode.
        /// </summary>
        public static void OpenUiPlayerInfo()
        {
            if (!QGameModeManager.Instance.IsInExploringMode)
            {
              QUIManager.Instance.CreateUI("UI_PlayerInfo");
            }
        }

        /// <summary>
        /// FunctionCfg.Id
        /// </summary>
        [ExportToLua]
        public static void OpenFunctionUi(int enumfunctionId)
        {
            // The argument is a FunctionCfg id, passed through unchanged to QTaskFunctionData,
            // which runs the action bound to that function.
            int functionId = enumfunctionId;
            QTaskFunctionData.Instance.FunctionMethodById(functionId);
        }

        /// <summary>
        /// Checks the unlock state of the pet function by id alone. When locked, the function's
        /// display name replaces %1 in the "NO_Open" tip and no UI is opened.
        /// </summary>
        public static void OpenUiPetInfo()
        {
            int petInfoFunctionId = (int)FunctionId.PET;
            bool hasOpen = QTaskDataNew.IsFunctionUnlock(petInfoFunctionId, 0, 0, QTaskDataNew.UnlockType.OnlyId);
            if (!hasOpen)
            {
                QTaskFunctionData.FunctionData data = QTaskFunctionData.Instance.GetFunctionDataById(petInfoFunctionId);
                string content = QLanguage.GetLangCustom("NO_Open");
                content = content.Replace("%1", data.Name);
                CreateAutoTips(content);
                return;
            }

            QUIManager.Instance.CreateUI("UI_PetInfo");
        }

        /// <summary>
        /// Clones template num times under the grid, names the clones Item_0, Item_1 and so on, and
        /// activates them. All clones share one click callback, which can tell them apart by name.
        /// repositionNow makes the grid lay them out on its next update. list is always a new list,
        /// empty when num is 0 or less.
        /// </summary>
        public static void CreateListChildren(UIGrid grid, Transform template, int num, UIEventListener.VoidDelegate callback, out List<Transform> list)
        {
            list = new List<Transform>();
            for (int i = 0; i < num; ++i)
            {
                Transform item = ((GameObject)GameObject.Instantiate(template.gameObject)).transform;
                item.gameObject.SetActive(true);
                item.name = "Item_" + i;
                item.parent = grid.transform;
                item.LocalNormalize();
                UIEventListener.Get(item.gameObject).onClick = callback;
                list.Add(item);
            }
            grid.repositionNow = true;
        }

        /// <summary>
        /// Destroys every transform of every inner list, then empties the outer list too.
        /// </summary>
        public static void ClearTransList(List<List<Transform>> list)
        {
            foreach (List<Transform> list1 in list)
            {
                ClearTransList(list1);
            }
            list.Clear();
        }

        /// <summary>
        /// Null entries, including objects Unity has already destroyed, are skipped. Destroy takes
        /// effect at the end of the frame, but the list is emptied at once.
        /// </summary>
        public static void ClearTransList(List<Transform> list)
        {
            foreach (Transform item in list)
            {
                if (item != null)
                {
                    GameObject.Destroy(item.gameObject);
                }
            }
            list.Clear();
        }

        /// <summary>
        /// Shows the confirm popup for buying more battle attempts on a level and remembers the
        /// level for the OK handler. VipCfg row VipLevel + 1 gives the daily limit for the player's
        /// VIP level. QuickBuyCfg row buy_count + 1 gives the price and amount of the next
        /// purchase, using the hard-level columns when IsHard is 1 or more.
        /// </summary>
        public static void CreateBuyChapterBattleCount(LevelDto levelDto)
        {
            m_levelDto = levelDto;
            string content = QLanguage.GetLangCustom("BUY_BATTLECOUNT_DESC");
            VipCfg vipCfg = CfgManager.GetConfigById<VipCfg>((int)(QYPlayerInfoData.Instance.VipLevel + 1));
            ChapterLevelCfg chapterCfg = CfgManager.GetConfigById<ChapterLevelCfg>(levelDto.cfg_id);

            int totalBuyCount = vipCfg.NormalLevelBuyLimit;
            if (chapterCfg.IsHard >= 1)
            {
                totalBuyCount = vipCfg.HardLevelBuyLimit;
            }

            QuickBuyCfg quickBuyCfg = CfgManager.GetConfigById<QuickBuyCfg>((int)(levelDto.buy_count + 1));

            int cost = quickBuyCfg.NormalLevelPrice;
            int add_count = quickBuyCfg.NormalLevelNum;
            if (chapterCfg.IsHard >= 1)
            {
                cost = quickBuyCfg.HardLevelPrice;
                add_count = quickBuyCfg.HardLevelNum;
            }

            // Placeholders: %1 price, %2 daily limit, %3 bought today, %4 remaining, %5 attempts
            // gained. A limit of 5 with 2 bought shows 3 remaining.
            content = content.Replace("%1", cost.ToString());
            content = content.Replace("%2", totalBuyCount.ToString());
            content = content.Replace("%3", levelDto.buy_count.ToString());
            content = content.Replace("%4", (totalBuyCount - levelDto.buy_count).ToString());
            content = content.Replace("%5", add_count.ToString());

            List<string> listLabel = new List<string>() { QLanguage.GetLangCustom("Common_Cancel"), 
                                                          QLanguage.GetLangCustom("Common_OK") };
            List<QCommonPopupUIController.Callback> listCallback = new List<QCommonPopupUIController.Callback>()
                                                                                                                { null,
                                                                                                                  OnClickBuyChapterBattleCountOKButton};

            CreateCommonPopup(content, listLabel, listCallback);
        }

        /// <summary>
        /// Runs when OK is pressed and uses m_levelDto from CreateBuyChapterBattleCount. At the
        /// limit a tip is shown. If diamonds are short, as judged by IsMoneyEnough with blue and
        /// limited-time diamonds counted, the recharge popup opens. Otherwise the purchase is
        /// requested and reported to the SDK with its cost.
        /// </summary>
        static void OnClickBuyChapterBattleCountOKButton()
        {
            VipCfg vipCfg = CfgManager.GetConfigById<VipCfg>((int)(QYPlayerInfoData.Instance.VipLevel + 1));
            int totalBuyCount = vipCfg.NormalLevelBuyLimit;
            if (m_levelDto.buy_count >= totalBuyCount)
            {
                string content = QLanguage.GetLangCustom("BUY_BATTLECOUNT_MAX");
                CreateAutoTips(content, (int)TipsType.FLY);
                
                return;
            }

            QuickBuyCfg quickBuyCfg = CfgManager.GetConfigById<QuickBuyCfg>((int)(m_levelDto.buy_count + 1));
            int cost = quickBuyCfg.NormalLevelPrice;
            if (!QCommon.IsMoneyEnough(QConstants.CHAPTER_RED_DIAMOND, cost))
            {
                CreateQuickRechargeUI();
            }
            else
            {
                // The chapter selection type is the level id divided by 10000, so level 30512
                // sends type 3.
                int selectType = m_levelDto.cfg_id / 10000;
                QSelectLevelData.Instance.RequestBuyChapterBattleCount(selectType, m_levelDto.cfg_id);
                SDKManager.Instance.SDKOnPurchase(3, cost, 1);
            }
        }

        /// <summary>
        /// Localized name of the item a quick-buy type refers to; used as %1 or %2 in the limit and
        /// purchase prompts. Unknown types give an empty string.
        /// </summary>
        public static string GetQuickBuyName(QuicklyBuyType type)
        {
            string str = string.Empty;
            switch (type)
            {
                case QuicklyBuyType.QUICKLY_BUY_GOLD:
                    {
                        str = QLanguage.GetLangCustom("Common_Gold");
                    }
                    break;
                case QuicklyBuyType.QUICKLY_BUY_PHYSICAL_POWER:
                    {
                        str = QLanguage.GetLangCustom("Common_PhysicalPower");
                    }
                    break;
                case QuicklyBuyType.QUICKLY_BUY_SPECIALKEY:
                    {
                        str = QLanguage.GetLangCustom("Common_Magic_key");
                    }
                    break;
                case QuicklyBuyType.QUICKLY_BUY_CITY_RUINS_KEY:
                    {
                        str = QLanguage.GetLangCustom("Common_CityRuins_Key");
                    }
                    break;
                case QuicklyBuyType.QUICKLY_BUY_GUILD_TOKEN:
                    {
                        str = QLanguage.GetLangCustom("Common_GuildFight_Token");
                    }
                    break;
            }
            return str;
        }

        /// <summary>
        /// OK leads to the secret shop, where essence can be obtained.
        /// </summary>
        public static void CreateBuyEssence()
        {
            string content = QLanguage.GetLangCustom("QUICK_BUY_Essence");
            List<string> listLabel = new List<string> { QLanguage.GetLangCustom("Common_Cancel"), 
                                                         QLanguage.GetLangCustom("Common_OK") };
            List<QCommonPopupUIController.Callback> listCallback = new List<QCommonPopupUIController.Callback>()
                                                                                                        { null,
                                                                                                          OnClickBuyEssenceGoSecretShop};
            CreateCommonPopup(content, listLabel, listCallback);
        }

        /// <summary>
        /// Calls the secret-shop function's unlock callback directly. The indexer throws if that
        /// function is missing from the unlocked group data.
        /// </summary>
        private static void OnClickBuyEssenceGoSecretShop()
        {
            int secretShopFunctionId = (int)FunctionId.SECRET_SHOP;
            QTaskFunctionData.FunctionData funcData = QTaskFunctionData.Instance.m_UnlockFunctionGroupData[secretShopFunctionId];
            funcData.callback(secretShopFunctionId);
        }

        /// <summary>
        /// Dispatches a quick-buy request from Lua by type. Gold needs no check here. Physical
        /// power is refused with a tip when the player already holds the VIP cap, and the other
        /// types go to their own limit checks.
        /// </summary>
        [ExportToLua]
        public static void CheckBuyType(int type)
        {
            switch (type)
            {
                case (int)QuicklyBuyType.QUICKLY_BUY_GOLD:
                    {
                        break;
                    }
                case (int)QuicklyBuyType.QUICKLY_BUY_PHYSICAL_POWER:
                    {
                        VipCfg vipCfg = CfgManager.GetConfigById<VipCfg>((int)(QYPlayerInfoData.Instance.VipLevel + 1));
                        if (QYPlayerInfoData.Instance.PhysicalPower >= vipCfg.PhysicalPowerLimit)
                        {
                            CreateAutoTips(QLanguage.GetLangCustom("Tips_PhysicalPower_Max"));
                        }
                        else
                        {
                            SetBuyPhysical();
                        }
                        break;
                    }
                case (int)QuicklyBuyType.QUICKLY_BUY_SPECIALKEY:
                    {
                        SetBuySpecialKey();
                        break;
                    }
                case (int)QuicklyBuyType.QUICKLY_BUY_CITY_RUINS_KEY:
                    {
                        SetBuyCityRuinsKey();
                        break;
                    }
                case (int)QuicklyBuyType.QUICKLY_BUY_GUILD_TOKEN:
                    {
                        SetBuyGuildFightToken();
                        break;
                    }
            }
        }

        /// <summary>
        /// At the daily limit the player sees either a max tip or a popup suggesting a higher VIP
        /// level. GetVipLevelByBuyTimes returning 0 or less means no level raises the limit. Below
        /// the limit a price prompt is built, and its OK button buys one key.
        /// </summary>
        static void SetBuySpecialKey()
        {
            VipCfg vipCfg = CfgManager.GetConfigById<VipCfg>((int)(QYPlayerInfoData.Instance.VipLevel + 1));
            int curBuyTimes = QYPlayerInfoData.Instance.DailyBuyMagicKeyCount;
            if (curBuyTimes >= vipCfg.KeyBuyLimit)
            {
                string str = string.Empty;
                string itemNameStr = GetQuickBuyName(QuicklyBuyType.QUICKLY_BUY_SPECIALKEY);
                int vipLevel = QVipData.Instance.GetVipLevelByBuyTimes(QuicklyBuyType.QUICKLY_BUY_SPECIALKEY);

                if (vipLevel <= 0)
                {
                    str = QLanguage.GetLangCustom("QUICK_BUY_MAX");
                    str = str.Replace("%1", itemNameStr);
                    CreateAutoTips(str);
                }
                else
                {
                    str = QLanguage.GetLangCustom("Up_to_The_VIP_Level");
                    str = str.Replace("%1", vipLevel.ToString());
                    str = str.Replace("%2", itemNameStr);

                    List<string> listLabel = new List<string> { QLanguage.GetLangCustom("Common_Cancel"), 
                                                                 QLanguage.GetLangCustom("Common_OK") };
                    List<QCommonPopupUIController.Callback> listCallback = new List<QCommonPopupUIController.Callback>() {null,
                                                                                                                          ConfirmUpVipLevele};

                    CreateCommonPopup(str, listLabel, listCallback);
                }
            }
            else
            {
                // The QuickBuyCfg row is the next purchase number clamped to the table size, so
                // purchases past the last row reuse its price. With 10 rows, 3 bought reads row 4
                // and 15 bought reads row 10.
                int buyCount = curBuyTimes + 1;
                int quickBuyCfgNum = CfgManager.GetConfigCount<QuickBuyCfg>();
                buyCount = Math.Min(buyCount, quickBuyCfgNum);
                string content = QLanguage.GetLangCustom("QUICK_BUY_DESC");
                string consumeItemNameStr = GetQuickBuyName(QuicklyBuyType.QUICKLY_BUY_SPECIALKEY);
                QuickBuyCfg quickBuyCfg = CfgManager.GetConfigById<QuickBuyCfg>(buyCount);
                content = content.Replace("%1", consumeItemNameStr);
                content = content.Replace("%2", quickBuyCfg.GuardKey.ToString());
                content = content.Replace("%3", "1");
                content = content.Replace("%4", curBuyTimes.ToString());
                content = content.Replace("%5", (vipCfg.KeyBuyLimit - curBuyTimes).ToString());
                List<string> listLabel = new List<string> { QLanguage.GetLangCustom("Common_Cancel"), 
                                                            QLanguage.GetLangCustom("Common_OK") };
                List<QCommonPopupUIController.Callback> listCallback = new List<QCommonPopupUIController.Callback>()
                                                                                                            { null,
                                                                                                              OnClickBuySpecialKeyOKButton };
                CreateCommonPopup(content, listLabel, listCallback);
            }
        }

        /// <summary>
        /// True while today's guild-fight token purchases stay below the VIP limit.
        /// </summary>
        [ExportToLua]
        public static bool CheckCanBuyToken()
        {
            int purchase_count = QYPlayerInfoData.Instance.DailyBuyGuildFightToken;   
            VipCfg vipCfg = CfgManager.GetConfigById<VipCfg>((int)(QYPlayerInfoData.Instance.VipLevel + 1));
            return purchase_count < vipCfg.TokenBuyLimit;
        }

        /// <summary>
        /// Token purchases are allowed only while GuildFightState is 2; any other state shows a
        /// tip. Below the limit the buy window gets the remaining count and OnClickBuyGuildToken.
        /// </summary>
        static void SetBuyGuildFightToken()
        {
            if (QGuildFightData.Instance.GuildFightState != 2)
            {
                CreateAutoTips(QLanguage.GetLangCustom("Not_guildFight_Prepare"));
                return;
            }

            int purchase_count = QYPlayerInfoData.Instance.DailyBuyGuildFightToken;
            VipCfg vipCfg = CfgManager.GetConfigById<VipCfg>((int)(QYPlayerInfoData.Instance.VipLevel + 1));
            if (purchase_count >= vipCfg.TokenBuyLimit)
            {
                string itemNameStr = GetQuickBuyName(QuicklyBuyType.QUICKLY_BUY_GUILD_TOKEN);
                int vipLevel = QVipData.Instance.GetVipLevelByBuyTimes(QuicklyBuyType.QUICKLY_BUY_GUILD_TOKEN);
                if (vipLevel <= 0)
                {
                    string str = QLanguage.GetLangCustom("QUICK_BUY_MAX");
                    str = str.Replace("%1", itemNameStr);
                    CreateAutoTips(str);
                }
                else
                {
                    string str = QLanguage.GetLangCustom("Up_to_The_VIP_Level");
                    str = str.Replace("%1", vipLevel.ToString());
                    str = str.Replace("%2", itemNameStr);

                    List<string> listLabel = new List<string> { QLanguage.GetLangCustom("Common_Cancel"), 
                                                                 QLanguage.GetLangCustom("Common_OK") };
                    List<QCommonPopupUIController.Callback> listCallback = new List<QCommonPopupUIController.Callback>() 
                                                                                       { null,     
                                                                                         ConfirmUpVipLevele };

                    CreateCommonPopup(str, listLabel, listCallback);
                }
            }
            else
            {
                QUIManager.UI_Instance ui_instance = QUIManager.Instance.CreateUI("UI_GuildFightBuyToken");
                QGuildFightBuyTokenUIController ctrl = ui_instance.objRoot.GetComponent<QGuildFightBuyTokenUIController>();
                if (ctrl != null)
                {
                    ctrl.SetParam(vipCfg.TokenBuyLimit - purchase_count, OnClickBuyGuildToken);
                }
            }
        }

        /// <summary>
        /// Shows the max or VIP-upgrade message when today's purchases reach the VIP limit;
        /// otherwise builds the price prompt in CreateBuyPhysical.
        /// </summary>
        static void SetBuyPhysical()
        {
            VipCfg vipCfg = CfgManager.GetConfigById<VipCfg>((int)(QYPlayerInfoData.Instance.VipLevel + 1));
            if (QYPlayerInfoData.Instance.DailyBuyPhysicalPowerCount >= vipCfg.PhysicalPowerBuyLimit)
            {
                string itemNameStr = GetQuickBuyName(QuicklyBuyType.QUICKLY_BUY_PHYSICAL_POWER);
                int vipLevel = QVipData.Instance.GetVipLevelByBuyTimes(QuicklyBuyType.QUICKLY_BUY_PHYSICAL_POWER);
                if (vipLevel <= 0)
                {
                    string str = QLanguage.GetLangCustom("QUICK_BUY_MAX");
                    str = str.Replace("%1", itemNameStr);
                    CreateAutoTips(str);
                }
                else
                {
                    string str = QLanguage.GetLangCustom("Up_to_The_VIP_Level");
                    str = str.Replace("%1", vipLevel.ToString());
                    str = str.Replace("%2", itemNameStr);

                    List<string> listLabel = new List<string> { QLanguage.GetLangCustom("Common_Cancel"), 
                                                                QLanguage.GetLangCustom("Common_OK") };
                    List<QCommonPopupUIController.Callback> listCallback = new List<QCommonPopupUIController.Callback>()
                                                                                                           { null, 
                                                                                                         ConfirmUpVipLevele };

                    CreateCommonPopup(str, listLabel, listCallback);
                }
            }
            else
            {
                CreateBuyPhysical();
            }
        }

        /// <summary>
        /// Same limit handling as the other keys. Below the limit the generic buy window gets the
        /// key id, red-diamond cost type, remaining purchases and unit price, and it reports the
        /// chosen count to OnClickBuyCityRuinsKey.
        /// </summary>
        static void SetBuyCityRuinsKey()
        {
            VipCfg vipCfg = CfgManager.GetConfigById<VipCfg>((int)(QYPlayerInfoData.Instance.VipLevel + 1));
            int curBuyTimes = QYPlayerInfoData.Instance.DailyBuyCityRuinsKeyCount;
            if (curBuyTimes >= vipCfg.CityRuinsKeyBuyLimit)
            {
                string str = string.Empty;
                string itemNameStr = GetQuickBuyName(QuicklyBuyType.QUICKLY_BUY_CITY_RUINS_KEY);
                int vipLevel = QVipData.Instance.GetVipLevelByBuyTimes(QuicklyBuyType.QUICKLY_BUY_CITY_RUINS_KEY);
                if (vipLevel <= 0)
                {
                    str = QLanguage.GetLangCustom("QUICK_BUY_MAX");
                    str = str.Replace("%1", itemNameStr);
                    CreateAutoTips(str);
                }
                else
                {
                    str = QLanguage.GetLangCustom("Up_to_The_VIP_Level");
                    str = str.Replace("%1", vipLevel.ToString());
                    str = str.Replace("%2", itemNameStr);

                    List<string> listLabel = new List<string> { QLanguage.GetLangCustom("Common_Cancel"), 
                                                                QLanguage.GetLangCustom("Common_OK") };
                    List<QCommonPopupUIController.Callback> listCallback = new List<QCommonPopupUIController.Callback>()
                                                                                                              { null, 
                                                                                                              ConfirmUpVipLevele};

                    CreateCommonPopup(str, listLabel, listCallback);
                }
            }
            else
            {
                QUIManager.Instance.CreateCommonBuyGoodsUI(QCityRuinsData.Instance.CityRuinsKeyId,
                    CostType.Cost_RedDiamond, vipCfg.CityRuinsKeyBuyLimit - curBuyTimes,
                    QCityRuinsData.Instance.KeyPrice, OnClickBuyCityRuinsKey);
            }
        }

        /// <summary>
        /// Shared OK handler of every VIP-upgrade suggestion; opens the VIP screen.
        /// </summary>
        static void ConfirmUpVipLevele()
        {
            QUIManager.Instance.CreateUI("UI_Vip");
        }

        /// <summary>
        /// Builds the physical-power price prompt from the clamped QuickBuyCfg row of the next
        /// purchase. If that purchase number exceeds the VIP limit, only the max tip is shown.
        /// Placeholders: %1 item name, %2 price, %3 amount, %4 bought today, %5 remaining.
        /// </summary>
        static void CreateBuyPhysical()
        {
            int curBuyTimes = QYPlayerInfoData.Instance.DailyBuyPhysicalPowerCount;
            int buyCount = curBuyTimes + 1;
            int quickBuyCfgNum = CfgManager.GetConfigCount<QuickBuyCfg>();
            buyCount = Math.Min(buyCount, quickBuyCfgNum);
            string content = QLanguage.GetLangCustom("QUICK_BUY_DESC");
            string consumeItemNameStr = GetQuickBuyName(QuicklyBuyType.QUICKLY_BUY_PHYSICAL_POWER);
            VipCfg vipCfg = CfgManager.GetConfigById<VipCfg>((int)(QYPlayerInfoData.Instance.VipLevel + 1));
            QuickBuyCfg quickBuyCfg = CfgManager.GetConfigById<QuickBuyCfg>(buyCount);
            if (buyCount > vipCfg.PhysicalPowerBuyLimit)
            {
                string str = QLanguage.GetLangCustom("QUICK_BUY_MAX");
                str = str.Replace("%1", consumeItemNameStr);
                CreateAutoTips(str);

                return;
            }
            content = content.Replace("%1", consumeItemNameStr);
            content = content.Replace("%2", quickBuyCfg.PhysicalPowerPrice.ToString());
            content = content.Replace("%3", quickBuyCfg.PhysicalPowerNum.ToString());
            content = content.Replace("%4", QYPlayerInfoData.Instance.DailyBuyPhysicalPowerCount.ToString());
            content = content.Replace("%5", (vipCfg.PhysicalPowerBuyLimit - QYPlayerInfoData.Instance.DailyBuyPhysicalPowerCount).ToString());
            List<string> listLabel = new List<string> { QLanguage.GetLangCustom("Common_Cancel"), 
                                                        QLanguage.GetLangCustom("Common_OK")  };
            List<QCommonPopupUIController.Callback> listCallback = new List<QCommonPopupUIController.Callback>()
                                                                                                      { null,
                                                                                                        OnClickBuyPhysicalOKButton };
            CreateCommonPopup(content, listLabel, listCallback);
        }

        /// <summary>
        /// Checks again at click time, because the counts may have changed since the popup opened.
        /// A count above the VIP limit shows the fail tip. Too few diamonds opens the recharge
        /// popup instead of sending a request.
        /// </summary>
        private static bool CheckCanBuyPhysical(VipCfg vipCfg, QuickBuyCfg quickBuyCfg)
        {
            if (QYPlayerInfoData.Instance.DailyBuyPhysicalPowerCount > vipCfg.PhysicalPowerBuyLimit)
            {
                string str = QLanguage.GetLangCustom("QUICK_BUY_Fail");
                str = str.Replace("%1", GetQuickBuyName(QuicklyBuyType.QUICKLY_BUY_PHYSICAL_POWER));
                CreateAutoTips(str);
                return false;
            }

            if (!IsMoneyEnough(QConstants.CHAPTER_RED_DIAMOND, quickBuyCfg.PhysicalPowerPrice))
            {
                CreateQuickRechargeUI();
                return false;
            }
            return true;
        }

        /// <summary>
        /// On success the buy is requested and reported to the SDK with the row's price.
        /// </summary>
        private static void OnClickBuyPhysicalOKButton()
        {
            int curBuyTimes = QYPlayerInfoData.Instance.DailyBuyPhysicalPowerCount; 
            int buyCount = curBuyTimes + 1;
            VipCfg vipCfg = CfgManager.GetConfigById<VipCfg>((int)(QYPlayerInfoData.Instance.VipLevel + 1));
            // This row index is clamped, as when the prompt was built.
            QuickBuyCfg quickBuyCfg = CfgManager.GetConfigById<QuickBuyCfg>(Math.Min(buyCount, CfgManager.GetConfigCount<QuickBuyCfg>()));
            if (CheckCanBuyPhysical(vipCfg, quickBuyCfg))
            {
                QCommonData.Instance.RequestQuicklyBuy((int)QuicklyBuyType.QUICKLY_BUY_PHYSICAL_POWER);
                SDKManager.Instance.SDKOnPurchase(2, quickBuyCfg.PhysicalPowerPrice, 1);
            }
        }

        /// <summary>
        /// Uses the same clamped row as SetBuySpecialKey, so the price checked here equals the
        /// price shown in the prompt. GuardKey is that price in diamonds.
        /// </summary>
        private static void OnClickBuySpecialKeyOKButton()
        {
            int buyCount = QYPlayerInfoData.Instance.DailyBuyMagicKeyCount + 1;
            int quickBuyCfgNum = CfgManager.GetConfigCount<QuickBuyCfg>();
            buyCount = Math.Min(buyCount, quickBuyCfgNum);
            QuickBuyCfg cfg = CfgManager.GetConfigById<QuickBuyCfg>(buyCount);
            if (!IsMoneyEnough(QConstants.CHAPTER_RED_DIAMOND, cfg.GuardKey))
            {
                CreateQuickRechargeUI();
            }
            else
            {
                QCommonData.Instance.RequestQuicklyBuy((int)QuicklyBuyType.QUICKLY_BUY_SPECIALKEY);
                SDKManager.Instance.SDKOnPurchase(4, cfg.GuardKey, 1);
            }
        }


        /// <summary>
        /// Sends one token purchase once the cost check passes; the request carries no count.
        /// </summary>
        private static void OnClickBuyGuildToken()
        {
            if(CheckCanBuyGuildToken())
            {
                QCommonData.Instance.RequestQuicklyBuy((int)QuicklyBuyType.QUICKLY_BUY_GUILD_TOKEN);
            }
        }

        /// <summary>
        /// Checks the token cost from QGuildFightData against diamonds as counted by IsMoneyEnough,
        /// and opens the recharge popup when short.
        /// </summary>
        static bool CheckCanBuyGuildToken()
        {
            if (!IsMoneyEnough(QConstants.CHAPTER_RED_DIAMOND, QGuildFightData.Instance.TokenCost))
            {
                CreateQuickRechargeUI();
                return false;
            }
            return true;
        }

        /// <summary>
        /// count comes from the generic buy window.
        /// </summary>
        static void OnClickBuyCityRuinsKey(int count)
        {
            if (CheckCanBuyCityRuinsKey(count))
            {
                QCommonData.Instance.RequestQuicklyBuy((int)QuicklyBuyType.QUICKLY_BUY_CITY_RUINS_KEY, count);
            }
        }

        /// <summary>
        /// The total price is unit price times count: price 20 and count 3 checks 60 diamonds.
        /// </summary>
        static bool CheckCanBuyCityRuinsKey(int count)
        {
            if (!IsMoneyEnough(QConstants.CHAPTER_RED_DIAMOND, QCityRuinsData.Instance.KeyPrice * count))
            {
                CreateQuickRechargeUI();
                return false;
            }
            return true;
        }

        /// <summary>
        /// The resident path-finding tip opens only while a current map is set.
        /// </summary>
        public static void CreateAutoPathFindingUi()
        {
            if (null != QYGlobalData.Instance.CurrentMap)
            {
                QUIManager.Instance.CreateUI("UI_CommonResidentTips");
            }
        }

        /// <summary>
        /// 暂时用职业编号去取
        /// </summary>
        /// <param name="pType"></param>
        /// <returns></returns>
        public static string GetProfessionIconName(int pType)
        {
            // Icon sprite names for the four professions; other types give an empty string.
            string name = string.Empty;
            switch (pType)
            {
                case (int)ProfessionEnum.WARRIOR:
                    {
                        name = "zy_Zhanshi";
                        break;
                    }
                case (int)ProfessionEnum.WARRIOR2:
                    {
                        name = "zy_Youxia";
                        break;
                    }
                case (int)ProfessionEnum.WIZARD:
                    {
                        name = "zy_Fashi";
                        break;
                    }
                case (int)ProfessionEnum.ARCHER:
                    {
                        name = "zy_Gongshou";
                        break;
                    }
            }
            return name;
        }

        /// <summary>
        /// The sprite name follows "icon" plus id. The atlas is changed only when a name is given,
        /// so callers that omit it must already have the sprite on the right atlas. A null sprite
        /// is ignored.
        /// </summary>
        [ExportToLua]
        public static void SetIconSprite(UISprite sprite, int iconId, string atlasName = null)
        {
            if (sprite == null)
            {
                return;
            }
            if (!string.IsNullOrEmpty(atlasName))
            {
                sprite.atlas = QUIManager.Instance.GetUIAtlas(atlasName);
            }
            sprite.spriteName = "icon" + iconId;
        }

        /// <summary>
        /// Same as the id overload, but the sprite name is used exactly as given.
        /// </summary>
        [ExportToLua]
        public static void SetIconSprite(UISprite sprite, string icon, string atlas_name = null)
        {
            if (sprite == null)
            {
                return;
            }
            if (!string.IsNullOrEmpty(atlas_name))
            {
                sprite.atlas = QUIManager.Instance.GetUIAtlas(atlas_name);
            }
            sprite.spriteName = icon;
        }

        /// <summary>
        /// The "quality" plus id naming, with the same atlas and null rules as SetIconSprite.
        /// </summary>
        [ExportToLua]
        public static void SetQualitySprite(UISprite sprite, int qualityId, string atlasName = null)
        {
            if (sprite == null)
            {
                return;
            }
            if (!string.IsNullOrEmpty(atlasName))
            {
                sprite.atlas = QUIManager.Instance.GetUIAtlas(atlasName);
            }
            sprite.spriteName = "quality" + qualityId;
        }

        /// <summary>
        /// The "border" plus id naming, with the same atlas and null rules as SetIconSprite.
        /// </summary>
        [ExportToLua]
        public static void SetBorderSprite(UISprite sprite, int borderId, string atlasName = null)
        {
            if (sprite == null)
            {
                return;
            }
            if (!string.IsNullOrEmpty(atlasName))
            {
                sprite.atlas = QUIManager.Instance.GetUIAtlas(atlasName);
            }
            sprite.spriteName = "border" + borderId;
        }

        /// <summary>
        /// Signet attribute marks use the "QualityMark" plus id naming.
        /// </summary>
        public static void SetSignetAttrSprite(UISprite sprite, int signetId, string atlasName = null)
        {
            if (sprite == null)
            {
                return;
            }
            if (!string.IsNullOrEmpty(atlasName))
            {
                sprite.atlas = QUIManager.Instance.GetUIAtlas(atlasName);
            }
            sprite.spriteName = "QualityMark" + signetId;
        }

        /// <summary>
        /// A null dto hides the whole block. Otherwise the three slots Attr_1 to Attr_3 show the
        /// first three signet properties, properties past the third are not shown, and slots
        /// without a property get an empty sprite name.
        /// </summary>
        public static void ShowSignetAttribute(Transform trans, SignetDto dto)
        {
            if (dto == null)
            {
                trans.gameObject.SetActive(false);
                return;
            }
            else
            {
                trans.gameObject.SetActive(true);
                int count = dto.signet_property.Count;
                for (int i = 0; i < 3; ++i)
                {
                    UISprite sprite = trans.Find("Attr_" + (i + 1)).GetComponent<UISprite>();
                    if (i < count)
                    {
                        SetSignetAttrSprite(sprite, dto.signet_property[i].signetQuality);
                    }
                    else
                    {
                        sprite.spriteName = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the pet icon, border and star sprites from the config. The border keeps its current
        /// atlas and the star sprite uses the pet atlas. Border and Quality children must exist,
        /// and a null config changes nothing.
        /// </summary>
        [ExportToLua]
        public static void SetCommonPetSprite(Transform iconRoot, PetCfg petCfg, bool borderCircle = false)
        {
            if (petCfg == null)
            {
                return;
            }
            UISprite iconSprite = iconRoot.GetComponent<UISprite>();
            iconSprite.atlas = QUIManager.Instance.GetUIAtlas("atlas_pet_icon");
            iconSprite.spriteName = "icon" + petCfg.Icon;
            UISprite borderSprite = iconRoot.Find("Border").GetComponent<UISprite>();
            borderSprite.spriteName = "border" + (petCfg.Quality);
            UISprite qualitySprite = iconSprite.transform.Find("Quality").GetComponent<UISprite>();
            qualitySprite.atlas = QUIManager.Instance.GetUIAtlas("atlas_pet_icon");
            qualitySprite.spriteName = "quality" + (petCfg.Quality);
        }

        /// <summary>
        /// Fills a shared item-icon prefab for any goods type. It toggles the pet-fragment overlay
        /// and makes sure a Name label exists, then draws either the skill-book layout or the
        /// normal item layout. Pet stars, the signet block and the count label come last. Each
        /// optional child is looked up by name and skipped when absent, except Border and Name,
        /// which both layouts use.
        /// </summary>
        [ExportToLua]
        public static void SetCommonItemSprite(Transform iconRoot, QGoodsIconParamStruct param, int count = 1)
        {
            if (iconRoot == null)
            {
                return;
            }
            //碎片特效
            Transform frag_tran = iconRoot.Find("PetFragement");

            if (param.ConfigType == QConfigType.MATERIAL)
            {
                if (param.MaterialType == QMaterialType.PET_FRAGMENT)
                {
                    if (null != frag_tran)
                    {
                        UISprite image = frag_tran.GetComponent<UISprite>();
                        image.gameObject.SetActive(true);
                        image.spriteName = "icon_suipian" + param.QualityIcon;
                    }
                }
                else
                {
                    if (frag_tran != null)
                    {
                        frag_tran.gameObject.SetActive(false);
                    }
                }
            }
            else
            {
                if (frag_tran != null)
                {
                    frag_tran.gameObject.SetActive(false);
                }
            }

            // A missing Name label is created from the UI_Label prefab 20 units below the icon, so
            // the lookups by "Name" further down always succeed.
            Transform nameTran = iconRoot.Find("Name");
            if (nameTran == null)
            {
                GameObject go = QUIManager.Instance.LoadUI("UI_Label");
                nameTran = go.transform;
                nameTran.parent = iconRoot;
                nameTran.LocalNormalize();
                nameTran.localPosition = new Vector3(0, -20, 0);
                nameTran.name = "Name";
            }

            // The skill-book fragment background is hidden by default and turned back on only in
            // the fragment branch below.
            Transform skillBookShadowTransform = iconRoot.Find("SkillBookBg");
            if (skillBookShadowTransform != null)
            {
                skillBookShadowTransform.gameObject.SetActive(false);
            }
            

            Transform skillBook = iconRoot.Find("SkillBook");
            // Skill books draw the book icon on the SkillBook child and the quality border on the
            // root sprite, hide the normal Border, and show the book's short name.
            if (param.ConfigType == QConfigType.SKILLBOOK)
            {
                if (null != skillBook)
                {
                    skillBook.gameObject.SetActive(true);
                    UISprite skillicon = skillBook.GetComponent<UISprite>();
                    skillicon.atlas = QUIManager.Instance.GetUIAtlas(param.AtlasName);
                    skillicon.spriteName = "icon" + param.Icon;

                    //边框光效
                    UISprite image = iconRoot.GetComponent<UISprite>();
                    image.atlas = QUIManager.Instance.GetUIAtlas(param.AtlasName);
                    image.spriteName = "border" + param.QualityIcon;
                    UISprite image2 = iconRoot.Find("Border").GetComponent<UISprite>();
                    image2.gameObject.SetActive(false);
                    Transform border1 = iconRoot.Find("Bg");
                    if (border1 != null)
                    {
                        UISprite border2 = border1.GetComponent<UISprite>();
                        border2.spriteName = "bg_61";
                    }


                    //名称
                    SkillBookCfg skillBookCfg = CfgManager.GetConfigById<SkillBookCfg>(param.ConfigId);
                    UILabel label1 = iconRoot.Find("Name").GetComponent<UILabel>();
                    label1.text = QCommon.GetSkillBookShortName(skillBookCfg);
                }
            }
            else//物品系统
            {
                UISprite image = iconRoot.GetComponent<UISprite>();
                UISprite image2 = iconRoot.Find("Border").GetComponent<UISprite>();
                Transform border1 = iconRoot.Find("Bg");
                UILabel label1 = iconRoot.Find("Name").GetComponent<UILabel>();

                // Skill-book fragments use the skill-book atlas and hide both Border and Bg. A
                // SkillBookBg object is created on first use to carry a border sprite copied in
                // depth and size from Bg.
                if (param.IsSkillBookFragment)
                {
                    image.atlas = QUIManager.Instance.GetUIAtlas("atlas_skillbook_icon");
                    image.spriteName = "icon" + param.Icon;
                    image2.gameObject.SetActive(false);
                    if (skillBookShadowTransform == null)
                    {
                        skillBookShadowTransform = new GameObject().transform;
                        skillBookShadowTransform.gameObject.layer = GameConfig.LAYER_UI;
                        skillBookShadowTransform.name = "SkillBookBg";
                        skillBookShadowTransform.parent = iconRoot;
                        skillBookShadowTransform.LocalNormalize();
                    }

                    if (border1 != null)
                    {
                        border1.gameObject.SetActive(false);
                        UISprite bgBorder = iconRoot.Find("Bg").GetComponent<UISprite>();
                        UISprite bg = skillBookShadowTransform.gameObject.AddComponent<UISprite>();
                        bg.gameObject.SetActive(true);
                        bg.depth = bgBorder.depth;
                        bg.width = bgBorder.width;
                        bg.height = bgBorder.height;
                        bg.atlas = QUIManager.Instance.GetUIAtlas("atlas_skillbook_icon");
                        bg.spriteName = "border" + param.QualityIcon;
                    }

                    MaterialCfg mc = CfgManager.GetConfigById<MaterialCfg>(param.ConfigId);
                    label1.text = QCommon.GetSkillBookFragmentShortName(mc);
                }
                else
                {
                    // Ordinary items show icon, quality border and the standard background, and
                    // clear the name label left by a previous skill-book use of the same prefab.
                    image.atlas = QUIManager.Instance.GetUIAtlas(param.AtlasName);
                    image.spriteName = "icon" + param.Icon;
                    image2.spriteName = "border" + param.QualityIcon;
                    image2.gameObject.SetActive(true);
                    if (border1 != null)
                    {
                        UISprite border2 = iconRoot.Find("Bg").GetComponent<UISprite>();
                        border2.spriteName = "bg_61";
                    }

                    label1.text = string.Empty;
                }

                if (skillBook != null)
                {
                    skillBook.gameObject.SetActive(false);
                }
            }

            //宠物的几星
            Transform qualityTransform = iconRoot.Find("Quality");
            // Star sprites apply only to pets; every other type hides them.
            if (param.ConfigType == QConfigType.PET)
            {
                if (qualityTransform != null)
                {
                    qualityTransform.gameObject.SetActive(true);
                    UISprite sprite = qualityTransform.GetComponent<UISprite>();
                    sprite.spriteName = "quality" + param.QualityIcon;
                }
            }
            else
            {
                if (qualityTransform != null)
                {
                    qualityTransform.gameObject.SetActive(false);
                }
            }
            Transform signetTransform = iconRoot.Find("Signet");
            if (signetTransform != null)
            {
                if (param.ConfigType == QConfigType.SIGNET && param.Param != null)
                {
                    // Signet icons can carry either a SignetDto or an ItemDto as Param. The
                    // runtime type name decides: ItemDto hides the attribute marks, and anything
                    // else is cast to SignetDto.
                    Type t = param.Param.GetType();
                    if (t.Name == "ItemDto")
                    {
                        signetTransform.gameObject.SetActive(false);
                    }
                    else
                    {
                        ShowSignetAttribute(signetTransform, (SignetDto)param.Param);
                    }
                }
                else
                {
                    signetTransform.gameObject.SetActive(false);
                }
            }

            //物品的数量
            Transform countTransform = iconRoot.Find("Count");
            if (countTransform != null)
            {
                UILabel numLabel = countTransform.GetComponent<UILabel>();
                // A count of 1 or less shows nothing, so single items carry no number.
                numLabel.text = count > 1 ? count.ToString() : string.Empty;
            }
        }

        /// <summary>
        /// Pairs a name with its quality colour from GetQualityColor.
        /// </summary>
        public static void SetGoodsName(UILabel label, string name, int quality)
        {
            label.text = name;
            label.color = QCommon.GetQualityColor(quality);
        }

        /// <summary>
        /// Green when the player's level meets the requirement, red otherwise.
        /// </summary>
        public static string GetColoredRequiredLevel(int level)
        {
            bool passed = QYPlayerInfoData.Instance.Level >= level;
            return passed ? GetColorString(level.ToString(), Color.green) : GetColorString(level.ToString(), Color.red);
        }

        /// <summary>
        /// Asks once before a pet or pet spirit becomes bound. While tips_bound is true the
        /// arguments are stored and the warning popup opens, unless the object is already bound.
        /// Both confirming and the already-bound case go through ConfirmBound, which clears
        /// tips_bound and calls this method again; confirm then runs directly. The flag stays false
        /// until ResetTipsFlag, so later calls skip the prompt.
        /// </summary>
        public static void ConfirmChangeBind(int cfgId, object obj, QCommonPopupUIController.Callback cancel, QCommonPopupUIController.Callback confirm)
        {
            if(!tips_bound)
            {
                confirm();
            }
            else
            {
                TempCfgId = cfgId;
                TempObj = obj;
                TempCancel = cancel;
                TempConfirm = confirm;

                string s = string.Empty;
                bool bound = false;
                QConfigType type = GetConfigTypeByCfgId(cfgId);
                // obj must be a PetDto for pet ids and a PetSpiritDto for spirit ids, or the cast
                // throws. Any other type leaves bound false and the label empty, so the popup
                // still opens.
                switch (type)
                {
                    case QConfigType.PET:
                    {
                        s = QLanguage.GetLangCustom("Common_Pet");
                        PetDto dto = (PetDto)obj;
                        bound = dto.bound;
                    }
                    break;
                    case QConfigType.PET_SPIRIT:
                    {
                        s = QLanguage.GetLangCustom("Common_Pet_Spirit");
                        PetSpiritDto dto = (PetSpiritDto)obj;
                        bound = dto.bound;
                    }
                    break;
                }
                if (!bound)
                {
                    string content;
                    // Soul exchange uses its own wording; both texts put the goods kind into %1.
                    if (QPetData.Instance.IsSoulExchange)
                    {
                        content = QLanguage.GetLangCustom("Pet_Exchange_Desc");
                        content = content.Replace("%1", s);
                    }
                    else
                    {
                        content = QLanguage.GetLangCustom("Item_Change_To_Bind");
                        content = content.Replace("%1", s);
                    }
                    
                    List<string> listLabel = new List<string>() {QLanguage.GetLangCustom("Common_Cancel"),
                                                                 QLanguage.GetLangCustom("Common_OK")};
                    // Cancel goes straight to the caller's cancel callback. OK goes through
                    // ConfirmBound, so the stored arguments are used for the second pass.
                    List<QCommonPopupUIController.Callback> listCallback = new List<QCommonPopupUIController.Callback>() {cancel, ConfirmBound};
                    QCommon.CreateCommonPopup(content, listLabel, listCallback);
                }
                else
                {
                    ConfirmBound();
                }
            }
        }

        /// <summary>
        /// Restores the prompt for the next ConfirmChangeBind sequence.
        /// </summary>
        public static void ResetTipsFlag()
        {
            tips_bound = true;
        }

        /// <summary>
        /// True means ConfirmChangeBind still has to ask; cleared by ConfirmBound and set again by
        /// ResetTipsFlag.
        /// </summary>
        private static bool tips_bound = true;
        /// <summary>
        /// Arguments saved by ConfirmChangeBind for the second pass that ConfirmBound triggers.
        /// </summary>
        private static int TempCfgId;
        private static object TempObj;
        private static QCommonPopupUIController.Callback TempCancel;
        private static QCommonPopupUIController.Callback TempConfirm;

        /// <summary>
        /// Clears the flag before calling ConfirmChangeBind again; if the flag were still set, the
        /// call would open the prompt again instead of running confirm.
        /// </summary>
        static void ConfirmBound()
        {
            tips_bound = false;
            ConfirmChangeBind(TempCfgId, TempObj, TempCancel, TempConfirm);
        }
        #region 战力
        /// <summary>
        /// Shows the combat-power change popup from the old value to the current one, then records
        /// the current value as old. If the popup is already open, the old value is synced first,
        /// so the equal-values check returns and no second popup is stacked. Unchanged power shows
        /// nothing.
        /// </summary>
        [ExportToLua]
        public static void PopupCombatEffectiveness()
        {
            QUIManager.UI_Instance ui_instance = QUIManager.Instance.GetUIByName("UI_TotalCombatValue");
            if (ui_instance != null)//如果UI之前存在，直接修改值
            {
                QYPlayerInfoData.Instance.OldTotalCombatEffectiveness = QYPlayerInfoData.Instance.TotalCombateffectiveness;
            }

            if (QYPlayerInfoData.Instance.OldTotalCombatEffectiveness == QYPlayerInfoData.Instance.TotalCombateffectiveness)
            {
                return;
            }

            ui_instance = QUIManager.Instance.CreateUI("UI_TotalCombatValue");
            QTotalCombatValueUIController ctrl = ui_instance.objRoot.GetComponent<QTotalCombatValueUIController>();
            ctrl.SetParam(QYPlayerInfoData.Instance.OldTotalCombatEffectiveness, QYPlayerInfoData.Instance.TotalCombateffectiveness);
            QYPlayerInfoData.Instance.OldTotalCombatEffectiveness
                = QYPlayerInfoData.Instance.TotalCombateffectiveness;
        }

        /// <summary>
        /// Insufficient-gold prompt; OK opens the gold-buying window.
        /// </summary>
        [ExportToLua]
        public static void CreateBuyGold()
        {
            List<string> listLabel = new List<string>() { QLanguage.GetLangCustom("Common_Cancel"), 
                                                          QLanguage.GetLangCustom("Common_OK")};
            List<QCommonPopupUIController.Callback> listCallback = new List<QCommonPopupUIController.Callback>() { null, 
                                                                                                                   OnClick_BuyGoldOK};

           

            string content = QLanguage.GetLangCustom("Golden_Not_Enough");

            QCommon.CreateCommonPopup(content, listLabel, listCallback);
        }
        #endregion

        /// <summary>
        /// true creates the path-finding tip; false sends the destroy event to remove it.
        /// </summary>
        public static void ShowAutoPathFindingUi(bool show)
        {
            if (show)
            {
                CreateAutoPathFindingUi();
            }
            else
            {
                QEventCenter.Instance.SendEvent(emEventType.EVENT_DESTROY_AUTO_PATH_FINDING);
            }
        }

        /// <summary>
        /// OK handler of CreateBuyGold.
        /// </summary>
        static void OnClick_BuyGoldOK()
        {
            QUIManager.Instance.CreateUI("UI_GOLD");
        }

        /// <summary>
        /// Checks run in order and the first failure shows a tip and stops. A team member who is
        /// not the leader cannot match, and a leader with a full team cannot either. The mode must
        /// allow quick teams, and the boss map and both arena scenes refuse. Already in quick-match
        /// mode, the window just reopens. Otherwise hunt conditions select tab 1, and other
        /// conditions select tab 0 with the highest map guardian id from dto.value.
        /// </summary>
        public static void CreateQuickMatchTeamUI(TeamMatchConditionDto dto)
        {
            if (QTeamData.Instance.IsInTeam())
            {
                if (QTeamData.Instance.IsTeamLeader())
                {
                    if (QTeamData.Instance.IsTeamFull())
                    {
                        QCommon.CreateAutoTips(QLanguage.GetLangCustom("QuickMatch_TeamFull"));
                        return;
                    }
                }
                else
                {
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("QuickMatch_TeamMember"));
                    return;
                }
            }

            if (!QGameModeManager.Instance.CanOpenQuickTeam)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("QuickMatch_ModeForbiddon"));
                return;
            }

            if (QYGlobalData.Instance.CurrentMapId == GameConfig.BossMapId)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("QuickMatch_ModeForbiddon"));
                return;
            }

            if (QSceneManager.Instance.GetCurrentSceneType() == (int)emSceneType.ArenaScene || QSceneManager.Instance.GetCurrentSceneType() == (int)emSceneType.ArenaScene2)
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("QuickMatch_ModeForbiddon"));
                return;
            }

            if (QGameModeManager.Instance.gameMode == QGameMode.QUICK_MATCH_TEAM_MODE)
            {
                QUIManager.Instance.CreateUI("UI_QuickMatchTeam");
            }
            else
            {
                QUIManager.UI_Instance ui_instance = QUIManager.Instance.CreateUI("UI_QuickMatchTeam");
                QQuickMatchTeamUIController ctrl = ui_instance.objRoot.GetComponent<QQuickMatchTeamUIController>();
                if (dto.type == TeamMatchConditionType.TEAM_MATCH_HUNT)
                {
                    ctrl.SetActiveTab(1);
                }
                else
                {
                    ctrl.SetActiveTab(0);

                    // Starts at -1, so an empty value list leaves -1. The maximum is narrowed to
                    // short for the controller field.
                    int mapGuardianCfgId = -1;
                    for (int i = 0; i < dto.value.Count; ++i)
                    {
                        mapGuardianCfgId = Mathf.Max(mapGuardianCfgId, dto.value[i]);
                    }
                    ctrl.mapGuardinId = (short)mapGuardianCfgId;
                }
                ctrl.isClickAuto = true;
            }
        }

        /// <summary>
        /// Draws a four-stat diamond chart into the mesh of prem's MeshFilter. HP goes left, attack
        /// up, speed right and defence down, each scaled from its deviation percent. A centre
        /// vertex joins four triangles, and vertex colours blend across each face.
        /// </summary>
        [ExportToLua]
        public static void ShowPetAtt(Transform prem, PetCfg cfg)
        {
            Mesh mesh = prem.GetComponent<MeshFilter>().mesh;

            // Full-scale radius of the chart in mesh units; a stat at 100% reaches 53.
            float maxX = 53;
            float maxY = 53;

            Color greenColor = new Color(0f, 200f / 255f, 0f, 1f);               
            Color redColor = new Color(1f, 0f, 0f, 0.8f);                
            Color yellowColor = new Color(1f, 200f / 255, 0f, 1f);              
            Color blueColor = new Color(0f, 150f / 255f, 1f, 1f);             
            Color defaultColor = new Color(1f, 1f, 1f, 0.25f); 
            if (mesh != null)
            {
                // Deviation is a percent clamped to 0..1. A value of 75 gives 0.75, so the vertex
                // lies 39.75 units out, and values over 100 stop at the edge.
                float hp = Mathf.Clamp(cfg.HpDeviation / 100.0f , 0f, 1f);
                float attack = Mathf.Clamp(cfg.AttackDeviation / 100.0f, 0f, 1f);
                float speed = Mathf.Clamp(cfg.SpeedDeviation / 100.0f, 0f, 1f);
                float defense = Mathf.Clamp(cfg.DefenseDeviation / 100.0f, 0f, 1f);

                Vector3[] vertices = new Vector3[5];
                int[] triangles = new int[12];
                Color[] colors = new Color[5];

                // Vertex 4 is never assigned and stays at the origin, which makes it the shared
                // centre of all four triangles.
                vertices[0] = new Vector3(-maxX * hp, 0, 0);
                vertices[1] = new Vector3(0, maxY * attack, 0);
                vertices[2] = new Vector3(maxX * speed, 0, 0);
                vertices[3] = new Vector3(0, -maxY * defense, 0);

                triangles[0] = 0;
                triangles[1] = 1;
                triangles[2] = 4;

                triangles[3] = 1;
                triangles[4] = 2;
                triangles[5] = 4;

                triangles[6] = 2;
                triangles[7] = 3;
                triangles[8] = 4;

                triangles[9] = 3;
                triangles[10] = 0;
                triangles[11] = 4;


                // The centre uses faint white at 0.25 alpha, so each face fades from its stat
                // colour toward the middle.
                colors[0] = greenColor;
                colors[1] = redColor;
                colors[2] = yellowColor;
                colors[3] = blueColor;
                colors[4] = defaultColor;

                // Vertices are set before triangles so that the triangle indices refer to valid
                // vertices, and bounds are recomputed because the shape changes on every call.
                mesh.vertices = vertices;
                mesh.triangles = triangles;
                mesh.colors = colors;
                mesh.RecalculateBounds();
            }
        }

        /// <summary>
        /// Offsets x and z by random integers and then snaps the point to the NavMesh. The integer
        /// Random.Range excludes its maximum, so a factor of 5 gives offsets -5 to 4.
        /// </summary>
        [ExportToLua]
        public static Vector3 GetRandomPos(Vector3 basePos, int randomFactor)
        {
            Vector3 pos = new Vector3(basePos.x + UnityEngine.Random.Range(-randomFactor, randomFactor), basePos.y, basePos.z + UnityEngine.Random.Range(-randomFactor, randomFactor));
            pos = GetNavNearest(pos);
            return pos;
        }

        /// <summary>
        /// Looks for the nearest NavMesh point within 25 units, using area mask 7. If none is
        /// found, an error is logged and the input position is returned unchanged.
        /// </summary>
        public static Vector3 GetNavNearest(Vector3 pos)
        {
            NavMeshHit hit;
            if (NavMesh.SamplePosition(pos, out hit, 25f, 7))
            {
                return hit.position;
            }
            else
            {
                QDebug.Log(DEBUG_LEVEL.ERROR, "Could not Find Navigation Nearest position");
            }
            return pos;
        }

        /// <summary>
        /// Reads the active flag of the UI's Root child only; a UI not created yet counts as
        /// hidden.
        /// </summary>
        public static bool GetUIVisible(string uiName)
        {
            QUIManager.UI_Instance ui_instance = QUIManager.Instance.GetUIByName(uiName);
            if (ui_instance != null)
            {
                return ui_instance.objRoot.transform.Find("Root").gameObject.activeSelf;
            }

            return false;
        }

        /// <summary>
        /// Opens the guild task UI as a side effect when the function is unlocked and the player's
        /// guild status is at least signed-in, then returns true. Otherwise a tip is shown and
        /// false returned.
        /// </summary>
        public static bool CanOpenGuildTaskUI()
        {
            if (QTaskDataNew.IsFunctionUnlock((int)emFunctionID.FUNCTION_GUILD_TASK, 0, 0, QTaskDataNew.UnlockType.OnlyId) == true
                    && (int)QYPlayerInfoData.Instance.GuildStatus >= (int)GuildStatus.GUILD_STATUS_SIGN_IN)
            {
                QUIManager.Instance.CreateUI("UI_GuildTask");
                return true;
            }
            else
            {
                CreateAutoTips(QLanguage.GetLangCustom("GuildTask_NotOpen"));
            }
            return false;
        }

        /// <summary>
        /// Only checks the unlock state and shows a tip on failure; unlike CanOpenGuildTaskUI it
        /// opens nothing.
        /// </summary>
        public static bool CanOpenWorldBossUI()
        {
            if (QTaskDataNew.IsFunctionUnlock((int)emFunctionID.FUNCTION_WORLDBOSS, 0, 0, QTaskDataNew.UnlockType.OnlyId))
            {
                return true;
            }
            else
            {
                CreateAutoTips(QLanguage.GetLangCustom("WorldBoss_NotOpen"));
            }

            return false;
        }

        /// <summary>
        /// Parses "x,y,z" with invariant culture, so "." is the decimal point on every locale.
        /// Fewer than three parts logs an error, and missing or unparsable parts become 0: "1.5,2"
        /// gives (1.5, 2, 0).
        /// </summary>
        public static Vector3 GetVector3FromString(string txt)
        {
            string[] split = txt.Split(',');
            if (split.Length < 3)
            {
                QDebug.Log(DEBUG_LEVEL.ERROR, "<GetVector3FromString> " + txt + " can't be fully parsed.");
            }

            float x = 0f, y = 0f, z = 0f;
            float.TryParse(split[0], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out x);
            if (split.Length > 1)
            {
                float.TryParse(split[1], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out y);
            }
            if (split.Length > 2)
            {
                float.TryParse(split[2], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out z);
            }
            return new Vector3(x, y, z);
        }

        /// <summary>
        /// Opens the progress bar and reports whether its controller was found; the callback and
        /// param go to the controller, which decides when to call back.
        /// </summary>
        public static bool CreateCollectUI(string content, QCommonProgressUIController.ProgressFinishCallBack callback, object param = null, float openTime = 5f, bool enableClick = true)
        {
            bool createSuccess = false;
            QUIManager.UI_Instance ui_instance = QUIManager.Instance.CreateUI("UI_CommonProgress");
            QCommonProgressUIController ctrl = ui_instance.objRoot.GetComponent<QCommonProgressUIController>();
            if (ctrl != null)
            {
                ctrl.SetParam(content, callback, param, openTime, enableClick);
                createSuccess = true;
            }
            return createSuccess;
        }

        [ExportToLua]
        public static void CreateBagFullTipsUI()
        {
            CreateAutoTips(QLanguage.GetLangCustom("Bag_FullOperationDesc"));
        }

        /// <summary>
        /// Lua variant of CreateCommonPopup: callbacks are Lua objects and go through SetLuaParam,
        /// and there is no extra dictionary to merge.
        /// </summary>
        [ExportToLua]
        public static void CreateCommonPopupUI(string content, List<string> listLabel, List<object> listCallback, int overtime = 0, object overtime_callback = null)
        {
            Dictionary<string, object> param = new Dictionary<string, object>() { { "content", content }, 
                                                                                  { "btn_label", listLabel }, 
                                                                                  { "btn_callback", listCallback },
                                                                                  { "overtime", overtime }, 
                                                                                  { "overtime_callback", overtime_callback } };

            QUIManager.UI_Instance ui_instance = QUIManager.Instance.CreateUI("UI_CommonPopup");
            QCommonPopupUIController ctrl = ui_instance.objRoot.GetComponent<QCommonPopupUIController>();
            if (ctrl != null)
            {
                ctrl.SetLuaParam(param);
            }
        }

        /// <summary>
        /// The item id and count lists are parallel, one entry per reward shown in the sign-in
        /// popup.
        /// </summary>
        [ExportToLua]
        public static void CreateSignPopupUI(string Titlecontent, List<string> listLabel, List<int> ItemCfgid, List<int> ItemNum, List<object> listCallback)
        {
            Dictionary<string, object> param = new Dictionary<string, object>() { { "contentTitle", Titlecontent }, 
                                                                                  { "btn_label", listLabel }, 
                                                                                  { "btn_callback", listCallback },
                                                                                  { "itemcfgid", ItemCfgid},
                                                                                  { "itemnum", ItemNum},
                                                                                };

            QUIManager.UI_Instance ui_instance = QUIManager.Instance.CreateUI("UI_CommonSign");
            QCommSignTipsUIController ctrl = ui_instance.objRoot.GetComponent<QCommSignTipsUIController>();
            if (ctrl != null)
            {
                ctrl.SetLuaParam(param);
            }
        }


        /// <summary>
        /// True for pet config ids 332001-332999 inclusive.
        /// </summary>
        public static bool IsSlime(int petCfgId)
        {
            return (petCfgId >= 332001) && (petCfgId <= 332999);
        }

        /// <summary>
        /// True for pet config ids 399001-399510 inclusive.
        /// </summary>
        public static bool IsBBW(int petCfgId)
        {
            return (petCfgId >= 399001) && (petCfgId <= 399510);
        }

        /// <summary>
        /// Runs up to four checks in order: empty, length, character mixture and sensitive words.
        /// It stops at the first failure with a tip and returns false. Setting an InputCheckType
        /// bit in excludeCheckType skips that check.
        /// </summary>
        [ExportToLua]
        public static bool InputValidation(string name, int maxLength, int excludeCheckType = 0)
        {
            // 检测 非空
            if (((excludeCheckType & (int)InputCheckType.Empty) == 0) && string.IsNullOrEmpty(name))
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Common_Input_Empty"));
                return false;
            }

            // 长度限制
            if (((excludeCheckType & (int)InputCheckType.OverLength) == 0) && (CalculateMixedTextLength(name) > maxLength))
            {
                // The tip shows the limit in two forms: maxLength / 2 as a count of Chinese
                // characters, which weigh 2 each, and maxLength as a count of other characters. A
                // limit of 12 reads as 6 and 12.
                string content = QLanguage.GetLangCustom("Input_OverLength");
                content = content.Replace("%1", (maxLength / 2).ToString());
                content = content.Replace("%2", maxLength.ToString());
                QCommon.CreateAutoTips(content);
                return false;
            }

            // 混搭性判断
            if (((excludeCheckType & (int)InputCheckType.Mixture) == 0) && (!IsValidateMixedInput(name)))
            {
                QCommon.CreateAutoTips(QLanguage.GetLangCustom("Input_Name_Mixture"));
                return false;
            }

            if (((excludeCheckType & (int)InputCheckType.Sensitive) == 0))
            {
                // Init is called on the shared filter before every search. FindSensitive scans the
                // characters from position 0 and reports whether any listed word occurs; the word
                // found is not used here.
                SensitiveFilter filter = SensitiveFilter.Instance;
                filter.Init();
                int cur = 0;
                string sensitive_word;
                if (filter.FindSensitive(name.ToCharArray(), ref cur, out sensitive_word))
                {
                    QCommon.CreateAutoTips(QLanguage.GetLangCustom("Input_Sensitive"));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Chinese characters count as 2 and all others as 1, so three Chinese characters plus "ab"
        /// measure 8.
        /// </summary>
        private static int CalculateMixedTextLength(string text)
        {
            int length = 0;
            for (int i = 0; i < text.Length; ++i)
            {
                char c = text[i];
                if (QRoleBasicSupportFuncs.IsChinese(c))
                {
                    length += 2;
                }
                else
                {
                    length += 1;
                }
            }
            return length;
        }

        /// <summary>
        /// Empty input is invalid. Input mixing English letters with Chinese characters is invalid.
        /// Otherwise every character must be a digit, an English letter or a Chinese character, so
        /// spaces and punctuation fail. char.IsDigit also accepts Unicode decimal digits such as
        /// full-width ones.
        /// </summary>
        private static bool IsValidateMixedInput(string text)
        {
            bool is_valid = true;
            if (!string.IsNullOrEmpty(text))
            {
                if (QRoleBasicSupportFuncs.HasEnglishChar(text) && QRoleBasicSupportFuncs.HasChineseChar(text))
                {
                    is_valid = false;
                }
                else
                {
                    for (int i = 0; i < text.Length; ++i)
                    {
                        char c = text[i];
                        if (char.IsDigit(c) || QRoleBasicSupportFuncs.IsEnglish(c) || QRoleBasicSupportFuncs.IsChinese(c))
                        {

                        }
                        else
                        {
                            is_valid = false;
                            break;
                        }
                    }
                }
            }
            else
            {
                is_valid = false;
            }
            return is_valid;
        }

        /// <summary>
        /// Display data for a timed fashion item. For StartAtCreate and StartAtUse, endTime holds a
        /// duration in seconds as text; for EndByTime it holds text shown as is.
        /// </summary>
        public struct TimeInfo
        {
            public int time;
            public string endTime;
            public FashionTimeType timeType;
            public int useState;
        }

        /// <summary>
        /// Permanent items hide both labels. Items whose useState is not 0 are left as they are.
        /// Otherwise EndByTime shows the end text, and the two start types show the duration
        /// through Sec2TimeWithDay: "90061" becomes 1 day 1 hour 1 minute. The countdown controller
        /// is hidden in each handled case.
        /// </summary>
        public static void DisplayTimeInfo(UILabel label, QCountDownLabelController labelController, ref TimeInfo timeInfo)
        {
            if (timeInfo.timeType == FashionTimeType.AlwaysTake)
            {
                label.gameObject.SetActive(false);
                labelController.gameObject.SetActive(false);
                return;
            }
            if(timeInfo.useState != 0)
            {

            }
            else
            {

                switch (timeInfo.timeType)
                {
                    case FashionTimeType.EndByTime:
                        {
                            labelController.gameObject.SetActive(false);
                            label.gameObject.SetActive(true);
                            label.text = QLanguage.GetLangCustom("SpecialEquipment_Time_EndAtTime_Start")
                                .Replace("%1", timeInfo.endTime);
                        }
                        break;
                    case FashionTimeType.StartAtCreate:
                    case FashionTimeType.StartAtUse:
                        {
                            labelController.gameObject.SetActive(false);
                            label.gameObject.SetActive(true);
                            label.text = QLanguage.GetLangCustom("SpecialEquipment_Time_StartAtUse_Start")
                                .Replace("%1", QCommon.Sec2TimeWithDay(int.Parse(timeInfo.endTime)));
                        }
                        break;
                }

            }

        }

        /// <summary>
        /// Returns the item id of the fashion in that bag slot. Non-positive slots, empty slots and
        /// missing configs all give 0.
        /// </summary>
        public static int GetFashionItemIDFromBag(int bagID)
        {
            if (bagID > 0)
            {
                QBagFashionItem item = QYBagData.Instance.GetFashionInBag(bagID);
                FashionCfg cfg = item != null ? item.GetFashionCfg() : null;
                return cfg != null ? cfg.ItemId : 0;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// A null function clears the click handler. Otherwise a closure calls the Lua function
        /// with the clicked object; when a table is given it goes first, the way a Lua method
        /// receives self. Assigning onClick replaces any earlier handler.
        /// </summary>
        [ExportToLua]
        public static void RegisterClickEvent(Transform component, object luaFunc, object luaTable)
        {
            if (luaFunc == null)
            {
                UIEventListener.Get(component.gameObject).onClick = null;
            }
            else
            {
                UIEventListener.Get(component.gameObject).onClick = (GameObject go) =>
                {
                    if (luaFunc != null)
                    {
                        if (luaTable != null)
                        {
                            ((LuaInterface.LuaFunction)luaFunc).Call(luaTable, go);
                        }
                        else
                        {
                            ((LuaInterface.LuaFunction)luaFunc).Call(go);
                        }
                    }
                };
            }
        }

        /// <summary>
        /// Same calling rule as RegisterClickEvent, with the drag delta added; the handler replaces
        /// any earlier onDrag.
        /// </summary>
        [ExportToLua]
        public static void RegisterOnDragEvent(Transform component, object luaFunc, object luaTable)
        {
            UIEventListener.Get(component.gameObject).onDrag = (GameObject go, Vector2 delta) =>
            {
                if (luaFunc != null)
                {
                    if(luaTable != null)
                    {
                        ((LuaInterface.LuaFunction)luaFunc).Call(luaTable, go, delta);
                    }
                    else
                    {
                        ((LuaInterface.LuaFunction)luaFunc).Call(go, delta);
                    }
                }
            };
        }

        /// <summary>
        /// Adds to the slider's onChange list rather than replacing it, so each call adds one more
        /// Lua callback.
        /// </summary>
        [ExportToLua]
        public static void RegisterOnChangeEvent(UISlider component, object luaFunc, object luaTable)
        {
            component.onChange.Add(new EventDelegate(() =>
            {
                if (luaFunc != null)
                {
                    if (luaTable != null)
                    {
                        ((LuaInterface.LuaFunction)luaFunc).Call(luaTable);
                    }
                    else
                    {
                        ((LuaInterface.LuaFunction)luaFunc).Call();
                    }
                }
            }));
        }

        /// <summary>
        /// Replaces the slider's drag-finished handler; the Lua function receives only the optional
        /// table.
        /// </summary>
        [ExportToLua]
        public static void RegisterOnDragFinishedEvent(UISlider component, object luaFunc, object luaTable)
        { 
            component.onDragFinished = new UIProgressBar.OnDragFinished(()=> {
                if (luaFunc != null)
                {
                    if (luaTable != null)
                    {
                        ((LuaInterface.LuaFunction)luaFunc).Call(luaTable);
                    }
                    else
                    {
                        ((LuaInterface.LuaFunction)luaFunc).Call();
                    }
                }
            });
        }

        /// <summary>
        /// Registers the Lua function as the grid loop's per-cell callback with the cell info. The
        /// second delegate slot is passed as null.
        /// </summary>
        [ExportToLua]
        public static void RegisterOnItemChangeEvent(QGridLoop gridloop, object luaFunc, object luaTable)
        {
            gridloop.SetDelegate(
                (QGridLoop.CellInfo cellInfo) => {
                    if (luaFunc != null)
                    {
                        if (luaTable != null)
                        {
                            ((LuaInterface.LuaFunction)luaFunc).Call(luaTable, cellInfo);
                        }
                        else
                        {
                            ((LuaInterface.LuaFunction)luaFunc).Call(cellInfo);
                        }
                    }
                },
                null);
        }

        /// <summary>
        /// Appends to the tween's onFinished list, so repeated registration stacks callbacks.
        /// </summary>
        [ExportToLua]
        public static void RegisterOnFinish(UITweener t, object luaFunc, object luaTable)
        {
            t.onFinished.Add(new EventDelegate(() =>
            {
                if (luaFunc != null)
                {
                    if (luaTable != null)
                    {
                        ((LuaInterface.LuaFunction)luaFunc).Call(luaTable);
                    }
                    else
                    {
                        ((LuaInterface.LuaFunction)luaFunc).Call();
                    }
                }
            }));
        }

        /// <summary>
        /// Stores the native pointer from Lua on QMessageService for later protobuf use.
        /// </summary>
        [ExportToLua]
        public static void SetProtoBufferPointer(IntPtr protoPtr)
        {
            QMessageService.ProtoBufferPointer = protoPtr;
        }

        /// <summary>
        /// Adds a BaseLua component, sets its file and loads it at once; an empty or null file name
        /// adds nothing and returns null.
        /// </summary>
        public static BaseLua AddBaseLua(GameObject obj, string luaFile)
        {
            if(!string.IsNullOrEmpty(luaFile))
            {
                BaseLua lua = obj.AddComponent<BaseLua>();
                lua.luaFile = luaFile;
                lua.LoadLuaFile();
                return lua;
            }
            return null;
        }

        /// <summary>
        /// True on iPhone builds and on macOS player and editor.
        /// </summary>
        [ExportToLua]
        public static bool isApplePlatform
        {
            get { return Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.OSXPlayer; }
        }

        /// <summary>
        /// Encodes the string as UTF-8, so each Chinese character becomes three bytes.
        /// </summary>
        [ExportToLua]
        public static byte[] StringToByte(string param)
        {
            return Encoding.UTF8.GetBytes(param);
        }

        /// <summary>
        /// Returns n for a value equal to 2^n, counting up from 0: 8 gives 3 and 1 gives 0. value
        /// must be an exact power of two.
        /// </summary>
        public static int Get2Power(int value)
        {
            int exponent = 0;
            while (value != Mathf.Pow(2,exponent))
            {
                exponent++;
            }
            return exponent;
        }

        /// <summary>
        /// The int channel is cast to ChannelType before being passed to the chat service.
        /// </summary>
        [ExportToLua]
        public static void SendSelfMessage(int channel, string content)
        {
            QChatService.Instance.SendSelfMessage((ChannelType)channel, content);
        }

        /// <summary>
        /// 根据权重随机取weights的下标，未取到则返回-1
        /// </summary>
        /// <param name="weights"></param>
        /// <returns></returns>
        public static int RandomByWeight(List<int> weights)
        {
            // Picks an index with probability proportional to its weight. A draw of 1 to 99999 is
            // scaled to a fraction, and each weight's share of the total is added up until the
            // running range contains it. Weights {1, 3} give shares 0.25 and 0.75, so 0.2 picks 0
            // and 0.6 picks 1. An empty list, or a zero total (every share NaN), returns -1.
            int i = -1;

            int max_weight = 100000;
            int all_weight = 0;

            for (int j = 0; j < weights.Count; j++)
            {
                all_weight += weights[j];
            }

            int ramdom = UnityEngine.Random.Range(1, max_weight);
            float rd = ramdom * 1.0f / max_weight;
            float last = 0;

            for (int j = 0; j < weights.Count; j++)
            {
                float tmp = weights[j] * 1.0f / all_weight;



                if (rd >= last && rd <= tmp + last)
                {
                    i = j;
                    break;
                }

                last += tmp;
            }

            return i;
        }

    }
}
