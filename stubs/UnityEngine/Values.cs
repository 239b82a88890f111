// Stand-in for the Unity engine: the value types and maths that the scripts use.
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

        public static Vector3 forward => new Vector3(0, 0, 1);
        public static Vector3 back => new Vector3(0, 0, -1);
        public static Vector3 left => new Vector3(-1, 0, 0);
        public static Vector3 right => new Vector3(1, 0, 0);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public static Vector3 operator *(float d, Vector3 a) => a * d;
        public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a + (b - a) * Mathf.Clamp01(t);

        /// <summary>
        /// Moves toward the target at the speed that would close the gap in smoothTime.
        /// </summary>
        public static Vector3 SmoothDamp(Vector3 current, Vector3 target, ref Vector3 currentVelocity, float smoothTime)
        {
            currentVelocity = (target - current) / smoothTime;
            return current + currentVelocity * Time.deltaTime;
        }

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
    }

    /// <summary>
    /// A rotation held as its Euler angles in degrees, applied about z, then x, then y.
    /// </summary>
    public struct Quaternion
    {
        public Vector3 eulerAngles;

        /// <summary>
        /// Read back as the engine reads a rotation: x within -90..90, each angle within 0..360.
        /// </summary>
        public static Quaternion Euler(float x, float y, float z)
        {
            x = Wrap(x);
            if (x > 90 && x < 270) { x = 180 - x; y += 180; z += 180; }
            return new Quaternion { eulerAngles = new Vector3(Wrap(x), Wrap(y), Wrap(z)) };
        }

        static float Wrap(float angle) => (angle % 360 + 360) % 360;

        public static Quaternion Lerp(Quaternion a, Quaternion b, float t)
        {
            Vector3 from = a.eulerAngles, to = b.eulerAngles;
            return Euler(LerpAngle(from.x, to.x, t), LerpAngle(from.y, to.y, t), LerpAngle(from.z, to.z, t));
        }

        static float LerpAngle(float a, float b, float t)
        {
            float turn = ((b - a) % 360 + 540) % 360 - 180;
            return a + turn * Mathf.Clamp01(t);
        }

        public static Vector3 operator *(Quaternion rotation, Vector3 v)
        {
            Vector3 r = rotation.eulerAngles * Mathf.Deg2Rad;
            v = new Vector3(v.x * Mathf.Cos(r.z) - v.y * Mathf.Sin(r.z), v.x * Mathf.Sin(r.z) + v.y * Mathf.Cos(r.z), v.z);
            v = new Vector3(v.x, v.y * Mathf.Cos(r.x) - v.z * Mathf.Sin(r.x), v.y * Mathf.Sin(r.x) + v.z * Mathf.Cos(r.x));
            return new Vector3(v.x * Mathf.Cos(r.y) + v.z * Mathf.Sin(r.y), v.y, v.z * Mathf.Cos(r.y) - v.x * Mathf.Sin(r.y));
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            a = 1;
        }

        public static Color white => new Color(1, 1, 1);
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public bool Contains(Vector3 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
    }

    public static class Mathf
    {
        public const float Deg2Rad = 0.017453292f;
        public static float Abs(float f) => System.Math.Abs(f);
        public static float Sin(float f) => (float)System.Math.Sin(f);
        public static float Cos(float f) => (float)System.Math.Cos(f);
        public static float Clamp01(float f) => System.Math.Clamp(f, 0, 1);
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        public static int Range(int min, int max) => source.Next(min, max);
        public static float Range(float min, float max) => min + (float)source.NextDouble() * (max - min);
    }
}
