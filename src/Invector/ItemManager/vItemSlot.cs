/*
 * Delegate types for selecting a slot, submitting a slot, and finishing a list of slots.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Invector.EventSystems;
namespace Invector.ItemManager
{
    public delegate void OnSelectSlot(vItemSlot slot);
    public delegate void OnSubmitSlot(vItemSlot slot);
    public delegate void OnCompleteSlotList(List<vItemSlot> slots);
}
