/*
 * Turns a cutscene's Lua file into plain data. Load runs the file in a new Lua state whose global
 * "cutscene" is this object; each method the script calls either sets a header value or appends
 * one timeline entry. Entries stay in call order and are not sorted by time. Each entry holds the
 * method's name and its remaining arguments boxed in an array. CutsceneManager reads lengthOfTime
 * right after Load to time the exit event.
 */
using System.Collections.Generic;
using LuaInterface;

namespace MELVERIX
{
    /// <summary>
    /// A cutscene read from its Lua file (cutscene/&lt;name&gt; under the Lua folder). The file runs in
    /// a state of its own, where the global "cutscene" is this object; its calls set the name, length,
    /// skip flag and root, and put each step on the timeline at its start time (steps without a time
    /// start at 0). The state is closed once the file has run.
    /// </summary>
    public class CutsceneScript : LuaScriptMgr
    {
        /// <summary>
        /// One timeline entry: action is the name of the method that made it, and args holds that
        /// method's arguments after the time, in order.
        /// </summary>
        public struct CutsceneEvent
        {
            /// <summary>
            /// The start time exactly as the script passed it; 0 for the setup calls that take no
            /// time argument.
            /// </summary>
            public float time;
            public string action;
            /// <summary>
            /// Boxed values of mixed types, so a reader must cast by position. For example,
            /// Actor_ShowWeapon stores {string, bool}.
            /// </summary>
            public object[] args;
        }

        /// <summary>
        /// Stays null if the script never calls Name.
        /// </summary>
        public string name;
        /// <summary>
        /// 0 until LengthOfTime is called; a script that never sets it passes 0 as
        /// CutsceneManager's exit-event delay.
        /// </summary>
        public float lengthOfTime;
        /// <summary>
        /// False unless the script calls CanSkip(true).
        /// </summary>
        public bool canSkip;
        public string root;
        /// <summary>
        /// The reference is readonly but the list is not: Load never clears it, so loading two
        /// files into one object appends the second file's entries after the first's.
        /// </summary>
        public readonly List<CutsceneEvent> events = new List<CutsceneEvent>();

        /// <summary>
        /// Creates no Lua state; lua is set only while Load runs.
        /// </summary>
        public CutsceneScript()
        {
        }

        public void Load(string fileName)
        {
            // The loader hook is static, so setting it here affects every state that reads files.
            // It stays set after Load returns.
            LuaStatic.Load = Loader;
            // Each load gets its own state, stored in the lua field inherited from LuaScriptMgr.
            lua = new LuaState();
            MELVERIX_CutsceneScriptWrap.Register(lua.L);
            // Pushes this instance and stores it as the global cutscene, so the script's calls on
            // cutscene reach this object's methods.
            PushObject(lua.L, this);
            LuaDLL.lua_setglobal(lua.L, "cutscene");
            try
            {
                // The path is under the Lua folder. If DoFile throws, entries added before the
                // error stay in events.
                lua.DoFile("cutscene/" + fileName);
            }
            finally
            {
                // Runs whether or not the file succeeded, so no state is left open. After this the
                // object holds only plain data and cannot call back into Lua.
                lua.Close();
                lua = null;
            }
        }

        /// <summary>
        /// params lets each public method pass its arguments straight through. A call with none,
        /// such as Audio_StopBGM, stores an empty array, not null.
        /// </summary>
        private void AddEvent(float time, string action, params object[] args)
        {
            events.Add(new CutsceneEvent { time = time, action = action, args = args });
        }

        /// <summary>
        /// Timed steps take the start time first, and the target luaString becomes args[0]. For
        /// example, Actor_PlayAction(2.5, "hero", "run") adds time 2.5, action "Actor_PlayAction"
        /// and args {"hero", "run"}.
        /// </summary>
        public void Actor_PlayAction(float num, string luaString, string name)
        {
            AddEvent(num, "Actor_PlayAction", luaString, name);
        }

        public void Actor_RouteTo(float num, string luaString, string destRoot)
        {
            AddEvent(num, "Actor_RouteTo", luaString, destRoot);
        }

        public void Actor_ShowWeapon(float num, string luaString, bool flag)
        {
            AddEvent(num, "Actor_ShowWeapon", luaString, flag);
        }

        public void Actor_Stop(float num, string luaString)
        {
            AddEvent(num, "Actor_Stop", luaString);
        }

        public void Actor_WarpTo(float num, string luaString, string destRoot)
        {
            AddEvent(num, "Actor_WarpTo", luaString, destRoot);
        }

