/*
 * Shape choices for drawing a gizmo, either a cube or a sphere.
 */
using UnityEngine;

public enum GizmoShape
{
    Cube,
    Sphere
}
