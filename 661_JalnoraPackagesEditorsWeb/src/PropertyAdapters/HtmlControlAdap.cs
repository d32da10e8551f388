/*
 * Abstract base for adapters that tie a property bag to one HTML element through an
 * IElementWrapper. Subclasses supply the two serialization methods. LoadProperties fills a
 * Hashtable from the element and hands it to HtmlTagHelper, and SaveProperties goes the other way.
 * A property change notifies the wrapper's manager, saves the bag to the element, reloads it so
 * the bag holds what the element kept, then tells the editor the content changed. Descriptive
 * data, translation lookup and image helpers are shared with subclasses.
 */
using System;
using System.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Objects.Attributes;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.UI.Common.MsHtml;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Packages.Editors.Web.PropertyAdapters
{
	public abstract class HtmlControlAdap : PropertiesObject, IDescriptive
	{
		protected IElementWrapper _Wrapper;

		protected abstract void SerializeToHtml(Hashtable props);
		protected abstract bool SerializeFromHtml(Hashtable props);
		
		/// <summary>
		/// When bInitalize is false, the bag is not read from the element until
		/// InitializeProperties is called.
		/// </summary>
		public HtmlControlAdap(IElementWrapper wrapper, string sPropObj, bool bInitalize) : base (PropDefinitionFactory.GetControlPropDefinition(sPropObj))
		{
			_Wrapper = wrapper;
			if (bInitalize)
				InitializeProperties();
		}

		public HtmlControlAdap(IElementWrapper wrapper, PropDefinitionCollection properties, bool bInitalize) : base (properties)
		{
			_Wrapper = wrapper;
			if (bInitalize)
				InitializeProperties();
		}

		public void InitializeProperties()
		{
			LoadProperties();
		}

		public IElementWrapper Wrapper
		{ 
			get { return _Wrapper; }
		}

		public string HtmlToDrag
		{
			get { return _Wrapper.HtmlElement.GetOuterHTML(); }
		}

		public void DeleteControl()
		{
			// Only detaches an element that is still in a document; removeNode(true) takes its
			// children with it.
			if (_Wrapper.HtmlElement.GetDocument() != null)
				((IHTMLDOMNode)_Wrapper.HtmlElement).removeNode(true);
		}

		protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
		{
			base.OnPropertyValueChanged(args);
			_Wrapper.Manager.OnPropertyChanged();
			// Save then load, so values the element rejects or normalizes are reflected back in
			// the bag.
			SaveProperties();
			LoadProperties();
			_Wrapper.Editor.TriggerContentChanged();
		}
		
		public virtual void OnSizeChanged()
		{
			LoadProperties();
			_Wrapper.Editor.TriggerSelectionChanged();
		}

		private void SaveProperties()
		{
			Hashtable props = new Hashtable();
			HtmlTagHelper.SavePropertiesTo(props, this);
			SerializeToHtml(props);
		}

		private void LoadProperties()
		{
			Hashtable props = new Hashtable();
			SerializeFromHtml(props);
				
			HtmlTagHelper.LoadPropertiesFrom(props, this, _Wrapper.KBObject);
		}

		/// <summary>
		/// Returns true if e is a GxControl or an HTML tag.
		/// </summary>
		public static bool RecognizedElement(IHTMLElement e)
		{
			// Gx controls are tested first, then user controls, and only then plain HTML tags.
			if (GxControlHelperUI.IsGxControl(e))
				return GxControlAdap.RecognizedElement(e);
			if (GxControlHelperUI.IsUserControl(null, e))
				return true;
			return HtmlTagAdap.RecognizedElement(e);
		}

		#region Common methods

		public virtual string Type
		{
			get	{ return _Wrapper.TypeName;	}
		}

		public virtual string Description 
		{
			get	{ return _Wrapper.ControlName; }
		}

		bool IDescriptive.IsReadOnly
		{
			get { return _Wrapper.KBObject.IsReadOnly; }
		}

		public string GetTranslationFor(string text)
		{
			// Falls back to the source text when the knowledge base has no translation.
			return TranslationCache.GetTranslationFor(_Wrapper.KBObject.KB, text) ?? text;
		}

		protected void UpdateImage(string propertyName, string htmlAttribute)
		{
			WebRenderHelperUI.UpdateImage(_Wrapper.KBObject, this, _Wrapper.HtmlElement, propertyName, htmlAttribute);
		}

		protected void UpdateImageStyle(string propertyName, string htmlStyleAttribute)
		{
			WebRenderHelperUI.UpdateImageStyle(_Wrapper.KBObject, this, _Wrapper.HtmlElement, propertyName, htmlStyleAttribute);
		}
		#endregion
	}
}
