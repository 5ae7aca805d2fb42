// Stand-in for the Unity engine and UniRx.
namespace UnityEngine
{
    public class SerializeField : System.Attribute { }

    public class GameObject
    {
        public bool activeSelf = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject = new();
    }

    public class Time
    {
        /// <summary>
        /// Always 1 here; Unity gives each frame's duration.
        /// </summary>
        public static float deltaTime = 1;
    }
}

namespace UnityEngine.UI { }

namespace UniRx { }