        public void Actor_WarpToNM(float num, string luaString, string destRoot)
        {
            AddEvent(num, "Actor_WarpToNM", luaString, destRoot);
        }

        public void Animation_CrossFade(float num, string luaString, string name, float fadeLength, bool flag)
        {
            AddEvent(num, "Animation_CrossFade", luaString, name, fadeLength, flag);
        }

        public void Animation_Play(float num, string luaString, string name, float mixLength, bool flag)
        {
            AddEvent(num, "Animation_Play", luaString, name, mixLength, flag);
        }

        public void Animation_Stop(float num, string luaString)
        {
            AddEvent(num, "Animation_Stop", luaString);
        }

        public void Animator_Active(float num, string luaString)
        {
            AddEvent(num, "Animator_Active", luaString);
        }

        public void Animator_CrossFade(float num, string luaString, string name, float fadeLength, bool flag)
        {
            AddEvent(num, "Animator_CrossFade", luaString, name, fadeLength, flag);
        }

        public void Animator_Play(float num, string luaString, string name, float fadeLength, bool flag)
        {
            AddEvent(num, "Animator_Play", luaString, name, fadeLength, flag);
        }

        public void Animator_Stop(float num, string luaString)
        {
            AddEvent(num, "Animator_Stop", luaString);
        }

        /// <summary>
        /// The calls without a time argument (AttachShadow, the Cache and Create calls, and
        /// ShowOtherCharacter) are placed at time 0 wherever the script makes them.
        /// </summary>
        public void AttachShadow(string luaString, float scaleX, float scaleY)
        {
            AddEvent(0f, "AttachShadow", luaString, scaleX, scaleY);
        }

        public void Audio_PlayBGM(float num, string luaString)
        {
            AddEvent(num, "Audio_PlayBGM", luaString);
        }

        public void Audio_PlayPerMake(float num, string luaString, string name, float volume, bool flag, bool isLoop)
        {
            AddEvent(num, "Audio_PlayPerMake", luaString, name, volume, flag, isLoop);
        }

        /// <summary>
        /// Unlike most steps there is no luaString: args are {index, volume, flag, flag2}.
        /// </summary>
        public void Audio_PlaySFX(float num, int index, float volume, bool flag, bool flag2)
        {
            AddEvent(num, "Audio_PlaySFX", index, volume, flag, flag2);
        }

        public void Audio_StopBGM(float num)
        {
            AddEvent(num, "Audio_StopBGM");
        }

        public void Audio_StopPerMake(float num, string luaString)
        {
            AddEvent(num, "Audio_StopPerMake", luaString);
        }

        public void Audio_StopSFX(float num, int index)
        {
            AddEvent(num, "Audio_StopSFX", index);
        }

        public void CacheActorBone(string luaString, string destBone, string name)
        {
            AddEvent(0f, "CacheActorBone", luaString, destBone, name);
        }

        public void CacheChildObject(string luaString, string destObj, string name)
        {
            AddEvent(0f, "CacheChildObject", luaString, destObj, name);
        }

        public void CacheObject(string luaString, string name)
        {
            AddEvent(0f, "CacheObject", luaString, name);
        }

        public void Camera_DoPath(float num, string luaString, float lengthOfTime)
        {
            AddEvent(num, "Camera_DoPath", luaString, lengthOfTime);
        }

        public void Camera_SwitchTo(float num, string luaString)
        {
            AddEvent(num, "Camera_SwitchTo", luaString);
        }

        public void CanSkip(bool canSkip)
        {
            this.canSkip = canSkip;
        }

        public void Character_PlayAnim(float num, string luaString, string animName, float length, bool flag)
        {
            AddEvent(num, "Character_PlayAnim", luaString, animName, length, flag);
        }

        public void CreateCoCharacter(string luaString, string destRoot, int coFight_Tid, float lifeTime)
        {
            AddEvent(0f, "CreateCoCharacter", luaString, destRoot, coFight_Tid, lifeTime);
        }

        public void CreateFX(string luaString, string devRoot, int ioPathConfig_FxwTid, string name)
        {
            AddEvent(0f, "CreateFX", luaString, devRoot, ioPathConfig_FxwTid, name);
        }

        /// <summary>
        /// Stores eight values in parameter order, so args[1] is destRoot and args[7] is lifeTime.
        /// </summary>
        public void CreateMainCharacter(string luaString, string destRoot, int tid, int gender, int coFight_Tid, int ioPathConfig_FxwTid, int actionStyle, float lifeTime)
        {
            AddEvent(0f, "CreateMainCharacter", luaString, destRoot, tid, gender, coFight_Tid, ioPathConfig_FxwTid, actionStyle, lifeTime);
        }

