/*
 * Drives one fired ball in a tap-and-hold shooting game, and a new ball is spawned for each hit;
 * all game state is shared through static fields of AnaScript. While play runs, a mouse press or
 * hold launches the ball once, and its first collision decides the outcome. A right slice scores,
 * spawns the next ball in the slice's material, advances the progress bar and, through bekle,
 * lowers and renumbers the obstacles. A wrong slice ends the game through BombaPatla unless
 * perfect mode is on; in that mode it scores like a right slice.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using MoreMountains.NiceVibrations;

public class topKodu : MonoBehaviour
{
    Rigidbody rb;
    /// <summary>
    /// Set on launch, so each ball reads input and takes the launch force only once.
    /// </summary>
    bool topolustu;
    /// <summary>
    /// Set on the first scoring or losing contact, so later contacts of the same ball are ignored
    /// and the height clamp in Update stops.
    /// </summary>
    bool deydi;
    /// <summary>
    /// True only for a ball launched while the button stays held, not on the press frame; only such
    /// balls add to the perfect streak.
    /// </summary>
    bool basla;
    /// <summary>
    /// Marks the ball that hit a wrong slice, so the yokolB sweep in Update spares it while
    /// BombaPatla runs.
    /// </summary>
    bool vuranbu;
    BoxCollider bc;
    MeshRenderer mr;

    void Start()
    {
        rb = GetComponent<Rigidbody>();
        bc = GetComponent<BoxCollider>();
        mr = GetComponent<MeshRenderer>();
    }
    private void OnCollisionEnter(Collision other)
    {
       
        if (other.gameObject.tag == "dilim")
        {
            if (!deydi)
            {
                // The next ball appears at once at the spawn point and takes the material of the
                // slice just hit.
                AnaScript.OlusanTop = Instantiate(AnaScript.OlusacakTopPrefabs, AnaScript.TopSpawns.transform.position, AnaScript.OlusacakTopPrefabs.transform.rotation);
                AnaScript.OlusanTop.GetComponent<Renderer>().material = other.gameObject.GetComponent<Renderer>().material;
                // Haptics play only while the Titresim preference is 0, which is also what GetInt
                // returns when it was never set.
                if (PlayerPrefs.GetInt("Titresim") == 0)
                {
                    MMVibrationManager.Haptic(HapticTypes.LightImpact);
                }

                // Each held-launch hit outside perfect mode adds one to the streak; when
                // perfectpuan goes from 4 to 5, perfect mode starts and tekperfect flags that
                // entering hit.
                if (basla && !AnaScript.perfectolduMu)
                {
                    AnaScript.perfectpuan = AnaScript.perfectpuan + 1;
                }
                if (AnaScript.perfectpuan > 4)
                {
                    AnaScript.perfectolduMu = true;
                    AnaScript.tekperfect = true;
                }
                bc.enabled = false;
                mr.enabled = false;
                deydi = true;
                GameObject puan = Instantiate(AnaScript.PuanAnimS, AnaScript.PuanAnimS.transform.localPosition, AnaScript.PuanAnimS.transform.rotation, AnaScript.OyunCanvasS.transform);
                puan.GetComponent<RectTransform>().localPosition = new Vector2(0, 420f);

                if (!AnaScript.perfectolduMu)
                {
                    if (AnaScript.perfectpuan > 4)
                    {
                        AnaScript.sesManagerS.PlayOneShot(AnaScript.PerfectOlmaSesiS);
                    }
                    else
                    {
                        // Reached only with perfectpuan from 0 to 4, so HitSesleriS needs at least
                        // five clips.
                        AnaScript.sesManagerS.PlayOneShot(AnaScript.HitSesleriS[AnaScript.perfectpuan]);
                    }
                    // Points equal the saved Level value and triple in perfect mode; at Level 3 a
                    // hit shows +3, or PERFECT +9.
                    puan.GetComponent<Text>().text = "+" + PlayerPrefs.GetInt("Level");
                    puan.GetComponent<Text>().color = Color.white;
                    AnaScript.puan = AnaScript.puan + PlayerPrefs.GetInt("Level");
                }
                else
                {
                    // Perfect mode is already on for the hit that turns it on, so tekperfect, set
                    // just above, picks the sound for entering it on that hit.
                    AnaScript.sesManagerS.PlayOneShot(AnaScript.tekperfect ? AnaScript.PerfectOlmaSesiS : AnaScript.PerfectVurusSesiS);
                    puan.GetComponent<Text>().text = "PERFECT +" + PlayerPrefs.GetInt("Level") * 3;
                    puan.GetComponent<Text>().color = Color.red;
                    AnaScript.puan = AnaScript.puan + PlayerPrefs.GetInt("Level") * 3;
                }
                other.gameObject.transform.parent.gameObject.transform.parent.gameObject.tag = "yokol";
                // Each hit adds 1/levelengelsayisi to the bar, so with 20 obstacles a hit adds
                // 0.05 and twenty hits fill it.
                AnaScript.LoadingBarS.fillAmount = AnaScript.LoadingBarS.fillAmount + (1f / AnaScript.levelengelsayisi);
                AnaScript.vurulanengel = AnaScript.vurulanengel + 1;
                StartCoroutine(bekle());
            }

        }

        if (other.gameObject.tag == "yanlisdilim" && !deydi)
        {
            // Outside perfect mode a wrong slice ends the run: the score is saved as LastScore,
            // posted to the best-score leaderboard, and stored as HighScore only if it is higher.
            if (!AnaScript.perfectolduMu)
            {
                if (PlayerPrefs.GetInt("Titresim") == 0)
                {
                    MMVibrationManager.Haptic(HapticTypes.Failure);
                }
                AnaScript.sesManagerS.PlayOneShot(AnaScript.OlmeSesiS);

                bc.enabled = false;
                mr.enabled = false;
                deydi = true;
                Instantiate(AnaScript.TopGorselS, AnaScript.TopGorselS.transform.position, AnaScript.TopGorselS.transform.rotation);
                AnaScript.sesManagerS.PlayOneShot(AnaScript.PerfectVurusSesiS);

                PlayerPrefs.SetInt("LastScore", AnaScript.puan);
                PlayGames.playGames.PostScore(AnaScript.puan);
                if (PlayerPrefs.GetInt("HighScore") < AnaScript.puan)
                {
                    PlayerPrefs.SetInt("HighScore", AnaScript.puan);
                }
                // Must be set before BombaPatla raises yokolB; otherwise this ball's own Update
                // would destroy it and stop the coroutine.
                vuranbu = true;
                StartCoroutine(BombaPatla());
            }
            else
            {
                // In perfect mode a wrong slice counts as a hit: same points, next ball and
                // obstacle progress, but no change to the streak.
                if (PlayerPrefs.GetInt("Titresim") == 0)
                {
                    MMVibrationManager.Haptic(HapticTypes.LightImpact);
                }
                bc.enabled = false;
                mr.enabled = false;
                deydi = true;
                AnaScript.sesManagerS.PlayOneShot(AnaScript.PerfectVurusSesiS);
                GameObject puan = Instantiate(AnaScript.PuanAnimS, AnaScript.PuanAnimS.transform.localPosition, AnaScript.PuanAnimS.transform.rotation, AnaScript.OyunCanvasS.transform);
                puan.GetComponent<RectTransform>().localPosition = new Vector2(0, 420f);

                if (!AnaScript.perfectolduMu)
                {
                    puan.GetComponent<Text>().text = "+" + PlayerPrefs.GetInt("Level");
                    puan.GetComponent<Text>().color = Color.white;
                    AnaScript.puan = AnaScript.puan + PlayerPrefs.GetInt("Level");
                }
                else
                {
                    puan.GetComponent<Text>().text = "PERFECT +" + PlayerPrefs.GetInt("Level") * 3;
                    puan.GetComponent<Text>().color = Color.red;
                    AnaScript.puan = AnaScript.puan + PlayerPrefs.GetInt("Level") * 3;
                }


                AnaScript.OlusanTop = Instantiate(AnaScript.OlusacakTopPrefabs, AnaScript.TopSpawns.transform.position, AnaScript.OlusacakTopPrefabs.transform.rotation);
                AnaScript.OlusanTop.GetComponent<Renderer>().material = other.gameObject.GetComponent<Renderer>().material;

                other.gameObject.transform.parent.gameObject.transform.parent.gameObject.tag = "yokol";
                AnaScript.LoadingBarS.fillAmount = AnaScript.LoadingBarS.fillAmount + (1f / AnaScript.levelengelsayisi);
                AnaScript.vurulanengel = AnaScript.vurulanengel + 1;
                StartCoroutine(bekle());
            }
        }
    }
    /// <summary>
    /// Raising yokolB first makes every other ball remove itself. After 0.5 s the death animation,
    /// sound and effect play, and after 2 s more the game-over flag is set and yokolB cleared.
    /// </summary>
    IEnumerator BombaPatla()
    {
        AnaScript.yokolB = true;
        yield return new WaitForSeconds(0.5f);

        AnaScript.TopcuAnimS.GetComponent<Animator>().SetBool("TopcuOldu", true);
        AnaScript.sesManagerS.PlayOneShot(AnaScript.bombaSesiS);
        AnaScript.GameOverEffectS.SetActive(true);
        if (PlayerPrefs.GetInt("Titresim") == 0)
        {
            MMVibrationManager.Haptic(HapticTypes.MediumImpact);
        }
        yield return new WaitForSeconds(2f);

        AnaScript.TopcuAnimS.GetComponent<Animator>().SetBool("TopcuOldu", false);
        AnaScript.GameOverB = true;
        AnaScript.yokolB = false;
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Lowers the obstacle holder five times by 0.1 at 0.01 s steps, 0.5 units in all, and keeps x
    /// and z at 0.
    /// </summary>
    IEnumerator bekle()
    {

        AnaScript.EngellerEmptyObjects.transform.position = new Vector3(0, AnaScript.EngellerEmptyObjects.transform.position.y - 0.1f, 0);
        yield return new WaitForSeconds(0.01f);
        AnaScript.EngellerEmptyObjects.transform.position = new Vector3(0, AnaScript.EngellerEmptyObjects.transform.position.y - 0.1f, 0);
        yield return new WaitForSeconds(0.01f);
        AnaScript.EngellerEmptyObjects.transform.position = new Vector3(0, AnaScript.EngellerEmptyObjects.transform.position.y - 0.1f, 0);
        yield return new WaitForSeconds(0.01f);
        AnaScript.EngellerEmptyObjects.transform.position = new Vector3(0, AnaScript.EngellerEmptyObjects.transform.position.y - 0.1f, 0);
        yield return new WaitForSeconds(0.01f);
        AnaScript.EngellerEmptyObjects.transform.position = new Vector3(0, AnaScript.EngellerEmptyObjects.transform.position.y - 0.1f, 0);

        // Obstacle names are integer strings; each surviving obstacle's number drops by one, so 3
        // becomes 2. Destroyed entries compare equal to null and are skipped, and a non-numeric
        // name makes int.Parse throw.
        for (int g = 0; g < AnaScript.EngellerSToplu.Length; g++)
        {
            if (AnaScript.EngellerSToplu[g] != null)
            {
                int sira = int.Parse(AnaScript.EngellerSToplu[g].name);
                sira -= 1;
                AnaScript.EngellerSToplu[g].name = sira.ToString();
            }
        }
        Destroy(this.gameObject);
    }

    IEnumerator topolus()
    {
        yield return new WaitForSeconds(0.13f);
        AnaScript.OlusanTop = Instantiate(AnaScript.OlusacakTopPrefabs, AnaScript.TopSpawns.transform.position, AnaScript.OlusacakTopPrefabs.transform.rotation);
    }
    void Update()
    {
        // During the game-over delay every ball except the one that hit the wrong slice removes
        // itself.
        if (AnaScript.yokolB)
        {
            if (!vuranbu)
            {
                Destroy(gameObject);
            }
        }

        if (!AnaScript.MenuB && !AnaScript.GameOverB && !AnaScript.GameWinB)
        {
            if (!deydi)
            {
                // Before its first contact, a ball that rises past y 0.2 is frozen on all axes and
                // pinned at that height.
                if (transform.position.y > 0.2f)
                {
                    rb.constraints = RigidbodyConstraints.FreezeAll;
                    transform.position = new Vector3(transform.position.x, 0.2f, transform.position.z);
                }
            }

            if (!topolustu)
            {
                // Releasing the button before launch resets the streak, so lifting the finger
                // between shots breaks it.
                if (Input.GetMouseButtonUp(0))
                {

                    AnaScript.perfectpuan = 0;
                }

                // The press frame launches the ball but resets the streak and leaves basla false;
                // later frames of the same hold launch with basla set. The force is applied on one
                // frame only.
                if (Input.GetMouseButtonDown(0))
                {
                    topolustu = true;
                    AnaScript.perfectpuan = 0;
                    rb.AddForce(0, 2800, 1100, ForceMode.Force);
                    AnaScript.TopcuS.GetComponent<TopcuAnim>().an = 1;
                }
                else if (Input.GetMouseButton(0))
                {

                    topolustu = true;
                    basla = true;
                    rb.AddForce(0, 2800, 1100, ForceMode.Force);
                    AnaScript.TopcuS.GetComponent<TopcuAnim>().an = 1;
                }
            }
        }
        else if (AnaScript.SifirlaB || AnaScript.GameWinB)
        {
            Destroy(this.gameObject);
        }
    }
}
