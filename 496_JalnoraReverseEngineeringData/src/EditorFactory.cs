/*
 * Two static, replaceable delegates build editor objects: the setters register them, and each
 * Create method forwards its argument to the matching delegate, returning null until one is set.
 */
using System;
using Jalnora.ReverseEngineering.Config.Properties;

namespace Jalnora.ReverseEngineering.Data
{
	public static class EditorFactory
	{
		public enum FileFilters
		{
			/// <summary>
			/// Numbering starts at 1, so ZIPJAR is 2, MDB 3 and ANY 4.
			/// </summary>
			XML = 1,
			ZIPJAR,
			MDB,
			ANY
		}

		public enum ControlTypes
		{
			OPEN_FILE_DIALOG,
			FORM,
			/// <summary>
			/// OPEN_FILE_DIALOG is 0 and FORM is 1.
			/// </summary>
			OTHER = -1
		}

		private static Func<CustomProperty, object> m_AttributeEditorFactory;
		private static Func<FileFilters, object> m_OpenFileEditorFactory;

		public static object CreateAttributeEditor(CustomProperty customProp)
		{
			return m_AttributeEditorFactory?.Invoke(customProp);
		}

		public static object CreateOpenFileEditor(FileFilters filters)
		{
			return m_OpenFileEditorFactory?.Invoke(filters);
		}

		/// <summary>
		/// Passing null clears the delegate.
		/// </summary>
		public static void SetAttributeEditorFactory(Func<CustomProperty, object> attributeEditorFactory)
		{
			m_AttributeEditorFactory = attributeEditorFactory;
		}

		public static void SetOpenFileEditorFactory(Func<FileFilters, object> openFileEditorFactory)
		{
			m_OpenFileEditorFactory = openFileEditorFactory;
		}
	}
}