        public void CreateMarryBrideCharacter(string luaString, string destRoot, int objectConfig_Tid, int ioPathConfig_FxwTid, float lifeTime)
        {
            AddEvent(0f, "CreateMarryBrideCharacter", luaString, destRoot, objectConfig_Tid, ioPathConfig_FxwTid, lifeTime);
        }

        public void CreateMarryGroomCharacter(string luaString, string destRoot, int objectConfig_Tid, int ioPathConfig_FxwTid, float lifeTime)
        {
            AddEvent(0f, "CreateMarryGroomCharacter", luaString, destRoot, objectConfig_Tid, ioPathConfig_FxwTid, lifeTime);
        }

        public void CreateMarryGuestCharacter(string luaString, string destRoot, int objectConfig_Tid, int ioPathConfig_FxwTid, float lifeTime)
        {
            AddEvent(0f, "CreateMarryGuestCharacter", luaString, destRoot, objectConfig_Tid, ioPathConfig_FxwTid, lifeTime);
        }

        public void CreateObject(string luaString, string destRoot, string name)
        {
            AddEvent(0f, "CreateObject", luaString, destRoot, name);
        }

        /// <summary>
        /// Not tied to a target: args are {num2, num3, alpha}, and num is used only as the time.
        /// </summary>
        public void Event_FadeScreen(float num, float num2, float num3, float alpha)
        {
            AddEvent(num, "Event_FadeScreen", num2, num3, alpha);
        }

        /// <summary>
        /// destRoot here is an int, unlike the string destRoot of the Actor and Object steps.
        /// </summary>
        public void Event_PopDlg(float num, string luaString, int tidInFile, float lengthOfTime, float intervalTime, int destRoot, int type, float locY)
        {
            AddEvent(num, "Event_PopDlg", luaString, tidInFile, lengthOfTime, intervalTime, destRoot, type, locY);
        }

        /// <summary>
        /// There is no luaString: args are {tidInFile, durationTime}.
        /// </summary>
        public void Event_Subtitle(float num, int tidInFile, float durationTime)
        {
            AddEvent(num, "Event_Subtitle", tidInFile, durationTime);
        }

        /// <summary>
        /// Header setters such as Name, CanSkip and ReRoot overwrite their field rather than adding
        /// an entry, so when one is called twice the last value wins.
        /// </summary>
        public void LengthOfTime(float lengthOfTime)
        {
            this.lengthOfTime = lengthOfTime;
        }

        public void Name(string name)
        {
            this.name = name;
        }

        public void Object_LookAt(float num, string luaString, string name, bool flag, bool flag2, bool flag3, float lengthOfTime, float degree)
        {
            AddEvent(num, "Object_LookAt", luaString, name, flag, flag2, flag3, lengthOfTime, degree);
        }

        public void Object_Reparent0(float num, string luaString, string destRoot, float lengthOfTime)
        {
            AddEvent(num, "Object_Reparent0", luaString, destRoot, lengthOfTime);
        }

        public void Object_Shake(float num, string luaString, float num2, float num3, float num4, float lengthOfTime)
        {
            AddEvent(num, "Object_Shake", luaString, num2, num3, num4, lengthOfTime);
        }

        public void Object_Toggle(float num, string luaString, bool flag)
        {
            AddEvent(num, "Object_Toggle", luaString, flag);
        }

        public void Object_WarpTo(float num, string luaString, string destRoot, float lengthOfTime)
        {
            AddEvent(num, "Object_WarpTo", luaString, destRoot, lengthOfTime);
        }

        public void ReRoot(string root)
        {
            this.root = root;
        }

        /// <summary>
        /// tid comes before devRoot in args, the reverse of CreateFX, which stores the root before
        /// the id.
        /// </summary>
        public void ShowOneShotFX(float num, string luaString, int tid, string devRoot, float lengthOfTime)
        {
            AddEvent(num, "ShowOneShotFX", luaString, tid, devRoot, lengthOfTime);
        }

        public void ShowOtherCharacter(bool isShow)
        {
            AddEvent(0f, "ShowOtherCharacter", isShow);
        }

        /// <summary>
        /// There is no luaString: args are {timeScale, lengthOfTime}.
        /// </summary>
        public void Time_SetTimeScale(float num, float timeScale, float lengthOfTime)
        {
            AddEvent(num, "Time_SetTimeScale", timeScale, lengthOfTime);
        }
    }
}
