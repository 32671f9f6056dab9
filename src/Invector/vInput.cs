/*
 * Shared input and camera geometry types: the kind of input device, the four corners of a camera
 * clip plane, and the top, center and bottom points of a box.
 */
using System;
using UnityEngine;
namespace Invector
{
    [HideInInspector]
    public enum InputDevice { MouseKeyboard = 0, Joystick = 1, Mobile = 2}

    public struct ClipPlanePoints
    {
        public Vector3 UpperLeft;
        public Vector3 UpperRight;
        public Vector3 LowerLeft;
        public Vector3 LowerRight;
    }

    public struct BoxPoint
    {
        public Vector3 top;
        public Vector3 center;
        public Vector3 bottom;
    }

    /// <summary>
    /// Bit flags that combine with bitwise OR; Top | Bottom gives 5, and all three together give 7.
    /// </summary>
    [Flags]
    public enum HitBarPoints
    {
        None = 0,
        Top = 1 << 0,
        Center = 1 << 1,
        Bottom = 1 << 2
    }
}
