// Stand-in for the ad network's SDK (Google Mobile Ads), which can't be had here: no ad is
// fetched; each ad shown prints one line, and a rewarded ad hands its reward to the callback.
using System;

namespace GoogleMobileAds.Api
{
    public class Reward
    {
    }

    public class InterstitialAd
    {
        readonly string adUnitId;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void Show() => Console.WriteLine("interstitial ad shown: " + adUnitId);
    }

    public class RewardedAd
    {
        readonly string adUnitId;

        public RewardedAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void Show(Action<Reward> userRewardEarnedCallback)
        {
            Console.WriteLine("rewarded ad shown: " + adUnitId);
            userRewardEarnedCallback(new Reward());
        }
    }
}
