/*
 * Checks game rules by relaunching the scene through Yardimci.Kur with a fixed random seed and a
 * setup step, driving it with text commands, then reading AnaScript statics and the captured
 * console output. Setup steps run after PlayerPrefs and the statics are reset but before the scene
 * is built, so their settings are in place at launch.
 */
using System.Linq;
using GoogleMobileAds.Api;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// The rules the jobs rest on.
public class KuralTestleri
{
    [Fact]
    public void LevelTablosuAraliklariVe68denSonrasiVarsayilan()
    {
        // Each tuple gives a level with its allowed ring count and slice speed ranges: level 68
        // has its own ranges, and level 69 is expected to get the default ranges.
        foreach ((int level, int enAzHalka, int enCokHalka, int enAzHiz, int enCokHiz) in new[] { (68, 103, 149, 80, 95), (69, 70, 149, 90, 100) })
        {
            // Five seeds give the random draws several chances to leave the range.
            for (int tohum = 1; tohum <= 5; tohum++)
            {
                Yardimci.Kur(tohum, () => PlayerPrefs.SetInt("Level", level));
                Assert.InRange(AnaScript.levelengelsayisi, enAzHalka, enCokHalka);
                Assert.InRange(AnaScript.dilimDonmeHizi, enAzHiz, enCokHiz);
                // Every ring counted must also be in EngellerSToplu.
                Assert.Equal(AnaScript.levelengelsayisi, AnaScript.EngellerSToplu.Length);
            }
        }
    }

    [Fact]
    public void PerfecttekiYanlisDilimIsabetSayilir()
    {
        Oyun oyun = Yardimci.Kur(7);
        oyun.Oyna();
        oyun.Tut(() => AnaScript.perfectolduMu);
        // Waits for ring "0" to exist and not yet be marked "yokol", so its slices can still be
        // retagged before it is hit.
        oyun.Tut(() => AnaScript.EngellerSToplu.Any(h => h != null && h.name == "0" && h.tag != "yokol"));
        GameObject halka = AnaScript.EngellerSToplu.First(h => h != null && h.name == "0");
        foreach (GameObject dilim in halka.GetComponent<ongendilimler>().Dilimler)
        {
            dilim.tag = "yanlisdilim";
        }
        int puan = AnaScript.puan;
        oyun.Tut(() => halka.tag == "yokol");
        oyun.Komut("wait 3");
        // The wrong slices hit during perfect must add 3 points and must not end the run.
        Assert.Equal(puan + 3, AnaScript.puan);
        Assert.False(AnaScript.GameOverB);
        Assert.DoesNotContain("Sound: death", Yardimci.Cikti.ToString());
    }

    [Fact]
    public void AtlananYaDaBasarisizUnityAdsVideosuOdulVermez()
    {
        Oyun oyun = Yardimci.Kur(1, () => MobileAds.YuklemeHatasi = true);
        oyun.Oyna();
        oyun.Kaybet();
        foreach (ShowResult sonuc in new[] { ShowResult.Skipped, ShowResult.Failed })
        {
            // Skipped and Failed are tried in turn, and the game over screen must stay open after
            // each.
            Advertisement.Sonuc = sonuc;
            oyun.Komut("click ad");
            oyun.Komut("wait 2");
            Assert.False(AnaScript.reklamizlendi);
            Assert.True(oyun.Ana.GameOverCanvas.activeSelf);
        }
        Assert.Contains("Video was skipped", Yardimci.Cikti.ToString());
        Assert.Contains("Video failed to show", Yardimci.Cikti.ToString());
    }

    [Fact]
    public void Titresim1TitresimiKapatir()
    {
        // A stored value of 1 must stop haptics while the hit and bomb sounds still play.
        Oyun oyun = Yardimci.Kur(8, () => PlayerPrefs.SetInt("Titresim", 1));
        oyun.Oyna();
        oyun.Kaybet();
        Assert.Contains("Sound: hit1", Yardimci.Cikti.ToString());
        Assert.Contains("Sound: bomb", Yardimci.Cikti.ToString());
        Assert.DoesNotContain("Haptic", Yardimci.Cikti.ToString());
    }

    [Fact]
    public void GirisBasarisizsaLeaderboardOnceYenidenGirisYapar()
    {
        Oyun oyun = Yardimci.Kur(2, () => PlayGamesPlatform.GirisBasarili = false);
        Assert.False(PlayGames.login);
        oyun.Komut("click leaderboard");
        Assert.DoesNotContain("Play Games: leaderboards", Yardimci.Cikti.ToString());
        PlayGamesPlatform.GirisBasarili = true;
        oyun.Komut("click leaderboard");
        string cikti = Yardimci.Cikti.ToString();
        // If the leaderboards line were missing, IndexOf would give -1 and the range check would
        // fail, so the sign-in must also come first.
        Assert.InRange(cikti.IndexOf("Play Games: signed in"), 0, cikti.IndexOf("Play Games: leaderboards"));
    }
}
