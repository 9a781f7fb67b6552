// Stand-in for UnityEngine.Events: the click event that a scene wires to a button.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> dinleyiciler = new List<UnityAction>();

        public void AddListener(UnityAction call)
        {
            dinleyiciler.Add(call);
        }

        public void Invoke()
        {
            foreach (UnityAction dinleyici in dinleyiciler)
            {
                dinleyici();
            }
        }
    }
}
