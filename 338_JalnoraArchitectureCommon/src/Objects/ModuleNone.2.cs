/*
 * Represents "no module": a sealed Module with an empty Guid and IsNone set to true. It reports no
 * owning module, no parent and an empty qualified name, and it throws InvalidOperationException on
 * save, delete and any attempt to set its parent or module.
 */
using System;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
    internal sealed class ModuleNone : Module
    {
        internal ModuleNone(KBModel model)
            : base(model)
        {
            // The empty Guid keeps this module apart from the root, whose Guid is ROOT_GUID.
            this.Guid = System.Guid.Empty;
        }

        internal override bool IsNone
        {
            get
            {
                return true;
            }
        }

        public override Module Module
        {
            get
            {
                return null;
            }
            set
            {
                throw new System.InvalidOperationException();
            }
        }

        public override EntityKey ParentKey 
        {
            get
            {
                return null;
            }
            set
            {
                throw new System.InvalidOperationException();
            }
        }

        internal override string GetFullyQualifiedName(KBObject obj)
        {
            // Objects in no module are named without any module prefix.
            return obj.Name;
        }

        public override void Save()
        {
            throw new System.InvalidOperationException();
        }

        public override void Delete()
        {
            throw new System.InvalidOperationException();
        }

        public override QualifiedName QualifiedName
        {
            get
            {
                return new QualifiedName(string.Empty);
            }
        }
    }
}
