// Stand-in for the UnityScript runtime (UnityScript.Lang): the growable untyped Array that the
// decompiled scripts use, and the builtins they call.
using System.Collections;
using System.Globalization;

namespace UnityScript.Lang
{
    /// <summary>A growable list of objects. new Array(n) holds n empty entries; new Array(a, b, ...) its arguments.</summary>
    public class Array : ArrayList
    {
        public Array() { }

        public Array(int capacity) { length = capacity; }

        public Array(params object[] items) : base(items) { }

        public int length
        {
            get { return Count; }
            set
            {
                if (value < Count) RemoveRange(value, Count - value);
                while (Count < value) Add(null);
            }
        }

        public int push(object value) { Add(value); return Count; }

        public void sort() { Sort(); }
    }

    public static class UnityBuiltins
    {
        public static float parseFloat(string value)
        {
            return float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : float.NaN;
        }

        public static int parseInt(string value)
        {
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : 0;
        }
    }
}
