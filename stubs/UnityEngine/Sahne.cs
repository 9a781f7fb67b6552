// Stand-in for the Unity engine's player loop: runs the scene's scripts frame by frame (lifecycle, physics, coroutines, destruction).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public static class Sahne
    {
        internal static List<GameObject> nesneler = new List<GameObject>();
        internal static bool basladi;
        static List<Korutin> korutinler = new List<Korutin>();
        static List<(GameObject nesne, double zaman)> silinecekler = new List<(GameObject, double)>();
        static HashSet<(Collider, Collider)> temaslar = new HashSet<(Collider, Collider)>();
        static readonly Dictionary<(Type, string), MethodInfo> yontemler = new Dictionary<(Type, string), MethodInfo>();

        class Korutin
        {
            public MonoBehaviour sahip;
            public IEnumerator adimlar;
            public double zaman;
            public int kare;
        }

        // How many coroutines are still running, for a host that watches the scene.
        public static int KorutinSayisi
        {
            get { return korutinler.Count; }
        }

        // A prefab is held by the scene but does not run; its clones do.
        public static void Prefab(GameObject nesne)
        {
            nesneler.Remove(nesne);
            foreach (Transform cocuk in nesne.transform.cocuklar)
            {
                Prefab(cocuk.gameObject);
            }
        }

        // Destroys every object and starts the clock again, for a new scene.
        public static void Temizle()
        {
            foreach (GameObject nesne in nesneler.ToList())
            {
                Isaretle(nesne);
            }
            korutinler.Clear();
            silinecekler.Clear();
            temaslar.Clear();
            basladi = false;
            Time.gecen = 0;
            Time.kare = 0;
            Input.FareBasili = false;
            Input.KareBitti();
        }

        // The scene starts once every field is set: Awake on every active component.
        public static void Baslat()
        {
            basladi = true;
            foreach (GameObject nesne in nesneler.ToList())
            {
                Uyandir(nesne);
            }
        }

        // One frame: physics, then Start and Update, then coroutines, then what was destroyed goes.
        public static void Kare()
        {
            Time.kare++;
            Time.gecen += Time.deltaTime;
            List<MonoBehaviour> betikler = nesneler.SelectMany(n => n.bilesenler.OfType<MonoBehaviour>()).ToList();
            Fizik();
            foreach (MonoBehaviour betik in betikler)
            {
                if (!betik.basladi && Calisir(betik))
                {
                    betik.basladi = true;
                    Cagir(betik, "Start");
                }
            }
            foreach (MonoBehaviour betik in betikler)
            {
                if (betik.basladi && Calisir(betik))
                {
                    Cagir(betik, "Update");
                }
            }
            foreach (Korutin korutin in korutinler.ToList())
            {
                if (korutin.sahip.yokEdildi || !korutin.sahip.gameObject.activeInHierarchy)
                {
                    korutinler.Remove(korutin);
                }
                else if (Time.kare > korutin.kare && Time.gecen >= korutin.zaman && !Ilerlet(korutin))
                {
                    korutinler.Remove(korutin);
                }
            }
            foreach ((GameObject nesne, double zaman) silinecek in silinecekler.ToList())
            {
                if (silinecek.zaman <= Time.gecen)
                {
                    silinecekler.Remove(silinecek);
                    silinecek.nesne.transform.ebeveyn?.cocuklar.Remove(silinecek.nesne.transform);
                    Isaretle(silinecek.nesne);
                }
            }
            Input.KareBitti();
        }

        static bool Calisir(MonoBehaviour betik)
        {
            return !betik.yokEdildi && betik.enabled && betik.gameObject.activeInHierarchy;
        }

        static void Cagir(MonoBehaviour betik, string ad, params object[] arguman)
        {
            if (!yontemler.TryGetValue((betik.GetType(), ad), out MethodInfo yontem))
            {
                yontem = betik.GetType().GetMethod(ad, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                yontemler[(betik.GetType(), ad)] = yontem;
            }
            try
            {
                yontem?.Invoke(betik, arguman);
            }
            catch (TargetInvocationException hata)
            {
                // The script's exception leaves Kare and ends the rest of the frame, while Unity
                // logs it and goes on with the other scripts.
                ExceptionDispatchInfo.Capture(hata.InnerException).Throw();
            }
        }

        internal static void Uyandir(GameObject nesne)
        {
            if (!nesne.activeInHierarchy)
            {
                return;
            }
            foreach (MonoBehaviour betik in nesne.bilesenler.OfType<MonoBehaviour>().ToList())
            {
                if (!betik.uyandi)
                {
                    betik.uyandi = true;
                    // Only Awake is sent; OnEnable, which Unity calls right after Awake, never
                    // runs in this stub.
                    Cagir(betik, "Awake");
                }
            }
            foreach (Transform cocuk in nesne.transform.cocuklar.ToList())
            {
                Uyandir(cocuk.gameObject);
            }
        }

        // Bodies move, then every new contact of a body's collider with another enabled collider
        // calls OnCollisionEnter on both objects, nearest contact first.
        static void Fizik()
        {
            List<Component> bilesenler = nesneler.Where(n => n.activeInHierarchy).SelectMany(n => n.bilesenler).ToList();
            List<Collider> carpanlar = bilesenler.OfType<Collider>().Where(c => c.enabled).ToList();
            List<Rigidbody> govdeler = bilesenler.OfType<Rigidbody>().ToList();
            HashSet<(Collider, Collider)> yeniTemaslar = new HashSet<(Collider, Collider)>();
            List<(Collider a, Collider b, float mesafe)> olaylar = new List<(Collider, Collider, float)>();
            foreach (Rigidbody govde in govdeler)
            {
                // Only FreezeAll holds a body still; a single-axis freeze, which Unity honours, is
                // ignored here and the body moves along its whole velocity.
                if (govde.constraints != RigidbodyConstraints.FreezeAll)
                {
                    // Position changes by velocity alone: there is no gravity and no pushing apart
                    // on contact, so bodies pass through each other, unlike in Unity's physics.
                    govde.transform.position = govde.transform.position + govde.velocity * Time.deltaTime;
                }
                foreach (Collider a in carpanlar.Where(c => c.gameObject == govde.gameObject))
                {
                    foreach (Collider b in carpanlar.Where(c => c.gameObject != govde.gameObject))
                    {
                        float mesafe = Vector3.Distance(a.transform.position, b.transform.position);
                        if (mesafe < a.radius + b.radius)
                        {
                            yeniTemaslar.Add((a, b));
                            if (!temaslar.Contains((a, b)))
                            {
                                olaylar.Add((a, b, mesafe));
                            }
                        }
                    }
                }
            }
            temaslar = yeniTemaslar;
            foreach ((Collider a, Collider b, float mesafe) olay in olaylar.OrderBy(o => o.mesafe))
            {
                if (olay.a.enabled && olay.b.enabled)
                {
                    Carpisti(olay.a.gameObject, olay.b.gameObject);
                    Carpisti(olay.b.gameObject, olay.a.gameObject);
                }
            }
        }

        static void Carpisti(GameObject nesne, GameObject diger)
        {
            foreach (MonoBehaviour betik in nesne.bilesenler.OfType<MonoBehaviour>().ToList())
            {
                Cagir(betik, "OnCollisionEnter", new Collision { gameObject = diger });
            }
        }

        internal static Coroutine KorutinBaslat(MonoBehaviour sahip, IEnumerator adimlar)
        {
            Korutin korutin = new Korutin { sahip = sahip, adimlar = adimlar };
            if (Ilerlet(korutin))
            {
                korutinler.Add(korutin);
            }
            return new Coroutine();
        }

        // Runs to the next yield; WaitForSeconds resumes after its time, anything else on the next frame.
        static bool Ilerlet(Korutin korutin)
        {
            if (!korutin.adimlar.MoveNext())
            {
                return false;
            }
            korutin.kare = Time.kare;
            korutin.zaman = Time.gecen + ((korutin.adimlar.Current as WaitForSeconds)?.saniye ?? 0f);
            return true;
        }

        internal static void YokEt(GameObject nesne, float t)
        {
            silinecekler.Add((nesne, Time.gecen + t));
        }

        // An object destroyed more than once in a frame goes, and gets OnDestroy, only once.
        static void Isaretle(GameObject nesne)
        {
            if (nesne.yokEdildi)
            {
                return;
            }
            nesne.yokEdildi = true;
            nesneler.Remove(nesne);
            foreach (Component bilesen in nesne.bilesenler)
            {
                if (bilesen is MonoBehaviour betik && betik.uyandi)
                {
                    Cagir(betik, "OnDestroy");
                }
                bilesen.yokEdildi = true;
            }
            foreach (Transform cocuk in nesne.transform.cocuklar)
            {
                Isaretle(cocuk.gameObject);
            }
        }

        // Copies the whole tree with its components and their field values, and points references
        // to objects inside the tree at their copies.
        internal static GameObject Kopyala(GameObject asil, Vector3 konum, Quaternion donus, Transform ebeveyn)
        {
            Dictionary<Object, Object> eslesme = new Dictionary<Object, Object>();
            GameObject kopya = AgacKopyala(asil, eslesme);
            kopya.name = asil.name + "(Clone)";
            foreach (Component bilesen in eslesme.Values.OfType<Component>())
            {
                Bagla(bilesen, eslesme);
            }
            kopya.transform.SetParent(ebeveyn, false);
            kopya.transform.position = konum;
            kopya.transform.rotation = donus;
            if (basladi)
            {
                Uyandir(kopya);
            }
            return kopya;
        }

        static GameObject AgacKopyala(GameObject asil, Dictionary<Object, Object> eslesme)
        {
            // MemberwiseClone copies every field, private and unserialized ones too, where Unity's
            // Instantiate copies only serialized fields and gives the others their initial values.
            GameObject kopya = (GameObject)asil.Klon();
            eslesme[asil] = kopya;
            kopya.bilesenler = new List<Component>();
            foreach (Component bilesen in asil.bilesenler)
            {
                Component yeni = (Component)bilesen.Klon();
                eslesme[bilesen] = yeni;
                kopya.bilesenler.Add(yeni);
                if (yeni is MonoBehaviour betik)
                {
                    betik.uyandi = false;
                    betik.basladi = false;
                }
            }
            kopya.transform = (Transform)eslesme[asil.transform];
            kopya.transform.ebeveyn = null;
            kopya.transform.cocuklar = new List<Transform>();
            nesneler.Add(kopya);
            foreach (Transform cocuk in asil.transform.cocuklar)
            {
                Transform yeniCocuk = AgacKopyala(cocuk.gameObject, eslesme).transform;
                yeniCocuk.ebeveyn = kopya.transform;
                kopya.transform.cocuklar.Add(yeniCocuk);
            }
            return kopya;
        }

        static void Bagla(Component bilesen, Dictionary<Object, Object> eslesme)
        {
            for (Type tip = bilesen.GetType(); tip != typeof(Object); tip = tip.BaseType)
            {
                foreach (FieldInfo alan in tip.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object deger = alan.GetValue(bilesen);
                    if (deger is Object nesne && eslesme.TryGetValue(nesne, out Object yeni))
                    {
                        alan.SetValue(bilesen, yeni);
                    }
                    else if (deger is Object[] dizi && dizi.Any(o => o is not null && eslesme.ContainsKey(o)))
                    {
                        Object[] yeniDizi = (Object[])dizi.Clone();
                        for (int i = 0; i < yeniDizi.Length; i++)
                        {
                            if (yeniDizi[i] is not null && eslesme.TryGetValue(yeniDizi[i], out Object karsilik))
                            {
                                yeniDizi[i] = karsilik;
                            }
                        }
                        alan.SetValue(bilesen, yeniDizi);
                    }
                }
            }
        }
    }
}
