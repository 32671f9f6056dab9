/*
 * Item attribute kinds such as health, stamina, damage and ammo count, each pinned to an explicit
 * number.
 */
using UnityEngine;

namespace Invector.ItemManager
{
    public enum vItemAttributes
    {
        Health = 0,
        Stamina = 1,
        Damage = 2,
        StaminaCost = 3,
        DefenseRate = 4,
        DefenseRange = 5,
        AmmoCount = 6,
        MaxHealth = 7,
        MaxStamina = 8
    }
}
