// A plain stand-in for the Unity engine: only the members src/ and the start call.
namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    }

    public struct Quaternion { public static Quaternion identity; }
    public class Transform { public Vector3 position; }
    public class Collision2D { public GameObject gameObject; }
    public class MonoBehaviour : Object { public GameObject gameObject; }

    public class Object
    {
        /// <summary>
        /// Copies only the tag and position, with no components, unlike Unity, which clones the
        /// whole object.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
            new GameObject(original.tag) { transform = { position = position } };
        /// <summary>
        /// Removes the object at once, unlike Unity, which destroys it after the current frame's
        /// updates.
        /// </summary>
        public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
    }

    public class GameObject
    {
        // The scene
        public static List<GameObject> scene = new();
        public string tag;
        public bool activeSelf = true;
        public Transform transform = new();
        public List<MonoBehaviour> components = new();

        public GameObject(string tag)
        {
            this.tag = tag;
            scene.Add(this);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag) =>
            scene.Where(g => g.activeSelf && g.tag == tag).ToArray();
        public void SetActive(bool value) => activeSelf = value;
        public bool CompareTag(string tag) => this.tag == tag;

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }

    public static class Time { public static float deltaTime, timeScale = 1f; }
    public enum KeyCode { None, A, D }

    public static class Input
    {
        // The key the host holds
        public static KeyCode held;
        public static bool GetKey(KeyCode key) => key == held;
    }

    public static class Random
    {
        static System.Random random = new();
        public static int Range(int min, int max) => random.Next(min, max);
    }
}

namespace UnityEngine.UI
{
    public class Text { public string text; }
}
