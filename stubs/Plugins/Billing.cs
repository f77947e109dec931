// Stand-in for the Android in-app billing plug-in (AndroidInAppPurchaseManager, GPaymnetManagerExample):
// no store is reached. Every purchase is answered unpaid; the requests are kept so that they can be
// seen. Only a test's own call (Answer) may give another answer.
using System;
using System.Collections.Generic;

public class BillingResult
{
	public string SKU;
	public bool IsSuccess;
}

public class AndroidInAppPurchaseManager
{
	public static readonly AndroidInAppPurchaseManager Client = new AndroidInAppPurchaseManager();

	public readonly List<string> Requested = new List<string>();

	public event Action<BillingResult> ActionProductPurchased;

	public BillingResult LastResult;

	public bool IsConnected;

	public void Connect()
	{
		IsConnected = true;
	}

	public void Purchase(string sku)
	{
		Requested.Add(sku);
		Answer(new BillingResult { SKU = sku, IsSuccess = false });
	}

	/// <summary>Sends a store answer to the listeners.</summary>
	public void Answer(BillingResult result)
	{
		LastResult = result;
		ActionProductPurchased?.Invoke(result);
	}
}

public static class GPaymnetManagerExample
{
	public static bool isInited;

	public static void init()
	{
		AndroidInAppPurchaseManager.Client.Connect();
		isInited = true;
	}
}
