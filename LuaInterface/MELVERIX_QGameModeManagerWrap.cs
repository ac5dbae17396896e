/*
 * Exposes a game-mode manager type to Lua scripts through a table of named callbacks. Register
 * hands one array of method callbacks and one array of field accessors to
 * LuaScriptMgr.RegisterLib. Each callback then reads its inputs off the Lua stack, calls the
 * matching C# member and pushes any result back. Every field getter and setter that reads slot 1
 * runs the same guard first: a null target raises a Lua error that names the member, and the
 * message depends on whether slot 1 is a table. Instance methods expect the manager at slot 1, so
 * scripts call them with colon syntax. The only state shared between callbacks is the cached class
 * Type.
 */
namespace LuaInterface
{
	using System;
	/// <summary>
	/// Binds MELVERIX.QGameModeManager to Lua. Each callback takes the Lua state, reads its arguments
	/// from the stack starting at slot 1 and returns how many values it pushed back. Lua sees that
	/// count as the number of results.
	/// </summary>
	public class MELVERIX_QGameModeManagerWrap
	{
		public MELVERIX_QGameModeManagerWrap() { }
		/// <summary>
		/// Evaluated once, when the wrapper class is initialized; GetClassType pushes this stored
		/// value instead of looking the type up again on every call.
		/// </summary>
		private static Type classType = typeof(MELVERIX.QGameModeManager);

		/// <summary>
		/// Must run before any script touches MELVERIX.QGameModeManager. The names given here are the
		/// exact names scripts use, so renaming an entry breaks every script that calls it, even if
		/// the C# member keeps its name.
		/// </summary>
		public static void Register(IntPtr L)
		{
			// Method table: each entry pairs the name scripts call with its callback. New maps to
			// the constructor wrapper and GetClassType to the cached Type, and neither needs an
			// instance. The remaining six forward to instance methods and expect the manager at
			// slot 1.
			LuaMethod[] regs = new LuaMethod[]
			{
				new LuaMethod("ChangeGameModeForLua", ChangeGameModeForLua),
				new LuaMethod("ExitCurrentGameMode", ExitCurrentGameMode),
				new LuaMethod("IsForbidden", IsForbidden),
				new LuaMethod("OpenUI", OpenUI),
				new LuaMethod("ShowForbiddenTips", ShowForbiddenTips),
				new LuaMethod("CanEnterMap", CanEnterMap),
				new LuaMethod("New", _CreateMELVERIX_QGameModeManager),
				new LuaMethod("GetClassType", GetClassType),
			};

			// Field table: each entry pairs a getter with a setter. The eighteen Can flags get
			// both, so scripts can read and assign them. Instance, gameMode and
			// IsInAutoTreasureMapMode pass null as setter, so this table gives them no assignment
			// path.
			LuaField[] fields = new LuaField[]
			{
				new LuaField("CanOpenExplore", get_CanOpenExplore, set_CanOpenExplore),
				new LuaField("CanTalkToNpc", get_CanTalkToNpc, set_CanTalkToNpc),
				new LuaField("CanCompareNotes", get_CanCompareNotes, set_CanCompareNotes),
				new LuaField("CanChallegeGuardian", get_CanChallegeGuardian, set_CanChallegeGuardian),
				new LuaField("CanChangeMapInRefreshMonster", get_CanChangeMapInRefreshMonster, set_CanChangeMapInRefreshMonster),
				new LuaField("CanChallegeRefreshMonster", get_CanChallegeRefreshMonster, set_CanChallegeRefreshMonster),
				new LuaField("CanOpenWorldMap", get_CanOpenWorldMap, set_CanOpenWorldMap),
				new LuaField("CanTouchNavigationBar", get_CanTouchNavigationBar, set_CanTouchNavigationBar),
				new LuaField("CanDoMainTask", get_CanDoMainTask, set_CanDoMainTask),
				new LuaField("CanDoHuntTask", get_CanDoHuntTask, set_CanDoHuntTask),
				new LuaField("CanDoGuildTask", get_CanDoGuildTask, set_CanDoGuildTask),
				new LuaField("CanTouchMap", get_CanTouchMap, set_CanTouchMap),
				new LuaField("CanTeamByManual", get_CanTeamByManual, set_CanTeamByManual),
				new LuaField("CanOpenQuickTeam", get_CanOpenQuickTeam, set_CanOpenQuickTeam),
				new LuaField("CanInviteOrApplyToTeam", get_CanInviteOrApplyToTeam, set_CanInviteOrApplyToTeam),
				new LuaField("CanUseTreasureMap", get_CanUseTreasureMap, set_CanUseTreasureMap),
				new LuaField("CanChallengeMonsterNian", get_CanChallengeMonsterNian, set_CanChallengeMonsterNian),
				new LuaField("CanEnterCityRuins", get_CanEnterCityRuins, set_CanEnterCityRuins),
				new LuaField("Instance", get_Instance, null),
				new LuaField("gameMode", get_gameMode, null),
				new LuaField("IsInAutoTreasureMapMode", get_IsInAutoTreasureMapMode, null),
			};

			// The dotted string is the name under which the library is registered for scripts.
			// Both arrays are passed exactly as built above, so a callback missing from both
			// arrays is not registered by this call.
			LuaScriptMgr.RegisterLib(L, "MELVERIX.QGameModeManager", typeof(MELVERIX.QGameModeManager), regs, fields, typeof(System.Object));
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QGameModeManager(IntPtr L)
		{
			// lua_gettop gives the number of values on the stack, which for a freshly called
			// function equals its argument count.
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an instance. A dot-syntax call New() gives a
			// count of 0. A colon-syntax call places the class table at slot 1, so the count
			// becomes 1 and the call drops to the error below.
			if (count == 0)
			{
				MELVERIX.QGameModeManager obj = new MELVERIX.QGameModeManager();
				// PushObject hands the new C# object to Lua as a wrapped value, and returning 1
				// makes it the single result of New.
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}

			// luaL_error raises a Lua error and does not return normally in Lua, so the return 0
			// below is there for the C# compiler's sake.
			LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QGameModeManager.New");
			return 0;
		}

		/// <summary>
		/// Return object class type
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetClassType(IntPtr L)
		{
			// Reads nothing from the stack, so it gives the same single result whether a script
			// uses dot or colon syntax.
			LuaScriptMgr.Push(L, classType);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_CanOpenExplore(IntPtr L)
		{
			// Slot 1 holds the value being indexed. The direct cast means a non-null object of
			// some other type throws InvalidCastException here, before the null check can run.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				// The error text depends on the Lua type at slot 1. A plain Lua table gets the
				// unknown-member message, and any other value, such as nil, gets the nil-index
				// message.
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanOpenExplore");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanOpenExplore on a nil value");
				}
			}

