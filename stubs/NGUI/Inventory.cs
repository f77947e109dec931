// Stand-in for NGUI's example inventory (InvDatabase, InvBaseItem, InvGameItem, InvEquipment,
// UIItemSlot), written from the game's calls: databases find items by id, equipment holds one item
// a slot and hands back what a slot holds, and an item slot shows the name of the item it observes.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class InvBaseItem
{
	public enum Slot
	{
		None,
		Weapon,
		Shield,
		Body,
		Shoulders,
		Bracers,
		Boots,
		Trinket
	}

	public int id16;
	public string name;
	public Slot slot;
	public int minItemLevel = 1;
	public int maxItemLevel = 50;
}

public class InvGameItem
{
	public enum Quality
	{
		Broken,
		Cursed,
		Damaged,
		Worn,
		Sturdy,
		Polished,
		Improved,
		Crafted,
		Superior,
		Enchanted,
		Epic,
		Legendary
	}

	public readonly int itemID;
	public readonly InvBaseItem baseItem;
	public Quality quality = Quality.Sturdy;
	public int itemLevel = 1;

	public InvGameItem(int id, InvBaseItem bi)
	{
		itemID = id;
		baseItem = bi;
	}

	public string name => baseItem == null ? null : quality + " " + baseItem.name;
}

public class InvDatabase : MonoBehaviour
{
	public int databaseID;
	public List<InvBaseItem> items = new List<InvBaseItem>();

	/// <summary>The databases of the loaded scene, in scene order.</summary>
	public static InvDatabase[] list => GameObject.All.Select(g => g.GetComponent<InvDatabase>()).Where(d => d != null).ToArray();

	/// <summary>An id's high 16 bits name the database, the low 16 bits the item in it.</summary>
	public static InvBaseItem FindByID(int id)
	{
		int dbID = (id >> 16) & 0xFFFF;
		int itemID = id & 0xFFFF;
		InvDatabase db = list.FirstOrDefault(d => d.databaseID == dbID);
		return db?.items.FirstOrDefault(i => i.id16 == itemID);
	}
}

public class InvEquipment : MonoBehaviour
{
	private readonly Dictionary<InvBaseItem.Slot, InvGameItem> equipped = new Dictionary<InvBaseItem.Slot, InvGameItem>();

	/// <summary>Puts the item in its base item's slot and returns what was there.</summary>
	public InvGameItem Equip(InvGameItem item)
	{
		if (item == null || item.baseItem == null || item.baseItem.slot == InvBaseItem.Slot.None)
		{
			return item;
		}
		return Replace(item.baseItem.slot, item);
	}

	public InvGameItem Replace(InvBaseItem.Slot slot, InvGameItem item)
	{
		equipped.TryGetValue(slot, out InvGameItem previous);
		if (item == null)
		{
			equipped.Remove(slot);
		}
		else
		{
			equipped[slot] = item;
		}
		return previous;
	}

	public InvGameItem GetItem(InvBaseItem.Slot slot)
	{
		equipped.TryGetValue(slot, out InvGameItem item);
		return item;
	}
}

public abstract class UIItemSlot : MonoBehaviour
{
	public UILabel label;

	protected abstract InvGameItem observedItem { get; }

	protected abstract InvGameItem Replace(InvGameItem item);

	private void Update()
	{
		if (label != null)
		{
			InvGameItem item = observedItem;
			label.text = item == null ? "" : item.name;
		}
	}
}
