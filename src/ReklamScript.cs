using System;
using GoogleMobileAds.Api;
using UnityEngine;

/// <summary>
/// Shows the interstitial and the rewarded ads through the ad network's SDK.
/// </summary>
public class ReklamScript : MonoBehaviour
{
    //Reklam birimleri.
    const string InterstitialReklamId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
    const string RewardedReklamId = "YOUR_REWARDED_AD_UNIT_ID";

    //Geçiş reklamı gösterme.
    public static void InsterstitialGoster()
    {
        new InterstitialAd(InterstitialReklamId).Show();
    }
    //Ödüllü reklam gösterme; ödül odul fonksiyonuna verilir.
    public static void RewardedReklamGoster(Action<Reward> odul)
    {
        new RewardedAd(RewardedReklamId).Show(odul);
    }
}
