/*
 * Starts a purchase for whichever product panel is showing: the store is initialised on Start, and
 * Buy_Button maps the first active entry of WhicHProductBuying to one pack method, each of which
 * asks the Android purchase client to buy one fixed product ID.
 */
using UnityEngine;
using UnityEngine.UI;

public class InAppPurchaseScript : MonoBehaviour
{
	/// <summary>
	/// Index i pairs with pack(i+1), and order matters because an earlier active entry wins over
	/// any later one.
	/// </summary>
	public GameObject[] WhicHProductBuying;
	void Start()
	{
		InitializeStore();
	}
	
	public void InitializeStore()
	{
		GPaymnetManagerExample.init();
	}

	public void Buy_Button()
	{
		// Checks entries 0 to 12 in order; if none is active no purchase starts, and the array
		// must hold an entry for every index reached.
		if(WhicHProductBuying[0].activeSelf == true)
		{
			pack1();
		}
		else if(WhicHProductBuying[1].activeSelf == true)
		{
			pack2();
		}
		else if(WhicHProductBuying[2].activeSelf == true)
		{
			pack3();
		}
		else if(WhicHProductBuying[3].activeSelf == true)
		{
			pack4();
		}
		else if(WhicHProductBuying[4].activeSelf == true)
		{
			pack5();
		}
		else if(WhicHProductBuying[5].activeSelf == true)
		{
			pack6();
		}
		else if(WhicHProductBuying[6].activeSelf == true)
		{
			pack7();
		}
		else if(WhicHProductBuying[7].activeSelf == true)
		{
			pack8();
		}
		else if(WhicHProductBuying[8].activeSelf == true)
		{
			pack9();
		}
		else if(WhicHProductBuying[9].activeSelf == true)
		{
			pack10();
		}
		else if(WhicHProductBuying[10].activeSelf == true)
		{
			pack11();
		}
		else if(WhicHProductBuying[11].activeSelf == true)
		{
			pack12();
		}
		else if(WhicHProductBuying[12].activeSelf == true)
		{
			pack13();
		}
	}
	
	/// <summary>
	/// Each pack method passes one fixed product ID string, so changing an ID here changes what is
	/// bought from that panel.
	/// </summary>
	public void pack1()
	{
		AndroidInAppPurchaseManager.Client.Purchase("5kpack");
	}
	public void pack2()
	{

		AndroidInAppPurchaseManager.Client.Purchase("10kpack");
	}
	public void pack3()
	{
		AndroidInAppPurchaseManager.Client.Purchase("30kpack");
	}
	public void pack4()
	{
		AndroidInAppPurchaseManager.Client.Purchase("50kpack");
	}
	public void pack5()
	{
		AndroidInAppPurchaseManager.Client.Purchase("100kpack");
	}
	public void pack6()
	{
		AndroidInAppPurchaseManager.Client.Purchase("noads");
	}
	public void pack7()
	{
		AndroidInAppPurchaseManager.Client.Purchase("10kpackbatpack");
	}
	public void pack8()
	{
		AndroidInAppPurchaseManager.Client.Purchase("overpack");
	}
	public void pack9()
	{
		AndroidInAppPurchaseManager.Client.Purchase("30kpackoverpack");
	}
	public void pack10()
	{
		AndroidInAppPurchaseManager.Client.Purchase("tournmentpack");
	}
	public void pack11()
	{
		AndroidInAppPurchaseManager.Client.Purchase("5ktournmentpack");
	}
	public void pack12()
	{
		AndroidInAppPurchaseManager.Client.Purchase("batpack");
	}
	public void pack13()
	{
		AndroidInAppPurchaseManager.Client.Purchase("unlockall");
	}
}
