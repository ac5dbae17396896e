/*
 * Exposes MELVERIX.QFirstCombat to Lua as a table of C# callbacks and field accessors, all handed
 * to LuaScriptMgr.RegisterLib by Register. Each callback checks how many values are on the Lua
 * stack, reads its arguments from fixed slots and converts them to the C# parameter types. It then
 * forwards the call to QFirstCombat and returns how many results it pushed. Static members
 * (StartCombat, CreateInstance, GetInstance, DestroyInstance, combatFileName) need no object on
 * the stack. Instance members expect the QFirstCombat in slot 1, which Lua's colon call syntax
 * supplies. New always raises an error, so scripts reach an object through GetInstance rather than
 * by constructing one.
 */
using System;

namespace LuaInterface
{
	/// <summary>
	/// Lua bindings for MELVERIX.QFirstCombat; every callback returns the number of values it left on
	/// the Lua stack.
	/// </summary>
	public class MELVERIX_QFirstCombatWrap
	{
		/// <summary>
		/// The wrapper keeps no instance state; every member below is static.
		/// </summary>
		public MELVERIX_QFirstCombatWrap()
		{
		}

		#region Register LuaBind
		/// <summary>
		/// Cached Type that GetClassType pushes back to Lua.
		/// </summary>
		private static System.Type classType = typeof(MELVERIX.QFirstCombat);

		/// <summary>
		/// Registers the table "MELVERIX.QFirstCombat"; the method and field names here are the names
		/// Lua scripts use, so renaming one breaks existing scripts.
		/// </summary>
		public static void Register(System.IntPtr L)
		{	
			// Each entry pairs a Lua-visible name with its callback; "New" and "GetClassType" sit
			// alongside the forwarded QFirstCombat methods.
			LuaMethod[] regs = new LuaMethod[]
			{
				new LuaMethod("StartCombat", new LuaCSFunction(StartCombat)),
				new LuaMethod("CreateInstance", new LuaCSFunction(CreateInstance)),
				new LuaMethod("GetInstance", new LuaCSFunction(GetInstance)),
				new LuaMethod("DestroyInstance", new LuaCSFunction(DestroyInstance)),
				new LuaMethod("SetFightController", new LuaCSFunction(SetFightController)),
				new LuaMethod("Update", new LuaCSFunction(Update)),
				new LuaMethod("DoTask", new LuaCSFunction(DoTask)),
				new LuaMethod("Clean", new LuaCSFunction(Clean)),
				new LuaMethod("SetType", new LuaCSFunction(SetType)),
				new LuaMethod("CreateSkillEmitter", new LuaCSFunction(CreateSkillEmitter)),
				new LuaMethod("CreateSkillTarget", new LuaCSFunction(CreateSkillTarget)),
				new LuaMethod("CreateDialog", new LuaCSFunction(CreateDialog)),
				new LuaMethod("SelectSkill", new LuaCSFunction(SelectSkill)),
				new LuaMethod("SelectMainTarget", new LuaCSFunction(SelectMainTarget)),
				new LuaMethod("ExecuteGuide", new LuaCSFunction(ExecuteGuide)),
				new LuaMethod("PlayCutscene", new LuaCSFunction(PlayCutscene)),
				new LuaMethod("New", _CreateMELVERIX_QFirstCombat),
				new LuaMethod("GetClassType", GetClassType),
			};

			// Each field gets a getter and an optional setter; playerSkillIdList passes null for
			// the setter, so Lua can read it but no setter is registered for it.
			LuaField[] fields = new LuaField[]
			{
				new LuaField("playerSkillIdList", get_playerSkillIdList, null),
				new LuaField("combatFileName", get_combatFileName, set_combatFileName),
				new LuaField("UpdateProgress", get_UpdateProgress, set_UpdateProgress),
				new LuaField("UpdateCombat", get_UpdateCombat, set_UpdateCombat),
				new LuaField("TotalTime", get_TotalTime, set_TotalTime),
			};

			LuaScriptMgr.RegisterLib(L, "MELVERIX.QFirstCombat", typeof(MELVERIX.QFirstCombat), regs, fields, typeof(LuaScriptMgr));
		}

		/// <summary>
		/// Raises a Lua error for any arguments; luaL_error does not return normally, so the return
		/// below is not reached in practice.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QFirstCombat(IntPtr L)
		{
			LuaDLL.luaL_error(L, "MELVERIX.QFirstCombat class does not have a constructor function");
			return 0;
		}
		
		/// <summary>
		/// Takes no arguments and pushes exactly one value, the cached classType.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetClassType(IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}
		#endregion
		
