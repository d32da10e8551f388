/*
 * Edits a role's name as a string cell, reading and writing the Name of the role object held by
 * its item and passing each new name through an overridable check first.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Common.Exceptions;

namespace Jalnora.Aldanix.UI.Editor.Roles
{
    internal class RoleNameCell : StructCellDefault
    {
        public RoleNameCell(StructItem item, StructColumn column)
            : base(item, column)
        {
        }

        public override Type ValueType
        {
            get
            {
                return typeof(String);
            }
        }

        public override object Value
        {
            get
            {
                RoleObject role = Item.Data as RoleObject;
                // Returns an empty string, not null, when reading is not allowed or the item holds
                // no role.
                if (CanRead() && role != null)
                {
                    return role.Name;
                }
                return string.Empty;
            }
            set
            {
                RoleObject role = Item.Data as RoleObject;
                if (role != null)
                {
                    // Validation runs before the assignment, so an override that throws leaves the
                    // old name in place.
                    ValidateName(value.ToString());
                    role.Name = value.ToString();
                }
            }
        }

        /// <summary>
        /// Accepts every name here; subclasses can override it to reject one.
        /// </summary>
        protected virtual void ValidateName(string name)
        {
        }
    }
}
