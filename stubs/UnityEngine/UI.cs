// Stand-in for the Unity engine (UnityEngine.UI Toggle, Slider, Text): controls that keep their values.
namespace UnityEngine.UI
{
    public class Toggle : MonoBehaviour
    {
        public bool isOn;
    }

    public class Slider : MonoBehaviour
    {
        public float value;
    }

    public class Text : MonoBehaviour
    {
        public string text = "";
    }
}
