// Stand-in for Unity's value types and enums that the game names.
using System.Globalization;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
    }

    public struct Quaternion
    {
        /// <summary>
        /// Has no components here, unlike Unity's identity rotation (0, 0, 0, 1).
        /// </summary>
        public static Quaternion identity => new Quaternion();
    }

    public struct RaycastHit
    {
        public RaycastHit(Collider collider, Vector3 point)
        {
            this.collider = collider;
            this.point = point;
        }

        public Collider collider { get; }
        public Vector3 point { get; }
    }

    public class GUIStyle
    {
    }

    public enum Space { World }

    public enum PlayMode { StopAll }

    public enum WrapMode { Once }

    public enum KeyCode { Escape = 27 }
}
