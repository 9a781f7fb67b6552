/*
 * Sets up one ring of slice objects. When the ring starts, it reads the saved level and makes a
 * weighted random roll, which picks one entry of Dilimindexes as the number of slices to mark. It
 * then draws that many distinct random slice numbers and gives those slices the YanlisDilim
 * material and the "yanlisdilim" tag. The level selects one of 46 fixed lookup tables, and each
 * table splits the roll 0–109 into the same ten bands of falling width. RenkYukle paints every
 * slice with one material and keeps it so OnDestroy can destroy it, and IsimDegis renames the
 * ring. Each frame, Update enables the slices' colliders only while the ring is named "0", and
 * destroys the ring once AnaScript raises its reset or win flag.
 */
using UnityEngine;
using System.Linq;
using UnityEngine.UI;

/// <summary>
/// A MonoBehaviour for one ring. Unity calls Start, Update and OnDestroy itself, while IsimDegis
/// and RenkYukle are public so other scripts can call them; Start needs Dilimler, YanlisDilim,
/// HangiEngel and Dilimindexes set before it runs.
/// </summary>
public class ongendilimler : MonoBehaviour
{  
    /// <summary>
    /// The ring's slice objects. Start uses a drawn slice number directly as an index into this
    /// array, and RenkYukle and Update walk every entry, so each entry needs a Renderer and, for
    /// Update, the collider that matches HangiEngel.
    /// </summary>
    public GameObject[] Dilimler;
    /// <summary>
    /// [Space] only adds a gap above the field in the Inspector and has no effect at run time.
    /// </summary>
    [Space]public Material DogruDilim;
    /// <summary>
    /// The material Start puts on each slice it marks; the same slices also get the "yanlisdilim"
    /// tag.
    /// </summary>
    public Material YanlisDilim;
    /// <summary>
    /// Ring type, read as 0 to 3. It fixes the range of slice numbers Start draws from (up to 0–9
    /// for type 0, 0–3 for type 1, 0–5 for type 2, 0–4 for type 3) and which collider type Update
    /// switches.
    /// </summary>
    [Space]public int HangiEngel;
    /// <summary>
    /// Last material passed to RenkYukle, made for this ring alone; OnDestroy destroys it.
    /// </summary>
    public Material asilrenk;
    /// <summary>
    /// Each entry is used as a count of slices to mark, not as a slice index. The level tables read
    /// entries 0 to 9, and from level 22 up all ten are reached. A count must not exceed the
    /// exclusive upper bound of the slice numbers for the ring type (4, 6 or 5 for types 1 to 3, at
    /// most 10 for type 0), or the drawing loop cannot collect enough distinct slices.
    /// </summary>
    public int[] Dilimindexes;
    /// <summary>
    /// YanlisDilimSayisi below holds the number of slices Start marks. It is set once from the
    /// level table, then used as the length of the drawn array and as the bound of the drawing
    /// loop.
    /// </summary>
    [Space]
    private int YanlisDilimSayisi;



