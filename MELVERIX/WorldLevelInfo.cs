/*
 * Holds one world-level bonus entry: level gap, ratio and description.
 */
using Object = System.Object;

namespace MELVERIX;
[global::ExportToLua]
public class WorldLevelInfo
{
    public int LevelDifference; //世界等级 - 角色等级
    public float AddRatio;
    public string DescContent;
}
