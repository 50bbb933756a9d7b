// Stand-in for Unity's UI package: the Image of the fruit meters. Nothing is drawn.
using System;

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        float fill = 1f;

        /// <summary>
        /// Kept within 0..1, as the engine keeps it.
        /// </summary>
        public float fillAmount
        {
            get => fill;
            set => fill = Math.Clamp(value, 0f, 1f);
        }
    }
}
