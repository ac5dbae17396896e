// Temporary: until the engine stand-in lands, MethodWrapsCache.cs/ExtractParam.cs alias UnityEngine.Debug.
namespace UnityEngine
{
    public class Debug
    {
    }
}
