/*
 * Publishes the MELVERIX.QActorType enum to Lua as a library table named MELVERIX.QActorType.
 * Register hands the static enums array to LuaScriptMgr.RegisterLib. Each entry pairs a Lua key
 * with a callback that pushes one fixed enum value, and IntToEnum turns a script number back into
 * the enum. No state is shared beyond that array, and Register must run on a Lua state before
 * scripts there can read these keys.
 */
namespace LuaInterface
{
	using System;
	using MELVERIX;
    /// <summary>
    /// Exposes the MELVERIX.QActorType members to Lua as read-only getters, plus IntToEnum for
    /// converting a raw number back to the enum.
    /// </summary>
    public class MELVERIX_QActorTypeWrap
	{
		public MELVERIX_QActorTypeWrap()
		{
		}

		/// <summary>
		/// Each entry maps the Lua key on the left to the callback on the right, so renaming a key
		/// here changes what scripts must write, e.g. MELVERIX.QActorType.WORLDBOSS. A static
		/// initializer builds the array before Register first reads it, which is why every callback
		/// it names is static. IntToEnum sits in the same table as the members.
		/// </summary>
		private static LuaMethod[] enums = new LuaMethod[]
		{
			new LuaMethod("NONE", new LuaCSFunction(GetNONE)),
			new LuaMethod("PLAYER", new LuaCSFunction(GetPLAYER)),
			new LuaMethod("PET", new LuaCSFunction(GetPET)),
			new LuaMethod("MONSTER", new LuaCSFunction(GetMONSTER)),
			new LuaMethod("BEAST", new LuaCSFunction(GetBEAST)),
			new LuaMethod("NPC", new LuaCSFunction(GetNPC)),
			new LuaMethod("LIGHT_MONSTER", new LuaCSFunction(GetLIGHT_MONSTER)),
			new LuaMethod("GUARDIAN", new LuaCSFunction(GetGUARDIAN)),
			new LuaMethod("ROLLDIS", new LuaCSFunction(GetROLLDIS)),
			new LuaMethod("OTHER_PLAYER", new LuaCSFunction(GetOTHER_PLAYER)),
			new LuaMethod("PATROLNPC", new LuaCSFunction(GetPATROLNPC)),
			new LuaMethod("RAREMONSTER", new LuaCSFunction(GetRAREMONSTER)),
			new LuaMethod("WORLDBOSS", new LuaCSFunction(GetWORLDBOSS)),
			new LuaMethod("AUXILIARY", new LuaCSFunction(GetAUXILIARY)),
			new LuaMethod("CITY_RUINS_MONSTER", new LuaCSFunction(GetCITY_RUINS_MONSTER)),
			new LuaMethod("CITY_RUINS_BOX", new LuaCSFunction(GetCITY_RUINS_BOX)),
			new LuaMethod("IntToEnum", new LuaCSFunction(IntToEnum)),
		};

		public static void Register(IntPtr L)
		{
			// Registers under the dotted name "MELVERIX.QActorType"; scripts must use this exact path.
			LuaScriptMgr.RegisterLib(L, "MELVERIX.QActorType", typeof(MELVERIX.QActorType), enums);
		}
        
		/// <summary>
		/// Each getter ignores its arguments, pushes one enum value and returns 1, the count of
		/// results Lua takes from the stack; the getters below follow the same pattern.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetNONE(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QActorType.NONE);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetPLAYER(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QActorType.PLAYER);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetPET(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QActorType.PET);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetMONSTER(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QActorType.MONSTER);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetBEAST(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QActorType.BEAST);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetNPC(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QActorType.NPC);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetLIGHT_MONSTER(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QActorType.LIGHT_MONSTER);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetGUARDIAN(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QActorType.GUARDIAN);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetROLLDIS(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QActorType.ROLLDIS);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetOTHER_PLAYER(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QActorType.OTHER_PLAYER);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetPATROLNPC(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QActorType.PATROLNPC);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetRAREMONSTER(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QActorType.RAREMONSTER);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetWORLDBOSS(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QActorType.WORLDBOSS);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetAUXILIARY(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QActorType.AUXILIARY);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetCITY_RUINS_MONSTER(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QActorType.CITY_RUINS_MONSTER);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int GetCITY_RUINS_BOX(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QActorType.CITY_RUINS_BOX);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int IntToEnum(IntPtr L)
		{
			// lua_tonumber yields a double, converting numeric strings and giving 0 for values it
			// cannot convert; the int cast truncates toward zero, so 3.7 becomes 3 and -1.5
			// becomes -1.
			int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
			// A C# enum cast accepts any int, so a number with no named member, such as 999, still
			// comes back as a QActorType holding 999.
			MELVERIX.QActorType o = (MELVERIX.QActorType)arg0;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
	}
}
