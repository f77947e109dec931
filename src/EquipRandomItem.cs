/*
 * On click, equips one randomly chosen item from the first database's list on the linked
 * equipment, with random quality 0 to 11 and a level within the item's range.
 */
using System;
using UnityEngine;

[AddComponentMenu("NGUI/Examples/Equip Random Item")]
public class EquipRandomItem : MonoBehaviour
{
	public InvEquipment equipment;

	private void OnClick()
	{
		if (this.equipment == null)
		{
			return;
		}
		// Only the first database is drawn from.
		System.Collections.Generic.List<InvBaseItem> items = InvDatabase.list[0].items;
		if (items.Count == 0)
		{
			return;
		}
		int maxQuality = 12;
		int index = UnityEngine.Random.Range(0, items.Count);
		InvBaseItem invBaseItem = items[index];
		InvGameItem item = new InvGameItem(index, invBaseItem)
		{
			quality = (InvGameItem.Quality)UnityEngine.Random.Range(0, maxQuality),
			itemLevel = NGUITools.RandomRange(invBaseItem.minItemLevel, invBaseItem.maxItemLevel)
		};
		this.equipment.Equip(item);
	}
}
