using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// One kind of form (web, layout, ...) inside a multi-form document: it creates, converts,
	/// checks and reads its own form elements, and links child forms into them.
	/// </summary>
	public interface IMultiFormHandler
	{
		Version Version { get; }

		/// <summary>The type name the handler's forms carry in the multi-form XML.</summary>
		string XmlTypeName { get; }

		Image Image { get; }

		Control GetEditor();

		XmlElement CreateForm(MultiForm_GetUniqueControlName getUniqueControlName);

		/// <summary>The child forms linked from formElem: their form id and control name.</summary>
		IEnumerable<KeyValuePair<int, string>> GetChildren(XmlElement formElem);

		void AddChild(XmlElement formElem, int formId, string controlName, IMultiFormHandler childHandler, XmlElement childFormElem);

		void ReplaceChild(XmlElement formElem, int formId, int newFormId);

		void RemoveChild(XmlElement formElem, int formId);

		void ConvertForm(KBObject kbObj, XmlElement formElem, IMultiFormHandler sourceHandler, XmlElement sourceFormElem, HashSet<string> usedLowercaseControlNames);

		bool ExpandForm(XmlElement formElem, int childFormId, XmlElement childFormElem);

		string GetXml(KBObject kbObj, XmlElement formElem, GetXmlOptions options);

		void Convert(KBObject kbObj, XmlElement formElem, Version version);

		void UpdateInstance(KBObject kbObj, XmlElement formElem);

		bool ShouldChangeVersion(KBObject kbObj);

		void Import(KBObject kbObj, XmlElement formElem, Version version, Action<string, MessageLevel, string> addError);

		void Export(KBObject kbObj, XmlElement formElem);

		void Export(KBObject kbObj, XmlElement formElem, SerializationMode mode);

		bool Validate(KBObject kbObj, XmlElement formElem, OutputMessages output);

		bool IsEmpty(XmlElement formElem);

		IEnumerable<string> GetControlNames(KBObject kbObj, XmlElement formElem);

		IEnumerable<IGxControl> GetControls(KBObjectPart webForm, XmlElement formElem, bool includeForm);

		IEnumerable<EntityReference> GetReferences(KBObject kbObject, XmlElement formElem);

		/// <summary>True when the property owner is a grid with no grid among its ancestors.</summary>
		bool IsRootGrid(object propertyOwner);
	}
}
