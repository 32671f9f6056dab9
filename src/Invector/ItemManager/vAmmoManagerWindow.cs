/*
 * Delegate type for events that pass along a single item slot.
 */
using UnityEngine;

using Invector.EventSystems;
using UnityEngine.Serialization;

namespace Invector.ItemManager
{
    public delegate void ItemSlotEvent(vItemSlot item);
}
