/*
 * Binds an item slot UI to one slot of an InvEquipment, reading and swapping through it.
 */
using System;
using UnityEngine;

[AddComponentMenu("NGUI/Examples/UI Equipment Slot")]
public class UIEquipmentSlot : UIItemSlot
{
	public InvEquipment equipment;

	public InvBaseItem.Slot slot;

	protected override InvGameItem observedItem
	{
		get
		{
			return (this.equipment != null) ? this.equipment.GetItem(this.slot) : null;
		}
	}

	protected override InvGameItem Replace(InvGameItem item)
	{
		// Without equipment the offered item is returned unchanged.
		return (this.equipment != null) ? this.equipment.Replace(this.slot, item) : item;
	}
}
