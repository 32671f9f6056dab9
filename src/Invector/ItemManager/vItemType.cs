/*
 * Item categories: consumable, melee weapon, shooter weapon and ammo.
 */
using UnityEngine;
using System.Reflection.Emit;
using Invector.EventSystems;
using UnityEngine.Serialization;

namespace Invector.ItemManager
{
    public enum vItemType { Consumable, MeleeWeapon, Shooter, Ammo}
}
