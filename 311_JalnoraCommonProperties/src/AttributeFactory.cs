using System.Collections.Concurrent;

namespace Jalnora.Common.Properties
{
	using System.ComponentModel;
	using System.Drawing.Design;

	/// <summary>
	/// Hands out one shared attribute instance per distinct string, so repeated requests for the
	/// same category, description, editor, flag or converter reuse a single object instead of
	/// allocating a new one.
	/// </summary>
	public static class AttributeFactory
	{
		#region Fields

		/// <summary>
		/// Concurrent dictionaries let callers on any thread ask for attributes; a null key throws
		/// ArgumentNullException from GetOrAdd.
		/// </summary>
		private static readonly ConcurrentDictionary<string, CategoryAttribute> m_CategoryAttributes = new ConcurrentDictionary<string, CategoryAttribute>();
		private static readonly ConcurrentDictionary<string, DescriptionAttribute> m_DescriptionAttributes = new ConcurrentDictionary<string, DescriptionAttribute>();
		private static readonly ConcurrentDictionary<string, EditorAttribute> m_EditorAttributes = new ConcurrentDictionary<string, EditorAttribute>();
		private static readonly ConcurrentDictionary<string, FlagedAttribute> m_FlaggedAttributes = new ConcurrentDictionary<string, FlagedAttribute>();
		private static readonly ConcurrentDictionary<string, TypeConverterAttribute> m_TypeConverterAttributes = new ConcurrentDictionary<string, TypeConverterAttribute>();

		#endregion

		#region Methods

		/// <summary>
		/// Creates the category attribute.
		/// </summary>
		/// <param name="category">The category.</param>
		/// <returns></returns>
		public static CategoryAttribute CreateCategoryAttribute(string category)
		{
			// GetOrAdd may run the factory more than once under a race, but every caller gets back
			// the one instance that was stored.
			return m_CategoryAttributes.GetOrAdd(category, data => new CategoryAttribute(data));
		}

		/// <summary>
		/// Creates the description attribute.
		/// </summary>
		/// <param name="description">The description.</param>
		/// <returns></returns>
		public static DescriptionAttribute CreateDescriptionAttribute(string description)
		{
			return m_DescriptionAttributes.GetOrAdd(description, data => new DescriptionAttribute(data));
		}

		/// <summary>
		/// Creates the editor attribute.
		/// </summary>
		/// <param name="editor">The editor.</param>
		/// <returns></returns>
		public static EditorAttribute CreateEditorAttribute(string editor)
		{
			// The editor base type is always UITypeEditor, so only editors that target that base
			// are matched by the grid.
			return m_EditorAttributes.GetOrAdd(editor, data => new EditorAttribute(data, typeof(UITypeEditor)));
		}

		/// <summary>
		/// Creates the editor attribute.
		/// </summary>
		/// <typeparam name="TEditor">The type of the editor.</typeparam>
		/// <returns></returns>
		public static EditorAttribute CreateEditorAttribute<TEditor>() 
			where TEditor : UITypeEditor
		{
			// Shares the string-keyed cache, so the generic and string overloads return the same
			// instance when given the same assembly-qualified name.
			return CreateEditorAttribute(GetFullTypeName<TEditor>());
		}

		/// <summary>
		/// Creates the flagged attribute.
		/// </summary>
		/// <param name="flag">The flag.</param>
		/// <returns></returns>
		public static FlagedAttribute CreateFlaggedAttribute(string flag)
		{
			return m_FlaggedAttributes.GetOrAdd(flag, data => new FlagedAttribute(data));
		}

		/// <summary>
		/// Creates the type converter attribute.
		/// </summary>
		/// <param name="converter">The converter.</param>
		/// <returns></returns>
		public static TypeConverterAttribute CreateTypeConverterAttribute(string converter)
		{
			return m_TypeConverterAttributes.GetOrAdd(converter, data => new TypeConverterAttribute(data));
		}

		/// <summary>
		/// Creates the type converter attribute.
		/// </summary>
		/// <typeparam name="TConverter">The type of the converter.</typeparam>
		/// <returns></returns>
		public static TypeConverterAttribute CreateTypeConverterAttribute<TConverter>()
			where TConverter : TypeConverter
		{
			return CreateTypeConverterAttribute(GetFullTypeName<TConverter>());
		}

		private static string GetFullTypeName<TType>()
		{
			// Assembly-qualified names are used so the attribute can resolve the type outside this
			// assembly; a short name passed to the string overload caches under a different key.
			return typeof(TType).AssemblyQualifiedName;			
		}

		#endregion
	}
}
