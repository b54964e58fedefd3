// STAND-IN for the event types of the touch-input helper that GameMain's OnSwipe and
// OnFlickComplete were written for. Only the members those handlers read; nothing raises them.
using System;
using UnityEngine;

public class CustomInput
{
    public Vector2 ScreenPosition;
    public Vector2 DeltaPosition;
}

public class CustomInputEventArgs : EventArgs
{
    public CustomInput Input;
}

public enum FlickDirection { None, Left, Right, Up, Down }

public class FlickEventArgs : EventArgs
{
    public FlickDirection Direction;
    public float Speed;
    public float Acceleration;
    public float ElapsedTime;
}
