/*
 * Contract for reacting when an item is equipped or unequipped.
 */
using UnityEngine;
using Invector.EventSystems;

namespace Invector.ItemManager
{
    public interface vIEquipment
    {
        void OnEquip(vItem item);
        void OnUnequip(vItem item);
    }
}
