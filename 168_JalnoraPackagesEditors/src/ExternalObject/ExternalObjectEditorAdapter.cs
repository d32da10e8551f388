/*
 * Builds the editor's tree of StructItems from an EXOStructurePart. Construct makes a root item,
 * reads the ExoType integer from the external object and passes both to LoadRootItems, which adds
 * group items for generic types, properties, methods and events under the root. Each group item
 * gets one child per entry in the matching collection, and each method or event item gets one
 * ParameterItem per parameter. Which groups appear depends on a flag, on ExoType and on the
 * editor's HideMembers setting.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Editors.ExternalObject.Items;



namespace Jalnora.Packages.Editors.ExternalObject
{
	public class ExternalObjectEditorAdapter
	{
		readonly ExternalObjectStructureEditor m_Editor;
		readonly EXOStructurePart m_Structure;

		public ExternalObjectEditorAdapter(ExternalObjectStructureEditor editor, EXOStructurePart structure)
		{
			this.m_Editor = editor;
			this.m_Structure = structure;
		}

		/// <summary>
		/// Returns null when either constructor argument was null, so callers must handle a missing
		/// tree; otherwise the root carries whichever groups LoadRootItems chose.
		/// </summary>
		public StructItem Construct()
		{
			if (m_Structure == null || m_Editor == null)
				return null;

			ExternalObjectRootItem root = new ExternalObjectRootItem(m_Editor);

			int type = m_Structure.ExternalObject.GetPropertyValue<int>("ExoType");
			LoadRootItems(root, type, m_Editor, m_Structure);
			return root;
		}

		/// <summary>
		/// Appends to root.Items without clearing it, so calling it twice on one root duplicates
		/// the groups. The groups are added in the same order as the root kind's children in
		/// ItemKind.
		/// </summary>
		public static void LoadRootItems(ExternalObjectRootItem root, int exoType, ExternalObjectStructureEditor editor, EXOStructurePart structure)
		{
			// The generic types group is shown when the flag is set or when the structure already
			// has generic types, so existing ones are never hidden.
			if (HiddenFeatureFlag.ExternalObjectGenerics || structure.ExternalGenericTypes.Count > 0)
				root.Items.Add(ConstructGenericTypes(editor, structure.ExternalGenericTypes));
			// Properties appear only for ExoType 0 or 5; any other value, such as 1, leaves the
			// group out.
			if (exoType == 0 || exoType == 5)
				root.Items.Add(ConstructProperties(editor, structure.ExternalProperties));

			// With HideMembers set, the root holds at most the generic types and properties
			// groups.
			if (!editor.HideMembers)
			{
				root.Items.Add(ConstructMethods(editor, structure.ExternalMethods));
				root.Items.Add(ConstructEvents(editor, structure.ExternalEvents));
			}
		}

		static StructItem ConstructGenericTypes(StructEditor editor, System.Collections.Generic.IEnumerable<Jalnora.Elderen.Common.Parts.ExternalObject.ExternalObjectGenericType> genericTypes)
		{
			GenericTypesRootItem rootItem = new GenericTypesRootItem(editor);

			foreach (var genericType in genericTypes)
				rootItem.Items.Add(new GenericTypeItem(editor, genericType));

			return rootItem;
		}

		static StructItem ConstructProperties(StructEditor editor, System.Collections.Generic.IEnumerable<Jalnora.Elderen.Common.Parts.ExternalObject.ExternalObjectProperty> properties)
		{
			PropertiesRootItem rootItem = new PropertiesRootItem(editor);

			foreach (var property in properties)
				rootItem.Items.Add(new PropertyItem(editor, property));

			return rootItem;
		}

		/// <summary>
		/// An empty method list still yields an empty Methods group.
		/// </summary>
		static StructItem ConstructMethods(StructEditor editor, System.Collections.Generic.IEnumerable<Jalnora.Elderen.Common.Parts.ExternalObject.ExternalObjectMethod> methods)
		{
			MethodsRootItem rootItem = new MethodsRootItem(editor);

			foreach (var method in methods)
			{
				MethodItem methodItem = new MethodItem(editor, method);
				rootItem.Items.Add(methodItem);
				foreach (var param in method.Parameters)
				{
					methodItem.Items.Add(new ParameterItem(editor, param));
				}
			}

			return rootItem;
		}

		static StructItem ConstructEvents(StructEditor editor, System.Collections.Generic.IEnumerable<Jalnora.Elderen.Common.Parts.ExternalObject.ExternalObjectEvent> events)
		{
			EventsRootItem rootItem = new EventsRootItem(editor);

			foreach (var method in events)
			{
				EventItem eventItem = new EventItem(editor, method);
				rootItem.Items.Add(eventItem);
				foreach (var param in method.Parameters)
				{
					eventItem.Items.Add(new ParameterItem(editor, param));
				}
			}

			return rootItem;
		}

		public void Deconstruct(StructItem item)
		{
		}
	}
}
