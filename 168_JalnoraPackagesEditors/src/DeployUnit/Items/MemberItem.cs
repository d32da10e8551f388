/*
 * Tree item for one deployment unit member, backed by a DefinitionMember whose Object is the
 * referenced KB object. Whenever an object is attached, at construction or through the Object
 * setter, the icon of its type is registered in the editor's icon table. The key is built from the
 * type descriptor, so GetImageKey can later find the icon. The Object column gets a
 * MemberObjectCell, which resolves typed names.
 */
using System.Drawing;
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.DeploymentUnit;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Editors.Items;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Controls.Editors.ItemEditors;
using System;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Elderen.Common.Deployment;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Helpers;

namespace Jalnora.Packages.Editors.DeployUnit.Items
{
	internal class MemberItem : StructItem
	{
		public MemberItem(DeploymentUnitDefinitionEditor editor, DefinitionMember data = null)
			: base(editor, ItemKind.Member, data)
		{
            CheckObjectIcon(data?.Object);
        }

		#region Properties

		public new DeploymentUnitDefinitionEditor Editor
		{
			get => base.Editor as DeploymentUnitDefinitionEditor;
		}

		public DefinitionMember DefinitionMember
		{
			get => this.Data as DefinitionMember;
		}

		public KBObject Object
		{
			get { return DefinitionMember?.Object; }
			set
			{
                // The icon is registered even when there is no DefinitionMember to store the
                // object in.
                CheckObjectIcon(value);

                if (DefinitionMember != null)
					DefinitionMember.Object = value;
			}
		}


        private void CheckObjectIcon(KBObject value)
        {
            // Check if the icon of the type was already loaded            
            var type = value?.TypeDescriptor;
            if (type != null)
            {
                var iconKey = GetImageKey(type);
                // Adds the icon only once per type key, so later members of the same type reuse
                // it.
                if (!Editor.Icons.ContainsKey(iconKey))
                    Editor.Icons.Add(iconKey, type.Icon);
            }
        }

        public override object SelectionObject => this.Object;

		#endregion

		#region protected Methods

		protected override StructCell CreateCell(StructColumn column)
		{
			switch (column.Name)
			{
				case "Object":
					return new MemberObjectCell(this, column);
			}

			return base.CreateCell(column);
		}

		public override string GetImageKey()
		{
			return GetImageKey(this.Object?.TypeDescriptor);
		}

		private static string GetImageKey(KBObjectDescriptor desc)
		{
			if (desc == null)
				return null;

			// Example: a descriptor whose Id prints as 7 and whose Name is Foo gives the key 7Foo;
			// a null descriptor gives a null key.
			return desc.Id.ToString() + desc.Name;
		} 


		#endregion
	}
}
