/*
 * Defines the web-side type editors for properties and registers them. Each custom property type
 * is paired with an editor class that is both a UITypeEditor and an IWebTypeEditor, and
 * DescriptionProvider records the pairing. An editor reports a name, a style (modal, drop-down or
 * none) and a string dictionary of properties. The modal and drop-down bases keep one mutable
 * dictionary per instance, filled through SetProperty. StdWebTypeEditor names a component directly
 * and reports no properties.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;
using System.Drawing.Design;

using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Collections;

namespace Jalnora.Elderen.WebIdeProxy.TypeEditors
{
	#region ModalType
	public class ModalWebTypeEditor : WebTypeEditorBase
	{
		#region IWebTypeEditor Members

		private Dictionary<string, string> m_properties = new Dictionary<string, string>();

		public ModalWebTypeEditor()
		{
			// Records the runtime class name, so each subclass reports its own name under
			// WEB_COMPONENT_NAME rather than ModalWebTypeEditor.
			SetProperty(WEB_COMPONENT_NAME, this.GetType().Name);
		}

		protected void SetProperty(string name, string value)
		{
			// Indexer assignment adds or replaces, so setting a name twice keeps the last value.
			m_properties[name] = value;
		}

		public override string Name { get { return MODAL_DIALOG_TYPE; } }
		public override WebEditorStyle EditorStyle { get { return WebEditorStyle.Modal; } }
		/// <summary>
		/// Returns the instance's own dictionary, so later SetProperty calls are visible through an
		/// earlier reference.
		/// </summary>
		public override Dictionary<string, string> Properties { get { return m_properties; } }
		#endregion
	}

	public class DropDownWebTypeEditor : WebTypeEditorBase
	{
		#region IWebTypeEditor Members

		private Dictionary<string, string> m_properties = new Dictionary<string, string>();

		/// <summary>
		/// Unlike the modal editor, it records no component name by default.
		/// </summary>
		public DropDownWebTypeEditor()
		{
		}

		protected void SetProperty(string name, string value)
		{
			m_properties[name] = value;
		}

		public override string Name { get { return DYNCOMBO_DIALOG_TYPE; } }
		public override WebEditorStyle EditorStyle { get { return WebEditorStyle.DropDown; } }
		public override Dictionary<string, string> Properties { get { return m_properties; } }
		#endregion
	}
	#endregion

	public class StdWebTypeEditor : IWebTypeEditor
	{
		public StdWebTypeEditor(string component) { m_component = component; }
		public StdWebTypeEditor() { }
		private string m_component = string.Empty;

		#region IWebTypeEditor Members

		public string Name { get { return m_component; } }
		public WebEditorStyle EditorStyle { get { return WebEditorStyle.None; } }
		/// <summary>
		/// Builds a new empty dictionary on each read, so entries a caller adds are not kept.
		/// </summary>
		public Dictionary<string, string> Properties { get { return new Dictionary<string, string>(); } }
		#endregion
	}

	public static class WebTypeEditorInitializer
	{
		#region Public Methods

		public static void InitializeEditors()
		{
			// ImageWebTypeEditor also serves ImageReference below; one editor class may back
			// several property types.
			AddEditor<LocalizableImageReference, ImageWebTypeEditor>();

			AddEditor<OrderType, OrderWebTypeEditor>();
			AddEditor<ConditionType, ConditionWebTypeEditor>();
			AddEditor<TextExpressionType, TextExpressionWebTypeEditor>();
			AddEditor<DirectoryType, DirectoryWebTypeEditor>();
			AddEditor<AttCustomType, AttCustomTypeWebTypeEditor>();

			AddEditor<BasedOnReference, BasedOnTypeWebTypeEditor>();
			AddEditor<ImageReference, ImageWebTypeEditor>();

			AddEditor<ExeFileType, ExeFileWebTypeEditor>();
			AddEditor<EnumValues, EnumValuesWebTypeEditor>();
			AddEditor<ClassPathType, ClassPathWebTypeEditor>();
			AddEditor<CT_GXTXVAL_type, DescriptionValueWebTypeEditor>();

			#region integration
			AddEditor<WebComponentReference, WebComponentReferenceWebTypeEditor>();
			AddEditor<DataProviderOutputReference, DPOutputReferenceWebTypeEditor>();
			#endregion

			#region Load
			// variable editors
			AddEditor<AttributeVariableReference, AttributeVariableReferenceWebTypeEditor>();
			// columns editors
			AddEditor<ColumnsReference, ColumnsReferenceWebTypeEditor>();
			// menubar references
			AddEditor<MenubarReference, MenubarReferenceWebTypeEditor>();
			// web forms selector
			AddEditor<FormClassSelector, FormClassSelectorWebTypeEditor>();
			// web forms list
			AddEditor<FormClassList, FormClassListWebTypeEditor>();


            #endregion

            #region 3tier integration
            AddEditor<ObjectParametersType, ObjectParametersWebTypeEditor>();
            #endregion
        }
		#endregion

		#region Private Methods

		/// <summary>
		/// The constraint requires each editor to be a UITypeEditor and an IWebTypeEditor with a
		/// public parameterless constructor, so a wrong pairing fails at compile time.
		/// </summary>
		private static void AddEditor<T, TE>()
			where TE : UITypeEditor, IWebTypeEditor, new()
		{
			DescriptionProvider.AddUITypeEditor<T, TE>();
		}
		#endregion
	}
}
