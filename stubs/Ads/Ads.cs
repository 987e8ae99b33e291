// Stand-ins for the ad services, AdMob (through AdManager) and Heyzap: no ad is shown here; each
// prints that an interstitial was asked for.
using UnityEngine;

public class AdManager
{
	public static AdManager Instance = new AdManager ();

	public void ShowAdMobInterstitial ()
	{
		Debug.Log ("AdMob interstitial asked for");
	}
}

public class HeyZapAdscCall
{
	public static HeyZapAdscCall Instance = new HeyZapAdscCall ();

	public void ShowHeyzapInterstitialAd ()
	{
		Debug.Log ("Heyzap interstitial asked for");
	}
}
