// Plain stand-in for the Unity engine: only the members that the controller and the example call.
namespace UnityEngine
{
    public class SerializeField : Attribute { }

    public record struct Color(float r, float g, float b, float a)
    {
        public static Color white => new(1, 1, 1, 1);
        /// <summary>
        /// Unity's Color.yellow is (1, 0.92, 0.016, 1), not (1, 1, 0, 1).
        /// </summary>
        public static Color yellow => new(1, 1, 0, 1);
    }

    public class GameObject
    {
        private readonly List<MonoBehaviour> components = [];

        /// <summary>
        /// Unlike Unity's AddComponent, this stub never calls Awake on the added component.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public ButtonClickedEvent onClick = new();

        public class ButtonClickedEvent
        {
            private Action listeners;

            public void AddListener(Action call) => listeners += call;

            public void Invoke() => listeners?.Invoke();
        }
    }

    public class Image : MonoBehaviour
    {
        public Color color = Color.white;
    }
}
