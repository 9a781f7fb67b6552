using System;
using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// The game's ad helper: loads an interstitial and a rewarded ad through Google Mobile Ads, shows
/// them for AnaScript's static calls, and loads the next ad of a kind once one has been shown.
/// </summary>
public class ReklamScript : MonoBehaviour
{
    public string InterstitialID, RewardedID;
    private static ReklamScript reklamScript;
    private static InterstitialAd interstitial;
    private static RewardedAd rewarded;

    private void Awake()
    {
        reklamScript = this;
    }
    private void Start()
    {
        MobileAds.Initialize((InitializationStatus durum) =>
        {
            InterstitialYukle();
            RewardedYukle();
        });
    }

    private static void InterstitialYukle()
    {
        InterstitialAd.Load(reklamScript.InterstitialID, new AdRequest(), (InterstitialAd reklam, LoadAdError hata) =>
        {
            if (hata != null)
            {
                Debug.Log("Interstitial reklam yüklenemedi: " + hata.GetMessage());
            }
            interstitial = reklam;
        });
    }
    private static void RewardedYukle()
    {
        RewardedAd.Load(reklamScript.RewardedID, new AdRequest(), (RewardedAd reklam, LoadAdError hata) =>
        {
            if (hata != null)
            {
                Debug.Log("Rewarded reklam yüklenemedi: " + hata.GetMessage());
            }
            rewarded = reklam;
        });
    }

    public static bool InterstitialHazirMi()
    {
        return interstitial != null && interstitial.CanShowAd();
    }
    public static void InterstitialGoster()
    {
        interstitial.Show();
        InterstitialYukle();
    }
    public static bool RewardedReklamHazirMi()
    {
        return rewarded != null && rewarded.CanShowAd();
    }
    public static void RewardedReklamGoster(Action<Reward> odulVerildi)
    {
        rewarded.Show(odulVerildi);
        RewardedYukle();
    }
}
