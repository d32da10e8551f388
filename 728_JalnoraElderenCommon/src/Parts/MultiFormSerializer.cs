using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Parts.WebForm;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// Reads and writes the multi-form XML of a web form: a MultiForm element naming its root form,
	/// the versions of the form kinds it holds, and one Form element per form (id and kind) around
	/// that form's own root element. A document without the MultiForm element is one HTML form.
	/// </summary>
	public static class MultiFormSerializer
	{
		const string MULTIFORM = "MultiForm";
		const string ROOT_FORM_ID = "rootFormId";
		const string DIRECT_DEFAULT = "directDefault";
		const string VERSIONS = "Versions";
		const string VERSION = "Version";
		const string FORM = "Form";
		const string ID = "id";
		const string TYPE = "type";
		const string VALUE = "value";

		/// <summary>
		/// One form of the document: its id, the handler of its kind and its root element.
		/// </summary>
		public class Form
		{
			public Form(int id, IMultiFormHandler handler, XmlElement rootElement)
			{
				Id = id;
				Handler = handler;
				RootElement = rootElement;
			}

			public int Id { get; private set; }

			public IMultiFormHandler Handler { get; private set; }

			public XmlElement RootElement { get; private set; }

			public void Import(KBObject kbObj, Version version, Action<string, MessageLevel, string> addError)
			{
				Handler.Import(kbObj, RootElement, version, addError);
			}

			/// <summary>
			/// Converts the form when it was saved with another version of its kind and the
			/// handler asks for it; false when nothing was converted.
			/// </summary>
			public bool Convert(KBObject kbObj, Version version)
			{
				if (version == null || version == Handler.Version || !Handler.ShouldChangeVersion(kbObj))
					return false;
				Handler.Convert(kbObj, RootElement, version);
				return true;
			}

			public void UpdateInstance(KBObject kbObj)
			{
				Handler.UpdateInstance(kbObj, RootElement);
			}

			public void Export(KBObject kbObj)
			{
				Handler.Export(kbObj, RootElement);
			}

			public void Export(KBObject kbObj, SerializationMode mode)
			{
				Handler.Export(kbObj, RootElement, mode);
			}
		}

		public class FormList : List<Form>
		{
		}

		public static string BeginMultiFormXml(int rootFormId)
		{
			return string.Format(CultureInfo.InvariantCulture, "<{0} {1}=\"{2}\">", MULTIFORM, ROOT_FORM_ID, rootFormId);
		}

		public static string EndMultiFormXml()
		{
			return "</" + MULTIFORM + ">";
		}

		public static string BeginFormXml(int formId, IMultiFormHandler handler)
		{
			return string.Format(CultureInfo.InvariantCulture, "<{0} {1}=\"{2}\" {3}=\"{4}\">", FORM, ID, formId, TYPE, SecurityElement.Escape(handler.XmlTypeName));
		}

		public static string EndFormXml()
		{
			return "</" + FORM + ">";
		}

		static bool IsMultiForm(XmlDocument doc)
		{
			return doc != null && doc.DocumentElement != null && doc.DocumentElement.Name == MULTIFORM;
		}

		/// <summary>
		/// The forms in document order. A form whose kind no handler reads is left out.
		/// </summary>
		public static FormList GetForms(XmlDocument doc)
		{
			FormList forms = new FormList();
			if (doc == null || doc.DocumentElement == null)
				return forms;
			if (!IsMultiForm(doc))
			{
				forms.Add(new Form(1, MultiForm.Html, doc.DocumentElement));
				return forms;
			}
			foreach (XmlElement formElem in doc.DocumentElement.SelectNodes(FORM))
			{
				IMultiFormHandler handler = MultiForm.Get(formElem.GetAttribute(TYPE));
				if (handler != null)
					forms.Add(new Form(int.Parse(formElem.GetAttribute(ID), CultureInfo.InvariantCulture), handler, formElem.ChildNodes.OfType<XmlElement>().FirstOrDefault()));
			}
			return forms;
		}

		public static int GetRootFormId(XmlDocument doc)
		{
			int id;
			if (IsMultiForm(doc) && int.TryParse(doc.DocumentElement.GetAttribute(ROOT_FORM_ID), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
				return id;
			Form first = GetForms(doc).FirstOrDefault();
			return (first != null) ? first.Id : 0;
		}

		/// <summary>
		/// True when every form of the document is an HTML form.
		/// </summary>
		public static bool IsOnlyHtml(XmlDocument doc)
		{
			return GetForms(doc).All(form => form.Handler == MultiForm.Html);
		}

		/// <summary>
		/// The version each form kind was saved with, by kind; null when the document keeps none.
		/// </summary>
		public static IDictionary<string, Version> GetVersions(XmlDocument doc)
		{
			if (!IsMultiForm(doc))
				return null;
			XmlElement versionsElem = doc.DocumentElement[VERSIONS];
			if (versionsElem == null)
				return null;
			Dictionary<string, Version> versions = new Dictionary<string, Version>();
			foreach (XmlElement versionElem in versionsElem.SelectNodes(VERSION))
			{
				Version version;
				if (Version.TryParse(versionElem.GetAttribute(VALUE), out version))
					versions[versionElem.GetAttribute(TYPE)] = version;
			}
			return versions;
		}

		/// <summary>
		/// Records the current version of each form kind in the document, after its forms were
		/// converted to it.
		/// </summary>
		public static void SetCurrentVersions(KBObject kbObj, XmlDocument doc, IDictionary<string, Version> versions)
		{
			if (!IsMultiForm(doc))
				return;
			XmlElement versionsElem = doc.DocumentElement[VERSIONS];
			if (versionsElem == null)
				versionsElem = (XmlElement)doc.DocumentElement.PrependChild(doc.CreateElement(VERSIONS));
			versionsElem.RemoveAll();
			foreach (IMultiFormHandler handler in GetForms(doc).Select(form => form.Handler).Distinct())
				AppendVersion(versionsElem, handler);
		}

		static void AppendVersion(XmlElement versionsElem, IMultiFormHandler handler)
		{
			XmlElement versionElem = versionsElem.OwnerDocument.CreateElement(VERSION);
			versionElem.SetAttribute(TYPE, handler.XmlTypeName);
			versionElem.SetAttribute(VALUE, handler.Version.ToString());
			versionsElem.AppendChild(versionElem);
		}

		/// <summary>
		/// A new multi-form document with the forms given, the current version of each kind, and
		/// whether the part keeps its default (directDefault).
		/// </summary>
		public static XmlDocument SaveForms(int rootFormId, IEnumerable<Form> forms, bool setDirectDefault)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement(MULTIFORM);
			root.SetAttribute(ROOT_FORM_ID, rootFormId.ToString(CultureInfo.InvariantCulture));
			if (setDirectDefault)
				root.SetAttribute(DIRECT_DEFAULT, "true");
			doc.AppendChild(root);

			List<Form> formList = forms.ToList();
			XmlElement versionsElem = (XmlElement)root.AppendChild(doc.CreateElement(VERSIONS));
			foreach (IMultiFormHandler handler in formList.Select(form => form.Handler).Distinct())
				AppendVersion(versionsElem, handler);

			foreach (Form form in formList)
			{
				XmlElement formElem = doc.CreateElement(FORM);
				formElem.SetAttribute(ID, form.Id.ToString(CultureInfo.InvariantCulture));
				formElem.SetAttribute(TYPE, form.Handler.XmlTypeName);
				if (form.RootElement != null)
					formElem.AppendChild(doc.ImportNode(form.RootElement, true));
				root.AppendChild(formElem);
			}
			return doc;
		}

		/// <summary>
		/// One document holding the root form with every child form expanded into it, as its
		/// handler places children. The stored document is not changed.
		/// </summary>
		public static XmlDocument ExpandForms(KBObject kbObj, XmlDocument doc, GetXmlOptions options)
		{
			XmlDocument result = new XmlDocument();
			Dictionary<int, Form> forms = new Dictionary<int, Form>();
			foreach (Form form in GetForms(doc))
			{
				if (form.RootElement != null)
					forms[form.Id] = new Form(form.Id, form.Handler, (XmlElement)result.ImportNode(form.RootElement, true));
			}

			Form rootForm;
			if (forms.TryGetValue(GetRootFormId(doc), out rootForm))
			{
				Expand(rootForm, forms, new HashSet<int>());
				result.AppendChild(rootForm.RootElement);
			}
			return result;
		}

		static void Expand(Form form, IDictionary<int, Form> forms, HashSet<int> expanding)
		{
			// A form met again further down its own children is not expanded twice.
			if (!expanding.Add(form.Id))
				return;
			foreach (KeyValuePair<int, string> child in form.Handler.GetChildren(form.RootElement).ToList())
			{
				Form childForm;
				if (forms.TryGetValue(child.Key, out childForm))
				{
					Expand(childForm, forms, expanding);
					form.Handler.ExpandForm(form.RootElement, child.Key, childForm.RootElement);
				}
			}
			expanding.Remove(form.Id);
		}
	}
}
