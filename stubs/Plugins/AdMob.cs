// Stand-in for the AdMob banner plug-in (AndroidAdMobBanner, AndroidAdMobBannerInterstitial): no ad
// service is reached; the components only keep whether the game asked for a banner to show.
using UnityEngine;

public class AndroidAdMobBanner : MonoBehaviour
{
	public bool IsShown;

	public void ShowBanner()
	{
		IsShown = true;
		print("ad banner shown");
	}

	public void HideBanner()
	{
		IsShown = false;
		print("ad banner hidden");
	}
}

public class AndroidAdMobBannerInterstitial : MonoBehaviour
{
	public int TimesShown;

	public void ShowBanner()
	{
		TimesShown++;
		print("interstitial ad shown");
	}
}
