// Stand-in for Nevron.Dom and Nevron.Utility (nodes, node lists, filters, attributes, the deep
// cloner) that the diagram editor of 748 uses: a tree of nodes each knowing its parent.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;

namespace Nevron.Utility
{
    [Serializable]
    public class NList : ArrayList
    {
        public NList() { }
        public NList(ICollection items) : base(items) { }
    }

    public interface INFilter
    {
        bool Filter(object obj);
    }

    [Serializable]
    public class NInstanceOfTypeFilter : INFilter
    {
        public NInstanceOfTypeFilter() { }
        public NInstanceOfTypeFilter(Type type) { Type = type; }
        public Type Type { get; set; }
        public virtual bool Filter(object obj) { return obj != null && (Type == null || Type.IsInstanceOfType(obj)); }
    }

    public enum HorzAlign { Left, Center, Right, Near = Left, Far = Right }
    public enum VertAlign { Top, Center, Bottom, Near = Top, Far = Bottom }

    /// <summary>Copies an object with every node, style and list of this library it holds; other objects are shared.</summary>
    public static class NReflector
    {
        public static object DeepClone(object obj) { return Copy(obj, new Dictionary<object, object>(new RefComparer())); }

        static object Copy(object obj, Dictionary<object, object> memo)
        {
            if (obj == null) return null;
            Type t = obj.GetType();
            if (t.IsPrimitive || t.IsEnum || obj is string) return obj;
            if (obj is Delegate) return CopyDelegate((Delegate)obj, memo);
            bool ours = t.IsArray || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) || obj is ArrayList;
            for (Type b = t; b != null && !ours; b = b.BaseType) ours = b.Assembly == typeof(NReflector).Assembly;
            if (!ours) return obj;
            object done;
            if (memo.TryGetValue(obj, out done)) return done;
            if (t.IsArray)
            {
                Array src = (Array)obj, dst = (Array)src.Clone();
                memo[obj] = dst;
                for (int i = 0; i < src.Length; i++) dst.SetValue(Copy(src.GetValue(i), memo), i);
                return dst;
            }
            if (obj is IList && !(obj is Array) && (obj is ArrayList || t.IsGenericType))
            {
                IList src = (IList)obj, dst = (IList)Activator.CreateInstance(t);
                memo[obj] = dst;
                foreach (object item in src) dst.Add(Copy(item, memo));
                return dst;
            }
            object copy = FormatterServices.GetUninitializedObject(t);
            memo[obj] = copy;
            for (Type b = t; b != null; b = b.BaseType)
                foreach (FieldInfo f in b.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = f.GetValue(obj);
                    // A node's parent is the copy of its parent inside the cloned tree; the root's is none.
                    if (f.Name == "parent" && f.DeclaringType == typeof(Nevron.Dom.NNode)) value = value != null && memo.ContainsKey(value) ? memo[value] : null;
                    else if (!f.FieldType.IsValueType || !f.FieldType.IsPrimitive) value = Copy(value, memo);
                    f.SetValue(copy, value);
                }
            return copy;
        }

        /// <summary>Handlers whose target is in the cloned tree go to its copy; others are dropped.</summary>
        static Delegate CopyDelegate(Delegate d, Dictionary<object, object> memo)
        {
            Delegate result = null;
            foreach (Delegate h in d.GetInvocationList())
            {
                object target;
                if (h.Target == null) result = Delegate.Combine(result, h);
                else if (memo.TryGetValue(h.Target, out target)) result = Delegate.Combine(result, Delegate.CreateDelegate(h.GetType(), target, h.Method));
            }
            return result;
        }

        class RefComparer : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) { return ReferenceEquals(a, b); }
            public int GetHashCode(object o) { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o); }
        }
    }
}

namespace Nevron.Dom
{
    using Nevron.Utility;
    using Nevron.Diagram;

    public interface INode { }

    public interface INNode : INode
    {
        INNode ParentNode { get; }
        string Name { get; set; }
    }

    public interface INElement : INNode { }

    public interface INAttribute { }

    [Serializable]
    public class NNode : INElement, ICloneable
    {
        [NonSerialized] internal NNode parent;
        public INNode ParentNode { get { return parent; } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public virtual object Clone() { return NReflector.DeepClone(this); }

        /// <summary>Fixes the references a copy holds; an attribute takes its new owner here.</summary>
        public virtual void UpdateReferences(object owner) { }
        public virtual void CreateNonSerializedObjects() { }
        protected virtual bool OnPropertyChanging(string propertyName, object newValue) { return true; }
        protected virtual void RecordProperty(string propertyName) { }
        protected virtual void OnPropertyChanged(string propertyName) { }

        /// <summary>The child nodes; none but for composites.</summary>
        public virtual IList<INNode> ChildNodes { get { return new INNode[0]; } }

        public bool IsDescendant(INNode node, int depth)
        {
            for (INNode p = node == null ? null : node.ParentNode; p != null && depth != 0; p = p.ParentNode, depth--)
                if (p == this) return true;
            return false;
        }

        public NNodeList Descendants(INFilter filter, int depth)
        {
            NNodeList result = new NNodeList();
            if (depth == 0) return result;
            foreach (INNode child in ChildNodes)
            {
                if (filter == null || filter.Filter(child)) result.Add(child);
                NNode n = child as NNode;
                if (n != null) result.AddRange(n.Descendants(filter, depth - 1));
            }
            return result;
        }
    }


    /// <summary>A named attribute of a node, told when its properties change.</summary>
    [Serializable]
    public class NAttribute : NNode, INAttribute
    {
        protected virtual bool OnPropertyChanging(string propertyName, object newValue) { return true; }
        protected virtual void OnPropertyChanged(string propertyName) { }
        protected virtual void RecordProperty(string propertyName) { }
    }

    [Serializable]
    public class NAttributeList : List<INAttribute>
    {
        public void AddNoNull(INAttribute attribute) { if (attribute != null) Add(attribute); }
    }
}
