using UnityEngine;

namespace MELVERIX
{
    /// <summary>The wing recharge activity's panel; it only shows the prefab's content.</summary>
    public class QWingUIController : MonoBehaviour
    {
    }
}
