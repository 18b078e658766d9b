// Stand-in for the Unity engine: only what the scripts and the start use.
using System.Reflection;

namespace UnityEngine {

    public struct Vector3 {
        public float x, y, z;

        public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public float magnitude => System.MathF.Sqrt(x * x + y * y + z * z);

        public static Vector3 operator - (Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

        public static Vector3 MoveTowards (Vector3 current, Vector3 target, float maxDistanceDelta) {
            Vector3 d = target - current;
            float m = d.magnitude;
            if (m <= maxDistanceDelta || m == 0f) return target;
            float k = maxDistanceDelta / m;
            return new Vector3(current.x + d.x * k, current.y + d.y * k, current.z + d.z * k);
        }

        public override string ToString () => $"({x}, {y}, {z})";
    }

    public class Transform {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
    }

    public class MonoBehaviour {
        public Transform transform = new Transform();

        /// <summary>
        /// Reaches only this object and throws on a missing name; Unity reaches every script on the
        /// GameObject and logs an error instead.
        /// </summary>
        public void SendMessage (string methodName) {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
    }

    public static class Time {
        public static float deltaTime;
    }
}
