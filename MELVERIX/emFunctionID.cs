/*
 * Function ids named for shortcut use, each cast from a FunctionId member so both enums hold the
 * same number; several names differ from the member they copy, such as FUNCTION_ARENA from PVP,
 * FUNCTION_MAGIC_SHOP from MARKET and FUNCTION_PET_WAR from BEAST.
 */
namespace MELVERIX
{
    /// <summary>Functions opened by a shortcut type (QCommon.GetFunctionTypeByShortcutType), FunctionId values.</summary>
    public enum emFunctionID
    {
        FUNCTION_CHAPTER = (int)FunctionId.CHAPTER,
        FUNCTION_GUARDIAN = (int)FunctionId.GUARDIAN,
        FUNCTION_SECRET_SHOP = (int)FunctionId.SECRET_SHOP,
        FUNCTION_ARENA = (int)FunctionId.PVP,
        FUNCTION_MAGIC_SHOP = (int)FunctionId.MARKET,
        FUNCTION_TOTEM = (int)FunctionId.TOTEM,
        FUNCTION_TASK_ACCEPT = (int)FunctionId.DAILY_TASK,
        FUNCTION_TASK_ACHIEVE = (int)FunctionId.ACHIEVEMENT,
        FUNCTION_PET_GROWUP = (int)FunctionId.PET_EVOLUTION,
        FUNCTION_LUCKY_TRIP = (int)FunctionId.LUCKY_TRIP,
        FUNCTION_PET_WAR = (int)FunctionId.BEAST,
        FUNCTION_GUILD_TASK = (int)FunctionId.GUILD,
        FUNCTION_WORLDBOSS = (int)FunctionId.WORLD_BOSS,
    }
}
