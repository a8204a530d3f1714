// Stand-in for Unity's UI package (UnityEngine.UI): the image fill, text and slider values the scripts set.
using System;

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        float fill = 1;
        public float fillAmount { get => fill; set => fill = Math.Clamp(value, 0, 1); }
    }

    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Slider : Behaviour
    {
        float current;
        public float minValue;
        public float maxValue = 1;
        public float value { get => current; set => current = Math.Clamp(value, minValue, maxValue); }
    }
}
