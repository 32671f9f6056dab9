/*
 * Rig kind for animation, humanoid or generic, pinned to values 0 and 1.
 */
using UnityEngine;

public enum AnimationType { Humanoid = 0, Generic = 1 }
