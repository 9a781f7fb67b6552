// Stand-in for UnityEngine.Transform and RectTransform: the object hierarchy, with world and local position and rotation.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal Transform ebeveyn;
        internal List<Transform> cocuklar = new List<Transform>();
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;

        public Transform parent
        {
            get { return ebeveyn; }
        }

        public Vector3 position
        {
            // Scale is ignored: the world position is the parent's position plus the parent's
            // rotation applied to the local one, where Unity also applies the parent's scale.
            get { return ebeveyn == null ? localPosition : ebeveyn.position + ebeveyn.rotation * localPosition; }
            set { localPosition = ebeveyn == null ? value : Quaternion.Inverse(ebeveyn.rotation) * (value - ebeveyn.position); }
        }

        public Quaternion rotation
        {
            get { return ebeveyn == null ? localRotation : ebeveyn.rotation * localRotation; }
            set { localRotation = ebeveyn == null ? value : Quaternion.Inverse(ebeveyn.rotation) * value; }
        }

        public void SetParent(Transform parent, bool worldPositionStays = true)
        {
            Vector3 konum = position;
            Quaternion donus = rotation;
            ebeveyn?.cocuklar.Remove(this);
            ebeveyn = parent;
            parent?.cocuklar.Add(this);
            if (worldPositionStays)
            {
                position = konum;
                rotation = donus;
            }
        }

        public void Rotate(Vector3 eulers)
        {
            localRotation = Quaternion.Normalize(localRotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z));
        }
    }

    public class RectTransform : Transform
    {
    }
}
