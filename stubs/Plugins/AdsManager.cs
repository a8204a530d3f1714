// Stand-in for the game's ad networks (interstitials, banners, native and rewarded ads).
// No ad service runs here: every call logs that no ad was shown, and no reward is given.
using UnityEngine;

public class AdsManager
{
	public static readonly AdsManager Instance = new AdsManager();

	void NoAd(string call)
	{
		Debug.Log("Ads: " + call + ": no ad shown");
	}

	public void ShowInterstitial() { NoAd("ShowInterstitial"); }
	public void HideBanner() { NoAd("HideBanner"); }
	public void ShowAppLovinStartapp() { NoAd("ShowAppLovinStartapp"); }
	public void ShowHeyzappApplovinStartapp() { NoAd("ShowHeyzappApplovinStartapp"); }
	public void ShowHeyzappChartboostStartapp() { NoAd("ShowHeyzappChartboostStartapp"); }
	public void ShowUnityHeyzappStartapp() { NoAd("ShowUnityHeyzappStartapp"); }
	public void nativeaddLarge() { NoAd("nativeaddLarge"); }
	public void Nativealargedestroy() { NoAd("Nativealargedestroy"); }
	public void RewardCash() { NoAd("RewardCash (no reward)"); }
}
