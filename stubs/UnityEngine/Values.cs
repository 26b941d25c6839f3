// Stand-in for the Unity engine's value types and small services (Vector2, Vector3, Quaternion, Color,
// Mathf, Random, Debug, Time, Input, the yield instructions): plain maths and state, as the game uses them.
using System;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 zero { get { return new Vector3(0, 0, 0); } }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }

        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }

        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

        public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

        /// <summary>Rotation by angles in degrees, applied z, then x, then y, as in Unity.</summary>
        public static Quaternion Euler(float x, float y, float z)
        {
            double d = Math.PI / 360;
            double cx = Math.Cos(x * d), sx = Math.Sin(x * d), cy = Math.Cos(y * d), sy = Math.Sin(y * d);
            double cz = Math.Cos(z * d), sz = Math.Sin(z * d);
            return new Quaternion((float)(cy * sx * cz + sy * cx * sz), (float)(sy * cx * cz - cy * sx * sz),
                                  (float)(cy * cx * sz - sy * sx * cz), (float)(cy * cx * cz + sy * sx * sz));
        }

        /// <summary>The rotation b, then a.</summary>
        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion(a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y, a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
                                  a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x, a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    public static class Mathf
    {
        public const float PI = (float)Math.PI;

        public static float Abs(float f) { return Math.Abs(f); }

        public static float Ceil(float f) { return (float)Math.Ceiling(f); }

        public static float Round(float f) { return (float)Math.Round(f); }

        public static int CeilToInt(float f) { return (int)Math.Ceiling(f); }

        public static int FloorToInt(float f) { return (int)Math.Floor(f); }

        public static int RoundToInt(float f) { return (int)Math.Round(f); }

        public static float Clamp(float value, float min, float max) { return value < min ? min : value > max ? max : value; }

        public static float Max(float a, float b) { return a > b ? a : b; }

        public static float Min(float a, float b) { return a < b ? a : b; }

        public static int Max(int a, int b) { return a > b ? a : b; }

        public static int Min(int a, int b) { return a < b ? a : b; }

        /// <summary>The shortest turn from current to target, in -180..180 degrees.</summary>
        public static float DeltaAngle(float current, float target)
        {
            float delta = (target - current) % 360;
            if (delta < 0) delta += 360;
            return delta > 180 ? delta - 360 : delta;
        }
    }

    public static class Random
    {
        static System.Random s_Random = new System.Random();

        /// <summary>
        /// Setting the seed replaces the shared generator. There is no getter here, whereas Unity's
        /// Random.seed can also be read.
        /// </summary>
        public static int seed { set { s_Random = new System.Random(value); } }

        /// <summary>From 0 to 1.</summary>
        public static float value { get { return (float)s_Random.NextDouble(); } }

        /// <summary>From min to max, max left out.</summary>
        public static int Range(int min, int max) { return max > min ? s_Random.Next(min, max) : min; }
    }

    public static class Debug
    {
        /// <summary>
        /// Messages go to standard error as plain text, where Unity writes them to its console and
        /// log file.
        /// </summary>
        public static void Log(object message) { Console.Error.WriteLine(message); }

        /// <summary>
        /// A warning is written exactly as Log writes a message, with nothing to set it apart,
        /// unlike Unity, which marks it as a warning.
        /// </summary>
        public static void LogWarning(object message) { Console.Error.WriteLine(message); }
    }

    /// <summary>Game time, stepped by Player a fixed 1/30 s a frame.</summary>
    public static class Time
    {
        public static float deltaTime { get; private set; }

        public static float time { get; private set; }

        public static int frameCount { get; private set; }

        internal static void Advance()
        {
            frameCount++;
            deltaTime = 1f / 30;
            time = frameCount / 30f;
        }

        internal static void Reset() { frameCount = 0; time = 0; deltaTime = 0; }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public TouchPhase phase { get; set; }
    }

    /// <summary>The player taps through the host's commands, not a touch screen: there are no touches.</summary>
    public static class Input
    {
        public static Touch[] touches { get { return new Touch[0]; } }
    }

    public enum RuntimePlatform { LinuxPlayer, Android }

    public enum FFTWindow { Rectangular }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;

        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
    }
}
