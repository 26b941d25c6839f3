// Stand-in for the Boo runtime (Boo.Lang, Boo.Lang.Runtime) that UnityScript compiles against: print, and
// the dynamic operators of the decompiled scripts.
using System;
using System.Globalization;

namespace Boo.Lang
{
    public static class Builtins
    {
        public static void print(object o) { UnityEngine.Debug.Log(o); }
    }
}

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        /// <summary>Unity's equality for Unity objects (destroyed equals null), numbers by value, else Equals.</summary>
        public static bool EqualityOperator(object lhs, object rhs)
        {
            if (lhs is UnityEngine.Object || rhs is UnityEngine.Object) return (UnityEngine.Object)lhs == (UnityEngine.Object)rhs;
            if (lhs is IConvertible && rhs is IConvertible && !(lhs is string) && !(rhs is string))
                return Convert.ToDouble(lhs) == Convert.ToDouble(rhs);
            return Equals(lhs, rhs);
        }

        public static bool ToBool(object value)
        {
            if (value == null) return false;
            if (value is bool b) return b;
            if (value is string s) return s.Length > 0;
            if (value is UnityEngine.Object o) return o;
            return !(value is IConvertible) || Convert.ToDouble(value) != 0;
        }

        public static int UnboxInt32(object value) { return Convert.ToInt32(value, CultureInfo.InvariantCulture); }

        public static float UnboxSingle(object value) { return Convert.ToSingle(value, CultureInfo.InvariantCulture); }
    }
}
