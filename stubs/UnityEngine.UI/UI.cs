// Stand-in for Unity UI (UnityEngine.UI): Image, Text and Button keep their state; nothing is drawn.
using System;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Image : Graphic
    {
        float dolum = 1f;

        public float fillAmount
        {
            get { return dolum; }
            set { dolum = Math.Clamp(value, 0f, 1f); }
        }
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
        public UnityEvent onClick = new UnityEvent();
    }
}
