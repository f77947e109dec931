/*
 * On start, equips each listed item ID on this object's InvEquipment, adding that component if
 * absent, giving each resolved item a random quality and level, then removes itself.
 */
using System;
using UnityEngine;

[AddComponentMenu("NGUI/Examples/Equip Items")]
public class EquipItems : MonoBehaviour
{
	public int[] itemIDs;

	private void Start()
	{
		if (this.itemIDs != null && this.itemIDs.Length > 0)
		{
			InvEquipment invEquipment = GetComponent<InvEquipment>();
			if (invEquipment == null)
			{
				invEquipment = gameObject.AddComponent<InvEquipment>();
			}
			// Random.Range with int bounds excludes the upper one, so quality is cast from a value
			// of 0 to 11.
			int maxQuality = 12;
			int i = 0;
			int count = this.itemIDs.Length;
			while (i < count)
			{
				int itemID = this.itemIDs[i];
				InvBaseItem invBaseItem = InvDatabase.FindByID(itemID);
				if (invBaseItem != null)
				{
					InvGameItem item = new InvGameItem(itemID, invBaseItem)
					{
						quality = (InvGameItem.Quality)UnityEngine.Random.Range(0, maxQuality),
						itemLevel = NGUITools.RandomRange(invBaseItem.minItemLevel, invBaseItem.maxItemLevel)
					};
					invEquipment.Equip(item);
				}
				else
				{
					Debug.LogWarning("Can't resolve the item ID of " + itemID);
				}
				i++;
			}
		}
		// Runs even when no IDs are set, so this component removes itself after its one Start.
		UnityEngine.Object.Destroy(this);
	}
}
