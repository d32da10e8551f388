using System.Resources;

namespace Jalnora.Elderen.UI.Resources
{
	/// <summary>
	/// The IDE's messages that its editors show (no .resx or Designer file of them is in the tree).
	/// Written from its callers (344's NameCell, TypeCell and StructEditorPlus): only the members they
	/// use, with texts made from the names and the arguments the callers give.
	/// </summary>
	public static class Messages
	{
		/// <summary>A name the object's rules reject; {0} is the name.</summary>
		public static string MMInvalidName
		{
			get { return "'{0}' is not a valid name."; }
		}

		/// <summary>A domain's inline type definition that does not parse; {0} is the definition.</summary>
		public static string MMInvalidTypeDefinition
		{
			get { return "'{0}' is not a valid type definition."; }
		}

		/// <summary>A type that is neither a data type nor a domain's name.</summary>
		public static string FormatMMInvalidType(object type)
		{
			return string.Format("'{0}' is not a valid type.", type);
		}

		/// <summary>The undo step of inserting the objects chosen in the select object dialog.</summary>
		public static string InsertObjects
		{
			get { return "Insert Objects"; }
		}

		// The column and node captions of 215's diff helpers: read from the resources of this class's
		// name, which the tree does not hold, so they stay empty.
		private static ResourceManager resourceMan;

		private static string Get(string name)
		{
			if (resourceMan == null)
				resourceMan = new ResourceManager("Jalnora.Elderen.UI.Resources.Messages", typeof(Messages).Assembly);
			try { return resourceMan.GetString(name) ?? string.Empty; }
			catch (MissingManifestResourceException) { return string.Empty; }
		}

		public static string MMCode { get { return Get("MMCode"); } }
		public static string MMDescription { get { return Get("MMDescription"); } }
		public static string MMFormula { get { return Get("MMFormula"); } }
		public static string MMIsCollection { get { return Get("MMIsCollection"); } }
		public static string MMLocalizedText { get { return Get("MMLocalizedText"); } }
		public static string MMName { get { return Get("MMName"); } }
		public static string MMStructure { get { return Get("MMStructure"); } }
		public static string MMType { get { return Get("MMType"); } }
		public static string LogicalAttributesNameCellValue { get { return Get("LogicalAttributesNameCellValue"); } }

		// The tooltip of 748's expand button of a diagram shape (from the resources, which the tree does not hold).
		public static string ClicktoExpandorCollapse { get { return Get("ClicktoExpandorCollapse"); } }

		/// <summary>The root node of a table's structure; {0} is the table's name.</summary>
		public static string FormatStructureRootNameCellValue(object name)
		{
			return string.Format(Get("FormatStructureRootNameCellValue"), name);
		}

		// Read by 539's index member order items and data view platform cells, and 215's menu
		// and data view structure and index diff helpers (from the resources of this class's name, which the tree does not
		// hold, so they stay empty).
		public static string AscendingOrderDescription { get { return Get("AscendingOrderDescription"); } }
		public static string DataStoresNodeName { get { return Get("DataStoresNodeName"); } }
		public static string DescendingOrderDescription { get { return Get("DescendingOrderDescription"); } }
		public static string DescriptionColumnDescription { get { return Get("DescriptionColumnDescription"); } }
		public static string ExternalNameColumnDescription { get { return Get("ExternalNameColumnDescription"); } }
		public static string InternalNameColumnDescription { get { return Get("InternalNameColumnDescription"); } }
		public static string MMCallType { get { return Get("MMCallType"); } }
		public static string AttributeColumnDescription { get { return Get("AttributeColumnDescription"); } }
		public static string OrderColumnDescription { get { return Get("OrderColumnDescription"); } }

		// Asked by 279's enum values editor on closing with changes (and 176's wiki tool window).
		public static string DoYouWantToSaveChanges { get { return Get("DoYouWantToSaveChanges"); } }

		// Shown by 279's language nodes: a default language that cannot be deleted ({0} is its name), the
		// knowledge base being updated, and a language being added ({0} is its template's name); read from
		// the resources of this class's name, which the tree does not hold, so they stay empty.
		public static string FormatCannotDeleteDefaultLanguage(object name)
		{
			return string.Format(Get("FormatCannotDeleteDefaultLanguage"), name);
		}

		public static string InternationalizationUpdatingKnowledgebase { get { return Get("InternationalizationUpdatingKnowledgebase"); } }

		public static string FormatInternationalizationAddingLanguage(object name)
		{
			return string.Format(Get("FormatInternationalizationAddingLanguage"), name);
		}
	}
}
