/*
 * Reads a web form part's XML document to produce its controls, bound variables, entity
 * references, validation results and a walk over its tags. WebTagNavigator keeps a stack of
 * IWebTag wrappers from the root tag down to the current tag. The private EnumerateWebTag and
 * GetWebTagTree drive it depth-first with MoveToFirst, MoveToNext and MoveToParent, and they rely
 * on each visit leaving the navigator on the tag where it began. WebGxControl presents one tag as
 * a control definition whose members come from the tag's runtime properties, the data type
 * provider, and the tag's methods and events. WebRenderHelper turns an image property into a path,
 * writing embedded images to the temporary folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.ToolStrip;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parser.PEMDefinitions;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public class WebFormHelper
	{
		/// <summary>
		/// Adapts one IWebTag to a control definition; its name, type and attribute id are computed
		/// by WebFormHelper.CreateWebControl, and its properties are read live from the tag.
		/// </summary>
		internal class WebGxControl : PEMClassDefinition, IGxControl, Jalnora.Common.Properties.IExtendsPropertiesObject
		{
			private readonly string m_Name;
			/// <summary>
			/// May hold CTRL_COLUMNOLD as a placeholder until the Type getter resolves it.
			/// </summary>
			private RuntimeControlType m_Type;
			private IWebTag m_Tag;
			/// <summary>
			/// Filled on the first read of InternalProperties and kept from then on.
			/// </summary>
			private List<ObjectPropertyDefinition> m_Properties;

			public WebGxControl(string name, RuntimeControlType type, int id, IWebTag tag, KBObjectPart parent)
			{
				m_Name = name;
				Type = type;
				AttributeId = id;
				Tag = tag;
				Parent = parent;
			}

			public RuntimeControlType Type
			{
				get
				{
					// GetRTCtrlType gives Attribute and Column tags CTRL_COLUMNOLD. On the first
					// read the tag's "ControlType" property replaces it if that value is a boxed
					// int, and CTRL_COMBO is used otherwise. The result is stored, so later reads
					// skip the lookup.
					if (m_Type == RuntimeControlType.CTRL_COLUMNOLD)
					{
						object obj = m_Tag.Properties.GetPropertyValue("ControlType");

						if (obj != null && obj is int)
							m_Type = (RuntimeControlType)obj;
						else
							m_Type = RuntimeControlType.CTRL_COMBO; //We assume that the control type is a combo if it is undefined
					}
					return m_Type;
				}
				private set
				{
					m_Type = value;
				}
			}

			/// <summary>
			/// Same value as AttributeId, which GetAttributeId sets to 0 for tags that are not
			/// Attribute or Column, or whose binding cannot be resolved.
			/// </summary>
			public int Id
			{
				get { return AttributeId; }
			}

			public int AttributeId
			{
				get;
				private set;
			}
			IWebTag Tag
			{
				get { return m_Tag; }
				set { m_Tag = value; }
			}
			KBObjectPart Parent
			{
				get; set;
			}
			public Jalnora.Common.Properties.PropertiesObject Properties
			{
				get { return Tag.Properties; }
			}

			/// <summary>
			/// Built once. Only tag properties marked with RuntimePropertiesAttribute and browsable
			/// are kept, and each gets an Elderen type name from MapToElderenTypeName. If there is
			/// no tag or no properties object, an empty list is cached and is not rebuilt later.
			/// </summary>
			List<ObjectPropertyDefinition> InternalProperties
			{
				get
				{
					if (m_Properties == null)
					{
						m_Properties = new List<ObjectPropertyDefinition>();
						if (Tag != null && Tag.Properties != null)
						{
							foreach (PropertyDescriptor pd in Tag.Properties.GetProperties(new System.Attribute[] { RuntimePropertiesAttribute.Instance, BrowsableAttribute.Yes }))
							{
								ObjectPropertyDefinition pemDef = new ObjectPropertyDefinition(Parent.Model, pd);

								pemDef.TypeName = WebFormHelper.MapToElderenTypeName(pd.Name, pd.PropertyType);

								this.m_Properties.Add(pemDef);
							}
						}
					}
					return m_Properties;
				}
			}

			public override string Name
			{
				get { return m_Name; }
			}

			public override string Namespace
			{
				get { return null; }
			}

			/// <summary>
			/// Lazy iterator; nothing runs until it is enumerated. Members come in a fixed order:
			/// tag runtime properties, provider members for the control type, tag methods, then tag
			/// events. A Static modifier removes the three tag-derived groups but still asks the
			/// provider, which gets the original type, modifier and flags.
			/// </summary>
			public override IEnumerable<Jalnora.Architecture.Datatypes.IMemberInfo> GetPEMsByType(Jalnora.Architecture.Datatypes.PEMType type, Jalnora.Architecture.Datatypes.PEMModifier modifier, Jalnora.Architecture.Datatypes.PEMFlags flags)
			{
				if ((type == Jalnora.Architecture.Datatypes.PEMType.All || type == Jalnora.Architecture.Datatypes.PEMType.Properties) &&
					 modifier != Architecture.Datatypes.PEMModifier.Static)
				{
					foreach (Jalnora.Architecture.Datatypes.IMemberInfo member in InternalProperties)
						yield return member;
				}

				// Reading Type here may run its lazy resolution, so the provider is asked about
				// the resolved control type rather than the placeholder.
				Jalnora.Architecture.Datatypes.ITypedObjectInfo typedObj = DataTypeProvider.GetProvider(Parent.KBObject.Model).GetControlType(Parent.KBObject, (int)Type);
				if (typedObj != null)
				{
					foreach (Jalnora.Architecture.Datatypes.IMemberInfo member in typedObj.GetPEMsByType(type, modifier, flags))
						yield return member;
				}

				if ((type == Jalnora.Architecture.Datatypes.PEMType.All || type == Jalnora.Architecture.Datatypes.PEMType.Methods) &&
					 modifier != Architecture.Datatypes.PEMModifier.Static)
				{
					foreach (Jalnora.Architecture.Datatypes.IMethodInfo member in Tag.Methods)
						yield return member;
				}

				if ((type == Jalnora.Architecture.Datatypes.PEMType.All || type == Jalnora.Architecture.Datatypes.PEMType.Events) &&
					 modifier != Architecture.Datatypes.PEMModifier.Static)
				{
					foreach (Jalnora.Architecture.Datatypes.IMethodInfo member in Tag.Events)
						yield return member;
				}
			}
			/// <summary>
			/// Returns null when no tag is attached; otherwise it returns the same object as
			/// Properties.
			/// </summary>
			Jalnora.Common.Properties.PropertiesObject Jalnora.Common.Properties.IExtendsPropertiesObject.GetPropertiesObject()
			{
				if (Tag == null)
					return null;
				return Tag.Properties;
			}

			/// <summary>
			/// Returns null when no tag is attached.
			/// </summary>
			System.ComponentModel.ICustomTypeDescriptor Jalnora.Common.Properties.IExtendsProperties.GetPropertiesExtender()
			{
				if (Tag == null)
					return null;
				return Tag.Properties;
			}

			/// <summary>
			/// Controls built by this class report no parent control.
			/// </summary>
			public IGxControl IGxControlParent
			{
				get { return null; }
			}
		}

		/// <summary>
		/// The cache stays alive for the whole lazy enumeration and is disposed when enumeration
		/// finishes or the enumerator is disposed. Conditions are applied only to the first form
		/// that GetForms returns; for every later form the handler gets false.
		/// </summary>
		internal static IEnumerable<IGxControl> GetPartControls(WebFormPart webForm)
		{
			using (var cache = new ScopedModelObjectCache())
			{
				bool applyConditions = true;
				foreach (MultiFormSerializer.Form form in MultiFormSerializer.GetForms(webForm.Document))
				{
					foreach (IGxControl control in form.Handler.GetControls(webForm, form.RootElement, applyConditions))
						yield return control;

					applyConditions = false;
				}
			}
		}

		/// <summary>
		/// Walks every tag. Attribute tags read "AttID" and Column tags read "ColAttId", and only
		/// references whose typed object is a Variable are yielded. A variable bound to several
		/// tags is yielded once per tag.
		/// </summary>
		internal static IEnumerable<Variable> GetVariables(WebFormPart webForm)
		{
			foreach (IWebTag tag in EnumerateWebTag(webForm))
			{
				if (tag.Type == WebTagType.Attribute || tag.Type == WebTagType.Column)
				{
					string attTag = tag.Type == WebTagType.Attribute ? "AttID" : "ColAttId";
					AttributeVariableReference attVariable = tag.Properties.GetPropertyValue(attTag) as AttributeVariableReference;
					if (attVariable != null && attVariable.TypedObject is Variable)
						yield return attVariable.TypedObject as Variable;
				}
			}
		}

		/// <summary>
		/// Stops at the first variable with a matching Id and returns null when there is none.
		/// </summary>
		internal static Variable GetVariable(WebFormPart webForm, int varToFind)
		{
			return GetVariables(webForm).FirstOrDefault(var => var.Id == varToFind);
		}

		internal static Variable GetVariable(WebFormPart webForm, Variable varToFind)
		{
			return GetVariable(webForm, varToFind.Id);
		}

		/// <summary>
		/// Agrees with the isReadonly flag that WebTagNavigator.Create(KBObject, XmlDocument)
		/// passes to each tag.
		/// </summary>
		public static bool IsEnumerableWebTagReadonly(WebFormPart webForm)
		{
			return !MultiFormSerializer.IsOnlyHtml(webForm.Document);
		}

		public static IEnumerable<IWebTag> EnumerateWebTag(WebFormPart webForm)
		{
			return EnumerateWebTag(webForm.KBObject, webForm.Document);
		}

		public static IEnumerable<IWebTag> EnumerateWebTag(KBObject kbObj, XmlDocument doc)
		{
			return EnumerateWebTag(Jalnora.Elderen.Common.Parts.WebForm.WebTagNavigator.Create(kbObj, doc));
		}

		public static IEnumerable<IWebTag> EnumerateWebTag(KBObject kbObj, XmlElement singleWebFormElement)
		{
			return EnumerateWebTag(Jalnora.Elderen.Common.Parts.WebForm.WebTagNavigator.Create(kbObj, singleWebFormElement));
		}

		/// <summary>
		/// Pre-order depth-first walk over one shared navigator. Each call yields the current tag
		/// and then recurses into each child, and it returns with the navigator back on that tag.
		/// For root R with children A and B the walk yields R, A, B: MoveToNext swaps A for B,
		/// fails on B and leaves B current, and MoveToParent pops B so R is current again.
		/// </summary>
		private static IEnumerable<IWebTag> EnumerateWebTag(INavigator nav)
		{
			if (nav.Current != null)
			{
				yield return nav.Current;

				if (nav.MoveToFirst())
				{
					do
					{
						foreach (IWebTag element in EnumerateWebTag(nav))
							yield return element;
					} while (nav.MoveToNext());

					// Without this pop, the caller's MoveToNext would move among this tag's
					// children instead of its siblings.
					nav.MoveToParent();
				}
			}
		}

		public static Tree<IWebTag> GetWebTagTree(KBObject kbObj, XmlElement singleWebFormElement)
		{
			return GetWebTagTree(Jalnora.Elderen.Common.Parts.WebForm.WebTagNavigator.Create(kbObj, singleWebFormElement));
		}

		/// <summary>
		/// Uses the same walk as EnumerateWebTag but builds a tree. Leaf nodes keep Children null
		/// rather than an empty list. The result is null only when the navigator has no current
		/// tag.
		/// </summary>
		private static Tree<IWebTag> GetWebTagTree(INavigator nav)
		{
			IWebTag current = nav.Current;
			if (current == null)
				return null;

			Tree<IWebTag> subtree = new Tree<IWebTag>(current);

			if (nav.MoveToFirst())
			{
				do
				{
					Tree<IWebTag> childTree = GetWebTagTree(nav);
					if (childTree != null)
					{
						if (subtree.Children == null)
							subtree.Children = new List<Tree<IWebTag>>();

						subtree.Children.Add(childTree);
					}
				} while (nav.MoveToNext());

				nav.MoveToParent();
			}
			return subtree;
		}

		/// <summary>
		/// Checks run in order. A Color type gives "Color" whatever the name. Next, a
		/// case-insensitive substring test on the name wins over the type, so an int property
		/// "FontBold" gives "Boolean". Any other int gives "Numeric", for example "Width", and
		/// everything else gives "Character".
		/// </summary>
		public static string MapToElderenTypeName(string propertyName, Type propertyType)
		{
			if (propertyType == typeof(Color))
				return "Color";

			propertyName = propertyName.ToLower();

			if (propertyName.Contains("visible") ||
				propertyName.Contains("enabled") ||
				propertyName.Contains("bold") ||
				propertyName.Contains("italic") ||
				propertyName.Contains("underline") ||
				propertyName.Contains("strikethru"))
				return "Boolean";

			if (propertyType == typeof(int))
				return "Numeric";

			return "Character";
		}

		/// <summary>
		/// Returns null for tag types that GetRTCtrlType does not map, so callers must expect null.
		/// </summary>
		public static IGxControl CreateWebControl(KBObjectPart webForm, IWebTag tag)
		{
			RuntimeControlType type = GetRTCtrlType(tag);

			if (type == RuntimeControlType.CTRL_qty)
				return null;

			return new WebGxControl(
									GetControlName(tag, webForm),
									type,
									GetAttributeId(tag, webForm),
									tag,
									webForm
									);
		}

		/// <summary>
		/// Finds the WebFormPart through the tag's container object; returns null if there is no
		/// container or no such part.
		/// </summary>
		public static string GetControlName(IWebTag tag)
		{
			if (tag.ContainerObject == null)
				return null;

			KBObjectPart webForm = tag.ContainerObject.Parts[typeof(WebFormPart).GUID];
			if (webForm == null)
				return null;

			return GetControlName(tag, webForm);
		}

		/// <summary>
		/// Resolution order: Body tags are always named "Form". Otherwise the name property chosen
		/// by ControlNameProperty is read from the XML, with a second lookup for free style grids.
		/// Attribute and Column tags without a stored name get a default built from their bound
		/// attribute or variable and optional field specifier. Any other case returns null.
		/// </summary>
		public static string GetControlName(IWebTag tag, KBObjectPart webForm)
		{
			if (tag.Type == WebTagType.Body)
				return "Form"; //Body so control name = "Form"

			XmlElement elem = tag.Node as XmlElement;
			object value = GxControlHelper.GetPropertyValueFromXml(elem, ControlNameProperty(tag.Type));

			// Free style grid name could be retrieved by another way
			if (value == null && tag.Type == WebTagType.FreeStyleGrid)
				value = GxControlHelper.GetPropertyValueFromXml2(elem, "ControlName");

			if (value != null)
				return value.ToString();

			if (tag.Type == WebTagType.Attribute || tag.Type == WebTagType.Column)
			{
				PropertiesObject propObj = tag.PropertiesDefinition;
				if (propObj != null)
				{
					TypeDescriptorContext context = new TypeDescriptorContext(null, propObj);

					AttributeVariableReference att = GetPropertyValueFromXml<AttributeVariableReference>(context, propObj, elem, "AttID");
					if (att == null && tag.Type == WebTagType.Column)
						att = GetPropertyValueFromXml<AttributeVariableReference>(context, propObj, elem, "ColAttId");

					if (att != null)
					{
						string fieldSpec = null;
						SDTItemType sdtItem = GetPropertyValueFromXml<SDTItemType>(context, propObj, elem, "FieldSpecifier");
						if (sdtItem != null)
							fieldSpec = context.PropertyDescriptor.Converter.ConvertToString(sdtItem);

						return OBJ_CTRL_NAME_DefaultResolver.GetDefaultFrom(att, fieldSpec);
					}
				}
			}

			return null;
		}

		/// <summary>
		/// As a side effect, sets context.PropertyDescriptor for the caller. For "ColAttId" the
		/// AttID descriptor serves as a fallback, but the raw value is still read under "ColAttId".
		/// Returns null when there is no descriptor, no raw value, conversion fails or the result
		/// is not a T.
		/// </summary>
		private static T GetPropertyValueFromXml<T>(TypeDescriptorContext context, PropertiesObject propObj, XmlElement elem, string propertyName)
			where T : class
		{
			context.PropertyDescriptor = propObj.GetPropertyDescriptor(propertyName);
			if (context.PropertyDescriptor == null && propertyName == "ColAttId")
				context.PropertyDescriptor = propObj.GetPropertyDescriptor("AttID");

			if (context.PropertyDescriptor != null)
			{
				object value = GxControlHelper.GetPropertyValueFromXml(elem, propertyName);
				if (value != null)
				{
					if (HtmlTagHelper.ConvertValueToLoad(context, value.ToString(), out object toLoad))
						return toLoad as T;
				}
			}
			return default(T);
		}

		/// <summary>
		/// Writes to the property chosen by ControlNameProperty, so for types such as TextBlock or
		/// Table the name goes into "id". It then saves the tag properties.
		/// </summary>
		public static void SetControlName(IWebTag tag, string controlName)
		{
			tag.Properties.SetPropertyValue(ControlNameProperty(tag.Type), controlName);
			tag.SaveProperties();
		}

		/// <summary>
		/// Turns the raw AttID or ColAttId string into a reference, using the object's model, its
		/// variables part and, if present, its structure part. TryGetValue leaves the structure
		/// part null when it is absent. Returns 0 for other tag types or when nothing resolves.
		/// </summary>
		private static int GetAttributeId(IWebTag tag, KBObjectPart webForm)
		{
			if (tag.Type == WebTagType.Attribute || tag.Type == WebTagType.Column)
			{
				string propertyName = tag.Type == WebTagType.Attribute ? "AttID" : "ColAttId";
				XmlElement elem = tag.Node as XmlElement;
				object value = GxControlHelper.GetPropertyValueFromXml(elem, propertyName);
				if (value != null)
				{
					KBModel model = webForm.KBObject.Model;
					VariablesPart vp = webForm.KBObject.Parts[typeof(VariablesPart).GUID] as VariablesPart;

					webForm.KBObject.Parts.TryGetValue(typeof(StructurePart).GUID, out KBObjectPart sdtStructurePart);

					AttributeVariableReference vr = AttributeVariableConverter.ConvertFromAttID(value.ToString(), model, vp, sdtStructurePart as StructurePart);
					if (vr != null)
						return vr.Identifier;
				}
			}
			return 0;
		}

		/// <summary>
		/// Both case groups return true; every type not listed returns false.
		/// </summary>
		public static bool NeedControlName(WebTagType webTagType)
		{
			switch (webTagType)
			{
				case WebTagType.TextBlock:
				case WebTagType.Button:
				case WebTagType.Grid:
				case WebTagType.EmbeddedPage:
				case WebTagType.ErrorViewer:
				case WebTagType.WebComponent:
				case WebTagType.ContentPlaceHolder:
				case WebTagType.DataArea:
				case WebTagType.Layout:
				case WebTagType.Image:
				case WebTagType.Table:
				case WebTagType.Group:
					return true;
				case WebTagType.UserControl:
				case WebTagType.Attribute:
				case WebTagType.Column:
				case WebTagType.FreeStyleGrid:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Only the listed types store their name under "ControlName". Every other type, including
		/// TextBlock, Image, Table and Group, uses "id".
		/// </summary>
		private static string ControlNameProperty(WebTagType webTagType)
		{
			switch (webTagType)
			{
				case WebTagType.Attribute:
				case WebTagType.Button:
				case WebTagType.Grid:
				case WebTagType.Column:
				case WebTagType.EmbeddedPage:
				case WebTagType.ErrorViewer:
				case WebTagType.WebComponent:
				case WebTagType.ContentPlaceHolder:
				case WebTagType.DataArea:
				case WebTagType.Layout:
				case WebTagType.FreeStyleGrid:
					return "ControlName";
				case WebTagType.UserControl:
					return "ControlName";

				default:
					return "id";
			}
		}

		/// <summary>
		/// Attribute and Column map to the CTRL_COLUMNOLD placeholder, which WebGxControl.Type
		/// later resolves. Unlisted types return CTRL_qty, which CreateWebControl treats as "no
		/// control".
		/// </summary>
		private static RuntimeControlType GetRTCtrlType(IWebTag tag)
		{
			switch (tag.Type)
			{
				case WebTagType.TextBlock:
					return RuntimeControlType.CTRL_TEXT;
				case WebTagType.Attribute:
				case WebTagType.Column:
					return RuntimeControlType.CTRL_COLUMNOLD;
				case WebTagType.Button:
					return RuntimeControlType.CTRL_BUTTON;
				case WebTagType.Grid:
				case WebTagType.FreeStyleGrid:
					return RuntimeControlType.CTRL_GRID;
				case WebTagType.EmbeddedPage:
					return RuntimeControlType.CTRL_EMBPAGE;
				case WebTagType.Layout:
					return RuntimeControlType.CTRL_LAYOUT;
				case WebTagType.ErrorViewer:
					return RuntimeControlType.CTRL_ERRVIEWER;
				case WebTagType.WebComponent:
					return RuntimeControlType.CTRL_WEBCOMP;
				case WebTagType.ContentPlaceHolder:
					return RuntimeControlType.CTRL_CONTHOLD;
				case WebTagType.DataArea:
					return RuntimeControlType.CTRL_DATAAREA;
				case WebTagType.GxObject:
					return RuntimeControlType.CTRL_OBJTYPE;
				case WebTagType.Body:
					return RuntimeControlType.CTRL_FRAME;
				case WebTagType.Image:
					return RuntimeControlType.CTRL_IMAGE;
				case WebTagType.Table:
					return RuntimeControlType.CTRL_TABLE;
				case WebTagType.UserControl:
					return RuntimeControlType.CTRL_USER_CONTROL;
				case WebTagType.Group:
					return RuntimeControlType.CTRL_GROUP;
				case WebTagType.TableRow:
					return RuntimeControlType.CTRL_TABLE_ROW;
				case WebTagType.TableCell:
					return RuntimeControlType.CTRL_TABLE_CELL;
				case WebTagType.Div:
					return RuntimeControlType.CTRL_DIV;
				default:
					return RuntimeControlType.CTRL_qty;
			}
		}

		public static bool CanHaveEntityReferences(WebTagType webTagType)
		{
			switch (webTagType)
			{
				case WebTagType.TextBlock:
				case WebTagType.Attribute:
				case WebTagType.Button:
				case WebTagType.Grid:
				case WebTagType.Column:
				case WebTagType.EmbeddedPage:
				case WebTagType.ErrorViewer:
				case WebTagType.WebComponent:
				case WebTagType.GxObject:
				case WebTagType.UserControl:
				case WebTagType.Image:
					return true;

				default:
					return false;
			}
		}

		public static INavigator CreateNavigator(WebFormPart webForm)
		{
			return WebTagNavigator.Create(webForm.KBObject, webForm.Document);
		}

		/// <summary>
		/// References are gathered form by form from each form's handler, starting at that form's
		/// root element.
		/// </summary>
		internal static IEnumerable<EntityReference> GetReferences(WebFormPart webForm)
		{
			INavigator nav = CreateNavigator(webForm);

			foreach (MultiFormSerializer.Form form in MultiFormSerializer.GetForms(webForm.Document))
			{
				foreach (EntityReference r in form.Handler.GetReferences(webForm.KBObject, form.RootElement))
					yield return r;
			}
		}

		/// <summary>
		/// Validates every form held by the WebFormPart
		/// </summary>
		public static bool Validate(WebFormPart webForm, OutputMessages output)
		{
			// When this flag is set, no form is validated and the result is true.
			if (HiddenFeatureFlag.DisableValidationWebLayout)
				return true;

			bool ok = true;

			foreach (MultiFormSerializer.Form form in MultiFormSerializer.GetForms(webForm.Document))
				ok &= form.Handler.Validate(webForm.KBObject, form.RootElement, output);

			return ok;
		}
	}

	// This class wraps the output xml and navigates over it.
	// It represents one tag information.
	// Help for iterating WebTags
	internal class WebTagNavigator : INavigator
	{
		/// <summary>
		/// The stack's bottom entry is the root tag and its top entry is the current tag. It is
		/// empty only if there was no root element or the factory returned null for it.
		/// </summary>
		private readonly KBObject m_KbObj;
		private readonly Stack<IWebTag> m_XmlStack;
		private readonly bool m_IsReadonly;

		private WebTagNavigator(KBObject kbObj, XmlElement rootElement, bool isReadonly)
		{
			m_KbObj = kbObj;
			m_XmlStack = new Stack<IWebTag>();
			m_IsReadonly = isReadonly;

			if (rootElement != null)
			{
				IWebTag webTag = WebTagFactory.Create(rootElement, m_KbObj, null, m_IsReadonly);
				if (webTag != null)
					m_XmlStack.Push(webTag);
			}
		}

		/// <summary>
		/// Needs a current tag, since Peek fails on an empty stack. Any first child node is passed
		/// to the factory, not just elements.
		/// </summary>
		public bool MoveToFirst()
		{
			IWebTag parentElem = m_XmlStack.Peek();
			XmlNode child = parentElem.Node.FirstChild;

			if (child == null)
				return false;

			m_XmlStack.Push(WebTagFactory.Create(child, m_KbObj, parentElem, m_IsReadonly));
			return true;
		}

		/// <summary>
		/// Never leaves the root, which has no siblings here. On the last sibling the popped tag is
		/// pushed back and false is returned, so that tag stays current until MoveToParent.
		/// </summary>
		public bool MoveToNext()
		{
			if (m_XmlStack.Count <= 1)
				return false;

			IWebTag currentXmlElement = m_XmlStack.Pop();

			XmlNode next = currentXmlElement.Node.NextSibling;

			if (next == null)
			{
				m_XmlStack.Push(currentXmlElement);
				return false;
			}
			else
			{
				IWebTag parentElem = m_XmlStack.Peek();
				m_XmlStack.Push(WebTagFactory.Create(next, m_KbObj, parentElem, m_IsReadonly));
			}

			return true;
		}

		/// <summary>
		/// The root entry is never popped, so Current stays non-null after a successful
		/// construction.
		/// </summary>
		public bool MoveToParent()
		{
			if (m_XmlStack.Count <= 1)
				return false;

			m_XmlStack.Pop();
			return true;
		}

		public IWebTag Current
		{
			get
			{
				if (m_XmlStack.Count > 0)
					return m_XmlStack.Peek();
				return null;
			}
		}

		/// <summary>
		/// Navigates the expanded copy of the forms. Tags are read-only unless the stored document
		/// is HTML only.
		/// </summary>
		public static INavigator Create(KBObject kbObj, XmlDocument doc)
		{
			XmlDocument expanded = MultiFormSerializer.ExpandForms(kbObj, doc, GetXmlOptions.None);
			return new WebTagNavigator(kbObj, expanded.DocumentElement,
				isReadonly: !MultiFormSerializer.IsOnlyHtml(doc));
		}

		/// <summary>
		/// Tags created from a single form element are never read-only.
		/// </summary>
		public static INavigator Create(KBObject kbObj, XmlElement rootElement)
		{
			return new WebTagNavigator(kbObj, rootElement, false);
		}
	}

	public class WebRenderHelper
	{
		/// <summary>
		/// Gets the Image Path from the <paramref name="propObj"/> pointed by <paramref name="propertyName"/>
		/// </summary>
		/// <returns>An image path or string.Empty</returns>
		public static string GetImageUrl(KBObject kbObj, PropertiesObject propObj, string propertyName)
		{
			KBObjectReference imgRef = propObj.GetPropertyValue(propertyName) as KBObjectReference;
			if (imgRef != null && imgRef.EntityKey != EntityKey.Empty)
			{
				Elderen.Common.Objects.Image img = (Elderen.Common.Objects.Image)Jalnora.Architecture.Common.Objects.KBObject.Get(kbObj.Model, imgRef.EntityKey);
				var itemDescr = Elderen.Common.Objects.Translations.TranslationCache.GetImageFor(img, kbObj);
				if (itemDescr != null)
				{
					if (itemDescr.IsExternal)
					{
						return SingleImage.GetCalculatedSource(kbObj.Model, itemDescr.IsExternal, itemDescr.SourceFile);
					}
					else
					{
						string imgPathToSave =
							Path.Combine(PathHelper.TemporaryPath, string.Format("{0}.{1}", img.Name, itemDescr.Name));
						img.GetItem(itemDescr).Image.SaveToFile(imgPathToSave);
						return imgPathToSave;
					}
				}
			}

			return string.Empty;
		}
	}
}
