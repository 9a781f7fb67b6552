// Stand-in for Unity's object model (UnityEngine.Object, GameObject, Component, Behaviour, MonoBehaviour).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        internal bool yokEdildi;

        public virtual string name { get; set; }

        // Position and rotation are in world space, also when a parent is given.
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation, Transform parent = null)
        {
            return Sahne.Kopyala(original, position, rotation, parent);
        }

        // A game object goes at the end of the frame, or t seconds later, and takes the children;
        // an asset such as a material goes at once.
        public static void Destroy(Object obj, float t = 0f)
        {
            if (obj is GameObject nesne)
            {
                Sahne.YokEt(nesne, t);
            }
            else if ((object)obj != null)
            {
                // A component is only marked here, at once, and stays in its object's list, so
                // GetComponent still returns it; Unity removes a destroyed component at the end of
                // the frame.
                obj.yokEdildi = true;
            }
        }

        // A destroyed object equals null, as in Unity.
        public static bool operator ==(Object a, Object b)
        {
            bool aYok = (object)a == null || a.yokEdildi;
            bool bYok = (object)b == null || b.yokEdildi;
            return aYok || bYok ? aYok && bYok : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return ReferenceEquals(this, other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        internal Object Klon()
        {
            return (Object)MemberwiseClone();
        }
    }

    public sealed class GameObject : Object
    {
        public string tag = "Untagged";
        public Transform transform;
        internal List<Component> bilesenler = new List<Component>();

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = Array.IndexOf(components, typeof(RectTransform)) >= 0 ? new RectTransform() : new Transform();
            transform.gameObject = this;
            bilesenler.Add(transform);
            Sahne.nesneler.Add(this);
        }

        public bool activeSelf { get; private set; } = true;

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>
        /// Only the flag changes: unlike Unity, activating an object here runs no Awake for scripts
        /// skipped while it was inactive, and no OnEnable or OnDisable.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T GetComponent<T>()
        {
            foreach (Component bilesen in bilesenler)
            {
                if (bilesen is T aranan)
                {
                    return aranan;
                }
            }
            return default;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T bilesen = new T();
            bilesen.gameObject = this;
            bilesenler.Add(bilesen);
            if (Sahne.basladi)
            {
                Sahne.Uyandir(this);
            }
            return bilesen;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    // Awake, Start, Update and OnCollisionEnter are found by name and run by Sahne.
    public class MonoBehaviour : Behaviour
    {
        internal bool uyandi, basladi;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Sahne.KorutinBaslat(this, routine);
        }
    }
}
