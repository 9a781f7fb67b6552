/*
 * Kur puts together the objects the game scripts read through AnaScript's fields, and registers
 * the templates with Sahne. It then calls Sahne.Baslat and runs one frame with the mouse up. Komut
 * turns each text command into frames (Kareler, which steps Sahne.Kare), into a button click or
 * into an Escape press. Ekran only reads: it prints the active canvases, texts, AnaScript's static
 * state and the lowest ring, and runs no frame. Dugmeler is shared state: Dugme fills it, Komut's
 * click finds buttons in it, and Ekran lists it, so Kur must run before either.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Does the engine's part for this game: builds in code the scene that the scripts expect, starts
/// it, runs frames with the player's input, and prints the screen as text.
/// </summary>
public class Oyun
{
    /// <summary>
    /// Set only by Kur. Ekran reads every canvas, text and image through it.
    /// </summary>
    public AnaScript Ana;
    /// <summary>
    /// Keyed by the name given to Dugme, which is the word the click command expects. A repeated
    /// name would replace the earlier button. The eight names used in Kur are all distinct.
    /// </summary>
    public Dictionary<string, Button> Dugmeler = new Dictionary<string, Button>();

    // Wrong slice counts per Dilimindexes entry for ring types 0 to 3 (10, 4, 6 and 5 slices).
    // Every count leaves some right slices on the ring.
    static readonly int[][] YanlisSayilari =
    {
        new[] { 1, 1, 2, 2, 3, 3, 4, 4, 5, 5 },
        new[] { 1, 1, 1, 1, 2, 2, 2, 2, 2, 2 },
        new[] { 1, 1, 2, 2, 2, 3, 3, 3, 4, 4 },
        new[] { 1, 1, 1, 2, 2, 2, 3, 3, 3, 3 },
    };
    /// <summary>
    /// Slices per ring type, indexed by the same tip as YanlisSayilari: Halka(1) gets 4 slices.
    /// </summary>
    static readonly int[] DilimSayilari = { 10, 4, 6, 5 };

    /// <summary>
    /// Each field of AnaScript is assigned here, before Sahne.Baslat is called near the end. One
    /// frame then runs with the mouse up, so the returned game can be printed at once.
    /// </summary>
    public static Oyun Kur()
    {
        Oyun oyun = new Oyun();
        GameObject anaNesne = new GameObject("AnaScript");
        AnaScript a = anaNesne.AddComponent<AnaScript>();
        oyun.Ana = a;
        a.sesManager = anaNesne.AddComponent<AudioSource>();
        // Range(1, 5) yields 1 to 5, so the clips are named hit1 to hit5.
        a.HitSesleri = Enumerable.Range(1, 5).Select(i => Ses("hit" + i)).ToArray();
        a.PerfectOlmaSesi = Ses("perfect");
        a.PerfectVurusSesi = Ses("perfect hit");
        a.OlmeSesi = Ses("death");
        a.bombaSesi = Ses("bomb");
        a.Kirmizi = new Color(1f, 0f, 0f);
        a.Beyaz = Color.white;
        a.Turuncu = new Color(1f, 0.5f, 0f);
        a.Sari = new Color(1f, 0.92f, 0.016f);
        a.Pembe = new Color(1f, 0.41f, 0.71f);
        a.Mor = new Color(0.5f, 0f, 0.5f);
        a.Kahverengi = new Color(0.55f, 0.27f, 0.07f);
        a.Mavi = new Color(0f, 0f, 1f);
        a.Yesil = new Color(0f, 1f, 0f);

        // The column spins; rings are built into it from y 0 upward, 0.5 apart.
        a.EngellerEmptyObject = new GameObject("Engeller");
        a.EngellerEmptyObject.AddComponent<EngellerDonmeKodu>();
        // Six prefabs of types 0, 1, 2, 3, 0, 2. Each Halka call builds a separate prefab, so the
        // two type-0 rings are different objects.
        a.engelsPrefabs = new[] { 0, 1, 2, 3, 0, 2 }.Select(Halka).ToArray();
        a.FinishPrefab = Prefab(new GameObject("Finish"));
        a.Konfetiler = new GameObject("Konfetiler");
        a.GameOverEffect = Pasif(new GameObject("GameOverEffect"));
        a.TopcuPerfectEffect = Pasif(new GameObject("TopcuPerfectEffect"));
        a.TopGorsel = new GameObject("TopGorsel");
        a.TopGorsel.AddComponent<AnimYokOl>();
        Prefab(a.TopGorsel);

        // The ball flies up and forward from the spawn point and meets the lowest ring at the
        // slice nearest the cannon, on the -z side of the column.
        a.OlusacakTopPrefab = new GameObject("Top");
        a.OlusacakTopPrefab.AddComponent<topKodu>();
        a.OlusacakTopPrefab.AddComponent<Rigidbody>().mass = 10f;
        a.OlusacakTopPrefab.AddComponent<BoxCollider>().radius = 0.1f;
        a.OlusacakTopPrefab.AddComponent<MeshRenderer>().material = new Material(Shader.Find("Standard"));
        Prefab(a.OlusacakTopPrefab);
        a.TopSpawn = new GameObject("TopSpawn");
        // Works out to about (0, -1.2, -1.471), since 1.2 * 2.2 / 5.6 is about 0.471.
        a.TopSpawn.transform.position = new Vector3(0f, -1.2f, -1.2f * 2.2f / 5.6f - 1f);
        a.Topcu = new GameObject("Topcu");
        a.Topcu.transform.localPosition = new Vector3(0f, -1.5f, -1.6f);
        a.Topcu.transform.rotation = Quaternion.Euler(90f, 0f, 180f);
        TopcuAnim topcuAnim = a.Topcu.AddComponent<TopcuAnim>();
        // The first value equals the y the cannon was placed at just above.
        topcuAnim.asama1animilk = -1.5f;
        topcuAnim.asama1animson = -1.7f;
        a.Topcu.AddComponent<Animator>();
        // The same object as Topcu, under a second field.
        a.TopcuAnim = a.Topcu;

        PlayGames playGames = new GameObject("PlayGames").AddComponent<PlayGames>();
        playGames.BestScoreleaderboards_ID = GPGSIds.leaderboard_high_scores;
        playGames.LevelKingsleaderboards_ID = GPGSIds.leaderboard_level_kings;
        // AdMob's public test ad units.
        ReklamScript reklam = new GameObject("ReklamScript").AddComponent<ReklamScript>();
        reklam.InterstitialID = "ca-app-pub-3940256099942544/1033173712";
        reklam.RewardedID = "ca-app-pub-3940256099942544/5224354917";

        a.MenuCanvas = new GameObject("Menu", typeof(RectTransform));
        // The listeners are AnaScript's own methods (and, for leaderboard, the PlayGames
        // component). A click therefore reaches the game only through these bindings.
        oyun.Dugme("play", a.MenuCanvas, a.OyunaBasla);
        oyun.Dugme("leaderboard", a.MenuCanvas, playGames.ShowLeaderBoard);
        a.OyunCanvas = new GameObject("Game", typeof(RectTransform));
        a.SuankiLevelT = Ekle<Text>("SuankiLevel", a.OyunCanvas);
        a.SonrakiLevelT = Ekle<Text>("SonrakiLevel", a.OyunCanvas);
        a.puanT = Ekle<TextMeshProUGUI>("Puan", a.OyunCanvas);
        a.ucikibirT = Ekle<Text>("UcIkiBir", a.OyunCanvas);
        // Hidden at start. Ekran prints the countdown only while this object is active.
        Pasif(a.ucikibirT.gameObject);
        a.LoadingBar = Ekle<Image>("LoadingBar", a.OyunCanvas);
        // The progress bar starts empty.
        a.LoadingBar.fillAmount = 0f;
        a.SonrakiLevelArkaBar = Ekle<Image>("SonrakiLevelArkaBar", a.OyunCanvas);
        a.PerfectOn = Ekle<Image>("PerfectOn", a.OyunCanvas);
        a.PerfectArka = Ekle<Image>("PerfectArka", a.OyunCanvas);
        a.PerfecteDolumOn = Ekle<Image>("PerfecteDolumOn", a.OyunCanvas);
        a.PerfecteDolumArka = Ekle<Image>("PerfecteDolumArka", a.OyunCanvas);
        // All four perfect images start hidden. Ekran shows PERFECT and the streak line only while
        // PerfectOn or PerfecteDolumOn is active.
        foreach (Image perfect in new[] { a.PerfectOn, a.PerfectArka, a.PerfecteDolumOn, a.PerfecteDolumArka })
        {
            Pasif(perfect.gameObject);
        }
        a.PuanAnim = new GameObject("PuanAnim", typeof(RectTransform));
        a.PuanAnim.AddComponent<Text>();
        a.PuanAnim.AddComponent<AnimYokOl>();
        Prefab(a.PuanAnim);
        // The game-over, win and rating canvases start inactive. Their buttons fail Komut's
        // activeInHierarchy check until the game activates the canvas.
        a.GameOverCanvas = Pasif(new GameObject("GameOver", typeof(RectTransform)));
        a.goLastScoreT = Ekle<Text>("LastScore", a.GameOverCanvas);
        a.goHighScoreT = Ekle<Text>("HighScore", a.GameOverCanvas);
        a.ReklamIzleBtn = oyun.Dugme("ad", a.GameOverCanvas, a.ReklamIzle);
        a.TryAgainButton = oyun.Dugme("tryagain", a.GameOverCanvas, a.TryAgain);
        a.GameWinCanvas = Pasif(new GameObject("GameWin", typeof(RectTransform)));
        a.gwLevelCompletedT = Ekle<Text>("LevelCompleted", a.GameWinCanvas);
        oyun.Dugme("next", a.GameWinCanvas, a.NextLevel);
        a.RateGame = Pasif(new GameObject("RateGame", typeof(RectTransform)));
        oyun.Dugme("rate", a.RateGame, a.rate);
        oyun.Dugme("later", a.RateGame, a.later);
        oyun.Dugme("never", a.RateGame, a.never);

        Sahne.Baslat();
        oyun.Kareler(1, false);
        return oyun;
    }

    // A ring prefab: ring (ongendilimler) -> holder -> slices around the column's axis.
    static GameObject Halka(int tip)
    {
        GameObject halka = new GameObject("Halka" + tip);
        ongendilimler dilimler = halka.AddComponent<ongendilimler>();
        dilimler.HangiEngel = tip;
        // The row itself is assigned, not a copy, so the two type-0 prefabs share one array, as do
        // the two type-2 prefabs.
        dilimler.Dilimindexes = YanlisSayilari[tip];
        // This one material instance goes on every slice of the ring. The black material is kept
        // for the ring's own script to swap in.
        dilimler.DogruDilim = new Material(Shader.Find("Standard"));
        dilimler.YanlisDilim = new Material(Shader.Find("Standard")) { color = Color.black };
        GameObject tutucu = new GameObject("Tutucu");
        tutucu.transform.SetParent(halka.transform, false);
        int adet = DilimSayilari[tip];
        dilimler.Dilimler = new GameObject[adet];
        for (int i = 0; i < adet; i++)
        {
            // Each slice starts with the tag dilim. Ekran reports a slice as wrong only when its
            // tag has become yanlisdilim.
            GameObject dilim = new GameObject("Dilim" + i) { tag = "dilim" };
            dilim.transform.SetParent(tutucu.transform, false);
            // Slices are spread evenly on a unit circle. For 4 slices the angles 0, 90, 180 and
            // 270 degrees put them at z = 1, x = 1, z = -1 and x = -1. The one at z = -1 faces the
            // cannon before any spin.
            float aci = i * 2f * System.MathF.PI / adet;
            dilim.transform.localPosition = new Vector3(System.MathF.Sin(aci), 0f, System.MathF.Cos(aci));
            dilim.AddComponent<MeshRenderer>().material = dilimler.DogruDilim;
            // Type 0 gets a CapsuleCollider and dilimEngel; every other type gets a MeshCollider
            // and dilimEnge2.
            Collider carpan = tip == 0 ? dilim.AddComponent<CapsuleCollider>() : dilim.AddComponent<MeshCollider>();
            // Neighbouring slices overlap, so a ball always meets one.
            carpan.radius = 1.2f * System.MathF.Sin(System.MathF.PI / adet);
            dilim.AddComponent<Animator>();
            if (tip == 0)
            {
                dilim.AddComponent<dilimEngel>();
            }
            else
            {
                dilim.AddComponent<dilimEnge2>();
            }
            dilimler.Dilimler[i] = dilim;
        }
        return Prefab(halka);
    }

    /// <summary>
    /// Returns its argument so the call can wrap a new object inline.
    /// </summary>
    static GameObject Prefab(GameObject nesne)
    {
        Sahne.Prefab(nesne);
        return nesne;
    }

    /// <summary>
    /// Deactivates the object and returns it, so it can wrap a constructor in an assignment.
    /// </summary>
    static GameObject Pasif(GameObject nesne)
    {
        nesne.SetActive(false);
        return nesne;
    }

    static AudioClip Ses(string ad)
    {
        // A one-sample mono clip at 44100 Hz that carries only the name.
        return AudioClip.Create(ad, 1, 1, 44100, false);
    }

    /// <summary>
    /// The new object gets a RectTransform and becomes a child of ebeveyn. Passing false to
    /// SetParent keeps its local values.
    /// </summary>
    static T Ekle<T>(string ad, GameObject ebeveyn) where T : Component, new()
    {
        GameObject nesne = new GameObject(ad, typeof(RectTransform));
        nesne.transform.SetParent(ebeveyn.transform, false);
        return nesne.AddComponent<T>();
    }

    /// <summary>
    /// Registers the button under ad in Dugmeler as well as wiring its click.
    /// </summary>
    Button Dugme(string ad, GameObject ebeveyn, UnityAction tiklama)
    {
        Button dugme = Ekle<Button>(ad, ebeveyn);
        dugme.onClick.AddListener(tiklama);
        Dugmeler[ad] = dugme;
        return dugme;
    }

    // Runs frames with the mouse button held or not.
    public void Kareler(int adet, bool basili)
    {
        Input.FareBasili = basili;
        for (int i = 0; i < adet && !Application.Kapandi; i++)
        {
            Sahne.Kare();
        }
    }

    /// <summary>
    /// tap holds the mouse for one frame and then releases it for one. hold N holds for N frames
    /// and then releases for one. hold, wait and click read a second word, and parca[1] throws when
    /// it is missing.
    /// </summary>
    public void Komut(string satir)
    {
        string[] parca = satir.Split(' ', System.StringSplitOptions.RemoveEmptyEntries);
        // A blank line becomes an empty command and falls to the help text.
        switch (parca.Length == 0 ? "" : parca[0])
        {
            case "tap":
                Kareler(1, true);
                Kareler(1, false);
                break;
            case "hold":
                Kareler(int.Parse(parca[1]), true);
                Kareler(1, false);
                break;
            case "wait":
                // Seconds become frames at 60 per second, rounded: wait 1.5 runs 90 frames and
                // wait 0.01 runs 1. The invariant culture makes a decimal point parse the same on
                // any locale.
                Kareler((int)System.Math.Round(float.Parse(parca[1], CultureInfo.InvariantCulture) * 60f), false);
                break;
            case "click":
                // The button must be registered, active in the hierarchy and interactable.
                // Otherwise no listener fires and no frame runs.
                if (Dugmeler.TryGetValue(parca[1], out Button dugme) && dugme.gameObject.activeInHierarchy && dugme.interactable)
                {
                    dugme.onClick.Invoke();
                    Kareler(1, false);
                }
                else
                {
                    System.Console.WriteLine("No " + parca[1] + " button on the screen");
                }
                break;
            case "esc":
                Input.TusBas(KeyCode.Escape);
                Kareler(1, false);
                break;
            default:
                System.Console.WriteLine("Commands: tap, hold N, wait S, click NAME, esc");
                break;
        }
    }

    public string Ekran()
    {
        AnaScript a = Ana;
        StringBuilder ekran = new StringBuilder();
        GameObject[] tuvaller = { a.MenuCanvas, a.OyunCanvas, a.GameOverCanvas, a.GameWinCanvas, a.RateGame };
        // Active canvases are listed by name in this fixed order: Menu, Game, GameOver, GameWin,
        // RateGame.
        ekran.AppendLine("[" + string.Join(", ", tuvaller.Where(t => t.activeInHierarchy).Select(t => t.name)) + "]");
        ekran.AppendLine("Level " + a.SuankiLevelT.text + " -> " + a.SonrakiLevelT.text + "  Score " + a.puanT.text
            + "  Bar " + a.LoadingBar.fillAmount.ToString("0.00", CultureInfo.InvariantCulture) + " " + a.SonrakiLevelArkaBar.color);
        if (a.ucikibirT.gameObject.activeInHierarchy)
        {
            ekran.AppendLine("Countdown: " + a.ucikibirT.text);
        }
        if (a.PerfectOn.gameObject.activeInHierarchy)
        {
            ekran.AppendLine("PERFECT");
        }
        if (a.PerfecteDolumOn.gameObject.activeInHierarchy)
        {
            ekran.AppendLine("Perfect streak: " + AnaScript.perfectpuan + "/5");
        }
        if (a.GameOverCanvas.activeInHierarchy)
        {
            ekran.AppendLine("Last score " + a.goLastScoreT.text + ", high score " + a.goHighScoreT.text);
        }
        if (a.GameWinCanvas.activeInHierarchy)
        {
            // Newlines in the win text are flattened so it stays on one screen line.
            ekran.AppendLine(a.gwLevelCompletedT.text.Replace("\n", " "));
        }
        // Buttons that are active but not interactable are marked (locked).
        ekran.AppendLine("Buttons: " + string.Join(", ", Dugmeler.Where(d => d.Value.gameObject.activeInHierarchy).Select(d => d.Key + (d.Value.interactable ? "" : " (locked)"))));
        // A null array counts as no rings. Destroyed rings and rings tagged yokol are dropped
        // before counting.
        GameObject[] halkalar = (AnaScript.EngellerSToplu ?? new GameObject[0]).Where(h => h != null && h.tag != "yokol").ToArray();
        // The ring named 0 counts as the lowest. It is null when none is left, and then the ring
        // line is skipped.
        GameObject enAlt = halkalar.FirstOrDefault(h => h.name == "0");
        ekran.AppendLine("Rings " + halkalar.Length + ", spin " + AnaScript.dilimDonmeHizi + (AnaScript.tersedonus ? " reversed" : ""));
        if (enAlt != null)
        {
            GameObject[] dilimler = enAlt.GetComponent<ongendilimler>().Dilimler;
            // The slice with the smallest world z is the one nearest the cannon. On a tie, OrderBy
            // is stable, so the earlier slice in the array wins.
            GameObject onde = dilimler.OrderBy(d => d.transform.position.z).First();
            // Prints one letter per slice in array order and brackets the front one, e.g. R W [R]
            // R for a four-slice ring.
            ekran.AppendLine("Lowest ring: " + string.Join(" ", dilimler.Select(d => (d == onde ? "[" : "") + (d.tag == "yanlisdilim" ? "W" : "R") + (d == onde ? "]" : "")))
                + " (in front of the cannon: " + (onde.tag == "yanlisdilim" ? "wrong" : "right") + ")");
        }
        // The ball counts as at the cannon within 0.001 of the spawn point.
        if (AnaScript.OlusanTop != null && Vector3.Distance(AnaScript.OlusanTop.transform.position, a.TopSpawn.transform.position) < 0.001f)
        {
            ekran.AppendLine("Ball at the cannon");
        }
        // A value of 1 in an is shown as recoil.
        if (a.Topcu.GetComponent<TopcuAnim>().an == 1)
        {
            ekran.AppendLine("Cannon recoils");
        }
        return ekran.ToString();
    }
}
