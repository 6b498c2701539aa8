/*
 * Declares an axis selector with fixed values 0 to 2 and an ordered set of control states.
 */
using UnityEngine;

[System.Serializable]
public enum ConstraintAxis
{
    X = 0,
    Y = 1,
    Z = 2,
}

[System.Serializable]
public enum ControlState
{
    WaitingForFirstTouch,
    WaitingForSecondTouch,
    MovingCharacter,
    WaitingForMovement,
    ZoomingCamera,
    RotatingCamera,
    WaitingForNoFingers
}
