using System.IO;
using GoogleMobileAds.Api;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// The game keeps its state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Yardimci
{
    public static StringWriter Cikti;

    // A fresh launch of the example's scene, as a new run of the game would be.
    public static Oyun Kur(int tohum, System.Action hazirlik = null)
    {
        Sahne.Temizle();
        PlayerPrefs.DeleteAll();
        Application.Kapandi = false;
        Advertisement.Hazir = true;
        Advertisement.Sonuc = ShowResult.Finished;
        MobileAds.YuklemeHatasi = false;
        PlayGamesPlatform.GirisBasarili = true;
        AnaScript.MenuB = true;
        AnaScript.GameOverB = AnaScript.GameWinB = AnaScript.SifirlaB = false;
        AnaScript.perfectolduMu = AnaScript.tekperfect = AnaScript.yokolB = AnaScript.reklamizlendi = false;
        AnaScript.puan = AnaScript.vurulanengel = AnaScript.perfectpuan = AnaScript.renksayaci = 0;
        AnaScript.engelmesafesi = 0f;
        Cikti = new StringWriter();
        System.Console.SetOut(Cikti);
        Random.InitState(tohum);
        hazirlik?.Invoke();
        return Oyun.Kur();
    }

    // Play, then wait out the countdown.
    public static void Oyna(this Oyun oyun)
    {
        oyun.Komut("click play");
        oyun.Komut("wait 1.5");
    }

    // Fire until a wrong slice ends the run, then wait until Try Again unlocks.
    public static void Kaybet(this Oyun oyun)
    {
        for (int i = 0; i < 60 && !AnaScript.GameOverB; i++)
        {
            oyun.Komut("tap");
            oyun.Komut("wait 1");
        }
        oyun.Komut("wait 2");
    }

    // Hold fire until the condition holds.
    public static void Tut(this Oyun oyun, System.Func<bool> kosul)
    {
        for (int kare = 0; !kosul(); kare++)
        {
            Assert.True(kare < 1200, "the condition never came");
            oyun.Kareler(1, true);
        }
    }
}
