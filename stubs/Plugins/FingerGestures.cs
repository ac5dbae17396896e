// Stand-in for the FingerGestures plug-in: the swipe and pinch recognisers the code subscribes to. There is no touch
// input here, so they only fire when a test or host raises them (Raise).
using UnityEngine;

public class FingerGestures
{
    [System.Flags]
    public enum SwipeDirection
    {
        None = 0, Right = 1, Left = 2,
        UpperLeftDiagonal = 16, UpperRightDiagonal = 32, LowerRightDiagonal = 64, LowerLeftDiagonal = 128,
    }
}

public class Gesture { }
public class SwipeGesture : Gesture { public FingerGestures.SwipeDirection Direction; }
public class PinchGesture : Gesture { public float Delta; }

public class GestureRecognizerTS<T> : MonoBehaviour where T : Gesture
{
    public delegate void GestureEventHandler(T gesture);
    public event GestureEventHandler OnGesture;
    public void Raise(T gesture) { OnGesture?.Invoke(gesture); }
}
public class SwipeRecognizer : GestureRecognizerTS<SwipeGesture> { }
public class PinchRecognizer : GestureRecognizerTS<PinchGesture> { }
