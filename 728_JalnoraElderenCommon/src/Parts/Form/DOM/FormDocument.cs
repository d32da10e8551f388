/*
 * Holds a part's form definitions, one per form class id, and creates, copies, saves and loads
 * them. Definitions are made lazily by asking the factory for a frame canvas of the class type,
 * and every read through the definitions dictionary triggers its default-applying hook. XML nests
 * each definition under FormDocument/Forms as a Form node with a classId attribute, its properties
 * and its CTRL_FRAME canvas, and ReadFromXml reverses that.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using static Jalnora.Common.Properties.PropertyManager;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Types;
using System.Xml;
using System.Xml.XPath;
using System;
using System.Drawing;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	public class FormDocument
	{
		private readonly WinFormPart m_Part;
        private readonly FormDefinitionDictionary m_FormDefinitions = new FormDefinitionDictionary();

		public FormDocument(WinFormPart part)
		{
			m_Part = part;
		}
		#region Properties

		public WinFormPart Part { get { return m_Part; } }

        [KmwCollection(UseRoot = false, CustomEnumeratorType = typeof(FormKmwCollection), CustomPropertyFilterType = typeof(FormKmwCollection.KmwFormIsDefault))]
		public IDictionary<int, FormDefinition> Definitions
		{
			get { return m_FormDefinitions; }
		}

		public void SetDefinition(FormClass formClass, CanvasElement container)
		{
			Definitions[formClass.Id] = new FormDefinition(Part, container, formClass);
		}

		internal StackedFlag SupressFormRead
		{
			get { return m_FormDefinitions.SupressFormRead; }
		}

		public FormContainer DefaultForm
		{
			get { return GetDefinition(FormClassManager.GetDefault(this, m_Part.KBObject).Id).Canvas; }
		}

		internal void CreateDefaultForm()
		{
			FormClass default_form = FormClassManager.GetDefault(this, m_Part.KBObject);
			// Add throws if the default class id already has a definition.
			Definitions.Add(default_form.Id, CreateForm(default_form));
		}

		private FormDefinition CreateForm(FormClass formClass)
		{
			// Yields null when the factory gives no CanvasElement for the class type.
			CanvasElement canvas = FormFactory.CreateFormElement(formClass.Type, RuntimeControlType.CTRL_FRAME, Part.KBObject) as CanvasElement;
			if (canvas != null)
			{
				return new FormDefinition(m_Part, canvas, formClass);
			}
			return null;
		}

		public FormDefinition GetDefinition(int formClassId)
		{
			FormDefinition form;
			// A hit runs OnRead; on a miss the class is resolved from the model and a fresh empty
			// form is stored, so later calls get the same instance; null comes back when the class
			// id is unknown or no canvas is made.
			if (!m_FormDefinitions.TryGetValue(formClassId, out form))
			{
				FormClass formClass = FormClassManager.Get(m_Part.Model, formClassId);
				if (formClass != null)
				{
					form = CreateForm(formClass);
					if (form != null)
					{
						Definitions.Add(formClass.Id, form);
					}
				}
			}
			return form;
		}

		public void CheckDefault()
		{
			m_FormDefinitions.CheckDefault();
		}

		#endregion

		#region Serialization
		public void WriteToXml<TProperty>(XmlTextWriter xtw, object context)
		{
			xtw.WriteStartElement(typeof(FormDocument).Name);
			xtw.WriteStartElement("Forms");
			// Enumerating runs the read hook on each definition; properties are always written as
			// StringStorage whatever TProperty is, and a definition without a canvas writes only
			// its properties.
			foreach (KeyValuePair<int, FormDefinition> pair in m_FormDefinitions)
			{
				xtw.WriteStartElement("Form");
				xtw.WriteAttributeString("classId", pair.Key.ToString());
				pair.Value.SerializeToXml<StringStorage>(xtw);
				if (pair.Value.Canvas != null)
				{
					pair.Value.Canvas.WriteToXml<TProperty>(xtw, context);
				}
				xtw.WriteEndElement();
			}
			xtw.WriteEndElement();
			xtw.WriteEndElement();
		}
		public void ReadFromXml<TProperty>(XPathNavigator path, object context)
			where TProperty : IStringInitialize, new()
		{
			path.MoveToChild(typeof(FormDocument).Name, "");

			foreach (XPathNavigator currTarget in path.Select("Forms/Form"))
			{
				FormClass formClass;
				string formClassType;
				string classIdStr = currTarget.GetAttribute("classId", "");
				if (!string.IsNullOrEmpty(classIdStr))
				{
					// int.Parse throws on a non-numeric classId; an unknown id gives a null class,
					// and the Form node is skipped.
					formClass = FormClassManager.Get(m_Part.Model, int.Parse(classIdStr));
				}
				else
				{
					//backward compatibility
					formClassType = currTarget.GetAttribute("type", "");
					// Without classId the type attribute names the class; if no class has that
					// name one is created, and Enum.Parse throws when the name is not a FormType
					// member.
					formClass = FormClassManager.GetByName(m_Part.Model, formClassType);
					if (formClass == null)
					{
						FormType type = (FormType)Enum.Parse(typeof(FormType), formClassType);
						formClass = FormClassManager.Create(m_Part.Model, type, formClassType);
					}
				}
				if (formClass != null)
				{
					FormDefinition formDefinition = CreateForm(formClass);
					if (formDefinition != null)
					{
						XPathNavigator formProp = currTarget.SelectSingleNode("Properties");
						//Si no hay agregar esto para handlear el caso en que se hayan borrado las properties de la descr.
						if (formProp != null) //Deserializar las propiedades del form
							formDefinition.DeserializeFromXml(formProp.OuterXml);
						else
						{
							// Without a Properties node the definition takes IsDefault from the
							// part and starts not dirty.
							formDefinition.IsDefault = Part.IsDefault;
							formDefinition.Dirty = false;
						}
						XPathNavigator canvas = currTarget.SelectSingleNode("CTRL_FRAME");
						if (canvas != null)
							formDefinition.Canvas.ReadFromXml<TProperty>(formClass.Type, canvas, context);

						// Add throws if two Form nodes resolve to the same class id or the id is
						// already loaded.
						Definitions.Add(formClass.Id, formDefinition);
					}
				}
			}
		}
		#endregion

		public void CopyDefinition(FormClass fromClass, FormClass toClass)
		{
			FormDefinition fromDef;
			FormDefinition toDef = null;
			// Three outcomes: a source with a canvas gives a clone, a source without a canvas
			// stores nothing, and no source gives an empty form for the target class.
			if (m_FormDefinitions.TryGetValue(fromClass.Id, out fromDef))
			{
				if (fromDef.Canvas != null)
				{
					CanvasElement clone = fromDef.Canvas.Clone((Part.KBObject), toClass.Type);
					if (fromClass.Type != toClass.Type)
					{
						SizeF sizeConversion;

						// Text to another type multiplies by TextGridSize and the reverse divides;
						// two different non-Text types get SizeF.Empty, whose zero width makes the
						// visitor skip rescaling.
						if (fromClass.Type == FormType.Text && toClass.Type != FormType.Text)
							sizeConversion = new SizeF(FormClass.TextGridSize.Width, FormClass.TextGridSize.Height);
						else if (fromClass.Type != FormType.Text && toClass.Type == FormType.Text)
							sizeConversion = new SizeF(1f / FormClass.TextGridSize.Width, 1f / FormClass.TextGridSize.Height);
						else
							sizeConversion = SizeF.Empty;

						clone.SilentResetProperty("Width");
						clone.SilentResetProperty("Height");
						// The clone's own Width and Height are reset first; the visitor then drops
						// children invalid for the target type and resets or rescales properties.
						clone.Accept(new OnClassTypeChangeVisitor(sizeConversion, toClass.Type));
					}
					toDef = new FormDefinition(m_Part, clone, toClass);
				}
			}
			else
				toDef = CreateForm(toClass);

			if (toDef != null)
			{
				Definitions[toClass.Id] = toDef;
				toDef.Dirty = true;
			}
		}

		internal void AfterSavePart()
		{
			m_FormDefinitions.AfterSavePart();
		}

		private class OnClassTypeChangeVisitor : IElementVisitor
		{
			SizeF m_SizeConvertion;
			readonly FormType m_DestinationType;

			public OnClassTypeChangeVisitor(SizeF sizeConversion, FormType destType)
			{
				m_SizeConvertion = sizeConversion;
				m_DestinationType = destType;
			}

			public void EnterVisitor(IElementVisitable element)
			{
				FormContainer container = element as FormContainer;
				if (container != null)
				{
					// Iterates a copy because removing from the container's list while enumerating
					// it would throw.
					foreach (FormElement elem in new List<FormElement>(container.Elements))
					{
						if (!elem.IsValidFor(m_DestinationType))
							container.RemoveElement(elem);
					}
				}
			}

			public void Visit(IElementVisitable element)
			{
				PropertiesObject target = element as PropertiesObject;
				if (target != null)
				{
					foreach (PropertySpecDescriptor prop in new List<PropertySpecDescriptor>(target.GetPropertiesDescriptors()))
					{
						if (!prop.IsApplicable && !target.IsPropertyDefault(prop.Name))
							target.SilentResetProperty(prop.Name);
					}
					// Rescaling needs a positive width ratio and an object that defines Top; Top
					// and Height use the height ratio, Left and Width the width ratio.
					if (m_SizeConvertion.Width > 0 && target.ContainsPropertyDefinition("Top"))
					{
						ConvertSizeProperty(target, "Top", 0, m_SizeConvertion.Height);
						ConvertSizeProperty(target, "Left", 0, m_SizeConvertion.Width);
						ConvertSizeProperty(target, "Width", 1, m_SizeConvertion.Width);
						ConvertSizeProperty(target, "Height", 1, m_SizeConvertion.Height);
					}
				}
			}

			void ConvertSizeProperty(PropertiesObject propObj, string propName, int min, float ratio)
			{
				if (!propObj.IsPropertyDefault(propName))
				{
					int actualValue = propObj.GetPropertyValue<int>(propName);
					// With ratio 0.25 a Width of 3 becomes Round(0.75) = 1, a Width of 1 becomes
					// max(1, 0) = 1, and a Left of 1 becomes 0; Math.Round rounds halves to even
					// by default, so 2.5 gives 2; properties at their default are left alone.
					actualValue = Math.Max(min, (int)Math.Round(actualValue * ratio));
					propObj.SilentSetPropertyValue(propName, actualValue);
				}
			}
			public void LeaveVisitor(IElementVisitable element)
			{
			}
		}
	}
}
