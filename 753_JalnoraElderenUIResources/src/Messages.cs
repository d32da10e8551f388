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
	}
}
