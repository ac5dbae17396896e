using ProtoBuf;
using UnityEngine;

namespace MELVERIX;
/// <summary>
/// Cached compare-notes data with the time it was stored, used to judge its age.
/// </summary>
public class QCachedCompareNotesParam
{
    /// <summary>
    /// 记录缓存时间
    /// </summary>
    public float time;
    /// <summary>
    /// 对方数据
    /// </summary>
    public CompareNotesPlayerDto player;
}
