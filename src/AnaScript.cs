/*
 * Builds and runs a level made of stacked, spinning obstacles. LevelOlustur reads the saved level
 * number and picks a random obstacle count and spin speed for it. It then stacks that many tinted
 * obstacles 0.5 units apart, puts a finish object on top, and keeps every obstacle in a shared
 * static array. Awake copies inspector references into static fields that other scripts read, then
 * builds the first level. Update switches canvases and gameplay each frame based on the static
 * flags MenuB, GameOverB and GameWinB, and sets the win flag once vurulanengel reaches the
 * obstacle count. The UI buttons drive the flow: OyunaBasla starts a countdown, the ad paths
 * revive the player, and TryAgain and NextLevel go through the Sifirla coroutine, which clears
 * shared state before it rebuilds the level.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.Advertisements;
/// <summary>
/// Holds the scene references, and static fields are the state shared with other scripts. Only one
/// active instance should exist, because Awake overwrites the static mirrors with this instance's
/// references.
/// </summary>
public class AnaScript : MonoBehaviour
{
    //Unity Editor objeleri
    public GameObject Konfetiler, EngellerEmptyObject, FinishPrefab, OlusacakTopPrefab, MenuCanvas, OyunCanvas, GameOverCanvas, GameWinCanvas, TopSpawn, Topcu, PuanAnim, TopcuPerfectEffect, GameOverEffect,TopGorsel, TopcuAnim;
    //Bütün scriptlerden eriþeceðimiz objeler
    public static bool GameOverB, GameWinB, SifirlaB, perfectolduMu, tekperfect, yokolB, tersedonus, MenuB=true;
    /// <summary>
    /// levelengelsayisi is the obstacle count of the current level and the target for vurulanengel,
    /// and reaching it sets GameWinB in Update. perfectpuan values from 1 to 5 show the perfect
    /// fill bar; releasing the mouse resets it to 0.
    /// </summary>
    public static int levelengelsayisi, puan, vurulanengel, perfectpuan;
    /// <summary>
    /// engelmesafesi is the height at which the next obstacle is placed. It grows by 0.5 per
    /// obstacle and returns to 0 only in Sifirla. dilimDonmeHizi starts at 50 and is overwritten by
    /// the level switch in LevelOlustur.
    /// </summary>
    public static float engelmesafesi, dilimDonmeHizi=50;
    /// <summary>
    /// Static mirrors of inspector objects, filled in Awake so that code without a reference to
    /// this component can still reach them.
    /// </summary>
    public static GameObject EngellerEmptyObjects, OlusanTop, OlusacakTopPrefabs, TopSpawns, TopcuS, OyunCanvasS, PuanAnimS, GameOverEffectS, TopGorselS, TopcuAnimS;
    /// <summary>
    /// Holds whichever material was created last in the build loop. Each obstacle gets its own new
    /// instance before this field is overwritten.
    /// </summary>
    public static Material material;
    /// <summary>
    /// Indexed by ebr, which ranges from 0 to 5, so at least six prefabs must be assigned. Each
    /// prefab must carry an ongendilimler component, because the build loop calls it on every
    /// instance.
    /// </summary>
    public GameObject[] engelsPrefabs;
    //Materialler için görselliði bozulmaym diye herkanðý kodalar arasýnda xD
    public Color Kirmizi, Beyaz, Turuncu, Sari, Pembe, Mor, Kahverengi, Mavi, Yesil;
    /// <summary>
    /// Ping-pong color counter. Obstacle colors are lerped with t = renksayaci / levelengelsayisi.
    /// The counter is static and only returns to 0 in Sifirla, so its value carries from one build
    /// to the next unless Sifirla runs first.
    /// </summary>
    public static int renksayaci;
    //Kod için gereksinimler
    private GameObject finishObjesi;
    /// <summary>
    /// Direction of renksayaci. It becomes true when the counter reaches the obstacle count and
    /// false when it returns to 0, so the gradient walks back down instead of overshooting t = 1.
    /// </summary>
    private bool terssayma;
    //Images
    public Image LoadingBar, SonrakiLevelArkaBar, PerfectOn, PerfectArka, PerfecteDolumOn, PerfecteDolumArka;
    /// <summary>
    /// Static mirrors of the progress bars. Sifirla and Update go through LoadingBarS, so it has to
    /// be assigned in Awake before either runs.
    /// </summary>
    public static Image LoadingBarS, SonrakiLevelArkaBarS;
    //Texts
    public Text SuankiLevelT, SonrakiLevelT, goLastScoreT, goHighScoreT, gwLevelCompletedT, ucikibirT;
    public TextMeshProUGUI puanT;
    /// <summary>
    /// Every obstacle built for the current level, indexed by build order. Update walks this array
    /// every frame and skips null entries. It is replaced by a new array on each LevelOlustur call.
    /// </summary>
    public static GameObject[] EngellerSToplu;
    //http://www.zapsplat.com/ SES YÜKLENÝLEN WEB SÝTESÝ
    public AudioSource sesManager;
    /// <summary>
    /// Static copies of the audio source and clips, set in Awake for use by code that has no
    /// reference to this component.
    /// </summary>
    public static AudioSource sesManagerS;
    public AudioClip[] HitSesleri;
    public AudioClip PerfectOlmaSesi, PerfectVurusSesi, OlmeSesi, bombaSesi;
    public static AudioClip[] HitSesleriS;
    public static AudioClip PerfectOlmaSesiS, PerfectVurusSesiS, OlmeSesiS, bombaSesiS;
    //reklam
    public static bool reklamizlendi;
    public Button ReklamIzleBtn;
    public Button TryAgainButton;
    /// <summary>
    /// Guards the game-over branch of Update so that the Try Again lock coroutine starts once per
    /// game over rather than once per frame. reklambekle and TryAgain clear it.
    /// </summary>
    private bool gameoverbekliyor;
    /// <summary>
    /// Scratch value filled by ColorUtility.TryParseHtmlString in Update and then assigned to the
    /// next-level bar.
    /// </summary>
    private Color color;
    //review
    public GameObject RateGame;
    private void Awake()
    {
        // Caps rendering at 60 frames per second. Because timing here relies on WaitForSeconds,
        // which uses scaled time, the coroutine durations do not depend on this cap.
        Application.targetFrameRate = 60;
        // PlayerPrefs.GetInt returns 0 for a missing key, so on a first launch the level is stored
        // as 1 before LevelOlustur reads it.
        if (PlayerPrefs.GetInt("Level") == 0)
        {

            PlayerPrefs.SetInt("Level", 1);
        }

        // The static mirrors must be filled before LevelOlustur, because the build loop parents
        // obstacles under EngellerEmptyObjects and reads other statics.
        EngellerEmptyObjects = EngellerEmptyObject;
        HitSesleriS = HitSesleri;
        bombaSesiS = bombaSesi;
        TopGorselS = TopGorsel;
        TopcuAnimS = TopcuAnim;
        GameOverEffectS = GameOverEffect;
        sesManagerS = sesManager;
        PerfectOlmaSesiS = PerfectOlmaSesi;
        PerfectVurusSesiS = PerfectVurusSesi;
        OlmeSesiS = OlmeSesi;
        PuanAnimS = PuanAnim;
        OyunCanvasS = OyunCanvas;
        SonrakiLevelArkaBarS = SonrakiLevelArkaBar;
        LoadingBarS = LoadingBar;
        TopcuS = Topcu;
        TopSpawns = TopSpawn;
        OlusacakTopPrefabs = OlusacakTopPrefab;
        // Builds the first level while the menu is showing, so the stack is already in place when
        // OyunaBasla starts the countdown.
        LevelOlustur();
    }
    /// <summary>
    /// Rate-prompt "rate" button. It hides the prompt, opens the store page, and stores Rate = 1 so
    /// TryAgain never shows the prompt again.
    /// </summary>
    public void rate()
    {
        RateGame.SetActive(false);
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.stackshoot");
        // A nonzero Rate value makes TryAgain hide RateGame from then on.
        PlayerPrefs.SetInt("Rate", 1);
    }
    /// <summary>
    /// Hides the prompt without saving anything, so it reappears on the next TryAgain.
    /// </summary>
    public void later()
    {
        RateGame.SetActive(false);
    }
    /// <summary>
    /// Declines the prompt for good by storing the same Rate flag as rate(), without opening the
    /// store.
    /// </summary>
    public void never()
    {
        PlayerPrefs.SetInt("Rate", 1);
        RateGame.SetActive(false);
    }

    /// <summary>
    /// Builds one level. It removes the old finish object, picks a spin direction, a size and speed
    /// for the saved level, a prefab, and a color pair. It then places the obstacles upward from
    /// engelmesafesi. Obstacles from an earlier build are not destroyed here; callers rely on
    /// Sifirla to reset the counters first. Unity's integer Random.Range excludes its upper bound,
    /// and every range below follows that rule.
    /// </summary>
    public void LevelOlustur()
    {
        //Finish objesini temizliyor
        if (finishObjesi != null)
        {
            // Destroy runs at the end of the frame, so the old finish object briefly coexists with
            // the new one.
            Destroy(finishObjesi);
        }
        //Konfetiler gizleniyor
        Konfetiler.SetActive(false);
        
       
        // Picks the color-pair case. Range(0, 13) gives 0 to 12, which matches the thirteen cases
        // of the switch below exactly.
        int renkler = Random.Range(0, 13);
        //Level bilgisi PlayerPrefs ile aktarýlýyor
        int random=Random.Range(0, 5);
        // Range(0, 5) yields 0 one time in five, so roughly 20% of levels get tersedonus = true.
        if (random==0)
        {
            tersedonus = true;
        }
        else
        {
            tersedonus = false;
        }
        // Per-level difficulty table. Each case sets the obstacle count and an integer spin speed.
        // For example, level 5 gives 20 to 39 obstacles and a speed of 50 to 55. The integer
        // arguments select the int overload, so dilimDonmeHizi always holds a whole number.
        switch (PlayerPrefs.GetInt("Level"))
        {
            case 0:
                levelengelsayisi = Random.Range(60, 100);
                // Range(50, 51) can only return 50, so this case has a fixed speed.
                dilimDonmeHizi = Random.Range(50, 51);
                break;
            case 1:
                // Level 1, the stored value on first launch, gets 10 to 29 obstacles and a speed
                // of 50 or 51.
                levelengelsayisi =Random.Range(10, 30);
                dilimDonmeHizi = Random.Range(50, 52);
                break;
            case 2:
                levelengelsayisi = Random.Range(11, 31);
                dilimDonmeHizi = Random.Range(50, 53);
                break;
            case 3:
                levelengelsayisi = Random.Range(12, 32);
                dilimDonmeHizi = Random.Range(50, 54);
                break;
            case 4:
                levelengelsayisi = Random.Range(13, 33);
                dilimDonmeHizi = Random.Range(50, 55);
                break;
            case 5:
                levelengelsayisi = Random.Range(20, 40);
                dilimDonmeHizi = Random.Range(50, 56);
                break;
            case 6:
                levelengelsayisi = Random.Range(25, 45);
                dilimDonmeHizi = Random.Range(50, 57);
                break;
            case 7:
                levelengelsayisi = Random.Range(30, 50);
                dilimDonmeHizi = Random.Range(50, 58);
                break;
            case 8:
                levelengelsayisi = Random.Range(30, 35);
                dilimDonmeHizi = Random.Range(50, 59);
                break;
            case 9:
                levelengelsayisi = Random.Range(40, 45);
                dilimDonmeHizi = Random.Range(50, 60);
                break;
            case 10:
                levelengelsayisi = Random.Range(20, 30);
                dilimDonmeHizi = Random.Range(51, 60);
                break;
            case 11:
                levelengelsayisi = Random.Range(46, 51); ;
                dilimDonmeHizi = Random.Range(52, 60);
                break;
            case 12:
                levelengelsayisi = Random.Range(47, 52);
                dilimDonmeHizi = Random.Range(53, 60);
                break;
            case 13:
                levelengelsayisi = Random.Range(48, 53);
                dilimDonmeHizi = Random.Range(54, 60);
                break;
            case 14:
                levelengelsayisi = Random.Range(49, 55);
                dilimDonmeHizi = Random.Range(55, 60);
                break;
            case 15:
                levelengelsayisi = Random.Range(50, 57);
                dilimDonmeHizi = Random.Range(56, 60);
                break;
            case 16:
                levelengelsayisi = Random.Range(51, 59);
                dilimDonmeHizi = Random.Range(57, 60);
                break;
            case 17:
                levelengelsayisi = Random.Range(52, 60);
                dilimDonmeHizi = Random.Range(58, 60);
                break;
            case 18:
                levelengelsayisi = Random.Range(53, 61);
                // From about level 18 the minimum speed starts to rise above 50, so slower spins
                // no longer appear.
                dilimDonmeHizi = Random.Range(59, 61);
                break;
            case 19:
                levelengelsayisi = Random.Range(54, 62);
                dilimDonmeHizi = Random.Range(60, 62);
                break;
            case 20:
                levelengelsayisi = Random.Range(55, 63);
                dilimDonmeHizi = Random.Range(60, 63);
                break;
            case 21:
                levelengelsayisi = Random.Range(56, 65);
                dilimDonmeHizi = Random.Range(60, 64);
                break;
            case 22:
                levelengelsayisi = Random.Range(57, 66);
                dilimDonmeHizi = Random.Range(60, 65);
                break;
            case 23:
                levelengelsayisi = Random.Range(58, 68);
                dilimDonmeHizi = Random.Range(60, 66);
                break;
            case 24:
                levelengelsayisi = Random.Range(59, 69);
                dilimDonmeHizi = Random.Range(60, 67);
                break;
            case 25:
                levelengelsayisi = Random.Range(60, 71);
                dilimDonmeHizi = Random.Range(60, 68);
                break;
            case 26:
                levelengelsayisi = Random.Range(61, 72);
                dilimDonmeHizi = Random.Range(60, 69);
                break;
            case 27:
                levelengelsayisi = Random.Range(62, 74);
                dilimDonmeHizi = Random.Range(60, 70);
                break;
            case 28:
                levelengelsayisi = Random.Range(63, 75);
                dilimDonmeHizi = Random.Range(61, 71);
                break;
            case 29:
                levelengelsayisi = Random.Range(64, 77);
                dilimDonmeHizi = Random.Range(62, 72);
                break;
            case 30:
                levelengelsayisi = Random.Range(65, 78);
                dilimDonmeHizi = Random.Range(63, 73);
                break;
            case 31:
                levelengelsayisi = Random.Range(66, 80);
                dilimDonmeHizi = Random.Range(64, 74);
                break;
            case 32:
                levelengelsayisi = Random.Range(67, 81);
                dilimDonmeHizi = Random.Range(65, 74);
                break;
            case 33:
                levelengelsayisi =  Random.Range(68, 83);
                dilimDonmeHizi = Random.Range(66, 74);
                break;
            case 34:
                levelengelsayisi = Random.Range(69, 84);
                dilimDonmeHizi = Random.Range(67, 74);
                break;
            case 35:
                levelengelsayisi = Random.Range(70, 86);
                dilimDonmeHizi = Random.Range(68, 74);
                break;
            case 36:
                levelengelsayisi = Random.Range(71, 87);
                dilimDonmeHizi = Random.Range(69, 74);
                break;
            case 37:
                levelengelsayisi = Random.Range(72, 89);
                dilimDonmeHizi =Random.Range(69, 74);
                break;
            case 38:
                levelengelsayisi = Random.Range(73, 90);
                dilimDonmeHizi = Random.Range(70, 74);
                break;
            case 39:
                levelengelsayisi = Random.Range(74, 91);
                dilimDonmeHizi = Random.Range(70, 75);
                break;
            case 40:
                levelengelsayisi = Random.Range(75, 93);
                dilimDonmeHizi = Random.Range(70, 76);
                break;
            case 41:
                levelengelsayisi = Random.Range(76, 94);
                dilimDonmeHizi = Random.Range(70, 77);
                break;
            case 42:
                levelengelsayisi = Random.Range(77, 96);
                dilimDonmeHizi =Random.Range(70, 78);
                break;
            case 43:
                levelengelsayisi = Random.Range(78, 97);
                dilimDonmeHizi = Random.Range(70, 79);
                break;
            case 44:
                levelengelsayisi = Random.Range(79, 99);
                dilimDonmeHizi = Random.Range(70, 80);
                break;
            case 45:
                levelengelsayisi = Random.Range(80, 100);
                dilimDonmeHizi =Random.Range(70, 81);
                break;
            case 46:
                levelengelsayisi = Random.Range(81, 101);
                dilimDonmeHizi = Random.Range(70, 82);
                break;
            case 47:
                levelengelsayisi = Random.Range(82, 102);
                dilimDonmeHizi = Random.Range(70, 83);
                break;
            case 48:
                levelengelsayisi = Random.Range(83, 103);
                dilimDonmeHizi = Random.Range(70, 84);
                break;
            case 49:
                levelengelsayisi = Random.Range(84, 100);
                dilimDonmeHizi = Random.Range(71, 84);
                break;
            case 50:
                levelengelsayisi = Random.Range(85, 105);
                dilimDonmeHizi = Random.Range(72, 84);
                break;
            case 51:
                levelengelsayisi = Random.Range(86, 107);
                dilimDonmeHizi = Random.Range(73, 84);
                break;
            case 52:
                levelengelsayisi = Random.Range(87, 109);
                dilimDonmeHizi = Random.Range(74, 84);
                break;
            case 53:
                levelengelsayisi = Random.Range(88, 111);
                dilimDonmeHizi =Random.Range(75, 84);
                break;
            case 54:
                levelengelsayisi = Random.Range(89, 113);
                dilimDonmeHizi = Random.Range(76, 84);
                break;
            case 55:
                levelengelsayisi = Random.Range(90, 114);
                dilimDonmeHizi = Random.Range(77, 84);
                break;
            case 56:
                levelengelsayisi = Random.Range(91, 115);
                dilimDonmeHizi = Random.Range(78, 84);
                break;
            case 57:
                levelengelsayisi = Random.Range(92, 117);
                dilimDonmeHizi = Random.Range(79, 85);
                break;
            case 58:
                levelengelsayisi = Random.Range(93, 119);
                dilimDonmeHizi = Random.Range(79,86);
                break;
            case 59:
                levelengelsayisi = Random.Range(94, 121);
                // From level 59 the speed minimum drops back to the low 70s while the maximum
                // keeps rising, so the spread widens.
                dilimDonmeHizi = Random.Range(70, 87);
                break;
            case 60:
                levelengelsayisi = Random.Range(95, 124);
                dilimDonmeHizi = Random.Range(71, 88);
                break;
            case 61:
                levelengelsayisi = Random.Range(96, 126);
                dilimDonmeHizi = Random.Range(72, 89);
                break;
            case 62:
                levelengelsayisi = Random.Range(97, 128);
                dilimDonmeHizi =Random.Range(73, 90);
                break;
            case 63:
                levelengelsayisi = Random.Range(98, 130);
                dilimDonmeHizi = Random.Range(74, 91);
                break;
            case 64:
                levelengelsayisi = Random.Range(99, 132);
                dilimDonmeHizi = Random.Range(75, 92);
                break;
            case 65:
                levelengelsayisi = Random.Range(100, 135);
                dilimDonmeHizi = Random.Range(76, 93);
                break;
            case 66:
                levelengelsayisi = Random.Range(101, 140);
                dilimDonmeHizi = Random.Range(77, 94);
                break;
            case 67:
                levelengelsayisi = Random.Range(102, 145);
                dilimDonmeHizi = Random.Range(79, 95);
                break;
            case 68:
                levelengelsayisi = Random.Range(103, 150);
                dilimDonmeHizi =Random.Range(80, 96);
                break;
            default:
                // Levels above 68 all share this case: 70 to 149 obstacles and a speed from 90 to
                // 100.
                levelengelsayisi = Random.Range(70, 150);
                dilimDonmeHizi =Random.Range(90, 101);
                break;
        }
        // The array is sized to the chosen count, so every index from 0 to levelengelsayisi - 1 is
        // filled by the build loop.
        EngellerSToplu = new GameObject[levelengelsayisi];
        // Picks the obstacle prefab with uneven weights. Range(0, 21) gives 21 outcomes. Index 0
        // gets 2 of them, index 1 gets 3, and indexes 2 through 5 get 4 each; for example, a roll
        // of 11 selects prefab 3.
        int rastgelesayi = Random.Range(0, 21);
        int ebr = 0;
        switch (rastgelesayi)//engel renklerini belirlediðimiz kýsým
        {
            case 0:
                ebr = 0;
                break;
            case 1:
                ebr = 0;
                break;
            case 2:
                ebr = 1;
                break;
            case 3:
                ebr = 1;
                break;
            case 4:
                ebr = 1;
                break;
            case 5:
                ebr = 2;
                break;
            case 6:
                ebr = 2;
                break;
            case 7:
                ebr = 2;
                break;
            case 8:
                ebr = 2;
                break;
            case 9:
                ebr = 3;
                break;
            case 10:
                ebr = 3;
                break;
            case 11:
                ebr = 3;
                break;
            case 12:
                ebr = 3;
                break;
            case 13:
                ebr = 4;
                break;
            case 14:
                ebr = 4;
                break;
            case 15:
                ebr = 4;
                break;
            case 16:
                ebr = 4;
                break;
            case 17:
                ebr = 5;
                break;
            case 18:
                ebr = 5;
                break;
            case 19:
                ebr = 5;
                break;
            case 20:
                ebr = 5;
                break;
        }

        // Each case runs the same build loop and differs only in the two colors lerped and the
        // per-index rotation step.
        switch (renkler)
        {
            case 0:
                // For each index, the loop instantiates the prefab at the current height under the
                // shared parent and gives it its own Standard material. It sets the color from
                // renksayaci, names the obstacle from i and turns it. After the last obstacle it
                // adds the finish object, then advances the color counter and the height.
                for (int i = 0; i < levelengelsayisi; i++)
                {
                    
                    //engeller oluþturulduðu alan
                    EngellerSToplu[i] = Instantiate(engelsPrefabs[ebr], new Vector3(0, engelmesafesi, 0), engelsPrefabs[ebr].transform.rotation, EngellerEmptyObjects.transform);
                    // A new material per obstacle, so changing one obstacle's color never affects
                    // the others.
                    material = new Material(Shader.Find("Standard"));
                    // Gradient position t = renksayaci / levelengelsayisi. Starting from a reset
                    // counter with 20 obstacles, obstacle 10 gets t = 0.5, halfway from the first
                    // color to the second, and obstacle 19 gets t = 0.95.
                    material.color = Color.Lerp(Kirmizi, Beyaz, (1f / levelengelsayisi * renksayaci));
                    material.SetFloat("_Metallic", 0.813f);
                    material.SetFloat("_Glossiness", 0.457f);
                    // RenkYukle and IsimDegis are called on the obstacle's ongendilimler
                    // component. The index passed to IsimDegis is what Update later parses from
                    // the obstacle name.
                    EngellerSToplu[i].GetComponent<ongendilimler>().RenkYukle(material);
                    EngellerSToplu[i].GetComponent<ongendilimler>().IsimDegis(i);
                    // The yaw is the prefab rotation's y component plus i. Because every instance
                    // starts from the same prefab rotation, neighboring obstacles differ by one
                    // degree in this case.
                    EngellerSToplu[i].transform.rotation = Quaternion.Euler(0, EngellerSToplu[i].transform.rotation.y + i, 0);
                    // Runs only on the last index. The finish object sits 0.5 above the last
                    // obstacle; with 20 obstacles and a reset height, the last obstacle is at 9.5
                    // and the finish at 10.0.
                    if (i == levelengelsayisi - 1)
                    {
                        finishObjesi = Instantiate(FinishPrefab, new Vector3(0, engelmesafesi + 0.5f, 0f), FinishPrefab.transform.rotation, EngellerEmptyObjects.transform);
                    }
                    // The bounds are checked before the step, so the counter moves back and forth
                    // between 0 and the obstacle count. During a single pass from 0, it only
                    // reaches the count after the final obstacle.
                    if (renksayaci == levelengelsayisi)
                    {
                        terssayma = true;
                    }
                    else if (renksayaci == 0)
                    {
                        terssayma = false;
                    }
                    if (terssayma)
                    {
                        renksayaci--;
                    }
                    else
                    {
                        renksayaci++;
                    }
                    // Obstacles are stacked 0.5 units apart along Y, matching the 0.5 offset given
                    // to the finish object.
                    engelmesafesi += 0.5f;
                }
                break;
            case 1:
                for (int i = 0; i < levelengelsayisi; i++)
                {
                    //engeller oluþturulduðu alan
                    EngellerSToplu[i] = Instantiate(engelsPrefabs[ebr], new Vector3(0, engelmesafesi, 0), engelsPrefabs[ebr].transform.rotation, EngellerEmptyObjects.transform);
                    material = new Material(Shader.Find("Standard"));
                    material.color = Color.Lerp(Kirmizi, Turuncu, (1f / levelengelsayisi * renksayaci));
                    material.SetFloat("_Metallic", 0.813f);
                    material.SetFloat("_Glossiness", 0.457f);
                    EngellerSToplu[i].GetComponent<ongendilimler>().RenkYukle(material);
                    EngellerSToplu[i].GetComponent<ongendilimler>().IsimDegis(i);
                    EngellerSToplu[i].transform.rotation = Quaternion.Euler(0, EngellerSToplu[i].transform.rotation.y + i, 0);
                    if (i == levelengelsayisi - 1)
                    {
                        finishObjesi = Instantiate(FinishPrefab, new Vector3(0, engelmesafesi + 0.5f, 0f), FinishPrefab.transform.rotation, EngellerEmptyObjects.transform);
                    }
                    if (renksayaci == levelengelsayisi)
                    {
                        terssayma = true;
                    }
                    else if (renksayaci == 0)
                    {
                        terssayma = false;
                    }
                    if (terssayma)
                    {
                        renksayaci--;
                    }
                    else
                    {
                        renksayaci++;
                    }
                    engelmesafesi += 0.5f;
                }
                break;
            case 2:
                for (int i = 0; i < levelengelsayisi; i++)
                {
                    //engeller oluþturulduðu alan
                    EngellerSToplu[i] = Instantiate(engelsPrefabs[ebr], new Vector3(0, engelmesafesi, 0), engelsPrefabs[ebr].transform.rotation, EngellerEmptyObjects.transform);
                    material = new Material(Shader.Find("Standard"));
                    material.color = Color.Lerp(Sari, Turuncu, (1f / levelengelsayisi * renksayaci));
                    material.SetFloat("_Metallic", 0.813f);
                    material.SetFloat("_Glossiness", 0.457f);
                    EngellerSToplu[i].GetComponent<ongendilimler>().RenkYukle(material);
                    EngellerSToplu[i].GetComponent<ongendilimler>().IsimDegis(i);
                    EngellerSToplu[i].transform.rotation = Quaternion.Euler(0, EngellerSToplu[i].transform.rotation.y + i, 0);
                    if (i == levelengelsayisi - 1)
                    {
                        finishObjesi = Instantiate(FinishPrefab, new Vector3(0, engelmesafesi + 0.5f, 0f), FinishPrefab.transform.rotation, EngellerEmptyObjects.transform);
                    }
                    if (renksayaci == levelengelsayisi)
                    {
                        terssayma = true;
                    }
                    else if (renksayaci == 0)
                    {
                        terssayma = false;
                    }
                    if (terssayma)
                    {
                        renksayaci--;
                    }
                    else
                    {
                        renksayaci++;
                    }
                    engelmesafesi += 0.5f;
                }
                break;
            case 3:
                for (int i = 0; i < levelengelsayisi; i++)
                {
                    //engeller oluþturulduðu alan
                    EngellerSToplu[i] = Instantiate(engelsPrefabs[ebr], new Vector3(0, engelmesafesi, 0), engelsPrefabs[ebr].transform.rotation, EngellerEmptyObjects.transform);
                    material = new Material(Shader.Find("Standard"));
                    material.color = Color.Lerp(Yesil, Mavi, (1f / levelengelsayisi * renksayaci));
                    material.SetFloat("_Metallic", 0.813f);
                    material.SetFloat("_Glossiness", 0.457f);
                    EngellerSToplu[i].GetComponent<ongendilimler>().RenkYukle(material);
                    EngellerSToplu[i].GetComponent<ongendilimler>().IsimDegis(i);
                    // This palette uses a 6-degree step per index, so the stack twists six times
                    // faster than in cases 0 to 2.
                    EngellerSToplu[i].transform.rotation = Quaternion.Euler(0, EngellerSToplu[i].transform.rotation.y + (6 * i), 0);
                    if (i == levelengelsayisi - 1)
                    {
                        finishObjesi = Instantiate(FinishPrefab, new Vector3(0, engelmesafesi + 0.5f, 0f), FinishPrefab.transform.rotation, EngellerEmptyObjects.transform);
                    }
                    if (renksayaci == levelengelsayisi)
                    {
                        terssayma = true;
                    }
                    else if (renksayaci == 0)
                    {
                        terssayma = false;
                    }
                    if (terssayma)
                    {
                        renksayaci--;
                    }
                    else
                    {
                        renksayaci++;
                    }
                    engelmesafesi += 0.5f;
                }
                break;
            case 4:
                for (int i = 0; i < levelengelsayisi; i++)
                {
                    //engeller oluþturulduðu alan
                    EngellerSToplu[i] = Instantiate(engelsPrefabs[ebr], new Vector3(0, engelmesafesi, 0), engelsPrefabs[ebr].transform.rotation, EngellerEmptyObjects.transform);
                    material = new Material(Shader.Find("Standard"));
                    material.color = Color.Lerp(Pembe, Mor, (1f / levelengelsayisi * renksayaci));
                    material.SetFloat("_Metallic", 0.813f);
                    material.SetFloat("_Glossiness", 0.457f);
                    EngellerSToplu[i].GetComponent<ongendilimler>().RenkYukle(material);
                    EngellerSToplu[i].GetComponent<ongendilimler>().IsimDegis(i);
                    EngellerSToplu[i].transform.rotation = Quaternion.Euler(0, EngellerSToplu[i].transform.rotation.y + (6 * i), 0);
                    if (i == levelengelsayisi - 1)
                    {
                        finishObjesi = Instantiate(FinishPrefab, new Vector3(0, engelmesafesi + 0.5f, 0f), FinishPrefab.transform.rotation, EngellerEmptyObjects.transform);
                    }
                    if (renksayaci == levelengelsayisi)
                    {
                        terssayma = true;
                    }
                    else if (renksayaci == 0)
                    {
                        terssayma = false;
                    }
                    if (terssayma)
                    {
                        renksayaci--;
                    }
                    else
                    {
                        renksayaci++;
                    }
                    engelmesafesi += 0.5f;
                }
                break;
            case 5:
                for (int i = 0; i < levelengelsayisi; i++)
                {
                    //engeller oluþturulduðu alan
                    EngellerSToplu[i] = Instantiate(engelsPrefabs[ebr], new Vector3(0, engelmesafesi, 0), engelsPrefabs[ebr].transform.rotation, EngellerEmptyObjects.transform);
                    material = new Material(Shader.Find("Standard"));
                    material.color = Color.Lerp(Sari, Kirmizi, (1f / levelengelsayisi * renksayaci));
                    material.SetFloat("_Metallic", 0.813f);
                    material.SetFloat("_Glossiness", 0.457f);
                    EngellerSToplu[i].GetComponent<ongendilimler>().RenkYukle(material);
                    EngellerSToplu[i].GetComponent<ongendilimler>().IsimDegis(i);
                    // A 2-degree step per index for this palette.
                    EngellerSToplu[i].transform.rotation = Quaternion.Euler(0, EngellerSToplu[i].transform.rotation.y + (2 * i), 0);
                    if (i == levelengelsayisi - 1)
                    {
                        finishObjesi = Instantiate(FinishPrefab, new Vector3(0, engelmesafesi + 0.5f, 0f), FinishPrefab.transform.rotation, EngellerEmptyObjects.transform);
                    }
                    if (renksayaci == levelengelsayisi)
                    {
                        terssayma = true;
                    }
                    else if (renksayaci == 0)
                    {
                        terssayma = false;
                    }
                    if (terssayma)
                    {
                        renksayaci--;
                    }
                    else
                    {
                        renksayaci++;
                    }
                    engelmesafesi += 0.5f;
                }
                break;
            case 6:
                for (int i = 0; i < levelengelsayisi; i++)
                {
                    //engeller oluþturulduðu alan
                    EngellerSToplu[i] = Instantiate(engelsPrefabs[ebr], new Vector3(0, engelmesafesi, 0), engelsPrefabs[ebr].transform.rotation, EngellerEmptyObjects.transform);
                    material = new Material(Shader.Find("Standard"));
                    material.color = Color.Lerp(Kirmizi, Sari, (1f / levelengelsayisi * renksayaci));
                    material.SetFloat("_Metallic", 0.813f);
                    material.SetFloat("_Glossiness", 0.457f);
                    EngellerSToplu[i].GetComponent<ongendilimler>().RenkYukle(material);
                    EngellerSToplu[i].GetComponent<ongendilimler>().IsimDegis(i);
                    EngellerSToplu[i].transform.rotation = Quaternion.Euler(0, EngellerSToplu[i].transform.rotation.y + (2* i), 0);
                    if (i == levelengelsayisi - 1)
                    {
                        finishObjesi = Instantiate(FinishPrefab, new Vector3(0, engelmesafesi + 0.5f, 0f), FinishPrefab.transform.rotation, EngellerEmptyObjects.transform);
                    }
                    if (renksayaci == levelengelsayisi)
                    {
                        terssayma = true;
                    }
                    else if (renksayaci == 0)
                    {
                        terssayma = false;
                    }
                    if (terssayma)
                    {
                        renksayaci--;
                    }
                    else
                    {
                        renksayaci++;
                    }
                    engelmesafesi += 0.5f;
                }
                break;
            case 7:
                for (int i = 0; i < levelengelsayisi; i++)
                {
                    //engeller oluþturulduðu alan
                    EngellerSToplu[i] = Instantiate(engelsPrefabs[ebr], new Vector3(0, engelmesafesi, 0), engelsPrefabs[ebr].transform.rotation, EngellerEmptyObjects.transform);
                    material = new Material(Shader.Find("Standard"));
                    material.color = Color.Lerp(Turuncu, Sari, (1f / levelengelsayisi * renksayaci));
                    material.SetFloat("_Metallic", 0.813f);
                    material.SetFloat("_Glossiness", 0.457f);
                    EngellerSToplu[i].GetComponent<ongendilimler>().RenkYukle(material);
                    EngellerSToplu[i].GetComponent<ongendilimler>().IsimDegis(i);
                    // A 5-degree step per index for this palette.
                    EngellerSToplu[i].transform.rotation = Quaternion.Euler(0, EngellerSToplu[i].transform.rotation.y + (5 * i), 0);
                    if (i == levelengelsayisi - 1)
                    {
                        finishObjesi = Instantiate(FinishPrefab, new Vector3(0, engelmesafesi + 0.5f, 0f), FinishPrefab.transform.rotation, EngellerEmptyObjects.transform);
                    }
                    if (renksayaci == levelengelsayisi)
                    {
                        terssayma = true;
                    }
                    else if (renksayaci == 0)
                    {
                        terssayma = false;
                    }
                    if (terssayma)
                    {
                        renksayaci--;
                    }
                    else
                    {
                        renksayaci++;
                    }
                    engelmesafesi += 0.5f;
                }
                break;
            case 8:
                for (int i = 0; i < levelengelsayisi; i++)
                {
                    //engeller oluþturulduðu alan
                    EngellerSToplu[i] = Instantiate(engelsPrefabs[ebr], new Vector3(0, engelmesafesi, 0), engelsPrefabs[ebr].transform.rotation, EngellerEmptyObjects.transform);
                    material = new Material(Shader.Find("Standard"));
                    material.color = Color.Lerp(Mor, Pembe, (1f / levelengelsayisi * renksayaci));
                    material.SetFloat("_Metallic", 0.813f);
                    material.SetFloat("_Glossiness", 0.457f);
                    EngellerSToplu[i].GetComponent<ongendilimler>().RenkYukle(material);
                    EngellerSToplu[i].GetComponent<ongendilimler>().IsimDegis(i);
                    EngellerSToplu[i].transform.rotation = Quaternion.Euler(0, EngellerSToplu[i].transform.rotation.y + (5 * i), 0);
                    if (i == levelengelsayisi - 1)
                    {
                        finishObjesi = Instantiate(FinishPrefab, new Vector3(0, engelmesafesi + 0.5f, 0f), FinishPrefab.transform.rotation, EngellerEmptyObjects.transform);
                    }
                    if (renksayaci == levelengelsayisi)
                    {
                        terssayma = true;
                    }
                    else if (renksayaci == 0)
                    {
                        terssayma = false;
                    }
                    if (terssayma)
                    {
                        renksayaci--;
                    }
                    else
                    {
                        renksayaci++;
                    }
                    engelmesafesi += 0.5f;
                }
                break;
            case 9:
                for (int i = 0; i < levelengelsayisi; i++)
                {
                    //engeller oluþturulduðu alan
                    EngellerSToplu[i] = Instantiate(engelsPrefabs[ebr], new Vector3(0, engelmesafesi, 0), engelsPrefabs[ebr].transform.rotation, EngellerEmptyObjects.transform);
                    material = new Material(Shader.Find("Standard"));
                    material.color = Color.Lerp(Kahverengi, Kirmizi, (1f / levelengelsayisi * renksayaci));
                    material.SetFloat("_Metallic", 0.813f);
                    material.SetFloat("_Glossiness", 0.457f);
                    EngellerSToplu[i].GetComponent<ongendilimler>().RenkYukle(material);
                    EngellerSToplu[i].GetComponent<ongendilimler>().IsimDegis(i);
                    // A 4-degree step per index for this palette.
                    EngellerSToplu[i].transform.rotation = Quaternion.Euler(0, EngellerSToplu[i].transform.rotation.y + (4 * i), 0);
                    if (i == levelengelsayisi - 1)
                    {
                        finishObjesi = Instantiate(FinishPrefab, new Vector3(0, engelmesafesi + 0.5f, 0f), FinishPrefab.transform.rotation, EngellerEmptyObjects.transform);
                    }
                    if (renksayaci == levelengelsayisi)
                    {
                        terssayma = true;
                    }
                    else if (renksayaci == 0)
                    {
                        terssayma = false;
                    }
                    if (terssayma)
                    {
                        renksayaci--;
                    }
                    else
                    {
                        renksayaci++;
                    }
                    engelmesafesi += 0.5f;
                }
                break;
            case 10:
                for (int i = 0; i < levelengelsayisi; i++)
                {
                    //engeller oluþturulduðu alan
                    EngellerSToplu[i] = Instantiate(engelsPrefabs[ebr], new Vector3(0, engelmesafesi, 0), engelsPrefabs[ebr].transform.rotation, EngellerEmptyObjects.transform);
                    material = new Material(Shader.Find("Standard"));
                    material.color = Color.Lerp(Kirmizi, Kahverengi, (1f / levelengelsayisi * renksayaci));
                    material.SetFloat("_Metallic", 0.813f);
                    material.SetFloat("_Glossiness", 0.457f);
                    EngellerSToplu[i].GetComponent<ongendilimler>().RenkYukle(material);
                    EngellerSToplu[i].GetComponent<ongendilimler>().IsimDegis(i);
                    EngellerSToplu[i].transform.rotation = Quaternion.Euler(0, EngellerSToplu[i].transform.rotation.y + (4 * i), 0);
                    if (i == levelengelsayisi - 1)
                    {
                        finishObjesi = Instantiate(FinishPrefab, new Vector3(0, engelmesafesi + 0.5f, 0f), FinishPrefab.transform.rotation, EngellerEmptyObjects.transform);
                    }
                    if (renksayaci == levelengelsayisi)
                    {
                        terssayma = true;
                    }
                    else if (renksayaci == 0)
                    {
                        terssayma = false;
                    }
                    if (terssayma)
                    {
                        renksayaci--;
                    }
                    else
                    {
                        renksayaci++;
                    }
                    engelmesafesi += 0.5f;
                }
                break;
            case 11:
                for (int i = 0; i < levelengelsayisi; i++)
                {
                    //engeller oluþturulduðu alan
                    EngellerSToplu[i] = Instantiate(engelsPrefabs[ebr], new Vector3(0, engelmesafesi, 0), engelsPrefabs[ebr].transform.rotation, EngellerEmptyObjects.transform);
                    material = new Material(Shader.Find("Standard"));
                    material.color = Color.Lerp(Mavi, Beyaz, (1f / levelengelsayisi * renksayaci));
                    material.SetFloat("_Metallic", 0.813f);
                    material.SetFloat("_Glossiness", 0.457f);
                    EngellerSToplu[i].GetComponent<ongendilimler>().RenkYukle(material);
                    EngellerSToplu[i].GetComponent<ongendilimler>().IsimDegis(i);
                    // A 3-degree step per index for this palette.
                    EngellerSToplu[i].transform.rotation = Quaternion.Euler(0, EngellerSToplu[i].transform.rotation.y + (3 * i), 0);
                    if (i == levelengelsayisi - 1)
                    {
                        finishObjesi = Instantiate(FinishPrefab, new Vector3(0, engelmesafesi + 0.5f, 0f), FinishPrefab.transform.rotation, EngellerEmptyObjects.transform);
                    }
                    if (renksayaci == levelengelsayisi)
                    {
                        terssayma = true;
                    }
                    else if (renksayaci == 0)
                    {
                        terssayma = false;
                    }
                    if (terssayma)
                    {
                        renksayaci--;
                    }
                    else
                    {
                        renksayaci++;
                    }
                    engelmesafesi += 0.5f;
                }
                break;
            case 12:
                for (int i = 0; i < levelengelsayisi; i++)
                {
                    //engeller oluþturulduðu alan
                    EngellerSToplu[i] = Instantiate(engelsPrefabs[ebr], new Vector3(0, engelmesafesi, 0), engelsPrefabs[ebr].transform.rotation, EngellerEmptyObjects.transform);
                    material = new Material(Shader.Find("Standard"));
                    material.color = Color.Lerp(Beyaz, Mavi, (1f / levelengelsayisi * renksayaci));
                    material.SetFloat("_Metallic", 0.813f);
                    material.SetFloat("_Glossiness", 0.457f);
                    EngellerSToplu[i].GetComponent<ongendilimler>().RenkYukle(material);
                    EngellerSToplu[i].GetComponent<ongendilimler>().IsimDegis(i);
                    EngellerSToplu[i].transform.rotation = Quaternion.Euler(0, EngellerSToplu[i].transform.rotation.y + (3 * i), 0);
                    if (i == levelengelsayisi - 1)
                    {
                        finishObjesi = Instantiate(FinishPrefab, new Vector3(0, engelmesafesi + 0.5f, 0f), FinishPrefab.transform.rotation, EngellerEmptyObjects.transform);
                    }
                    if (renksayaci == levelengelsayisi)
                    {
                        terssayma = true;
                    }
                    else if (renksayaci == 0)
                    {
                        terssayma = false;
                    }
                    if (terssayma)
                    {
                        renksayaci--;
                    }
                    else
                    {
                        renksayaci++;
                    }
                    engelmesafesi += 0.5f;
                }
                break;
        }
    }

    //Oyunun baþlangýcý
    public void OyunaBasla()
    {
        // Clearing MenuB moves Update into the play branch at once, while the ball only appears
        // after the countdown.
        MenuB = false;
        perfectpuan = 0;
        // The countdown coroutine spawns the ball. The argument is passed along, but the waits
        // inside the coroutine are fixed.
        StartCoroutine(TopOlustur(3f));
    }

    //Top oluþturma
    public IEnumerator TopOlustur(float zaman)
    {

        //Oyun baþlangýcý
        ucikibirT.gameObject.SetActive(true);
        // The countdown shows 3, 2, 1 and START! with waits of 0.3, 0.5, 0.3 and 0.3 seconds, 1.4
        // seconds in total before the ball can spawn.
        ucikibirT.text = "3";
        yield return new WaitForSeconds(0.3f);
        ucikibirT.text = "2";
        yield return new WaitForSeconds(0.5f);
        ucikibirT.text = "1";
        yield return new WaitForSeconds(0.3f);
        ucikibirT.text = "START!";
        yield return new WaitForSeconds(0.3f);
        ucikibirT.gameObject.SetActive(false);
        //Oyunun hala baþlayýp baþlamadýðýnda emin olunursa
        if (!MenuB && !GameOverB && !GameWinB)
        {
            // Spawned only if the game is still in play after the countdown. A game over, a win or
            // a return to the menu during those 1.4 seconds cancels the spawn. The instance is
            // kept in the static OlusanTop.
            OlusanTop = Instantiate(OlusacakTopPrefabs, new Vector3(TopSpawns.transform.position.x, TopSpawns.transform.position.y, TopSpawns.transform.position.z), OlusacakTopPrefabs.transform.rotation);//top oluþturma
        }
    }

    //Game Over Ekranýndaki butonlar için tekarar oynama metodu
    public void TryAgain()
    {
        // Starting over restores the one rewarded revive allowed per run.
        reklamizlendi = false;
        // The rate prompt appears on every Try Again until rate() or never() stores Rate = 1.
        if (PlayerPrefs.GetInt("Rate")== 0)
        {
            RateGame.SetActive(true);
        }
        else
        {
            RateGame.SetActive(false);
        }
        // Setting MenuB true sends Update to the menu branch, and clearing gameoverbekliyor lets
        // the next game over lock the Try Again button again.
        GameOverB = false;
        gameoverbekliyor = false;
        MenuB = true;
        puan = 0;
        //Ýnterstitial reklam gösterme ve diðerleri böyle
        if (ReklamScript.InterstitialHazirMi())
        {
            // An interstitial goes through ReklamScript when it reports one ready; otherwise the
            // default Unity Ads placement is shown.
            ReklamScript.InterstitialGoster();
        }
        else
        {
            Advertisement.Show();
        }
        // The level rebuild runs after the ad call, in a coroutine, so the reset finishes about
        // 0.2 seconds later.
        StartCoroutine(Sifirla());
    }

    //Game Win Ekranýndaki butonlar için tekarar oynama metodu
    public void NextLevel()
    {
        // Both end flags are cleared so that, once Sifirla finishes, Update does not fall back
        // into the win or game-over branch.
        GameOverB = false;
        GameWinB = false;
        // Advances the saved level before the rebuild, so the table in LevelOlustur reads the new
        // number.
        PlayerPrefs.SetInt("Level", PlayerPrefs.GetInt("Level") + 1);
        // Posts the newly reached level number, not the level just completed.
        PlayGames.playGames.PostLevelKings(PlayerPrefs.GetInt("Level"));
        MenuB = true;
        // The score puan is not reset on this path, unlike TryAgain.
        StartCoroutine(Sifirla());
    }

    //Rewarded video için metotlar
    public void ReklamIzle()
    {
        // Rewarded video for a revive. It is played through ReklamScript when that reports one
        // ready; otherwise it falls back to the Unity Ads "rewardedVideo" placement with a result
        // callback.
        if (ReklamScript.RewardedReklamHazirMi())
        {
            ReklamScript.RewardedReklamGoster(RewardedReklamGosterildi);
        }
        else
        {
            // The ShowOptions callback is the only way this path learns whether the video was
            // watched to the end.
            ShowOptions so = new ShowOptions();
            so.resultCallback = HandleShowResult;
            Advertisement.Show("rewardedVideo", so);
        }
    }
    /// <summary>
    /// Only a Finished result grants the revive. Skipped and Failed just log, so the game-over
    /// screen stays up.
    /// </summary>
    private void HandleShowResult(ShowResult result)
    {

        if (result == ShowResult.Finished)
        {
            reklamizlendi = true;
            StartCoroutine(reklambekle());
        }
        else if (result == ShowResult.Skipped)
        {
            Debug.LogWarning("Video was skipped - Do NOT reward the player");
        }
        else if (result == ShowResult.Failed)
        {
            Debug.LogError("Video failed to show");
        }
    }
    /// <summary>
    /// Success callback for the ReklamScript path. It grants the same revive as a Finished Unity
    /// Ads result.
    /// </summary>
    private void RewardedReklamGosterildi(GoogleMobileAds.Api.Reward odul)
    {
        reklamizlendi = true;
        StartCoroutine(reklambekle());
    }

    //Seviyeyi tekrar baþlatmak için
    private IEnumerator reklambekle()
    {

        // Leaving GameOverB false with MenuB and GameWinB still false puts Update back in the play
        // branch, so the current level continues with its existing obstacles and score.
        GameOverB = false;
        gameoverbekliyor = false;
        // Restarts the countdown and spawns a new ball. Clearing gameoverbekliyor above lets a
        // later game over lock Try Again again.
        StartCoroutine(TopOlustur(3f));
        yield return new WaitForSeconds(0.01f);

    }

    //perfect sayacý
    private IEnumerator PerfectSayaci()
    {
        // Called from Update on the frame perfectolduMu and tekperfect are both true.
        // StartCoroutine runs this body up to the first yield at once, so tekperfect is already
        // false before Update's next frame and the coroutine starts only once.
        perfectpuan = 0;
        tekperfect = false;
        PerfectArka.gameObject.SetActive(true);
        PerfectOn.gameObject.SetActive(true);
        // The perfect banner stays visible for 2 seconds before it is hidden.
        yield return new WaitForSeconds(2f);
        PerfectArka.gameObject.SetActive(false);
        PerfectOn.gameObject.SetActive(false);
        // Clears perfectolduMu only after the banner hides, so the same perfect cannot retrigger
        // the coroutine while it is showing.
        perfectolduMu = false;
    }

    //seviyeyi sýfýrlamak için
    private IEnumerator Sifirla()
    {
        // SifirlaB is public and static, and stays true for 0.2 seconds so other scripts can react
        // to the reset before the rebuild.
        SifirlaB = true;
        // A placeholder count held during the 0.2-second window; LevelOlustur replaces it with the
        // new level's value.
        levelengelsayisi = 2000;
        yield return new WaitForSeconds(0.2f);
        SifirlaB = false;
        perfectolduMu = false;
        PerfectArka.gameObject.SetActive(false);
        PerfectOn.gameObject.SetActive(false);
        PerfecteDolumOn.gameObject.SetActive(false);
        PerfecteDolumArka.gameObject.SetActive(false);
        // The color counter and build height go back to 0 here, so the new stack starts at height
        // 0 and its gradient starts at the first color.
        renksayaci = 0;
        engelmesafesi = 0f;
        LoadingBarS.fillAmount = 0f;
        vurulanengel = 0;
        perfectpuan = 0;
        // Rebuilds after all counters are cleared, because LevelOlustur reads renksayaci and
        // engelmesafesi as its starting values.
        LevelOlustur();
    }

    //Game Over ekranýnda 2 sn deðil
    private IEnumerator gameoverbekle()
    {
        // Try Again is disabled for 2 seconds after a game over that offers a revive.
        TryAgainButton.interactable = false;
        yield return new WaitForSeconds(2f);
        TryAgainButton.interactable = true;
    }


    //Oyunun matematiði
    private void Update()
    {
        //Menü
        if (MenuB)
        {
            // Menu state. The game canvas stays on under the menu canvas, and the end screens are
            // hidden.
            OyunCanvas.SetActive(true);
            MenuCanvas.SetActive(true);
            GameOverCanvas.SetActive(false);
            GameWinCanvas.SetActive(false);
            //Oyundan çýkmak için tuþ
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                // The Escape key quits from the menu only; it maps to the back button on Android.
                Application.Quit();
            }
        }
        //Kaybetme ekraný
        else if (GameOverB)
        {
            // This runs every frame while GameOverB is set, but gameoverbekle is started only once
            // a game over, so Try Again is locked for its first 2 seconds.
            if (ReklamScript.RewardedReklamHazirMi())
            {
                // The revive button shows only while an ad source reports ready and no reward has
                // been earned this run. When no rewarded ad is ready at all, the Try Again lock
                // coroutine is not started.
                if (!reklamizlendi)
                {
                    if (!gameoverbekliyor)
                    {
                        gameoverbekliyor = true;
                        StartCoroutine(gameoverbekle());
                    }
                    ReklamIzleBtn.gameObject.SetActive(true);
                }
                else
                {
                    ReklamIzleBtn.gameObject.SetActive(false);
                }
            }
            else if (Advertisement.IsReady("rewardedVideo"))
            {
                // The same rule applied to the Unity Ads fallback placement.
                if (!reklamizlendi)
                {
                    if (!gameoverbekliyor)
                    {
                        gameoverbekliyor = true;
                        StartCoroutine(gameoverbekle());
                    }
                    ReklamIzleBtn.gameObject.SetActive(true);
                }
                else
                {
                    ReklamIzleBtn.gameObject.SetActive(false);
                }
            }
            else
            {
                // With no rewarded ad ready from either source, the revive button is hidden and
                // Try Again is not locked.
                ReklamIzleBtn.gameObject.SetActive(false);
            }
            // The game-over effect is switched off every frame while this screen shows.
            GameOverEffectS.SetActive(false);
            OyunCanvas.SetActive(true);
            MenuCanvas.SetActive(false);
            GameOverCanvas.SetActive(true);
            GameWinCanvas.SetActive(false);
            // The last and high scores are read from PlayerPrefs, so they show whatever values
            // were last stored there, or 0 if none.
            goLastScoreT.text = PlayerPrefs.GetInt("LastScore").ToString();
            goHighScoreT.text = PlayerPrefs.GetInt("HighScore").ToString();
            // Every remaining obstacle is shown behind the game-over screen, including those the
            // play branch hides.
            for (int i = 0; i < EngellerSToplu.Length; i++)
            {
                if (EngellerSToplu[i] != null)
                {
                    EngellerSToplu[i].SetActive(true);
                }
            }
        }
        //Kazanma ekraný
        else if (GameWinB)
        {
            // Win state. The confetti shown here is hidden again at the start of the next
            // LevelOlustur.
            Konfetiler.SetActive(true);
            OyunCanvas.SetActive(true);
            MenuCanvas.SetActive(false);
            GameOverCanvas.SetActive(false);
            GameWinCanvas.SetActive(true);
            // Shows the saved level, which NextLevel increments only after the button press, so
            // the text names the level just completed.
            gwLevelCompletedT.text = "Level " + PlayerPrefs.GetInt("Level") + "\nCOMPLETED !";
        }
        //Oyun ekraný
        else
        {
            // Releasing the mouse button resets the perfect streak to 0.
            if(Input.GetMouseButtonUp(0)) {
                perfectpuan = 0;
            }
            OyunCanvas.SetActive(true);
            MenuCanvas.SetActive(false);
            GameOverCanvas.SetActive(false);
            GameWinCanvas.SetActive(false);
            // Only obstacles whose name parses to a number below 20 are active, so at most 20 of
            // the stack are visible at once.
            for (int i = 0; i < EngellerSToplu.Length; i++)
            {//Engel görünürlük çarpma
                if (EngellerSToplu[i] != null)
                {
                    // Depends on each obstacle's name being an integer string; int.Parse throws a
                    // FormatException for any other name.
                    if (int.Parse(EngellerSToplu[i].name) < 20)
                    {
                        EngellerSToplu[i].SetActive(true);
                    }
                    else
                    {
                        EngellerSToplu[i].SetActive(false);
                    }
                }
            }

            // The perfect fill bar shows only while the streak is between 1 and 5.
            if (perfectpuan > 0 && perfectpuan<6)
            {
                PerfecteDolumArka.gameObject.SetActive(true);
                PerfecteDolumOn.gameObject.SetActive(true);
            }
            else
            {
                PerfecteDolumArka.gameObject.SetActive(false);
                PerfecteDolumOn.gameObject.SetActive(false);
            }
            puanT.text = puan.ToString();//Puan yazýsý

            // The win is decided here by exact equality. Once vurulanengel equals the obstacle
            // count, the next frame enters the win branch.
            if (vurulanengel == levelengelsayisi)
            {
                GameWinB = true;
            }
            // Both flags must be true. PerfectSayaci clears tekperfect at once, so each perfect
            // starts the banner coroutine only once.
            if (perfectolduMu && tekperfect)
            {
                StartCoroutine(PerfectSayaci());
            }
        }
        // The current and next level labels update every frame in all states, from the saved
        // level.
        SuankiLevelT.text = PlayerPrefs.GetInt("Level").ToString();
        SonrakiLevelT.text = (PlayerPrefs.GetInt("Level") + 1).ToString();
        //Level bitiminde level bar renk deðiþtirme
        if (LoadingBarS.fillAmount > 0.999f)
        {

            // The next-level bar turns a fixed purple once the progress bar is effectively full
            // (fill above 0.999) and stays black otherwise.
            ColorUtility.TryParseHtmlString("#9A8AFF", out color);
            SonrakiLevelArkaBar.color = color;
        }
        else
        {
            SonrakiLevelArkaBar.color = Color.black;

        }
    }
}