    /// <summary>
    /// Runs once per ring: it picks YanlisDilimSayisi from the level table, then draws that many
    /// distinct slice numbers and marks those slices. A later change to the saved level therefore
    /// does not re-mark a ring that has already started.
    /// </summary>
    void Start()
    {

        // Random.Range with int arguments excludes the upper bound, so sayi is 0 to 109. Every
        // table splits these 110 values into the same ten bands: 0–19, 20–37, 38–53, 54–67, 68–79,
        // 80–89, 90–97, 98–103, 104–107 and 108–109, of widths 20, 18, 16, 14, 12, 10, 8, 6, 4 and
        // 2. The bands leave no gap, so every table assigns YanlisDilimSayisi for any roll.
        int sayi = Random.Range(0, 110);
        // PlayerPrefs.GetInt returns 0 when "Level" was never saved, so a first run lands in this
        // table, as do negative values. The key is read again in each condition. The branches are
        // three levels wide and are tried in order, and a level of 136 or more falls through to
        // the final else.
        if(PlayerPrefs.GetInt("Level") < 4)
        {
            // Levels below 4 read only entries 0 to 2, so Dilimindexes needs at least three
            // entries here. Entry 0 owns bands 0–19, 54–67, 90–97 and 108–109, which is 44 of the
            // 110 rolls (40%). Entry 1 gets 36 rolls (about 33%) and entry 2 gets 30 (about 27%).
            // Example: a roll of 60 falls in 54–67 and takes Dilimindexes[0].
            if(sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if(sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi =  Dilimindexes[1];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if(PlayerPrefs.GetInt("Level") > 3 && PlayerPrefs.GetInt("Level") < 7)
        {
            // Levels 4 to 6 still read entries 0 to 2 but shift the weight. Entry 0 gets 48 of the
            // 110 rolls (about 44%), entry 2 gets 42 (about 38%), and entry 1 gets only the 20
            // rolls below 20 (about 18%). A roll of 109 takes Dilimindexes[2] here, where the
            // table above gave entry 0.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 6 && PlayerPrefs.GetInt("Level") < 10)
        {
            // Levels 7 to 9 make entry 0 dominant: rolls 38 to 109, 72 of 110 (about 65%), all
            // take Dilimindexes[0]. Entry 1 takes only rolls 0–19 and entry 2 only rolls 20–37.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 9 && PlayerPrefs.GetInt("Level") < 13)
        {
            // From level 10 the tables reach entries 3 to 5, so Dilimindexes needs at least six
            // entries. Out of 110 rolls, entry 1 gets 20, entry 2 gets 18, entry 3 gets 16, entry
            // 0 gets 34 (bands 54–67 and 90–109), entry 4 gets 12 and entry 5 gets 10. Example: a
            // roll of 85 lies in 80–89 and takes Dilimindexes[5].
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 12 && PlayerPrefs.GetInt("Level") < 16)
        {
            // Levels 13 to 15 add entry 6, so seven entries are needed. Out of 110 rolls, entry 1
            // gets 20, entry 2 gets 18, entry 3 gets 16 and entry 4 gets 14. Entry 0 gets 24
            // (bands 68–79 and 98–109), entry 5 gets 10 and entry 6 gets 8.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 15 && PlayerPrefs.GetInt("Level") < 19)
        {
            // Levels 16 to 18 add entry 7 and need eight entries. Entries 1 to 5 take the five
            // widest bands (20, 18, 16, 14 and 12 of 110). Entry 0 gets 16 (bands 80–89 and
            // 104–109), entry 6 gets 8 and entry 7 gets 6.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 18 && PlayerPrefs.GetInt("Level") < 22)
        {
            // Levels 19 to 21 add entry 8 and need nine entries. Entries 1 to 6 hold the first six
            // bands (20 down to 10 of 110). Entry 0 gets 10 (90–97 and 108–109), entry 7 gets 6
            // (98–103) and entry 8 gets 4 (104–107).
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 21 && PlayerPrefs.GetInt("Level") < 25)
        {
            // Levels 22 to 24 are the first to read entry 9, which only the two rolls 108 and 109
            // reach (about 1.8%). Entries 1 to 7 take bands of width 20 down to 8. Entry 0 takes
            // 98–103 (6 of 110) and entry 8 takes 104–107 (4).
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 24 && PlayerPrefs.GetInt("Level") < 28)
        {
            // Levels 25 to 27 never read entries 4, 5 or 6. Entry 0 takes 54–89 and 104–107, which
            // is 40 of 110 rolls (about 36%). Entries 1, 2 and 3 take 20, 18 and 16; entry 7 takes
            // 8, entry 8 takes 6 and entry 9 takes the last 2. Example: a roll of 70 takes
            // Dilimindexes[0].
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 27 && PlayerPrefs.GetInt("Level") < 31)
        {
            // Levels 28 to 30 read only entries 0, 1, 2, 7, 8 and 9. Entry 0 covers 38–89 and
            // 108–109, which is 54 of 110 rolls (about 49%). Entry 1 gets 20, entry 2 gets 18, and
            // entries 7, 8 and 9 get 8, 6 and 4.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 30 && PlayerPrefs.GetInt("Level") < 34)
        {
            // Levels 31 to 33 put entry 2 on the widest band. Out of 110 rolls, entry 2 gets 20,
            // entry 1 gets 18 and entry 3 gets 16. Entry 0 gets 46 (54–97 and 108–109, about 42%),
            // entry 8 gets 6 and entry 9 gets 4. Entries 4 to 7 are not read.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 33 && PlayerPrefs.GetInt("Level") < 37)
        {
            // Levels 34 to 36 match the table above except that entries 1 and 3 swap bands. Out of
            // 110 rolls, entry 2 gets 20, entry 3 gets 18, entry 1 gets 16, entry 0 gets 46, entry
            // 8 gets 6 and entry 9 gets 4.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 36 && PlayerPrefs.GetInt("Level") < 40)
        {
            // Levels 37 to 39 read entries 0, 2, 3, 4 and 9 only. Entry 0 takes 54–103 and
            // 108–109, which is 52 of 110 rolls (about 47%). Entries 2, 3 and 4 take 20, 18 and
            // 16, and entry 9 takes 104–107 (4).
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 39 && PlayerPrefs.GetInt("Level") < 43)
        {
            // In levels 40 to 42, entries 2, 3, 4 and 5 hold the first four bands (20, 18, 16 and
            // 14 of 110). Entry 0 holds 68–97 and 108–109 (32), entry 8 holds 98–103 (6) and entry
            // 9 holds 104–107 (4). Entries 1, 6 and 7 are not read.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 42 && PlayerPrefs.GetInt("Level") < 46)
        {
            // Levels 43 to 45 give the widest band, rolls 0–19, to entry 0, which together with
            // 68–89 and 108–109 totals 44 of 110 (40%). Entries 3, 4 and 5 take 18, 16 and 14, and
            // entries 7, 8 and 9 take 8, 6 and 4. Example: a roll of 5 takes Dilimindexes[0].
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 45 && PlayerPrefs.GetInt("Level") < 49)
        {
            // In levels 46 to 48, entries 2 to 6 take the first five bands (20, 18, 16, 14 and 12
            // of 110). Entry 0 takes 80–97 and 108–109 (20), entry 8 takes 6 and entry 9 takes 4.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 48 && PlayerPrefs.GetInt("Level") < 52)
        {
            // Levels 49 to 51 read entry 1 only for rolls 98–103 (6 of 110). Entries 2, 3 and 4
            // take 20, 18 and 16, entry 0 takes 54–89 and 108–109 (38), entry 8 takes 90–97 (8)
            // and entry 9 takes 104–107 (4).
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 51 && PlayerPrefs.GetInt("Level") < 55)
        {
            // Levels 52 to 54 give entry 0 the bands 20–53 and 108–109 (36 of 110). Entry 2 takes
            // 0–19 (20), entries 5 to 9 take 14, 12, 10, 8 and 6 in order, and entry 1 takes
            // 104–107 (4). Entries 3 and 4 are not read. Example: a roll of 100 lies in 98–103 and
            // takes Dilimindexes[9].
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 54 && PlayerPrefs.GetInt("Level") < 58)
        {
            // In levels 55 to 57, out of 110 rolls, entry 3 gets 20, entry 2 gets 18, entry 4 gets
            // 16 and entry 5 gets 14. Entry 0 gets 32 (68–97 and 108–109), entry 9 gets 6 and
            // entry 1 gets 4. Entries 6 to 8 are not read.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 57 && PlayerPrefs.GetInt("Level") < 61)
        {
            // From levels 58 to 60 onward, each table gives every entry exactly one band, so all
            // ten entries are read and the widths 20, 18, down to 2 are only handed out in a new
            // order. Here the order is entries 3, 4, 2, 5, 6, 7, 8, 9, 1, 0, so entry 3 is drawn
            // for 20 of 110 rolls and entry 0 only for rolls 108 and 109.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 60 && PlayerPrefs.GetInt("Level") < 64)
        {
            // Levels 61 to 63 hand the widths 20 down to 2 to entries 3, 4, 5, 2, 6, 7, 8, 9, 1,
            // 0. Entry 2 drops to the 54–67 band (14 of 110) and entry 5 rises to 16.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 63 && PlayerPrefs.GetInt("Level") < 67)
        {
            // Levels 64 to 66 order the entries 3, 4, 5, 6, 2, 7, 8, 9, 1, 0. This moves entry 2
            // down to the 68–79 band (12 of 110) and entry 6 up to 14.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 66 && PlayerPrefs.GetInt("Level") < 70)
        {
            // Levels 67 to 69 order the entries 3, 4, 5, 6, 7, 2, 8, 9, 1, 0. Entry 7 now gets 12
            // of 110 rolls and entry 2 gets the 80–89 band, 10 rolls.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 69 && PlayerPrefs.GetInt("Level") < 73)
        {
            // Levels 70 to 72 order the entries 3, 4, 5, 6, 7, 8, 2, 9, 1, 0, giving entry 8 the
            // 80–89 band (10 of 110) and entry 2 the 90–97 band (8).
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 72 && PlayerPrefs.GetInt("Level") < 76)
        {
            // In levels 73 to 75, entries 3 to 9 take 20, 18, 16, 14, 12, 10 and 8 of the 110
            // rolls, then entries 2, 1 and 0 take 6, 4 and 2.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 75 && PlayerPrefs.GetInt("Level") < 79)
        {
            // Levels 76 to 78 move entry 4 to the top with the order 4, 3, 5, 6, 7, 8, 9, 2, 1, 0.
            // Entry 4 takes 20 of 110 rolls and entry 3 takes 18.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 78 && PlayerPrefs.GetInt("Level") < 82)
        {
            // Levels 79 to 81 order the entries 4, 5, 3, 6, 7, 8, 9, 2, 1, 0, so entry 3 drops to
            // the 38–53 band (16 of 110).
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 81 && PlayerPrefs.GetInt("Level") < 85)
        {
            // Levels 82 to 84 order the entries 4, 5, 6, 3, 7, 8, 9, 2, 1, 0, putting entry 3 on
            // 54–67 (14 of 110).
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 84 && PlayerPrefs.GetInt("Level") < 88)
        {
            // Levels 85 to 87 order the entries 4, 5, 6, 7, 3, 8, 9, 2, 1, 0, putting entry 3 on
            // 68–79 (12 of 110).
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 87 && PlayerPrefs.GetInt("Level") < 91)
        {
            // Levels 88 to 90 order the entries 4, 5, 6, 7, 8, 3, 9, 2, 1, 0, putting entry 3 on
            // 80–89 (10 of 110).
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 90 && PlayerPrefs.GetInt("Level") < 94)
        {
            // In levels 91 to 93, entries 4 to 9 take 20 down to 10 of the 110 rolls, and entries
            // 3, 2, 1 and 0 take 8, 6, 4 and 2.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 93 && PlayerPrefs.GetInt("Level") < 97)
        {
            // Levels 94 to 96 put entry 5 first with the order 5, 4, 6, 7, 8, 9, 3, 2, 1, 0. A
            // roll of 25 now lies in 20–37 and takes Dilimindexes[4].
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 96 && PlayerPrefs.GetInt("Level") < 100)
        {
            // Levels 97 to 99 order the entries 5, 6, 4, 7, 8, 9, 3, 2, 1, 0, so entry 4 moves to
            // 38–53 (16 of 110).
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 99 && PlayerPrefs.GetInt("Level") < 103)
        {   
            // Levels 100 to 102 order the entries 5, 6, 7, 4, 8, 9, 3, 2, 1, 0, so entry 4 sits on
            // 54–67 (14 of 110).
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 102 && PlayerPrefs.GetInt("Level") < 106)
        {   
            // Levels 103 to 105 order the entries 5, 6, 7, 8, 4, 9, 3, 2, 1, 0, so entry 4 sits on
            // 68–79 (12 of 110).
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 105 && PlayerPrefs.GetInt("Level") < 109)
        {
            // In levels 106 to 108, entries 5 to 9 take 20, 18, 16, 14 and 12 of the 110 rolls,
            // and entries 4 down to 0 take 10, 8, 6, 4 and 2.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 108 && PlayerPrefs.GetInt("Level") < 112)
        {  
            // Levels 109 to 111 put entry 6 first with the order 6, 5, 7, 8, 9, 4, 3, 2, 1, 0, so
            // entry 5 drops to 18 of 110.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 111 && PlayerPrefs.GetInt("Level") < 115)
        {
            // Levels 112 to 114 order the entries 6, 7, 5, 8, 9, 4, 3, 2, 1, 0, so entry 5 sits on
            // 38–53 (16 of 110).
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 114 && PlayerPrefs.GetInt("Level") < 118)
        {
            // Levels 115 to 117 order the entries 6, 7, 8, 5, 9, 4, 3, 2, 1, 0, so entry 5 sits on
            // 54–67 (14 of 110).
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 117 && PlayerPrefs.GetInt("Level") < 121)
        {
            // In levels 118 to 120, entries 6 to 9 take 20, 18, 16 and 14 of the 110 rolls, and
            // entries 5 down to 0 take 12, 10, 8, 6, 4 and 2.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 120 && PlayerPrefs.GetInt("Level") < 124)
        {
            // Levels 121 to 123 put entry 7 first with the order 7, 6, 8, 9, 5, 4, 3, 2, 1, 0, so
            // entry 7 is drawn for rolls 0–19.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 123 && PlayerPrefs.GetInt("Level") < 127)
        {
            // Levels 124 to 126 order the entries 7, 8, 6, 9, 5, 4, 3, 2, 1, 0, so entry 6 drops
            // to 38–53 (16 of 110).
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 126 && PlayerPrefs.GetInt("Level") < 130)
        {
            // Levels 127 to 129 order entries 7, 8 and 9 first, then 6 down to 0, so the top three
            // entries share 54 of the 110 rolls.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 129 && PlayerPrefs.GetInt("Level") < 133)
        {
            // Levels 130 to 132 put entry 8 first with the order 8, 7, 9, 6, 5, 4, 3, 2, 1, 0.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else if (PlayerPrefs.GetInt("Level") > 132 && PlayerPrefs.GetInt("Level") < 136)
        {
            // Levels 133 to 135 order the entries 8, 9, 7, 6, 5, 4, 3, 2, 1, 0, so entry 9 now
            // takes 18 of the 110 rolls.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }
        else
        {
            // Every level of 136 or more lands here, so the odds stop changing. The widths follow
            // the entries in reverse order: entry 9 gets 20 of 110 rolls (about 18%), entry 8 gets
            // 18, and so on down to entry 0, which gets only rolls 108 and 109.
            if (sayi < 20)
            {
                YanlisDilimSayisi = Dilimindexes[9];
            }
            else if (sayi > 19 && sayi < 38)
            {
                YanlisDilimSayisi = Dilimindexes[8];
            }
            else if (sayi > 37 && sayi < 54)
            {
                YanlisDilimSayisi = Dilimindexes[7];
            }
            else if (sayi > 53 && sayi < 68)
            {
                YanlisDilimSayisi = Dilimindexes[6];
            }
            else if (sayi > 67 && sayi < 80)
            {
                YanlisDilimSayisi = Dilimindexes[5];
            }
            else if (sayi > 79 && sayi < 90)
            {
                YanlisDilimSayisi = Dilimindexes[4];
            }
            else if (sayi > 89 && sayi < 98)
            {
                YanlisDilimSayisi = Dilimindexes[3];
            }
            else if (sayi > 97 && sayi < 104)
            {
                YanlisDilimSayisi = Dilimindexes[2];
            }
            else if (sayi > 103 && sayi < 108)
            {
                YanlisDilimSayisi = Dilimindexes[1];
            }
            else if (sayi > 107 && sayi < 110)
            {
                YanlisDilimSayisi = Dilimindexes[0];
            }
        }






        // i counts both the filled slots of secilenDilimler and the distinct slices chosen so far.
        int i = 0;
        // One slot per slice to mark. A count of 0 gives an empty array, so both loops below are
        // skipped and no slice changes. A negative count throws an OverflowException when the
        // array is created.
        int[] secilenDilimler = new int[YanlisDilimSayisi]; 

        // Draws until YanlisDilimSayisi distinct slice numbers are stored, retrying any draw
        // already present. The loop therefore only ends if the range offers enough distinct values.
        while (i < YanlisDilimSayisi)
        {

            // Any HangiEngel outside 0 to 3 leaves Rand at 0 on every pass, so only slice 0 can be
            // drawn.
            int Rand = 0;
            if(HangiEngel == 0)
            {
                // The upper bound is drawn afresh on each pass, from 7 to 10, so slices 0 to 6 can
                // always come up while 7, 8 and 9 appear less often. Example: slice 9 needs the
                // bound 10 (1 in 4) and then 9 out of 0–9 (1 in 10), which is 1 in 40 per draw.
                // Dilimler must hold at least ten slices for this type.
                Rand = Random.Range(0, Random.Range(7, 11));
            }
            else if (HangiEngel == 1)
            {
                // Type 1 draws slices 0 to 3, so its count may be at most 4 and Dilimler needs at
                // least four slices.
                Rand = Random.Range(0, 4);
            }
            else if (HangiEngel == 2)
            {
                // Type 2 draws slices 0 to 5, so Dilimler needs at least six slices.
                Rand = Random.Range(0, 6);
            }
            else if (HangiEngel == 3)
            {
                // Type 3 draws slices 0 to 4, so Dilimler needs at least five slices.
                Rand = Random.Range(0, 5);
            }



            // Rejects repeats so no slice is marked twice. Only the i numbers drawn so far are
            // searched, since the slots not yet filled still hold zero.
            if (secilenDilimler.Take(i).Contains(Rand)) continue;

            // The number is stored only after the duplicate check, so the first i slots always
            // hold distinct numbers.
            secilenDilimler[i] = Rand;
            i++;
        }
        // Runs once all numbers are drawn and walks the whole array, whose length equals
        // YanlisDilimSayisi.
        for (int b = 0; b < secilenDilimler.Length; b++)
        {

            // Each drawn number is used directly as an index into Dilimler, so every number the
            // ring type can draw must be below Dilimler.Length. If RenkYukle is called after this,
            // it repaints these slices too, while the tag set below stays.
            Dilimler[secilenDilimler[b]].GetComponent<Renderer>().material = YanlisDilim;
            // The tag must be defined in the project's tag list, because Unity rejects assigning
            // an undefined tag. Slices that were not drawn keep whatever tag they had.
            Dilimler[secilenDilimler[b]].tag = "yanlisdilim";



        }


        
    }

    /// <summary>
    /// Sets the name that Update compares with "0", so renaming is what switches a ring's colliders
    /// on or off. Example: IsimDegis(0) gives the name "0" and enables the colliders on the next
    /// Update; IsimDegis(2) gives "2" and disables them.
    /// </summary>
    public void IsimDegis(int i)
    {
        // The name is the decimal text of i, so only i equal to 0 yields "0".
        this.gameObject.name = i.ToString();
    }
    
    /// <summary>
    /// Unity calls Start once, before this object's first Update. A call made right after the ring
    /// is created therefore comes first, and Start's YanlisDilim then overrides the marked slices.
    /// A call made after Start repaints the marked slices as well.
    /// </summary>
    public void RenkYukle(Material mat)
    {

        // Covers all of Dilimler, including slices already tagged "yanlisdilim", and leaves every
        // tag as it is.
        for (int i = 0; i < Dilimler.Length; i++)
        {

            Dilimler[i].GetComponent<Renderer>().material = mat;


        }
        // Set after painting; a later call replaces this reference with its own material.
        asilrenk = mat;
    }
    /// <summary>
    /// The ring's material goes with the ring, on a hit, a reset or a win.
    /// </summary>
    void OnDestroy()
    {
        // Runs whenever the ring object is destroyed, whether by the flag check in Update below or
        // by any other Destroy call on this object.
        Destroy(asilrenk);
    }
    /// <summary>
    /// Runs every frame. The end-of-round check comes first, then the collider switch, which is
    /// redone each frame so a rename through IsimDegis takes effect by the next frame.
    /// </summary>
    void Update()
    {
        // AnaScript's SifirlaB and GameWinB are read as static fields. While either is true, every
        // ring that runs this Update destroys itself.
        if(AnaScript.SifirlaB || AnaScript.GameWinB)
        {
            // Unity delays the actual destruction until after the current Update loop, so the
            // collider code below still runs once this frame.
            Destroy(this.gameObject);
        }
        // Ring type 0 uses a CapsuleCollider on each slice and types 1 to 3 use a MeshCollider.
        // GetComponent returns null when a slice lacks that collider, and setting enabled on null
        // then throws. Any other type leaves the colliders as they are.
        if (HangiEngel == 0)
        {
            // Only the ring named "0" can collide; any other name turns its slices' colliders off.
            if (this.gameObject.name == "0")
            {
                for (int i = 0; i < Dilimler.Length; i++)
                {
                    Dilimler[i].GetComponent<CapsuleCollider>().enabled = true;
                }
            }
            else
            {
                for (int i = 0; i < Dilimler.Length; i++)
                {
                    Dilimler[i].GetComponent<CapsuleCollider>().enabled = false;
                }
            }
        }
        else if(HangiEngel == 1 || HangiEngel == 2 || HangiEngel == 3)
        {
            // Same naming rule as for type 0, applied to each slice's MeshCollider.
            if (this.gameObject.name == "0")
            {
                for (int i = 0; i < Dilimler.Length; i++)
                {
                    Dilimler[i].GetComponent<MeshCollider>().enabled = true;
                }
            }
            else
            {
                for (int i = 0; i < Dilimler.Length; i++)
                {
                    Dilimler[i].GetComponent<MeshCollider>().enabled = false;
                }
            }
        }
    }
}