		/// <summary>
		/// Shared getter shape: slot 1 holds the object being indexed, and a null lookup becomes a
		/// Lua error before the field is read. The message depends on slot 1's Lua type: a table
		/// gets "unknown member name", and anything else is reported as indexing nil.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_playerSkillIdList(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QFirstCombat instance = (MELVERIX.QFirstCombat)o;
			
			// luaL_error does not return, so the dereference below runs only with a non-null
			// instance.
			if (instance == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name playerSkillIdList");
				}
				else
				{	
					LuaDLL.luaL_error(L, "attempt to index playerSkillIdList on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, instance.playerSkillIdList);
			return 1;
		}
		
		/// <summary>
		/// combatFileName is static, so this getter ignores slot 1 and needs no instance check.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_combatFileName(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QFirstCombat.combatFileName);
			return 1;
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_UpdateProgress(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QFirstCombat instance = (MELVERIX.QFirstCombat)o;
			
			if (instance == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name UpdateProgress");
				}
				else
				{	
					LuaDLL.luaL_error(L, "attempt to index UpdateProgress on a nil value");
				}
			}

			LuaScriptMgr.Push(L, instance.UpdateProgress);
			return 1;
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_UpdateCombat(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QFirstCombat instance = (MELVERIX.QFirstCombat)o;
			
			if (instance == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name UpdateCombat");
				}
				else
				{	
					LuaDLL.luaL_error(L, "attempt to index UpdateCombat on a nil value");
				}
			}

			LuaScriptMgr.Push(L, instance.UpdateCombat);
			return 1;
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_TotalTime(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QFirstCombat instance = (MELVERIX.QFirstCombat)o;
			
			if (instance == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name TotalTime");
				}
				else
				{	
					LuaDLL.luaL_error(L, "attempt to index TotalTime on a nil value");
				}
			}

			// Pushes the float field; Lua receives it as a number.
			LuaScriptMgr.Push(L, instance.TotalTime);
			return 1;
		}
		
		/// <summary>
		/// Setters read the new value from slot 3, after the indexed object in slot 1 and the field
		/// name in slot 2, as in a Lua __newindex call. This one is static, so it skips the
		/// instance lookup.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_combatFileName(IntPtr L)
		{
			MELVERIX.QFirstCombat.combatFileName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_UpdateProgress(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QFirstCombat instance = (MELVERIX.QFirstCombat)o;
			
			if (instance == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name UpdateProgress");
				}
				else
				{	
					LuaDLL.luaL_error(L, "attempt to index UpdateProgress on a nil value");
				}
			}

			// GetBoolean turns the Lua value in slot 3 into the C# bool stored on the instance.
			instance.UpdateProgress = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_UpdateCombat(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QFirstCombat instance = (MELVERIX.QFirstCombat)o;
			
			if (instance == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name UpdateCombat");
				}
				else
				{	
					LuaDLL.luaL_error(L, "attempt to index UpdateCombat on a nil value");
				}
			}

			instance.UpdateCombat = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_TotalTime(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QFirstCombat instance = (MELVERIX.QFirstCombat)o;
			
			if (instance == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name TotalTime");
				}
				else
				{	
					LuaDLL.luaL_error(L, "attempt to index TotalTime on a nil value");
				}
			}

			// The Lua number comes back as a double and is narrowed to float, so 0.1 is stored as
			// the nearest float value.
			instance.TotalTime = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}

		/// <summary>
		/// Static and called with dot syntax, so the count of 1 is just the string argument, with
		/// no object in front of it.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int StartCombat(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string param0 = LuaScriptMgr.GetLuaString(L, 1);
			MELVERIX.QFirstCombat.StartCombat(param0);
			return 0;
		}

