/*
 * Checks and repairs control names on each form definition of a document. CheckNames visits one
 * canvas at a time, sorting elements into unnamed, duplicated and invalid ones while recording the
 * lower-cased names already seen. It then either reports errors or gives the offenders new names
 * with a numeric suffix, so the per-form fields hold values only during that pass. GetNameFactory
 * runs the same pass while also keeping every form's final name keys, and returns a NameFactory
 * that hands out further unique names against them.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Types;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Elderen.Common.Parts.Form
{
	public class FormCheckNameVisitor : IElementVisitor
	{
		/// <summary>
		/// Holds an element's name and whether it must be unique, which it must be when its Name
		/// property descriptor is not read-only.
		/// </summary>
		class NameInfo
		{
			public string Name;
			public bool MustBeUnique;
			public NameInfo(FormElement element)
			{
				Name = element.Name;
				MustBeUnique = !element.GetPropertyDescriptor("Name").IsReadOnly;
			}
		}

		public class NameFactory
		{
			/// <summary>
			/// Lower-cased names per form class id; the dictionary passed in is stored by
			/// reference, not copied.
			/// </summary>
			private Dictionary<int, List<string>> m_DefinedNames;

			internal NameFactory(Dictionary<int, List<string>> definedNames)
			{
				m_DefinedNames = definedNames;
			}

			/// <summary>
			/// Names are compared through this key, so "Edit1" and "EDIT1" collide.
			/// </summary>
			internal static string GetNameKey(string name)
			{
				return name.ToLower();
			}

			internal static bool GetUniqueName(ICollection<string> definedNames, string baseName, out string name)
			{
				// A number is always appended, even when baseName itself is free. With keys
				// {button1, button2}, baseName "Button" yields "Button3", and with no keys it
				// yields "Button1". The return value is always true.
				int nameSuffix = 0; // names have to start with 1
				do name = baseName + (++nameSuffix).ToString();
				while (definedNames.Contains(GetNameKey(name)));
				return true;
			}

			internal static string GetUniqueName(List<string> definedNames, string baseName)
			{
				string newName;
				GetUniqueName(definedNames, baseName, out newName);
				// Reserves the new key so the next call on the same list gets a higher suffix.
				definedNames.Add(GetNameKey(newName));
				return newName;
			}

			public string GetUniqueName(int formClassId, string baseName)
			{
				string name = null;
				// An unknown form class id gives null rather than a name; an empty base name falls
				// back to "Control".
				if (m_DefinedNames != null && m_DefinedNames.ContainsKey(formClassId))
				{
					if (string.IsNullOrEmpty(baseName))
						baseName = "Control";

					name = GetUniqueName(m_DefinedNames[formClassId], baseName);
				}

				return name;
			}

			public bool AddName(int formClassId, string name)
			{
				if (!string.IsNullOrEmpty(name) && m_DefinedNames != null)
				{
					// Creates the list for a form seen for the first time; returns false for an
					// empty name, a missing dictionary or a name already taken.
					if (!m_DefinedNames.ContainsKey(formClassId))
						m_DefinedNames.Add(formClassId, new List<string>());

					string key = GetNameKey(name);
					if (!m_DefinedNames[formClassId].Contains(key))
					{
						m_DefinedNames[formClassId].Add(key);
						return true;
					}
				}

				return false;
			}

			public bool IsDefined(int formClassId, string name)
			{
				return !string.IsNullOrEmpty(name) && m_DefinedNames != null && m_DefinedNames.ContainsKey(formClassId) && m_DefinedNames[formClassId].Contains(GetNameKey(name));
			}
		}

		private FormDocument m_Document;
		private Dictionary<string, NameInfo> m_DefinedNames;
		private List<FormElement> m_UnnamedElements;
		private List<FormElement> m_DuplicatedNameElements;
		private List<FormElement> m_InvalidNameElements;
		private Dictionary<int, List<string>> m_AllDefinedNames;

		private MessageLevel m_InfoLevel;

		public FormCheckNameVisitor(WinFormPart document)
			: this(document, MessageLevel.Warning) { }

		public FormCheckNameVisitor(WinFormPart document, MessageLevel msgLevel)
		{
			this.Document = document.MyDocument;
			m_InfoLevel = msgLevel;
		}

		private FormDocument Document
		{
			get { return m_Document; }
			set { m_Document = value; }
		}
		private Dictionary<string, NameInfo> DefinedNames
		{
			get { return m_DefinedNames; }
			set { m_DefinedNames = value; }
		}
		private List<FormElement> UnnamedElements
		{
			get { return m_UnnamedElements; }
			set { m_UnnamedElements = value; }
		}
		private List<FormElement> DuplicatedNameElements
		{
			get { return m_DuplicatedNameElements; }
			set { m_DuplicatedNameElements = value; }
		}
		private List<FormElement> InvalidNameElements
		{
			get { return m_InvalidNameElements; }
			set { m_InvalidNameElements = value; }
		}

		public void CheckNames()
		{
			CheckNames((OutputMessages)null);
		}

		public bool CheckNames(OutputMessages output)
		{
			// Works through a copied list of definition ids, looking each one up, and starts fresh
			// name sets for every form.
			List<int> definitionIds = m_Document.Definitions.Keys.ToList();
			foreach (int formClassId in definitionIds)
			{
				var definition = m_Document.Definitions[formClassId];
				DefinedNames = new Dictionary<string, NameInfo>();
				UnnamedElements = new List<FormElement>();
				DuplicatedNameElements = new List<FormElement>();
				InvalidNameElements = new List<FormElement>();
				if (definition.Canvas != null)
					definition.Canvas.Accept(this);
				// When there is an output and the level is Error, unnamed controls give one error
				// for the form and stay unnamed. Otherwise each control gets its .NET class name
				// plus a suffix: if the first of a class takes 1, the second takes 2.
				if (UnnamedElements.Count > 0)
				{
					if ((output != null) && (m_InfoLevel == MessageLevel.Error))
						output.Add(new OutputError(Messages.ControlsWithoutName, m_InfoLevel));
					else
					{
						foreach (FormElement elem in UnnamedElements)
						{
							string name;
							NameFactory.GetUniqueName(DefinedNames.Keys, elem.GetType().Name, out name);
							elem.Name = name;
							DefinedNames.Add(NameFactory.GetNameKey(name), new NameInfo(elem));
						}
					}
				}
				// Duplicates are handled one by one. In Error mode each gives an error; otherwise
				// each is renamed from the clashing name, for example Name to Name1, and the
				// rename is reported when an output exists and the level is not Hidden.
				if (DuplicatedNameElements.Count > 0)
				{
					foreach (FormElement elem in DuplicatedNameElements)
					{
						if ((output != null) && (m_InfoLevel == MessageLevel.Error))
							output.Add(new OutputError(Messages.FormatDuplicateControlName(elem.Name), m_InfoLevel));
						else
						{
							string name;
							NameFactory.GetUniqueName(DefinedNames.Keys, elem.Name, out name);
							if ((output != null) && (m_InfoLevel != MessageLevel.Hidden))
								output.Add(new OutputError(Messages.FormatDuplicateControlNameRenamed(FriendlyTypeName(elem.Type), elem.Name, name), m_InfoLevel));
							elem.Name = name;
							// Adding the new key makes later renames in this pass avoid it;
							// GetUniqueName has already made sure the key is free, so Add does not
							// throw.
							DefinedNames.Add(NameFactory.GetNameKey(name), new NameInfo(elem));
						}
					}
				}
				// Invalid names are renamed even in Error mode: ampersands are removed and a
				// suffix is added, so "Sa&ve" becomes "Save1" or higher.
				if (InvalidNameElements.Count > 0)
				{
					foreach (FormElement elem in InvalidNameElements)
					{
						string name;
						NameFactory.GetUniqueName(DefinedNames.Keys, elem.Name.Replace("&", string.Empty), out name);
						elem.Name = name;
						DefinedNames.Add(NameFactory.GetNameKey(name), new NameInfo(elem));
					}
				}
				// Set only while GetNameFactory runs; it stores a snapshot of this form's final
				// name keys.
				if (m_AllDefinedNames != null)
				{
					List<string> names = new List<string>(DefinedNames.Keys);
					m_AllDefinedNames.Add(formClassId, names);
				}
				// Cleared after each form, so Visit works only inside this loop.
				DefinedNames = null;
				UnnamedElements = null;
				DuplicatedNameElements = null;
				InvalidNameElements = null;
			}
			// True only when an output was given and holds no errors; the parameterless overload
			// passes none, so it always renames instead of reporting.
			return (output != null && !output.HasErrors);
		}

		/// <summary>
		/// Maps a control type to the localized label used in the rename message. The ten kinds
		/// from CTRL_COMBO to CTRL_ATTOVAR share the variable label, and unlisted types get the
		/// unknown label.
		/// </summary>
		private string FriendlyTypeName(RuntimeControlType type)
		{
			switch (type)
			{
				case RuntimeControlType.CTRL_COMBO:
				case RuntimeControlType.CTRL_RADIO:
				case RuntimeControlType.CTRL_EDIT:
				case RuntimeControlType.CTRL_CHECK:
				case RuntimeControlType.CTRL_DYNCOMBO:
				case RuntimeControlType.CTRL_COLUMNOLD:
				case RuntimeControlType.CTRL_LISTBX:
				case RuntimeControlType.CTRL_DYNLISTBX:
				case RuntimeControlType.CTRL_COLUMN:
				case RuntimeControlType.CTRL_ATTOVAR:
					return Messages.ControlTypeVariable;
				case RuntimeControlType.CTRL_ISATT:
				case RuntimeControlType.CTRL_DBLRECT:
					return Messages.ControlTypeRectangle;
				case RuntimeControlType.CTRL_LINE:
					return Messages.ControlTypeLine;
				case RuntimeControlType.CTRL_TEXT:
					return Messages.ControlTypeTextBlock;
				case RuntimeControlType.CTRL_FRAME:
					return Messages.ControlTypeForm;
				case RuntimeControlType.CTRL_GRID:
					return Messages.ControlTypeGrid;
				case RuntimeControlType.CTRL_IMAGE:
					return Messages.ControlTypeImage;
				case RuntimeControlType.CTRL_BUTTON:
					return Messages.ControlTypeButton;
				case RuntimeControlType.CTRL_PRINTBLOCK:
					return Messages.ControlTypePrintBlock;
				case RuntimeControlType.CTRL_TAB:
					return Messages.ControlTypeTab;
				case RuntimeControlType.CTRL_TAB_PAGE:
					return Messages.ControlTypeTabPage;
				case RuntimeControlType.CTRL_ERRVIEWER:
					return Messages.ControlTypeErrorViewer;
				case RuntimeControlType.CTRL_WEBCOMP:
					return Messages.ControlTypeWebComponent;
				case RuntimeControlType.CTRL_EMBPAGE:
					return Messages.ControlTypeEmbeddedPage;
				case RuntimeControlType.CTRL_LAYOUT:
					return Messages.ControlTypeLayout;
				case RuntimeControlType.CTRL_TABLE:
					return Messages.ControlTypeTable;
				case RuntimeControlType.CTRL_DATAAREA:
					return Messages.ControlTypeDataArea;
				case RuntimeControlType.CTRL_CONTHOLD:
					return Messages.ControlTypeContentPlaceHolder;
				case RuntimeControlType.CTRL_USER_CONTROL:
					return Messages.ControlTypeUserControl;
				case RuntimeControlType.CTRL_GROUP:
					return Messages.ControlTypeGroup;
				case RuntimeControlType.CTRL_TABLE_ROW:
					return Messages.ControlTypeTableRow;
				case RuntimeControlType.CTRL_TABLE_CELL:
					return Messages.ControlTypeTableCell;
				default:
					return Messages.ControlTypeUnknown;
			}
		}

		public NameFactory GetNameFactory()
		{
			// The dictionary exists only during this call, so plain CheckNames calls record
			// nothing; the factory keeps it after the field is cleared.
			m_AllDefinedNames = new Dictionary<int, List<string>>();
			CheckNames();
			NameFactory factory = new NameFactory(m_AllDefinedNames);
			m_AllDefinedNames = null;
			return factory;
		}
		#region IElementVisitor Members

		public void EnterVisitor(IElementVisitable element)
		{
		}

		public void Visit(IElementVisitable element)
		{
			if (element is FormElement)
			{
				FormElement formElement = (FormElement)element;
				if (String.IsNullOrEmpty(formElement.Name))
				{
					UnnamedElements.Add(formElement);
				}
				else
				{
					NameInfo nameInfo = new NameInfo(formElement);
					
					// An ampersand is invalid only in a name that must be unique; read-only names
					// keep it and go on to the duplicate check.
					if(nameInfo.MustBeUnique && formElement.Name.Contains("&"))
					{
						InvalidNameElements.Add(formElement);
					}
					else
					{
						string key = NameFactory.GetNameKey(formElement.Name);
						if (DefinedNames.ContainsKey(key))
						{
							// A repeated key counts as a duplicate when either side must be
							// unique; two read-only names may share it, and the first one stays
							// recorded.
							if (DefinedNames[key].MustBeUnique || nameInfo.MustBeUnique)
							{
								DuplicatedNameElements.Add(formElement);
							}
						}
						else
						{
							DefinedNames.Add(key, nameInfo);
						}
					}
				}
			}
		}

		public void LeaveVisitor(IElementVisitable element)
		{
		}
		#endregion
	}
}
