/*
 * Imports a Windows form part from exported XML. Deserialize finds each Form under Document, and
 * DeserializeForm collects its type, class, size unit, info properties and canvas before resolving
 * or creating the form class. The form is then stored as a definition keyed by the class id.
 * DeserializeElements and DeserializeElement walk nested Elements recursively, building form
 * elements through FormFactory. Each nested walk moves the navigator back to its parent so the
 * outer loop continues with the next sibling.
 */
using System;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Defaults;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.KMW
{
	/// <summary>
	/// Summary description for WinForm.
	/// </summary>
	public class WinForm
	{
		/// <summary>
		/// When set, overrides the class Guid of every form read afterwards, until it is reset.
		/// </summary>
		public static FormClass ForceFormClass;

		public static bool Import(WinFormPart part, Jalnora.Architecture.Common.Services.IReferenceResolver resolver, XPathNavigator xPathNav)
		{
			return part.KmwStartImport(resolver, xPathNav);
		}

		public static void Deserialize(WinFormPart part, XPathNavigator xPathNav, OutputMessages importMessages)
		{
			FormDocument doc = new FormDocument(part);
			if (xPathNav.MoveToChild("Document", String.Empty) && xPathNav.MoveToFirstChild())
			{
				do
				{
					if (xPathNav.Name.Equals("Form"))
					{
						// Every Form in the document shares the same FormDocument, so their
						// definitions build up in one collection.
						part.MyDocument = doc;
						DeserializeForm(xPathNav, part, importMessages);
					}
				}
				while (xPathNav.MoveToNext());
			}
		}

		public static void DeserializeForm(XPathNavigator xPathNav, WinFormPart part, OutputMessages importMessages)
		{
			string type = null;
			string clase = null;
			string classGuid = null;
			string sizeUnit = null;
			PropertiesObject info = null;
			CanvasElement canvas = null;

			xPathNav.MoveToFirstChild();
			do
			{
				if (xPathNav.Name.Equals("Type"))
					type = xPathNav.Value;
				else if (xPathNav.Name.Equals("Class"))
					clase = xPathNav.Value;
				else if (xPathNav.Name.Equals("ClassGuid"))
					classGuid = xPathNav.Value;
				else if (xPathNav.Name.Equals("SizeUnit"))
					sizeUnit = xPathNav.Value;
				else if (xPathNav.Name.Equals("Info"))
				{
					info = new PropertiesObject();
					EntityDefault.AddPropertyDefinition(info);
					xPathNav.MoveToFirstChild();
					do
					{
						if (xPathNav.Name.Equals("Properties"))
							DeserializeProperties(info, "FormInfo", xPathNav.OuterXml, importMessages);
					}
					while (xPathNav.MoveToNext());
					// Moves back to Info so that the outer MoveToNext steps to Info's next
					// sibling.
					xPathNav.MoveToParent();
				}
				else if (xPathNav.Name.Equals("Canvas"))
				{
					canvas = (CanvasElement)FormFactory.CreateFormElement(FormType.Windows, xPathNav.Name, part.KBObject);
					DeserializeElements(FormType.Windows, canvas, xPathNav, part, importMessages);
				}
			}
			while (xPathNav.MoveToNext());
			xPathNav.MoveToParent();

			// A form without a Type stores nothing.
			if (!String.IsNullOrEmpty(type))
			{
				if (String.IsNullOrEmpty(clase))
					clase = type;

				if (ForceFormClass != null)
					classGuid = ForceFormClass.Guid.ToString();

				// The class is looked up by Guid first, then by name, and then created from the
				// Type parsed as a FormType. Any failure during creation is swallowed and leaves
				// formClass null.
				FormClass formClass = null;
				if (!String.IsNullOrEmpty(classGuid))
					formClass = FormClassManager.GetByGuid(part.Model, new Guid(classGuid));

				if (formClass == null)
					formClass = FormClassManager.GetByName(part.Model, clase);

				if (formClass == null)
				{
					try
					{
						FormType formType = (FormType)Enum.Parse(typeof(FormType), type);
						formClass = FormClassManager.Create(part.Model, formType, clase, String.IsNullOrEmpty(classGuid) ? Guid.Empty : new Guid(classGuid));
					}
					catch { }
				}

				FormDefinition form;
				// An existing definition for the same class is updated in place, not replaced.
				bool isNew = !part.MyDocument.Definitions.TryGetValue(formClass.Id, out form);
				if (isNew)
					form = new FormDefinition(part, formClass);

				// Info replaces the form's properties. Without Info, only a new form takes its
				// default flag from the part.
				if (info != null)
					form.DeserializeFromXml(info.SerializeToXml());
				else if (isNew)
					form.Default.SilentSetIsDefault(part.IsDefault);

				// A default form that is not calculating its default drops the imported canvas.
				if (form.IsDefault && !form.Default.IsCalculatingDefault)
					canvas = null;

				if (canvas != null)
				{
					// Canvases are built as Windows elements, so they are retyped for other
					// classes. Text forms are also converted to characters unless the size unit
					// was already "ch".
					if (formClass.Type != FormType.Windows)
						canvas.Accept(new SetFormTypeVisitor(formClass.Type));
					if (formClass.Type == FormType.Text && !"ch".Equals(sizeUnit))
						canvas.Accept(new ConvertToCharVisitor());
				}

				form.Canvas = canvas;

				if (isNew)
					part.MyDocument.Definitions.Add(formClass.Id, form);
			}
		}

		private static void DeserializeProperties(object parent, string name, string source, OutputMessages messages)
		{
			OutputMessages msgs = new OutputMessages();
			KmwProperties.Read(parent, source, msgs);

			// When any problems occurred, the error naming the element is added before them.
			if (msgs.Count > 0)
			{
				if (!String.IsNullOrEmpty(name))
					messages.Add(new OutputError(Messages.FormatImporting(name), MessageLevel.Error));
				messages.AddRange(msgs);
			}
		}

		private static void DeserializeElements(FormType formType, FormContainer container, XPathNavigator xPathNav, WinFormPart part, OutputMessages importMessages)
		{
			string name = xPathNav.Name;
			if (xPathNav.MoveToFirstChild())
			{
				do
				{
					if (xPathNav.Name.Equals("Elements"))
						DeserializeElement(formType, container, xPathNav, part, importMessages);
					else if (xPathNav.Name.Equals("Properties"))
						DeserializeProperties(container, name, xPathNav.OuterXml, importMessages);
				}
				while (xPathNav.MoveToNext());
				xPathNav.MoveToParent();
			}
		}

		private static void DeserializeElement(FormType formType, FormContainer container, XPathNavigator xPathNav, WinFormPart part, OutputMessages importMessages)
		{
			if (xPathNav.MoveToFirstChild())
			{
				do
				{
					FormElement element = FormFactory.CreateFormElement(formType, xPathNav.Name, part.KBObject);
					// Element names the factory doesn't recognize are skipped together with all
					// their contents.
					if (element != null)
					{
						string name = xPathNav.Name;
						xPathNav.MoveToFirstChild();
						do
						{
							if (xPathNav.Name.Equals("Elements") && element is FormContainer)
								DeserializeElement(formType, (FormContainer)element, xPathNav, part, importMessages);
							else if (xPathNav.Name.Equals("Properties"))
								DeserializeProperties(element, name, xPathNav.OuterXml, importMessages);
						}
						while (xPathNav.MoveToNext());
						xPathNav.MoveToParent();
						// Added only after its own properties and children are read.
						container.AddElement(element);
					}
				}
				while (xPathNav.MoveToNext());
				xPathNav.MoveToParent();
			}
		}
	}
}
