/*
 * Exposes MELVERIX.CutsceneScript to Lua: Register hands LuaScriptMgr.RegisterLib a table of 50
 * Lua names paired with static wrappers, and Lua scripts then build instances with New and call
 * instance methods on them with colon syntax. Every instance wrapper follows one sequence: check
 * the argument count (self included), fetch self from stack index 1, read the remaining arguments
 * from consecutive indices (narrowing Lua numbers to float or truncating them to int), forward
 * them to the CutsceneScript method of the same name, and return 0. Only New and GetClassType push
 * a value back. No state is kept apart from the static classType.
 */
namespace LuaInterface
{
    using System;
    using UnityEngine;

    public class MELVERIX_CutsceneScriptWrap
    {
        /// <summary>
        /// Set once when the type initializes and pushed to Lua by GetClassType. Because typeof is
        /// resolved by the compiler, it can never be null.
        /// </summary>
        private static Type classType = typeof(MELVERIX.CutsceneScript);

        /// <summary>
        /// Binds every Lua-callable name to its static wrapper and registers them as the library
        /// "MELVERIX.CutsceneScript". The string on each LuaMethod is the name Lua scripts use, so
        /// renaming a C# method does not change the script API, but renaming the string breaks
        /// every script that calls it.
        /// </summary>
        public static void Register(IntPtr L)
        {
            // Holds 50 entries. Every entry uses its wrapper's own C# name except New, which maps
            // to _CreateMELVERIX_CutsceneScript. The wrappers are private and referenced only
            // here, so a new wrapper is unreachable from Lua until an entry is added to this
            // array.
            LuaMethod[] methods = new LuaMethod[] { 
                new LuaMethod("Name", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Name)), new LuaMethod("LengthOfTime", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.LengthOfTime)), new LuaMethod("CanSkip", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.CanSkip)), new LuaMethod("ReRoot", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.ReRoot)), new LuaMethod("CacheObject", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.CacheObject)), new LuaMethod("CreateObject", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.CreateObject)), new LuaMethod("CreateMainCharacter", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.CreateMainCharacter)), new LuaMethod("CreateCoCharacter", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.CreateCoCharacter)), new LuaMethod("CreateMarryBrideCharacter", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.CreateMarryBrideCharacter)), new LuaMethod("CreateMarryGroomCharacter", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.CreateMarryGroomCharacter)), 
                new LuaMethod("CreateMarryGuestCharacter", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.CreateMarryGuestCharacter)), new LuaMethod("CreateFX", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.CreateFX)), new LuaMethod("AttachShadow", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.AttachShadow)), new LuaMethod("CacheChildObject", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.CacheChildObject)), new LuaMethod("CacheActorBone", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.CacheActorBone)), new LuaMethod("ShowOtherCharacter", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.ShowOtherCharacter)), new LuaMethod("Object_WarpTo", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Object_WarpTo)), new LuaMethod("Object_Toggle", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Object_Toggle)), new LuaMethod("Object_LookAt", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Object_LookAt)), new LuaMethod("Object_Shake", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Object_Shake)), 
                new LuaMethod("Object_Reparent0", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Object_Reparent0)), new LuaMethod("Camera_SwitchTo", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Camera_SwitchTo)), new LuaMethod("Camera_DoPath", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Camera_DoPath)), new LuaMethod("Character_PlayAnim", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Character_PlayAnim)), new LuaMethod("Animation_Play", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Animation_Play)), new LuaMethod("Animation_CrossFade", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Animation_CrossFade)), new LuaMethod("Animation_Stop", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Animation_Stop)), new LuaMethod("Animator_Play", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Animator_Play)), 
                new LuaMethod("Animator_CrossFade", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Animator_CrossFade)), new LuaMethod("Animator_Stop", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Animator_Stop)), new LuaMethod("Animator_Active", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Animator_Active)), new LuaMethod("Actor_RouteTo", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Actor_RouteTo)), new LuaMethod("Actor_Stop", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Actor_Stop)), new LuaMethod("Actor_WarpTo", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Actor_WarpTo)), new LuaMethod("Actor_WarpToNM", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Actor_WarpToNM)), new LuaMethod("Actor_ShowWeapon", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Actor_ShowWeapon)), 
                new LuaMethod("Actor_PlayAction", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Actor_PlayAction)), new LuaMethod("Audio_PlayPerMake", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Audio_PlayPerMake)), new LuaMethod("Audio_StopPerMake", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Audio_StopPerMake)), new LuaMethod("Audio_PlaySFX", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Audio_PlaySFX)), new LuaMethod("Audio_StopSFX", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Audio_StopSFX)), new LuaMethod("Audio_PlayBGM", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Audio_PlayBGM)), new LuaMethod("Audio_StopBGM", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Audio_StopBGM)), new LuaMethod("Event_Subtitle", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Event_Subtitle)), 
                new LuaMethod("Event_FadeScreen", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Event_FadeScreen)), new LuaMethod("Event_PopDlg", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Event_PopDlg)), new LuaMethod("Time_SetTimeScale", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.Time_SetTimeScale)), new LuaMethod("ShowOneShotFX", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.ShowOneShotFX)), new LuaMethod("New", new LuaCSFunction(MELVERIX_CutsceneScriptWrap._CreateMELVERIX_CutsceneScript)), new LuaMethod("GetClassType", new LuaCSFunction(MELVERIX_CutsceneScriptWrap.GetClassType))
             };
            // CutsceneScript exposes no fields or properties to Lua. An empty array is passed
            // rather than null, so RegisterLib gets a valid collection either way.
            LuaField[] fields = new LuaField[0];
            // The last argument is the type passed as the library's base. Scripts reach the
            // constructor as MELVERIX.CutsceneScript.New and the Type as
            // MELVERIX.CutsceneScript.GetClassType.
            LuaScriptMgr.RegisterLib(L, "MELVERIX.CutsceneScript", typeof(MELVERIX.CutsceneScript), methods, fields, typeof(LuaScriptMgr));
        }

        /// <summary>
        /// MonoPInvokeCallback marks the method so Mono and IL2CPP ahead-of-time builds can call it
        /// from native Lua code. Each wrapper below carries the same attribute. New accepts no
        /// arguments at all and pushes one fresh instance.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _CreateMELVERIX_CutsceneScript(IntPtr L)
        {
            // lua_gettop gives the number of values on the stack, which on entry equals the
            // argument count. MELVERIX.CutsceneScript.New() yields 0 and builds an object.
            // MELVERIX.CutsceneScript:New() passes the library table as self, which yields 1 and
            // falls through to the error.
            if (LuaDLL.lua_gettop(L) == 0)
            {
                MELVERIX.CutsceneScript obj = new MELVERIX.CutsceneScript();
                // The new instance is pushed onto the Lua stack for the script to hold. Returning
                // 1 tells Lua that one result is on the stack.
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            // luaL_error raises a Lua error that carries the Lua-side path of the constructor. The
            // return after it only satisfies the C# signature.
            LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.CutsceneScript.New");
            return 0;
        }

        /// <summary>
        /// A Lua call script:Actor_PlayAction(n, a, b) puts script at index 1, n at 2, a at 3 and b
        /// at 4. That is why the expected count is 4 although the C# method takes three parameters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Actor_PlayAction(IntPtr L)
        {
            // The count includes self. Calling with dot syntax, script.Actor_PlayAction(n, a, b),
            // leaves only 3 values on the stack, so it does not match the expected 4.
            LuaScriptMgr.CheckArgsCount(L, 4);
            // If the object at index 1 is not a CutsceneScript, the cast throws
            // InvalidCastException. If it is null, the cast succeeds and the method call below
            // throws NullReferenceException instead.
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            // Lua numbers reach C# as double and are narrowed to float here. Values such as 0.1
            // therefore arrive as the nearest float, not the exact double.
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            string name = LuaScriptMgr.GetLuaString(L, 4);
            // The arguments are forwarded in stack order. Reordering the reads above would
            // silently hand the two strings to the wrong parameters, because both come in as
            // strings.
            objOfSelf.Actor_PlayAction(num, luaString, name);
            // Returning 0 tells Lua that nothing was pushed, so in Lua the call evaluates to no
            // value.
            return 0;
        }

        /// <summary>
        /// Uses the same layout as Actor_PlayAction (self, number, string, string), but the second
        /// string is passed to the parameter named destRoot.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Actor_RouteTo(IntPtr L)
        {
            // Counts self plus three arguments, the same as the other four-argument Actor
            // wrappers.
            LuaScriptMgr.CheckArgsCount(L, 4);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            string destRoot = LuaScriptMgr.GetLuaString(L, 4);
            objOfSelf.Actor_RouteTo(num, luaString, destRoot);
            return 0;
        }

        /// <summary>
        /// Here the fourth stack value is read as a boolean, not a string, so a Lua call must pass
        /// true or false in the last position.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Actor_ShowWeapon(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 4);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            bool flag = LuaScriptMgr.GetBoolean(L, 4);
            objOfSelf.Actor_ShowWeapon(num, luaString, flag);
            return 0;
        }

        /// <summary>
        /// Takes only the number and one string after self, so the expected count drops to 3.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Actor_Stop(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 3);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            objOfSelf.Actor_Stop(num, luaString);
            return 0;
        }

        /// <summary>
        /// Shares its exact stack layout with Actor_RouteTo and Actor_WarpToNM. Only the
        /// CutsceneScript method that receives the values differs.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Actor_WarpTo(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 4);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            string destRoot = LuaScriptMgr.GetLuaString(L, 4);
            objOfSelf.Actor_WarpTo(num, luaString, destRoot);
            return 0;
        }

        /// <summary>
        /// Reads the same four values as Actor_WarpTo and forwards them to the NM variant. Lua
        /// scripts pick between the two only by the registered name.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Actor_WarpToNM(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 4);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            string destRoot = LuaScriptMgr.GetLuaString(L, 4);
            objOfSelf.Actor_WarpToNM(num, luaString, destRoot);
            return 0;
        }

        /// <summary>
        /// Expects six values: self, number, string, string, the number passed as fadeLength, then
        /// a boolean. The final boolean sits at index 6, so omitting it breaks the count.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Animation_CrossFade(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 6);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            string name = LuaScriptMgr.GetLuaString(L, 4);
            // Like the leading number, this is narrowed from double to float before it is
            // forwarded.
            float fadeLength = (float) LuaScriptMgr.GetNumber(L, 5);
            bool flag = LuaScriptMgr.GetBoolean(L, 6);
            objOfSelf.Animation_CrossFade(num, luaString, name, fadeLength, flag);
            return 0;
        }

        /// <summary>
        /// Has the same six-value layout as Animation_CrossFade, but the number at index 5 goes to
        /// the parameter named mixLength.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Animation_Play(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 6);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            string name = LuaScriptMgr.GetLuaString(L, 4);
            float mixLength = (float) LuaScriptMgr.GetNumber(L, 5);
            bool flag = LuaScriptMgr.GetBoolean(L, 6);
            objOfSelf.Animation_Play(num, luaString, name, mixLength, flag);
            return 0;
        }

        /// <summary>
        /// Expects only self, a number and a string, so a count of 3.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Animation_Stop(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 3);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            objOfSelf.Animation_Stop(num, luaString);
            return 0;
        }

        /// <summary>
        /// Has the same three-value layout as Animation_Stop and Animator_Stop, forwarded to
        /// Animator_Active.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Animator_Active(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 3);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            objOfSelf.Animator_Active(num, luaString);
            return 0;
        }

        /// <summary>
        /// Mirrors Animation_CrossFade index for index but targets the Animator_ method on
        /// CutsceneScript.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Animator_CrossFade(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 6);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            string name = LuaScriptMgr.GetLuaString(L, 4);
            float fadeLength = (float) LuaScriptMgr.GetNumber(L, 5);
            bool flag = LuaScriptMgr.GetBoolean(L, 6);
            objOfSelf.Animator_CrossFade(num, luaString, name, fadeLength, flag);
            return 0;
        }

        /// <summary>
        /// Uses the same six-value layout as Animator_CrossFade, with index 5 forwarded as
        /// fadeLength here too.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Animator_Play(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 6);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            string name = LuaScriptMgr.GetLuaString(L, 4);
            float fadeLength = (float) LuaScriptMgr.GetNumber(L, 5);
            bool flag = LuaScriptMgr.GetBoolean(L, 6);
            objOfSelf.Animator_Play(num, luaString, name, fadeLength, flag);
            return 0;
        }

        /// <summary>
        /// Expects three values: self, a number and a string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Animator_Stop(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 3);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            objOfSelf.Animator_Stop(num, luaString);
            return 0;
        }

        /// <summary>
        /// Unlike the timed wrappers, this one has no leading number. Index 2 is the string and
        /// indices 3 and 4 are the two scale values, each narrowed to float.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int AttachShadow(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 4);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            string luaString = LuaScriptMgr.GetLuaString(L, 2);
            float scaleX = (float) LuaScriptMgr.GetNumber(L, 3);
            float scaleY = (float) LuaScriptMgr.GetNumber(L, 4);
            objOfSelf.AttachShadow(luaString, scaleX, scaleY);
            return 0;
        }

        /// <summary>
        /// Expects three values: self, a number and a string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Audio_PlayBGM(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 3);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            objOfSelf.Audio_PlayBGM(num, luaString);
            return 0;
        }

        /// <summary>
        /// Expects seven values, the largest count among the Audio wrappers. The two booleans sit
        /// at indices 6 and 7, and their order must match the C# parameters, since a swap would
        /// still type-check.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Audio_PlayPerMake(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 7);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            string name = LuaScriptMgr.GetLuaString(L, 4);
            float volume = (float) LuaScriptMgr.GetNumber(L, 5);
            bool flag = LuaScriptMgr.GetBoolean(L, 6);
            bool isLoop = LuaScriptMgr.GetBoolean(L, 7);
            objOfSelf.Audio_PlayPerMake(num, luaString, name, volume, flag, isLoop);
            return 0;
        }

        /// <summary>
        /// The value at index 3 is a number truncated to int before forwarding, so a Lua value of
        /// 3.7 becomes 3 and -0.5 becomes 0. Indices 5 and 6 are both booleans.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Audio_PlaySFX(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 6);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            // The cast to int drops the fractional part of the double and rounds toward zero.
            int index = (int) LuaScriptMgr.GetNumber(L, 3);
            float volume = (float) LuaScriptMgr.GetNumber(L, 4);
            bool flag = LuaScriptMgr.GetBoolean(L, 5);
            bool flag2 = LuaScriptMgr.GetBoolean(L, 6);
            objOfSelf.Audio_PlaySFX(num, index, volume, flag, flag2);
            return 0;
        }

        /// <summary>
        /// Expects only self and one number, so a count of 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Audio_StopBGM(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            objOfSelf.Audio_StopBGM(num);
            return 0;
        }

        /// <summary>
        /// Expects three values: self, a number and a string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Audio_StopPerMake(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 3);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            objOfSelf.Audio_StopPerMake(num, luaString);
            return 0;
        }

        /// <summary>
        /// Expects three values: self, a number and a second number truncated to int, matching how
        /// Audio_PlaySFX reads its index.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Audio_StopSFX(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 3);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            int index = (int) LuaScriptMgr.GetNumber(L, 3);
            objOfSelf.Audio_StopSFX(num, index);
            return 0;
        }

        /// <summary>
        /// Takes three strings after self and no leading number. They are forwarded in stack order
        /// as the first string, destBone and name.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int CacheActorBone(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 4);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            string luaString = LuaScriptMgr.GetLuaString(L, 2);
            string destBone = LuaScriptMgr.GetLuaString(L, 3);
            string name = LuaScriptMgr.GetLuaString(L, 4);
            objOfSelf.CacheActorBone(luaString, destBone, name);
            return 0;
        }

        /// <summary>
        /// Has the same three-string layout as CacheActorBone, with the middle string forwarded as
        /// destObj.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int CacheChildObject(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 4);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            string luaString = LuaScriptMgr.GetLuaString(L, 2);
            string destObj = LuaScriptMgr.GetLuaString(L, 3);
            string name = LuaScriptMgr.GetLuaString(L, 4);
            objOfSelf.CacheChildObject(luaString, destObj, name);
            return 0;
        }

        /// <summary>
        /// Takes two strings after self, so a count of 3.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int CacheObject(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 3);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            string luaString = LuaScriptMgr.GetLuaString(L, 2);
            string name = LuaScriptMgr.GetLuaString(L, 3);
            objOfSelf.CacheObject(luaString, name);
            return 0;
        }

        /// <summary>
        /// Expects four values: self, a number, a string and a second number forwarded as
        /// lengthOfTime.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Camera_DoPath(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 4);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            float lengthOfTime = (float) LuaScriptMgr.GetNumber(L, 4);
            objOfSelf.Camera_DoPath(num, luaString, lengthOfTime);
            return 0;
        }

        /// <summary>
        /// Expects three values: self, a number and a string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Camera_SwitchTo(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 3);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            objOfSelf.Camera_SwitchTo(num, luaString);
            return 0;
        }

        /// <summary>
        /// Expects self and one boolean, forwarded as canSkip. It returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int CanSkip(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            bool canSkip = LuaScriptMgr.GetBoolean(L, 2);
            objOfSelf.CanSkip(canSkip);
            return 0;
        }

        /// <summary>
        /// Expects six values: self, number, string, string, a number forwarded as length, then a
        /// boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Character_PlayAnim(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 6);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            string animName = LuaScriptMgr.GetLuaString(L, 4);
            float length = (float) LuaScriptMgr.GetNumber(L, 5);
            bool flag = LuaScriptMgr.GetBoolean(L, 6);
            objOfSelf.Character_PlayAnim(num, luaString, animName, length, flag);
            return 0;
        }

        /// <summary>
        /// Has no leading number. The stack holds two strings, then a number truncated to int at
        /// index 4, then a float at index 5.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int CreateCoCharacter(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 5);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            string luaString = LuaScriptMgr.GetLuaString(L, 2);
            string destRoot = LuaScriptMgr.GetLuaString(L, 3);
            int coFight_Tid = (int) LuaScriptMgr.GetNumber(L, 4);
            float lifeTime = (float) LuaScriptMgr.GetNumber(L, 5);
            objOfSelf.CreateCoCharacter(luaString, destRoot, coFight_Tid, lifeTime);
            return 0;
        }

        /// <summary>
        /// Expects five values: self, two strings, a number truncated to int at index 4, then a
        /// final string at index 5.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int CreateFX(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 5);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            string luaString = LuaScriptMgr.GetLuaString(L, 2);
            string devRoot = LuaScriptMgr.GetLuaString(L, 3);
            int ioPathConfig_FxwTid = (int) LuaScriptMgr.GetNumber(L, 4);
            string name = LuaScriptMgr.GetLuaString(L, 5);
            objOfSelf.CreateFX(luaString, devRoot, ioPathConfig_FxwTid, name);
            return 0;
        }

        /// <summary>
        /// Expects nine values. After self come two strings at indices 2 and 3, five numbers
        /// truncated to int at indices 4 to 8, and a float at index 9. A Lua call must supply all
        /// eight arguments in this order.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int CreateMainCharacter(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 9);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            string luaString = LuaScriptMgr.GetLuaString(L, 2);
            string destRoot = LuaScriptMgr.GetLuaString(L, 3);
            int tid = (int) LuaScriptMgr.GetNumber(L, 4);
            int gender = (int) LuaScriptMgr.GetNumber(L, 5);
            int coFight_Tid = (int) LuaScriptMgr.GetNumber(L, 6);
            int ioPathConfig_FxwTid = (int) LuaScriptMgr.GetNumber(L, 7);
            int actionStyle = (int) LuaScriptMgr.GetNumber(L, 8);
            float lifeTime = (float) LuaScriptMgr.GetNumber(L, 9);
            objOfSelf.CreateMainCharacter(luaString, destRoot, tid, gender, coFight_Tid, ioPathConfig_FxwTid, actionStyle, lifeTime);
            return 0;
        }

        /// <summary>
        /// Expects six values: self, two strings, two numbers truncated to int, and a float at
        /// index 6.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int CreateMarryBrideCharacter(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 6);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            string luaString = LuaScriptMgr.GetLuaString(L, 2);
            string destRoot = LuaScriptMgr.GetLuaString(L, 3);
            int objectConfig_Tid = (int) LuaScriptMgr.GetNumber(L, 4);
            int ioPathConfig_FxwTid = (int) LuaScriptMgr.GetNumber(L, 5);
            float lifeTime = (float) LuaScriptMgr.GetNumber(L, 6);
            objOfSelf.CreateMarryBrideCharacter(luaString, destRoot, objectConfig_Tid, ioPathConfig_FxwTid, lifeTime);
            return 0;
        }

        /// <summary>
        /// Shares the exact stack layout of CreateMarryBrideCharacter and differs only in the
        /// CutsceneScript method it calls.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int CreateMarryGroomCharacter(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 6);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            string luaString = LuaScriptMgr.GetLuaString(L, 2);
            string destRoot = LuaScriptMgr.GetLuaString(L, 3);
            int objectConfig_Tid = (int) LuaScriptMgr.GetNumber(L, 4);
            int ioPathConfig_FxwTid = (int) LuaScriptMgr.GetNumber(L, 5);
            float lifeTime = (float) LuaScriptMgr.GetNumber(L, 6);
            objOfSelf.CreateMarryGroomCharacter(luaString, destRoot, objectConfig_Tid, ioPathConfig_FxwTid, lifeTime);
            return 0;
        }

        /// <summary>
        /// Uses the same six-value layout as the bride and groom wrappers.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int CreateMarryGuestCharacter(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 6);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            string luaString = LuaScriptMgr.GetLuaString(L, 2);
            string destRoot = LuaScriptMgr.GetLuaString(L, 3);
            int objectConfig_Tid = (int) LuaScriptMgr.GetNumber(L, 4);
            int ioPathConfig_FxwTid = (int) LuaScriptMgr.GetNumber(L, 5);
            float lifeTime = (float) LuaScriptMgr.GetNumber(L, 6);
            objOfSelf.CreateMarryGuestCharacter(luaString, destRoot, objectConfig_Tid, ioPathConfig_FxwTid, lifeTime);
            return 0;
        }

        /// <summary>
        /// Expects four values: self and three strings, forwarded in order as the first string,
        /// destRoot and name.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int CreateObject(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 4);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            string luaString = LuaScriptMgr.GetLuaString(L, 2);
            string destRoot = LuaScriptMgr.GetLuaString(L, 3);
            string name = LuaScriptMgr.GetLuaString(L, 4);
            objOfSelf.CreateObject(luaString, destRoot, name);
            return 0;
        }

        /// <summary>
        /// Expects five values. All four arguments after self are numbers narrowed to float, and
        /// the last one is forwarded as alpha.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Event_FadeScreen(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 5);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            float num2 = (float) LuaScriptMgr.GetNumber(L, 3);
            float num3 = (float) LuaScriptMgr.GetNumber(L, 4);
            float alpha = (float) LuaScriptMgr.GetNumber(L, 5);
            objOfSelf.Event_FadeScreen(num, num2, num3, alpha);
            return 0;
        }

        /// <summary>
        /// Expects nine values, the largest count here along with CreateMainCharacter and
        /// Object_LookAt. Note that index 7 is read as a number truncated to int and forwarded as
        /// destRoot, whereas other wrappers read destRoot as a string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Event_PopDlg(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 9);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            int tidInFile = (int) LuaScriptMgr.GetNumber(L, 4);
            float lengthOfTime = (float) LuaScriptMgr.GetNumber(L, 5);
            float intervalTime = (float) LuaScriptMgr.GetNumber(L, 6);
            // Lua must pass a number at index 7. A value of 2.9 reaches CutsceneScript as 2.
            int destRoot = (int) LuaScriptMgr.GetNumber(L, 7);
            int type = (int) LuaScriptMgr.GetNumber(L, 8);
            float locY = (float) LuaScriptMgr.GetNumber(L, 9);
            objOfSelf.Event_PopDlg(num, luaString, tidInFile, lengthOfTime, intervalTime, destRoot, type, locY);
            return 0;
        }

        /// <summary>
        /// Expects four values: self, a number, a second number truncated to int (tidInFile), and a
        /// float forwarded as durationTime.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Event_Subtitle(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 4);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            int tidInFile = (int) LuaScriptMgr.GetNumber(L, 3);
            float durationTime = (float) LuaScriptMgr.GetNumber(L, 4);
            objOfSelf.Event_Subtitle(num, tidInFile, durationTime);
            return 0;
        }

        /// <summary>
        /// Does no count check and reads nothing from the stack, so any arguments passed are
        /// ignored. It pushes the cached Type and returns 1 as its single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int GetClassType(IntPtr L)
        {
            LuaScriptMgr.Push(L, classType);
            return 1;
        }

        /// <summary>
        /// Expects self and one number, narrowed to float and forwarded as lengthOfTime.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int LengthOfTime(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float lengthOfTime = (float) LuaScriptMgr.GetNumber(L, 2);
            objOfSelf.LengthOfTime(lengthOfTime);
            return 0;
        }

        /// <summary>
        /// Expects self and one string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Name(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            string name = LuaScriptMgr.GetLuaString(L, 2);
            objOfSelf.Name(name);
            return 0;
        }

        /// <summary>
        /// Expects seven values: self, a number, a string, three numbers at indices 4 to 6, and
        /// lengthOfTime at index 7, all narrowed to float.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Object_Shake(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 7);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            float num2 = (float) LuaScriptMgr.GetNumber(L, 4);
            float num3 = (float) LuaScriptMgr.GetNumber(L, 5);
            float num4 = (float) LuaScriptMgr.GetNumber(L, 6);
            float lengthOfTime = (float) LuaScriptMgr.GetNumber(L, 7);
            objOfSelf.Object_Shake(num, luaString, num2, num3, num4, lengthOfTime);
            return 0;
        }

        /// <summary>
        /// Expects nine values: self, number, two strings, three booleans at indices 5 to 7, then
        /// two numbers forwarded as lengthOfTime and degree. The three booleans are passed
        /// positionally, so their Lua order must match the C# parameter order.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Object_LookAt(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 9);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            string name = LuaScriptMgr.GetLuaString(L, 4);
            bool flag = LuaScriptMgr.GetBoolean(L, 5);
            bool flag2 = LuaScriptMgr.GetBoolean(L, 6);
            bool flag3 = LuaScriptMgr.GetBoolean(L, 7);
            float lengthOfTime = (float) LuaScriptMgr.GetNumber(L, 8);
            float degree = (float) LuaScriptMgr.GetNumber(L, 9);
            objOfSelf.Object_LookAt(num, luaString, name, flag, flag2, flag3, lengthOfTime, degree);
            return 0;
        }

        /// <summary>
        /// Expects five values: self, a number, two strings (the second as destRoot), and
        /// lengthOfTime.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Object_Reparent0(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 5);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            string destRoot = LuaScriptMgr.GetLuaString(L, 4);
            float lengthOfTime = (float) LuaScriptMgr.GetNumber(L, 5);
            objOfSelf.Object_Reparent0(num, luaString, destRoot, lengthOfTime);
            return 0;
        }

        /// <summary>
        /// Expects four values: self, a number, a string and a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Object_Toggle(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 4);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            bool flag = LuaScriptMgr.GetBoolean(L, 4);
            objOfSelf.Object_Toggle(num, luaString, flag);
            return 0;
        }

        /// <summary>
        /// Has the same five-value layout as Object_Reparent0, forwarded to Object_WarpTo.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Object_WarpTo(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 5);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            string destRoot = LuaScriptMgr.GetLuaString(L, 4);
            float lengthOfTime = (float) LuaScriptMgr.GetNumber(L, 5);
            objOfSelf.Object_WarpTo(num, luaString, destRoot, lengthOfTime);
            return 0;
        }

        /// <summary>
        /// Expects self and one string, forwarded as root.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int ReRoot(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            string root = LuaScriptMgr.GetLuaString(L, 2);
            objOfSelf.ReRoot(root);
            return 0;
        }

        /// <summary>
        /// Expects six values: self, a number, a string, a number truncated to int as tid, a second
        /// string as devRoot, and a float forwarded as lengthOfTime.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int ShowOneShotFX(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 6);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            string luaString = LuaScriptMgr.GetLuaString(L, 3);
            int tid = (int) LuaScriptMgr.GetNumber(L, 4);
            string devRoot = LuaScriptMgr.GetLuaString(L, 5);
            float lengthOfTime = (float) LuaScriptMgr.GetNumber(L, 6);
            objOfSelf.ShowOneShotFX(num, luaString, tid, devRoot, lengthOfTime);
            return 0;
        }

        /// <summary>
        /// Expects self and one boolean, forwarded as isShow.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int ShowOtherCharacter(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            bool isShow = LuaScriptMgr.GetBoolean(L, 2);
            objOfSelf.ShowOtherCharacter(isShow);
            return 0;
        }

        /// <summary>
        /// Expects four values: self and three numbers, all narrowed to float. The number at index
        /// 3 is forwarded as timeScale and the one at index 4 as lengthOfTime.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int Time_SetTimeScale(IntPtr L)
        {
            LuaScriptMgr.CheckArgsCount(L, 4);
            MELVERIX.CutsceneScript objOfSelf = (MELVERIX.CutsceneScript) LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.CutsceneScript");
            float num = (float) LuaScriptMgr.GetNumber(L, 2);
            float timeScale = (float) LuaScriptMgr.GetNumber(L, 3);
            float lengthOfTime = (float) LuaScriptMgr.GetNumber(L, 4);
            objOfSelf.Time_SetTimeScale(num, timeScale, lengthOfTime);
            return 0;
        }
    }
}
