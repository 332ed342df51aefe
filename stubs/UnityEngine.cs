// Stand-in for the Unity engine.
using System.Collections;
using System.Reflection;
namespace UnityEngine {
    public record struct Color(float r, float g, float b, float a);
    public record struct Vector2(float x, float y);
    public record WaitForSeconds(float seconds);
    public record RectTransform { public Vector2 localScale; }
    public class MonoBehaviour {
        public List<object> components = [];
        public MonoBehaviour gameObject => this;
        /// <summary>
        /// Returns the first matching entry and throws when none matches, unlike Unity, which
        /// returns null.
        /// </summary>
        public T GetComponent<T>() => components.OfType<T>().First();
        public T[] GetComponentsInChildren<T>() => components.OfType<T>().ToArray();
        public async void StartCoroutine(string methodName, object value) {
            var routine = (IEnumerator)GetType().GetTypeInfo().GetDeclaredMethod(methodName)!.Invoke(this, [value])!;
            while (routine.MoveNext())
                if (routine.Current is WaitForSeconds wait) await Task.Delay(TimeSpan.FromSeconds(wait.seconds));
        }
    }
    namespace UI {
        public record Image { public Color color = new(1, 1, 1, 1); public bool raycastTarget = true; }
    }
}
