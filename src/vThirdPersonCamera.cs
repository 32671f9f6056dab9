/*
 * Camera axis choices and third-person camera modes: free directional, fixed angle or fixed point.
 */
using UnityEngine;

public enum Axis
{
    X,
    Y,
    XY
}

public enum TPCameraMode
{
    FreeDirectional,
    FixedAngle,
    FixedPoint
}
