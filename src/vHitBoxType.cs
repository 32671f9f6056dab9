/*
 * Flags marking whether a hit box deals damage, causes recoil, or both (value 3).
 */
using UnityEngine;
using System;

[Flags]
public enum vHitBoxType
{
    Damage = 1,
    Recoil = 2
}
