// Plain stand-in for Unity; the ground is y = 0.
namespace UnityEngine
{
    public class HideInInspector : System.Attribute { }
    public class MonoBehaviour { }
    public static class Time { public static float deltaTime; }
    public static class Mathf { public static float Clamp(float value, float min, float max) { return value < min ? min : value > max ? max : value; } }

    public struct Vector3
    {
        public float y;
        public static Vector3 zero;
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3 { y = a.y * d }; }
    }

    public class CharacterController
    {
        public Vector3 position;
        /// <summary>
        /// Grounded means y at most zero here; Unity uses Move's collisions.
        /// </summary>
        public bool isGrounded { get { return position.y <= 0; } }
        public void Move(Vector3 motion) { position.y = System.Math.Max(0, position.y + motion.y); }
    }
}
