// Stand-in for the Boo runtime library (Boo.Lang), which no registry serves here: only the
// members that gunpowder calls, doing their work with plain .NET reflection.
using System;
using System.Globalization;

namespace Boo.Lang
{
    /// <summary>
    /// Marks a method whose result is used duck typed; it changes nothing at run time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class DuckTypedAttribute : Attribute
    {
    }
}

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static object Coerce(object value, Type toType)
        {
            return Convert.ChangeType(value, toType, CultureInfo.InvariantCulture);
        }

        public static float UnboxSingle(object value)
        {
            return Convert.ToSingle(value, CultureInfo.InvariantCulture);
        }

        public static void SetProperty(object target, string name, object value)
        {
            target.GetType().GetProperty(name).SetValue(target, value);
        }

        /// <summary>
        /// Numbers compare by value whatever their types, so a float 0 equals an int 0; anything
        /// else compares with Equals, and two nulls are equal.
        /// </summary>
        public static bool EqualityOperator(object lhs, object rhs)
        {
            if (IsNumber(lhs) && IsNumber(rhs)) return Convert.ToDouble(lhs) == Convert.ToDouble(rhs);
            return object.Equals(lhs, rhs);
        }

        /// <summary>
        /// Only the string concatenation form is known here: "op_Addition" with a string operand.
        /// </summary>
        public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
        {
            if (operatorName != "op_Addition" || !(lhs is string || rhs is string)) throw new NotSupportedException(operatorName);
            return string.Concat(lhs, rhs);
        }

        public static bool ToBool(object value)
        {
            return value is bool b ? b : value != null;
        }

        public static object InvokeCallable(object target, object[] args)
        {
            return ((Delegate)target).DynamicInvoke(args);
        }

        private static bool IsNumber(object value)
        {
            TypeCode code = Convert.GetTypeCode(value);
            return code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }
    }
}