			// This line runs only with a non-null target, because luaL_error above raises instead
			// of returning. The bool is pushed as a Lua value, and returning 1 makes it the single
			// result.
			LuaScriptMgr.Push(L, target.CanOpenExplore);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_CanTalkToNpc(IntPtr L)
		{
			// Same guard and push as get_CanOpenExplore. Only the member name inside both messages
			// changes, and it matches the name registered in the field table, so the error names
			// what the script wrote.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanTalkToNpc");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanTalkToNpc on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.CanTalkToNpc);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_CanCompareNotes(IntPtr L)
		{
			// Same pattern again. When adding a new flag, all four places have to agree: the
			// field-table entry, the getter, the setter and the two error strings.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanCompareNotes");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanCompareNotes on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.CanCompareNotes);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_CanChallegeGuardian(IntPtr L)
		{
			// The Lua name, both error strings and the C# member all use the spelling
			// CanChallegeGuardian. Renaming one of them without the others breaks the match
			// between the name a script uses and the member this getter reads.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanChallegeGuardian");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanChallegeGuardian on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.CanChallegeGuardian);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_CanChangeMapInRefreshMonster(IntPtr L)
		{
			// Reads CanChangeMapInRefreshMonster, which is a separate member from
			// CanChallegeRefreshMonster below. Each has its own getter and setter, so scripts can
			// hold them at different values.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanChangeMapInRefreshMonster");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanChangeMapInRefreshMonster on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.CanChangeMapInRefreshMonster);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_CanChallegeRefreshMonster(IntPtr L)
		{
			// Spelled CanChallegeRefreshMonster throughout, like CanChallegeGuardian, and unlike
			// CanChallengeMonsterNian further down. Keep each spelling exactly as registered.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanChallegeRefreshMonster");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanChallegeRefreshMonster on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.CanChallegeRefreshMonster);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_CanOpenWorldMap(IntPtr L)
		{
			// The pushed bool is read from the C# member at the time of the call, so a change made
			// from C# is visible to the next script read that reaches this getter.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanOpenWorldMap");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanOpenWorldMap on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.CanOpenWorldMap);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_CanTouchNavigationBar(IntPtr L)
		{
			// Same guard. The table-versus-other distinction is based only on lua_type of slot 1,
			// so a userdata that fails to resolve to a manager gets the nil-index wording too.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanTouchNavigationBar");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanTouchNavigationBar on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.CanTouchNavigationBar);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_CanDoMainTask(IntPtr L)
		{
			// Nothing is cached between calls. Each call resolves slot 1 again and reads
			// CanDoMainTask directly.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanDoMainTask");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanDoMainTask on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.CanDoMainTask);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_CanDoHuntTask(IntPtr L)
		{
			// Same shape as the other flag getters. A nil receiver never reaches the push, so
			// scripts see a Lua error rather than a default false.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanDoHuntTask");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanDoHuntTask on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.CanDoHuntTask);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_CanDoGuildTask(IntPtr L)
		{
			// Reads CanDoGuildTask from whichever manager sits in slot 1. It is not tied to the
			// Instance singleton, so a manager made with New answers from its own flags.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanDoGuildTask");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanDoGuildTask on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.CanDoGuildTask);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_CanTouchMap(IntPtr L)
		{
			// Same guard as the other getters. Slot 2 is not read, so the member is fixed by which
			// callback the field table routed to, not by the key text.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanTouchMap");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanTouchMap on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.CanTouchMap);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_CanTeamByManual(IntPtr L)
		{
			// Reads CanTeamByManual. The three team-related flags (this one, CanOpenQuickTeam and
			// CanInviteOrApplyToTeam) are exposed independently, with one getter and setter each.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanTeamByManual");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanTeamByManual on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.CanTeamByManual);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_CanOpenQuickTeam(IntPtr L)
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanOpenQuickTeam");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanOpenQuickTeam on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.CanOpenQuickTeam);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_CanInviteOrApplyToTeam(IntPtr L)
		{
			// Reads CanInviteOrApplyToTeam. The error strings carry this exact name, so a script's
			// error message points back at the member it tried to read.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanInviteOrApplyToTeam");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanInviteOrApplyToTeam on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.CanInviteOrApplyToTeam);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_CanUseTreasureMap(IntPtr L)
		{
			// Reads CanUseTreasureMap, which is writable. IsInAutoTreasureMapMode, further down,
			// has only a getter.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanUseTreasureMap");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanUseTreasureMap on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.CanUseTreasureMap);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_CanChallengeMonsterNian(IntPtr L)
		{
			// Uses the spelling CanChallengeMonsterNian, with the n, in the Lua name, the error
			// strings and the C# member alike.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanChallengeMonsterNian");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanChallengeMonsterNian on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.CanChallengeMonsterNian);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_CanEnterCityRuins(IntPtr L)
		{
			// Last of the eighteen flag getters, and the same pattern as the first.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanEnterCityRuins");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanEnterCityRuins on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.CanEnterCityRuins);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_Instance(IntPtr L)
		{
			// Unlike the other getters, this one never reads slot 1. It pushes the static
			// Instance, so the value being indexed does not matter and no error path is needed.
			LuaScriptMgr.PushObject(L, MELVERIX.QGameModeManager.Instance);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_gameMode(IntPtr L)
		{
			// Guarded like the flag getters even though gameMode is read-only from Lua. Reading it
			// still needs an actual manager at slot 1.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name gameMode");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index gameMode on a nil value");
				}
			}

			// Push chooses its conversion by the static type of gameMode. No set_gameMode exists,
			// and the field table registers null in its place.
			LuaScriptMgr.Push(L, target.gameMode);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_IsInAutoTreasureMapMode(IntPtr L)
		{
			// Same guard as the other instance getters. IsInAutoTreasureMapMode is registered
			// without a setter, so this getter is its only Lua entry point.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsInAutoTreasureMapMode");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsInAutoTreasureMapMode on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.IsInAutoTreasureMapMode);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_CanOpenExplore(IntPtr L)
		{
			// Slot 1 is the object being assigned into. The same guard as in the getters runs
			// first, so an assignment on nil or on a plain table fails and names the member.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanOpenExplore");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanOpenExplore on a nil value");
				}
			}

			// Slot 3 carries the assigned value and slot 2 is not read, which matches an
			// assignment that passes object, key and value in that order. GetBoolean converts the
			// Lua value to a C# bool before the write.
			target.CanOpenExplore = LuaScriptMgr.GetBoolean(L, 3);
			// Returns 0 because an assignment produces no result for Lua.
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_CanTalkToNpc(IntPtr L)
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanTalkToNpc");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanTalkToNpc on a nil value");
				}
			}

			// Same as set_CanOpenExplore: guard on slot 1, read slot 3, write CanTalkToNpc on the
			// wrapped object, push nothing.
			target.CanTalkToNpc = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_CanCompareNotes(IntPtr L)
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanCompareNotes");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanCompareNotes on a nil value");
				}
			}

			// Writes directly to the member of the object at slot 1. Any C# code that reads
			// CanCompareNotes on that same object afterwards sees the new value.
			target.CanCompareNotes = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_CanChallegeGuardian(IntPtr L)
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanChallegeGuardian");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanChallegeGuardian on a nil value");
				}
			}

			// The setter uses the same CanChallegeGuardian spelling as its getter and
			// registration, so all three have to be renamed together.
			target.CanChallegeGuardian = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_CanChangeMapInRefreshMonster(IntPtr L)
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanChangeMapInRefreshMonster");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanChangeMapInRefreshMonster on a nil value");
				}
			}

			// Updates only CanChangeMapInRefreshMonster and leaves the similarly named
			// CanChallegeRefreshMonster untouched.
			target.CanChangeMapInRefreshMonster = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_CanChallegeRefreshMonster(IntPtr L)
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanChallegeRefreshMonster");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanChallegeRefreshMonster on a nil value");
				}
			}

			target.CanChallegeRefreshMonster = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_CanOpenWorldMap(IntPtr L)
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanOpenWorldMap");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanOpenWorldMap on a nil value");
				}
			}

			// Same setter shape. The guard sits before the assignment, so a failed lookup raises
			// before any member is written.
			target.CanOpenWorldMap = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_CanTouchNavigationBar(IntPtr L)
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanTouchNavigationBar");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanTouchNavigationBar on a nil value");
				}
			}

			target.CanTouchNavigationBar = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_CanDoMainTask(IntPtr L)
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanDoMainTask");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanDoMainTask on a nil value");
				}
			}

			// Writes CanDoMainTask on the object at slot 1, which is not necessarily Instance. A
			// manager created with New keeps its own value.
			target.CanDoMainTask = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_CanDoHuntTask(IntPtr L)
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanDoHuntTask");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanDoHuntTask on a nil value");
				}
			}

			target.CanDoHuntTask = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_CanDoGuildTask(IntPtr L)
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanDoGuildTask");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanDoGuildTask on a nil value");
				}
			}

			// Same slot layout as the other setters: receiver at 1, unread key at 2, value at 3.
			target.CanDoGuildTask = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_CanTouchMap(IntPtr L)
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanTouchMap");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanTouchMap on a nil value");
				}
			}

			target.CanTouchMap = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_CanTeamByManual(IntPtr L)
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanTeamByManual");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanTeamByManual on a nil value");
				}
			}

			// Sets CanTeamByManual on its own. The other team flags keep their current values.
			target.CanTeamByManual = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_CanOpenQuickTeam(IntPtr L)
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanOpenQuickTeam");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanOpenQuickTeam on a nil value");
				}
			}

			target.CanOpenQuickTeam = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_CanInviteOrApplyToTeam(IntPtr L)
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanInviteOrApplyToTeam");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanInviteOrApplyToTeam on a nil value");
				}
			}

			// Same pattern. Returning 0 leaves the Lua stack's results empty, as an assignment
			// expects.
			target.CanInviteOrApplyToTeam = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_CanUseTreasureMap(IntPtr L)
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanUseTreasureMap");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanUseTreasureMap on a nil value");
				}
			}

			target.CanUseTreasureMap = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_CanChallengeMonsterNian(IntPtr L)
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanChallengeMonsterNian");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanChallengeMonsterNian on a nil value");
				}
			}

			// Keeps the CanChallengeMonsterNian spelling used by its getter and field-table entry.
			target.CanChallengeMonsterNian = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_CanEnterCityRuins(IntPtr L)
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGameModeManager target = (MELVERIX.QGameModeManager)obj;

			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CanEnterCityRuins");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CanEnterCityRuins on a nil value");
				}
			}

			// Last of the eighteen flag setters: read slot 3 as a bool, assign it, push nothing.
			target.CanEnterCityRuins = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int ChangeGameModeForLua(IntPtr L)
		{
			// Three stack values are expected: the manager at slot 1 plus a number and a boolean.
			// A script therefore calls manager:ChangeGameModeForLua(number, flag).
			LuaScriptMgr.CheckArgsCount(L, 3);
			// The receiver is read from slot 1 by the type's full name. A dot-syntax call would
			// shift every argument down one slot.
			MELVERIX.QGameModeManager obj = (MELVERIX.QGameModeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QGameModeManager");
			// A Lua number is a double, so the cast to int truncates toward zero: 2.9 becomes 2
			// and -1.5 becomes -1.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			obj.ChangeGameModeForLua(arg0, arg1);
			// The C# method returns nothing, so the script gets no results.
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int ExitCurrentGameMode(IntPtr L)
		{
			// The count of 1 covers the receiver alone, so a script calls
			// manager:ExitCurrentGameMode() with no arguments.
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QGameModeManager obj = (MELVERIX.QGameModeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QGameModeManager");
			obj.ExitCurrentGameMode();
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int IsForbidden(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QGameModeManager obj = (MELVERIX.QGameModeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QGameModeManager");
			// Slot 2 is converted through GetNetObject with the FunctionId type, and the result is
			// cast to that type before the call.
			MELVERIX.FunctionId arg0 = (MELVERIX.FunctionId)LuaScriptMgr.GetNetObject(L, 2, typeof(MELVERIX.FunctionId));
			bool o = obj.IsForbidden(arg0);
			// The bool answer is pushed, and returning 1 makes it the call's single result.
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int OpenUI(IntPtr L)
		{
			// Three stack values are expected: receiver, a FunctionId at slot 2 and a payload at
			// slot 3.
			LuaScriptMgr.CheckArgsCount(L, 3);
			MELVERIX.QGameModeManager obj = (MELVERIX.QGameModeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QGameModeManager");
			MELVERIX.FunctionId arg0 = (MELVERIX.FunctionId)LuaScriptMgr.GetNetObject(L, 2, typeof(MELVERIX.FunctionId));
			// GetVarObject takes whatever Lua value sits at slot 3 and hands it over as
			// System.Object, so OpenUI receives it untyped.
			System.Object arg1 = LuaScriptMgr.GetVarObject(L, 3);
			obj.OpenUI(arg0, arg1);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int ShowForbiddenTips(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Like ExitCurrentGameMode, it takes only the receiver and returns nothing to Lua.
			MELVERIX.QGameModeManager obj = (MELVERIX.QGameModeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QGameModeManager");
			obj.ShowForbiddenTips();
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int CanEnterMap(IntPtr L)
		{
			// Same stack layout as IsForbidden: receiver at slot 1, a FunctionId at slot 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QGameModeManager obj = (MELVERIX.QGameModeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QGameModeManager");
			MELVERIX.FunctionId arg0 = (MELVERIX.FunctionId)LuaScriptMgr.GetNetObject(L, 2, typeof(MELVERIX.FunctionId));
			bool o = obj.CanEnterMap(arg0);
			LuaScriptMgr.Push(L, o);
			// Returns 1 for the single bool that CanEnterMap produced.
			return 1;
		}
	}
}
