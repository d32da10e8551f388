/*
 * Property attribute carrying one flag, exposed through IsAttribute; Yes and No are shared
 * ready-made instances for true and false.
 */
using System;

namespace Jalnora.Common.Properties
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DirtyLoadAttribute : Attribute
    {
        public static readonly DirtyLoadAttribute Yes = new DirtyLoadAttribute(true);
        public static readonly DirtyLoadAttribute No = new DirtyLoadAttribute(false);

        private readonly bool m_isDirty;

        public DirtyLoadAttribute(bool isDirty)
        {
            m_isDirty = isDirty;
        }

        public bool IsAttribute
        {
            get { return m_isDirty; }
        }
    }
}
