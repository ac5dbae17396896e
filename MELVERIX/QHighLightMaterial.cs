using UnityEngine;

namespace MELVERIX
{
    /// <summary>Marks a model as highlighted (rim light while enabled); the drawing is the engine's.</summary>
    public class QHighLightMaterial : MonoBehaviour
    {
    }
}
