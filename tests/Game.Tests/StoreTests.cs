/*
 * Checks purchase requests and the equipment demo. The Buy button of InAppPurchaseScript asks the
 * Android purchase client for the product of whichever pack object is shown; the answer is unpaid,
 * so coins and unlock keys must not change. The Pay menu sends one canvas purchase request built
 * from the typed product. The equipment slot shows the weapon of randomly equipped items.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StoreTests
{
	/// <summary>
	/// Indexed like WhicHProductBuying: the pack at index k asks for Products[k].
	/// </summary>
	private static readonly string[] Products = { "5kpack", "10kpack", "30kpack", "50kpack", "100kpack", "noads", "10kpackbatpack", "overpack", "30kpackoverpack", "tournmentpack", "5ktournmentpack", "batpack", "unlockall" };

	[Fact]
	public void BuyAsksTheStoreForTheShownPacksProductAndTheUnpaidAnswerGrantsNothing()
	{
		Host host = Play.Start(("Coins", 700));
		InAppPurchaseScript store = Play.Script<InAppPurchaseScript>();
		Assert.True(GPaymnetManagerExample.isInited);
		for (int k = 0; k < 13; k++)
		{
			int asked = AndroidInAppPurchaseManager.Client.Requested.Count;
			// One pack is shown at a time and hidden again, so each tap reads only its own pack.
			store.WhicHProductBuying[k].SetActive(true);
			host.Run("tap InAppPurchaseScript.Buy_Button");
			store.WhicHProductBuying[k].SetActive(false);
			Assert.Equal(Products[k], AndroidInAppPurchaseManager.Client.Requested.Last());
			Assert.Equal(asked + 1, AndroidInAppPurchaseManager.Client.Requested.Count);
			Assert.False(AndroidInAppPurchaseManager.Client.LastResult.IsSuccess);
		}
		// Thirteen unpaid answers leave the 700 coins and write no UnLock or TCup key.
		Assert.Equal(700, PlayerPrefs.GetInt("Coins"));
		Assert.DoesNotContain(PlayerPrefs.All, p => p.Key.StartsWith("UnLock") || p.Key.StartsWith("TCup"));
	}

	[Fact]
	public void WithNoPackShownBuyAsksNothing()
	{
		Host host = Play.Start();
		int asked = AndroidInAppPurchaseManager.Client.Requested.Count;
		host.Run("tap InAppPurchaseScript.Buy_Button");
		Assert.Equal(asked, AndroidInAppPurchaseManager.Client.Requested.Count);
	}

	[Theory]
	[InlineData("5kpack")]
	[InlineData("")]
	public void PaySendsOnePurchaseOfTheTypedProductAndTheAnswerIsUnpaid(string product)
	{
		Host host = Play.Start();
		host.Run("tap Pay.TypeText " + product);
		host.Run("tap Pay.Press Call Pay");
		host.Run("frames 1");
		// The request joins the product, purchaseitem and 1 with bars, and the answer comes back
		// cancelled.
		Assert.Equal(product + "|purchaseitem|1", Facebook.Unity.FB.Canvas.LastRequest);
		Assert.StartsWith("Cancelled Response:", ((Facebook.Unity.Example.MenuBase)Host.Script("Pay")).LastResponse);
	}

	[Fact]
	public void TheCharacterStartsEquippedAndAClickEquipsARandomItemThatItsSlotShows()
	{
		Host host = Play.Start();
		InvEquipment equipment = Play.Script<UIEquipmentSlot>().equipment;
		// No EquipItems component exists, yet every slot checked starts filled.
		Assert.Null(GameObject.All.SelectMany(g => g.Components).OfType<EquipItems>().FirstOrDefault());
		foreach (InvBaseItem.Slot slot in new[] { InvBaseItem.Slot.Weapon, InvBaseItem.Slot.Shield, InvBaseItem.Slot.Boots })
		{
			InvGameItem item = equipment.GetItem(slot);
			Assert.InRange(item.itemLevel, item.baseItem.minItemLevel, item.baseItem.maxItemLevel);
			// Quality is checked as an int from 0 to 11.
			Assert.InRange((int)item.quality, 0, 11);
		}
		Assert.EndsWith(" Bat", Play.Text("UIEquipmentSlot.label"));
		// After eight random equips and one frame, the label names the current weapon and the
		// Bracers slot is filled.
		for (int i = 0; i < 8; i++)
		{
			host.Run("click EquipRandomItem");
		}
		host.Run("frames 1");
		Assert.Equal(equipment.GetItem(InvBaseItem.Slot.Weapon).name, Play.Text("UIEquipmentSlot.label"));
		Assert.NotNull(equipment.GetItem(InvBaseItem.Slot.Bracers));
	}
}
