// Stand-in for the UnityScript runtime library (UnityScript.Lang), which no registry serves here:
// only the members that gunpowder calls, doing their work with plain .NET reflection.
using System.Collections.Generic;
using Boo.Lang.Runtime;

namespace UnityScript.Lang
{
    /// <summary>
    /// A growable list of values, used as a stack by Push and Pop.
    /// </summary>
    public class Array
    {
        private readonly List<object> _items = new List<object>();

        public int length
        {
            get { return _items.Count; }
        }

        /// <summary>
        /// Appends the value and returns the new length.
        /// </summary>
        public int Push(object value)
        {
            _items.Add(value);
            return _items.Count;
        }

        public object Pop()
        {
            object last = _items[_items.Count - 1];
            _items.RemoveAt(_items.Count - 1);
            return last;
        }
    }

    public static class UnityRuntimeServices
    {
        /// <summary>
        /// Reads the public property of that name, or else the public field (Vector3.x is a field).
        /// </summary>
        public static object GetProperty(object target, string name)
        {
            System.Reflection.PropertyInfo property = target.GetType().GetProperty(name);
            if (property != null) return property.GetValue(target);
            return target.GetType().GetField(name).GetValue(target);
        }

        public static object Invoke(object target, string name, object[] args, System.Type scriptBaseType)
        {
            return target.GetType().GetMethod(name).Invoke(target, args);
        }

        /// <summary>
        /// Writes each changed value back into its owner while the values are value types; a value
        /// of a reference type already is its owner's, so nothing past it needs writing.
        /// </summary>
        public static void PropagateValueTypeChanges(ValueTypeChange[] changes)
        {
            foreach (ValueTypeChange change in changes)
            {
                if (!(change.Value is System.ValueType)) return;
                change.Propagate();
            }
        }

        public abstract class ValueTypeChange
        {
            public object Value;

            public abstract void Propagate();
        }

        public class MemberValueTypeChange : ValueTypeChange
        {
            public object Target;
            public string Member;

            public MemberValueTypeChange(object target, string member, object value)
            {
                Target = target;
                Member = member;
                Value = value;
            }

            public override void Propagate()
            {
                RuntimeServices.SetProperty(Target, Member, Value);
            }
        }
    }
}
