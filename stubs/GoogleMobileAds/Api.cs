// Stand-in for Google Mobile Ads (GoogleMobileAds.Api): ads load at once, a rewarded ad pays its reward; a test can make loading fail.
using System;

namespace GoogleMobileAds.Api
{
    public class MobileAds
    {
        public static bool YuklemeHatasi;

        public static void Initialize(Action<InitializationStatus> initCompleteAction)
        {
            Console.WriteLine("AdMob: initialized");
            initCompleteAction(new InitializationStatus());
        }
    }

    public class InitializationStatus
    {
    }

    public class AdRequest
    {
    }

    public class LoadAdError
    {
        public string GetMessage()
        {
            return "no ad to show";
        }
    }

    public class Reward
    {
    }

    // What both ad kinds share: loading, and one showing each.
    public class AdBase<T> where T : AdBase<T>, new()
    {
        protected string birim;
        protected bool gosterildi;

        public static void Load(string adUnitId, AdRequest request, Action<T, LoadAdError> adLoadCallback)
        {
            if (MobileAds.YuklemeHatasi)
            {
                adLoadCallback(null, new LoadAdError());
            }
            else
            {
                // Calls back before Load returns; the real Google Mobile Ads load runs
                // asynchronously and calls back later.
                adLoadCallback(new T { birim = adUnitId }, null);
            }
        }

        public bool CanShowAd()
        {
            return !gosterildi;
        }
    }

    public class InterstitialAd : AdBase<InterstitialAd>
    {
        public void Show()
        {
            gosterildi = true;
            Console.WriteLine("AdMob: interstitial " + birim + " shown");
        }
    }

    public class RewardedAd : AdBase<RewardedAd>
    {
        public void Show(Action<Reward> userRewardEarnedCallback)
        {
            gosterildi = true;
            Console.WriteLine("AdMob: rewarded " + birim + " shown, reward paid");
            userRewardEarnedCallback(new Reward());
        }
    }
}
