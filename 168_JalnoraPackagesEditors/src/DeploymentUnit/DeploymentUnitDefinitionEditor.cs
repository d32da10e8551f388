/*
 * Deployment unit editor: a tree of member items under one root, with a single Object column,
 * edited on Enter and without indentation. Member objects are typed into an autocomplete editor.
 * Its option list covers the allowed objects of every registered descriptor type, is computed
 * once, and starts filling on a background task when the item editors are defined. Edits in Object
 * cells are validated by MemberObjectCell before they are applied.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Editors.Common;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Deployment;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Editors.DeployUnit;
using Jalnora.Packages.Editors.DeployUnit.Items;
using Jalnora.Packages.Editors.Items;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jalnora.Packages.Editors.DeploymentUnit
{
	public partial class DeploymentUnitDefinitionEditor : StructPartEditor
	{
		public DeploymentUnitDefinitionEditor()
		{
			InitializeComponent();
			
			// Only MemberObjectCell cells are validated here; other cells pass unchanged.
			this.BeforeEditItem += DeploymentUnitDefinitionEditor_BeforeEditItem;
		}

		private void DeploymentUnitDefinitionEditor_BeforeEditItem(object sender, StructItemValidateEditArgs e)
		{
			if (e.Cell is MemberObjectCell cell)
			{
				cell.BeforeEditItem(e);
			}
		}

		protected override void DefineSettings(StructEditorSettings settings)
		{
			base.DefineSettings(settings);

			settings.EditOnEnter = true;
			settings.SupportIndent = false;
		}

		protected override void DefineColumns(StructEditorColumns columns)
		{
			base.DefineColumns(columns);

			columns.Add("Object", Messages.MMObject, true);
		}

		protected override void DefineIcons(StructEditorIcons icons)
		{
			base.DefineIcons(icons);

			icons.Add(ItemImage.Root, Genexus.Common.Resources.Images.DeploymentUnitCategory);
		}

		protected override void DefineItemEditors(StructEditorItemEditors itemEditors)
		{
			base.DefineItemEditors(itemEditors);

			var provider = new DeploymentUnitMemberOptionProvider();

			// Use a provider that is loading items asynchronoulsy
			itemEditors.Add(ItemKind.Member, "Object", new AutocompleteItemEditor<IKBObject>(this, provider));
			// Reading Items on the thread pool fills the lazy list before the first autocomplete;
			// a concurrent read waits for that same computation instead of running it again.
			Task.Run(() => provider.Items);
		}

		private class DeploymentUnitMemberOptionProvider : Architecture.UI.Framework.Services.KBObjectsOptionProvider
		{
			private Lazy<IEnumerable<IKBObject>> m_LazyItems;

			/// <summary>
			/// The candidate types are the Ids of all descriptors the package manager knows, and
			/// candidates are filtered by DeployHelper.IsAllowedObject.
			/// </summary>
			public DeploymentUnitMemberOptionProvider() : 
				base(Architecture.Common.Packages.PackageManager.Manager.GetKBObjectDescriptors().Select(desc => desc.Id), 
					DeployHelper.IsAllowedObject)
			{
				// Caches the enumerable that the base getter returns, so the base computation runs
				// once per provider.
				m_LazyItems = new Lazy<IEnumerable<IKBObject>>(() => base.Items);
			}

			public override string GetString(IKBObject obj)
			{
				return obj.QualifiedName.ToString();
			}

			public override IEnumerable<IKBObject> Items
			{
				get { return m_LazyItems.Value; }
			}
		}
	}
}