		/// <summary>
		/// Expects zero arguments; a colon call would put the table in slot 1 and fail this count
		/// check.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int CreateInstance(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			MELVERIX.QFirstCombat.CreateInstance();
			return 0;
		}

		/// <summary>
		/// Pushes whatever GetInstance returns; that value is the object the instance methods below
		/// expect in slot 1.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetInstance(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			MELVERIX.QFirstCombat ret = MELVERIX.QFirstCombat.GetInstance();
			LuaScriptMgr.PushObject(L, ret);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int DestroyInstance(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			MELVERIX.QFirstCombat.DestroyInstance();
			return 0;
		}

		/// <summary>
		/// Instance methods count the object itself: combat:SetFightController(ctrl) puts combat in
		/// slot 1 and ctrl in slot 2, hence 2. Slot 2 is fetched as a QFightController.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int SetFightController(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QFirstCombat obj = (MELVERIX.QFirstCombat)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QFirstCombat");
			MELVERIX.QFightController param0 = (MELVERIX.QFightController)LuaScriptMgr.GetUnityObject(L, 2, typeof(MELVERIX.QFightController));
			obj.SetFightController(param0);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int Update(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QFirstCombat obj = (MELVERIX.QFirstCombat)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QFirstCombat");
			// The elapsed-time argument arrives as a Lua number and is narrowed to float.
			float param0 = (float)LuaScriptMgr.GetNumber(L, 2);
			obj.Update(param0);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int DoTask(IntPtr L)
		{
			// Four slots: the object, then a string and two numbers, read in that order.
			LuaScriptMgr.CheckArgsCount(L, 4);
			MELVERIX.QFirstCombat obj = (MELVERIX.QFirstCombat)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QFirstCombat");
			string param0 = LuaScriptMgr.GetLuaString(L, 2);
			float param1 = (float)LuaScriptMgr.GetNumber(L, 3);
			float param2 = (float)LuaScriptMgr.GetNumber(L, 4);
			obj.DoTask(param0, param1, param2);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int Clean(IntPtr L)
		{
			// Four slots: the object followed by three strings passed in order.
			LuaScriptMgr.CheckArgsCount(L, 4);
			MELVERIX.QFirstCombat obj = (MELVERIX.QFirstCombat)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QFirstCombat");
			string param0 = LuaScriptMgr.GetLuaString(L, 2);
			string param1 = LuaScriptMgr.GetLuaString(L, 3);
			string param2 = LuaScriptMgr.GetLuaString(L, 4);
			obj.Clean(param0, param1, param2);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int SetType(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QFirstCombat obj = (MELVERIX.QFirstCombat)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QFirstCombat");
			// Casting the Lua number to int truncates toward zero, so 2.9 becomes 2 and -2.9
			// becomes -2.
			int param0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.SetType(param0);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int CreateSkillEmitter(IntPtr L)
		{
			// Six slots: the object, then int, int, bool, int, int in parameter order; each int is
			// truncated as in SetType.
			LuaScriptMgr.CheckArgsCount(L, 6);
			MELVERIX.QFirstCombat obj = (MELVERIX.QFirstCombat)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QFirstCombat");
			int param0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int param1 = (int)LuaScriptMgr.GetNumber(L, 3);
			bool param2 = LuaScriptMgr.GetBoolean(L, 4);
			int param3 = (int)LuaScriptMgr.GetNumber(L, 5);
			int param4 = (int)LuaScriptMgr.GetNumber(L, 6);
			obj.CreateSkillEmitter(param0, param1, param2, param3, param4);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int CreateSkillTarget(IntPtr L)
		{
			// Six slots: the object, an int, three bools and a final int.
			LuaScriptMgr.CheckArgsCount(L, 6);
			MELVERIX.QFirstCombat obj = (MELVERIX.QFirstCombat)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QFirstCombat");
			int param0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool param1 = LuaScriptMgr.GetBoolean(L, 3);
			bool param2 = LuaScriptMgr.GetBoolean(L, 4);
			bool param3 = LuaScriptMgr.GetBoolean(L, 5);
			int param4 = (int)LuaScriptMgr.GetNumber(L, 6);
			obj.CreateSkillTarget(param0, param1, param2, param3, param4);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int CreateDialog(IntPtr L)
		{
			// Five slots: the object, an int, a string, then two numbers narrowed to float.
			LuaScriptMgr.CheckArgsCount(L, 5);
			MELVERIX.QFirstCombat obj = (MELVERIX.QFirstCombat)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QFirstCombat");
			int param0 = (int)LuaScriptMgr.GetNumber(L, 2);
			string param1 = LuaScriptMgr.GetLuaString(L, 3);
			float param2 = (float)LuaScriptMgr.GetNumber(L, 4);
			float param3 = (float)LuaScriptMgr.GetNumber(L, 5);
			obj.CreateDialog(param0, param1, param2, param3);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int SelectSkill(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QFirstCombat obj = (MELVERIX.QFirstCombat)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QFirstCombat");
			// The index is truncated to int as in SetType; the same holds for SelectMainTarget and
			// ExecuteGuide below.
			int param0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.SelectSkill(param0);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int SelectMainTarget(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QFirstCombat obj = (MELVERIX.QFirstCombat)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QFirstCombat");
			int param0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.SelectMainTarget(param0);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int ExecuteGuide(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QFirstCombat obj = (MELVERIX.QFirstCombat)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QFirstCombat");
			int param0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.ExecuteGuide(param0);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int PlayCutscene(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QFirstCombat obj = (MELVERIX.QFirstCombat)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QFirstCombat");
			// Two slots: the object plus one string.
			string param0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.PlayCutscene(param0);
			return 0;
		}
	}
}
