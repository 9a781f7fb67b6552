/*
 * Each test builds a new game from a seed with Yardimci.Kur and drives it through Oyun, by text
 * commands to Komut (click, tap, wait in seconds, esc) or by frame steps. It then checks
 * AnaScript's static fields, UI texts and objects, PlayerPrefs, and the console text gathered in
 * Yardimci.Cikti. Sound, ads, Play Games and opened links are checked only by the lines they print
 * there. The stub clock moves a fixed 1/60 s a frame, so timed steps can be checked at set points.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;
using Xunit;

// One test a job, through the example's scene and the player loop. The seeds fix the outcomes:
// seed 1 and 3 hit a wrong slice first, seed 2 two right ones, seed 8 a right then a wrong one,
// and held fire wins seed 7's level (23 rings).
public class IsTestleri
{
    /// <summary>
    /// On a first launch level 1 is built with PlayerPrefs Level at 1: 21 to 29 rings named by
    /// index, each with a wrong slice, and only ring 0's colliders on, so only the front ring can
    /// be hit.
    /// </summary>
    [Fact]
    public void IlkAcilisLevel1iKurar()
    {
        Oyun oyun = Yardimci.Kur(7);
        AnaScript a = oyun.Ana;
        int adet = AnaScript.levelengelsayisi;
        ongendilimler[] halkalar = AnaScript.EngellerSToplu.Select(h => h.GetComponent<ongendilimler>()).ToArray();
        Assert.Equal(1, PlayerPrefs.GetInt("Level"));
        Assert.InRange(adet, 21, 29);
        Assert.InRange(AnaScript.dilimDonmeHizi, 50, 51);
        Assert.Equal(Enumerable.Range(0, adet).Select(i => i.ToString()), halkalar.Select(h => h.name));
        // The colour steps evenly from ring to ring.
        Color ilk = halkalar[0].asilrenk.color, adim = halkalar[1].asilrenk.color;
        Assert.NotEqual(ilk, adim);
        for (int i = 0; i < adet; i++)
        {
            // Only the green channel is checked, as a straight step: ring i should be ilk.g plus i
            // steps, so 0.2 then 0.25 gives 0.35 at ring 3, to three decimals.
            Assert.Equal(ilk.g + i * (adim.g - ilk.g), halkalar[i].asilrenk.color.g, 3);
            Assert.Contains(halkalar[i].Dilimler, d => d.tag == "yanlisdilim");
            // Materials are compared by reference: wrong slices share the ring's YanlisDilim,
            // right ones its asilrenk.
            Assert.All(halkalar[i].Dilimler, d => Assert.Same(d.tag == "yanlisdilim" ? halkalar[i].YanlisDilim : halkalar[i].asilrenk, d.GetComponent<Renderer>().material));
            Assert.All(halkalar[i].Dilimler, d => Assert.Equal(i == 0, d.GetComponent<Collider>().enabled));
        }
        // Any slice can be drawn as wrong, slice 0 too.
        Assert.Contains(halkalar, h => h.Dilimler[0].tag == "yanlisdilim");
        oyun.Komut("click play");
        Assert.Equal(20, halkalar.Count(h => h.gameObject.activeSelf));
        Assert.Equal("1", a.SuankiLevelT.text);
        Assert.Equal("2", a.SonrakiLevelT.text);
    }

    /// <summary>
    /// With two seeds, the column is still in the menu, turns dilimDonmeHizi degrees a second while
    /// playing, and is still again after a loss.
    /// </summary>
    [Fact]
    public void SutunLevelHizindaIkiYoneDonerMenudeVeGameOverdaDurur()
    {
        foreach (int tohum in new[] { 1, 3 })
        {
            Oyun oyun = Yardimci.Kur(tohum);
            Transform sutun = oyun.Ana.EngellerEmptyObject.transform;
            Quaternion menude = sutun.rotation;
            oyun.Komut("wait 1");
            Assert.Equal(0f, Quaternion.Angle(menude, sutun.rotation));
            oyun.Komut("click play");
            Quaternion once = sutun.rotation;
            oyun.Kareler(1, false);
            // One frame is 1/60 s, so at 50 degrees a second the column turns about 0.83 degrees,
            // checked within 0.05.
            Assert.InRange(Quaternion.Angle(once, sutun.rotation), AnaScript.dilimDonmeHizi / 60f - 0.05f, AnaScript.dilimDonmeHizi / 60f + 0.05f);
            // A negative y in the one-frame rotation is expected exactly when tersedonus is set.
            Assert.Equal(AnaScript.tersedonus, (sutun.rotation * Quaternion.Inverse(once)).y < 0f);
            oyun.Kaybet();
            Quaternion sonda = sutun.rotation;
            oyun.Komut("wait 1");
            Assert.Equal(0f, Quaternion.Angle(sonda, sutun.rotation));
        }
    }

    [Fact]
    public void PlayGeriSayarVeTopuTopcuyaKoyar()
    {
        Oyun oyun = Yardimci.Kur(2);
        AnaScript a = oyun.Ana;
        oyun.Komut("click play");
        // The checks fall 0.3, 0.8, 1.1 and 1.4 seconds after Play; no ball exists until START!
        // has shown.
        Assert.Equal("3", a.ucikibirT.text);
        oyun.Komut("wait 0.3");
        Assert.Equal("2", a.ucikibirT.text);
        oyun.Komut("wait 0.5");
        Assert.Equal("1", a.ucikibirT.text);
        oyun.Komut("wait 0.3");
        Assert.Equal("START!", a.ucikibirT.text);
        Assert.True(AnaScript.OlusanTop == null);
        oyun.Komut("wait 0.3");
        Assert.False(a.ucikibirT.gameObject.activeSelf);
        Assert.Equal(0f, Vector3.Distance(a.TopSpawn.transform.position, AnaScript.OlusanTop.transform.position));
    }

    /// <summary>
    /// Seed 2's first tap hits a right slice: the thrower animates, the score and hit sound come,
    /// the front ring goes and the column drops by 0.5.
    /// </summary>
    [Fact]
    public void DokunusAtarVeDogruDilimPuanVerir()
    {
        Oyun oyun = Yardimci.Kur(2);
        AnaScript a = oyun.Ana;
        oyun.Oyna();
        int adet = AnaScript.levelengelsayisi;
        GameObject[] halkalar = AnaScript.EngellerSToplu;
        Material renk = halkalar[0].GetComponent<ongendilimler>().asilrenk;
        float y = a.EngellerEmptyObject.transform.position.y;
        oyun.Komut("tap");
        Assert.Equal(1, a.Topcu.GetComponent<TopcuAnim>().an);
        oyun.Komut("wait 1");
        Assert.Equal(1, AnaScript.puan);
        Assert.Equal("1", a.puanT.text);
        Assert.Contains("Sound: hit1", Yardimci.Cikti.ToString());
        // A destroyed ring is not a null reference, only equal to null through Object's ==
        // operator, so Assert.Null would fail here.
        Assert.True(halkalar[0] == null);
        Assert.Equal(y - 0.5f, a.EngellerEmptyObject.transform.position.y, 3);
        // The rings left are renamed, so the front one is again 0.
        Assert.Equal(Enumerable.Range(0, adet - 1).Select(i => i.ToString()), halkalar.Skip(1).Select(h => h.name));
        // The bar fills one ring's share per hit: with 25 rings, 0.04.
        Assert.Equal(1f / adet, a.LoadingBar.fillAmount, 5);
        Assert.Same(renk, AnaScript.OlusanTop.GetComponent<Renderer>().material);
    }

    /// <summary>
    /// Tut holds fire until perfectolduMu turns true; the PerfectOn mark shows on the next frame
    /// and is hidden, with the flag cleared, after two seconds.
    /// </summary>
    [Fact]
    public void BesTutulanIsabetPerfectVerir()
    {
        Oyun oyun = Yardimci.Kur(7);
        AnaScript a = oyun.Ana;
        oyun.Oyna();
        oyun.Tut(() => AnaScript.perfectolduMu);
        // The first ball is a fresh press; the next four held hits add 1 each, the fifth 3.
        Assert.Equal(1 + 4 + 3, AnaScript.puan);
        oyun.Kareler(1, true);
        Assert.True(a.PerfectOn.gameObject.activeSelf);
        oyun.Komut("wait 2");
        Assert.False(a.PerfectOn.gameObject.activeSelf);
        Assert.False(AnaScript.perfectolduMu);
    }

    /// <summary>
    /// Seed 8 scores one right hit, then the wrong slice ends the game; Game Over appears between
    /// two and three seconds after that tap, with the score sent to the high-score board.
    /// </summary>
    [Fact]
    public void YanlisDilimOyunuBitirir()
    {
        Oyun oyun = Yardimci.Kur(8);
        AnaScript a = oyun.Ana;
        oyun.Oyna();
        oyun.Komut("tap");
        oyun.Komut("wait 1");
        oyun.Komut("tap");
        oyun.Komut("wait 2");
        Assert.Contains("Sound: death", Yardimci.Cikti.ToString());
        Assert.Contains("Sound: bomb", Yardimci.Cikti.ToString());
        Assert.False(a.GameOverCanvas.activeSelf);
        oyun.Komut("wait 1");
        Assert.True(a.GameOverCanvas.activeSelf);
        Assert.Equal("1", a.goLastScoreT.text);
        Assert.Equal("1", a.goHighScoreT.text);
        Assert.Contains("Play Games: score 1 to " + GPGSIds.leaderboard_high_scores, Yardimci.Cikti.ToString());
        Assert.True(a.ReklamIzleBtn.gameObject.activeSelf);
        // Try Again stays locked for 2 seconds through one wait, not one started each frame.
        int korutinler = Sahne.KorutinSayisi;
        oyun.Komut("wait 1");
        Assert.False(a.TryAgainButton.interactable);
        Assert.Equal(korutinler, Sahne.KorutinSayisi);
        oyun.Komut("wait 1");
        Assert.True(a.TryAgainButton.interactable);
    }

    [Fact]
    public void ReklamIzlemekAyniLeveleDevamEttirir()
    {
        foreach (bool admob in new[] { true, false })
        {
            // Kur's callback sets MobileAds.YuklemeHatasi on the admob-false pass, and the reward
            // is then expected from Unity Ads instead of AdMob.
            Oyun oyun = Yardimci.Kur(1, () => MobileAds.YuklemeHatasi = !admob);
            oyun.Oyna();
            oyun.Kaybet();
            GameObject[] halkalar = AnaScript.EngellerSToplu;
            oyun.Komut("click ad");
            Assert.Contains(admob ? "AdMob: rewarded" : "Unity Ads: rewardedVideo Finished", Yardimci.Cikti.ToString());
            oyun.Komut("wait 1.5");
            Assert.False(oyun.Ana.GameOverCanvas.activeSelf);
            // The same ring array and a still-living front ring show the level resumes rather than
            // being rebuilt.
            Assert.Same(halkalar, AnaScript.EngellerSToplu);
            Assert.True(halkalar[0] != null);
            Assert.Equal(0f, Vector3.Distance(oyun.Ana.TopSpawn.transform.position, AnaScript.OlusanTop.transform.position));
        }
    }

    /// <summary>
    /// Try Again shows the rate panel and an interstitial, clears the score, keeps level 1 and
    /// builds a full new set of rings.
    /// </summary>
    [Fact]
    public void TryAgainAyniLeveliYenidenKurar()
    {
        Oyun oyun = Yardimci.Kur(8);
        AnaScript a = oyun.Ana;
        oyun.Oyna();
        oyun.Kaybet();
        GameObject eski = AnaScript.EngellerSToplu[1];
        oyun.Komut("click tryagain");
        Assert.True(a.RateGame.activeSelf);
        Assert.Contains("AdMob: interstitial", Yardimci.Cikti.ToString());
        Assert.Equal(0, AnaScript.puan);
        Assert.True(a.MenuCanvas.activeSelf);
        oyun.Komut("wait 0.3");
        // The old rings are gone only after the wait, as destruction happens at the end of a frame
        // in the stub.
        Assert.True(eski == null);
        Assert.Equal(1, PlayerPrefs.GetInt("Level"));
        Assert.Equal(AnaScript.levelengelsayisi, AnaScript.EngellerSToplu.Count(h => h != null));
        Assert.Equal("0", AnaScript.EngellerSToplu[0].name);
        Assert.Equal(0f, a.LoadingBar.fillAmount);
    }

    /// <summary>
    /// Held fire clears seed 7's level; the win canvas appears a frame later, and Next raises Level
    /// to 2, reports it to the level board and builds 11 to 30 rings.
    /// </summary>
    [Fact]
    public void TumHalkalarVurulununcaLevelBiterVeNextLevelYukseltir()
    {
        Oyun oyun = Yardimci.Kur(7);
        AnaScript a = oyun.Ana;
        oyun.Oyna();
        oyun.Tut(() => AnaScript.GameWinB);
        oyun.Kareler(1, false);
        Assert.True(a.GameWinCanvas.activeSelf);
        Assert.Equal("Level 1\nCOMPLETED !", a.gwLevelCompletedT.text);
        Assert.Equal("#9A8AFF", a.SonrakiLevelArkaBar.color.ToString());
        oyun.Komut("click next");
        Assert.Equal(2, PlayerPrefs.GetInt("Level"));
        Assert.Contains("Play Games: score 2 to " + GPGSIds.leaderboard_level_kings, Yardimci.Cikti.ToString());
        oyun.Komut("wait 0.3");
        Assert.True(a.MenuCanvas.activeSelf);
        Assert.InRange(AnaScript.levelengelsayisi, 11, 30);
        Assert.Equal(AnaScript.levelengelsayisi, AnaScript.EngellerSToplu.Count(h => h != null));
        Assert.Equal("2", a.SuankiLevelT.text);
    }

    [Fact]
    public void RatePanelininUcDugmesi()
    {
        foreach (string dugme in new[] { "rate", "later", "never" })
        {
            Oyun oyun = Yardimci.Kur(1);
            oyun.Oyna();
            oyun.Kaybet();
            oyun.Komut("click tryagain");
            oyun.Komut("click " + dugme);
            Assert.False(oyun.Ana.RateGame.activeSelf);
            // Rate and Never store Rate as 1, Later leaves it; only Rate opens the store page.
            Assert.Equal(dugme != "later", PlayerPrefs.GetInt("Rate") == 1);
            Assert.Equal(dugme == "rate", Yardimci.Cikti.ToString().Contains("Application.OpenURL: https://play.google.com/store/apps/details?id="));
            // After Rate or Never the panel does not come back at the next Try Again.
            oyun.Komut("wait 0.3");
            oyun.Oyna();
            oyun.Kaybet();
            oyun.Komut("click tryagain");
            Assert.Equal(dugme == "later", oyun.Ana.RateGame.activeSelf);
        }
    }

    /// <summary>
    /// Seed 8 scores 1 before losing, so with Play Games signed in the board view lists that score
    /// on the high-score board.
    /// </summary>
    [Fact]
    public void LeaderboardGirisYapildiysaTablolariGosterir()
    {
        Oyun oyun = Yardimci.Kur(8);
        Assert.True(PlayGames.login);
        oyun.Oyna();
        oyun.Kaybet();
        oyun.Komut("click tryagain");
        oyun.Komut("click leaderboard");
        Assert.Contains("Play Games: leaderboards", Yardimci.Cikti.ToString());
        Assert.Contains(GPGSIds.leaderboard_high_scores + ": 1", Yardimci.Cikti.ToString());
    }

    /// <summary>
    /// Escape after Play was clicked does not quit; in the menu of a fresh game it sets
    /// Application.Kapandi and prints Quit.
    /// </summary>
    [Fact]
    public void MenudeEscapeOyundanCikar()
    {
        Oyun oyun = Yardimci.Kur(2);
        oyun.Komut("click play");
        oyun.Komut("esc");
        Assert.False(Application.Kapandi);
        oyun = Yardimci.Kur(2);
        oyun.Komut("esc");
        Assert.True(Application.Kapandi);
        Assert.Contains("Application.Quit", Yardimci.Cikti.ToString());
    }
}
