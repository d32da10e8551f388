/*
 * Two class attributes, each allowed many times on one class, that store an ObjectBaseTypeValue
 * and expose it through Value; they differ only in name, not in behaviour.
 */
using System;

namespace Jalnora.Elderen.Common.Types
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class ObjectBaseTypeAttribute : Attribute
	{
		private readonly ObjectBaseTypeValue m_Value;
		public ObjectBaseTypeAttribute(ObjectBaseTypeValue value)
		{
			m_Value = value;
		}
		public ObjectBaseTypeValue Value
		{
			get { return m_Value; }
		}
	}

	/// <summary>
	/// Same storage as ObjectBaseTypeAttribute, kept as a separate type so both can be queried
	/// independently.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ObjectTypeCategoryAttribute : Attribute
    {
        private readonly ObjectBaseTypeValue m_Value;
        public ObjectTypeCategoryAttribute(ObjectBaseTypeValue value)
        {
            m_Value = value;
        }
        public ObjectBaseTypeValue Value
        {
            get { return m_Value; }
        }
    }
}
