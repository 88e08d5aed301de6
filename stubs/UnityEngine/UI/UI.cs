// スタンドイン（stand-in）: Unity UI の Image・Text・Slider（値を持つだけ）
namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite;
        public Color color = new Color(1f, 1f, 1f, 1f);
    }

    public class Text : Behaviour
    {
        public string text;
        public int fontSize = 14;
    }

    public class Slider : Behaviour
    {
        /// <summary>
        /// Holds any value, while Unity's Slider clamps it between minValue and maxValue.
        /// </summary>
        public float value;
    }
}
