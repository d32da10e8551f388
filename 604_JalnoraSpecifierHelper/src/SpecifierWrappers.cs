/*
 * Builds specifier text for web-form tags. TagSpecFactory.CreateWrapper picks a wrapper class from
 * the tag's type and, for some types, from its IsUserControl flag, then binds the tag and its id
 * through Initialize. Each wrapper's GetToken gives the token that names the tag. Several tokens
 * get a " com {gridvN}" suffix when a nonzero parent grid id is passed. Some wrappers also write
 * "PROP C ..." lines in GetLit_i_CompatibilityPropList, and flags such as HasLit_i and
 * AssertDefaultValues_html_comp_i adjust how each tag is handled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Specifier.Helper.Helpers;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Elderen.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Location;
using Jalnora.Elderen.Common.Location;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Specifier.Helper
{
	/// <summary>
	/// One class serves the plain input, hidden, checkbox, radio and label tags; the factory passes
	/// in the component name, such as "comptextbox", that tells them apart.
	/// </summary>
	internal class GenericSpecWrapper : HtmlControlSpecWrapper
	{
		#region Fields Member

		private readonly string m__TokenComp;
		#endregion
		
		
		#region Constructors

		public GenericSpecWrapper(string tokenComp)
		{
			m__TokenComp = tokenComp;
		}
		#endregion
		
		#region Methods

		public override string GetToken(int id, int parentGridId)
		{
			// Both id and parentGridId are ignored, so a generic control's token depends only on
			// its component name, even inside a grid.
			return string.Format(LiteralsHelper.SpecifierToken_TagHtml, m__TokenComp);
		}

		protected override string GetLit_i_CompatibilityPropList(int id)
		{
			StringBuilder lit_i = new StringBuilder();
			// The raw content value goes through CtrlProlog and becomes the i property, and a
			// FINALIZ_INSTANCIA line closes the list; each line ends in a newline.
			lit_i.AppendFormat("PROP C i {0}\n", Normalize.CtrlProlog(Tag.ValStrRaw(Tag.PN_CONTENT)));
			lit_i.Append("FINALIZ_INSTANCIA\n");

			return lit_i.ToString();
		}
		#endregion
	}

	internal class TextBlockSpecWrapper : HtmlControlSpecWrapper
	{
		#region Constructors

		public TextBlockSpecWrapper()
		{
		}
		#endregion
		
		#region Methods

		public override string GetToken(int id, int parentGridId)
		{
			// The format string is chosen from parentGridId. The content value is turned into a
			// Prolog string and passed with the constant 3 as the arguments to fill it.
			return string.Format(BaseSpecWrapper.GetToken_t_Format(parentGridId), PrologFormat.ToString(Tag.ValStr(Tag.PN_CONTENT)), 3);
		}

		protected override string GetLit_i_CompatibilityPropList(int id)
		{
			StringBuilder lit_i = new StringBuilder();

			// This reads the literal-in-webpanel value rather than the content and writes no
			// FINALIZ_INSTANCIA line, unlike the generic wrapper.
			lit_i.AppendFormat("PROP C i {0}\n", Normalize.CtrlProlog(Tag.ValStrRaw(Tag.PN_LITERAL_IN_WEBPANEL)));
			return lit_i.ToString();
		}
		#endregion
	}

	internal class ImageSpecWrapper : HtmlTagSpecWrapper
	{
		#region Constants Member

		public const string RELATIVE_PREFIX_6 = "about:blank";
		public const string RELATIVE_PREFIX_7 = "about:";
		#endregion
		
		#region Constructors

		public ImageSpecWrapper()
		{
		}
		#endregion
		
		#region Methods

		public override string GetToken(int id, int parentGridId)
		{
			string val = Tag.ValStr(Tag.PN_ImageFileName);
			// The longer prefix is tested first because "about:blank" also starts with "about:";
			// in the other order "about:blankpic.gif" would keep "blankpic.gif" instead of
			// "pic.gif". "about:pic.gif" becomes "pic.gif".
			if (val.StartsWith(RELATIVE_PREFIX_6))
			{
				val = val.Substring(RELATIVE_PREFIX_6.Length);
			}
			else if (val.StartsWith(RELATIVE_PREFIX_7))
			{
				val = val.Substring(RELATIVE_PREFIX_7.Length);
			}
			string newToken = string.Format("COMPIGUALB1 i {0}", PrologFormat.ToString(val));

			// With parentGridId 5 the token becomes "COMPIGUALB1 i <value> com {gridv5}"; the
			// doubled braces in the format give literal braces.
			if (parentGridId != 0)
			{
				newToken = string.Format("{0} com {{gridv{1}}}", newToken, parentGridId);
			}
			return newToken;
		}
		#endregion
	}

	internal class UserControlSpecWrapper : HtmlControlSpecWrapper
	{
		#region Constructors

		public UserControlSpecWrapper()
		{
		}
		#endregion


		#region Properties

		protected override bool NeedHtml_i
		{
			get
			{
				// Column user controls return false here; every other tag type returns true.
				return !(Tag.Type == WebTagType.Column);
			}
		}
		public override bool IsAttribute
		{
			get
			{
				// A user control in a column counts as an attribute, just as an Attribute tag
				// does.
				return Tag.Type == WebTagType.Attribute || Tag.Type == WebTagType.Column;
			}
		}
		#endregion
		
		#region Methods

		public override string GetToken(int id, int parentGridId)
		{
			// With id 7 this gives "usercontrol7", plus the grid suffix when parentGridId is
			// nonzero.
			string token = string.Format("usercontrol{0}", id);
			if (parentGridId != 0)
			{
				token = string.Format("{0} com {{gridv{1}}}", token, parentGridId);
			}
			return token;
		}

		public override string GetAttributeTokens()
		{
			// Looks up the control definition again on each call and joins the attribute values
			// with spaces.
			return string.Join(" ", GetControlAttributes());
		}

		protected override string GetLit_i_CompatibilityPropList(int id)
		{
			StringBuilder lit_i = new StringBuilder();
			// The definition comes from the tag's model and the tag's name. It supplies both the
			// attribute values and the deprecated flag checked below.
			ControlDefinition udef = CalroRaServices.UserControlsManager.GetDefinition(((IModelable)Tag).Model, Tag.ValStr(Tag.PN_TAG));

			string tag = Tag.ValStrRaw(Tag.PN_CONTENT);
			lit_i.AppendFormat("PROP C i {0}\n", Normalize.CtrlProlog(tag));
			// The class name is the tag name in lower case.
			lit_i.AppendFormat("PROP C ClassName {0}\n", PrologFormat.ToString(Tag.ValStr(Tag.PN_TAG).ToLower()));

			string attributes = string.Join(" ", GetAttributeValues(udef));

			lit_i.AppendFormat("PROP C attributes {0}\n", attributes);
			// The events line holds the tokens of this wrapper's children.
			lit_i.AppendFormat("PROP C events {0}\n", string.Join(" ", GetEventTokens()));

			// For a deprecated control, a pedantic MTD0001 message is reported against the tag's
			// container object at a zero position. Nothing is reported when there is no container
			// object, and the property list is returned either way.
			if (udef.IsDeprecated)
			{
				var tagContainerObject = Tag?.ContainerObject;

				if (tagContainerObject != null)
				{
					OutputMessages messages = new OutputMessages();
					SourceCodePosition sourcePosition = new SourceCodePosition(tagContainerObject, Guid.Empty, 0, 0, ParserType.Declaration);
					messages.Add(new OutputError(MetadataErrorCode.MTD0001_Deprecated, Messages.FormatMTD0001_Deprecated(udef.Description, tag), MessageLevel.Pedantic, sourcePosition));
					MsgHelper.ShowMessages(tagContainerObject, messages);
				}
			}
			return lit_i.ToString();
		}

		private IEnumerable<string> GetControlAttributes()
		{
			ControlDefinition udef = CalroRaServices.UserControlsManager.GetDefinition(((IModelable)Tag).Model, Tag.ValStr(Tag.PN_TAG));
			
			return GetAttributeValues(udef);
		}
		private IEnumerable<string> GetAttributeValues(ControlDefinition udef)
		{
			// Keyed by property name, so Dictionary.Add throws if two definitions share a name.
			Dictionary<string, string> attributes = new Dictionary<string, string>();

			foreach (PropDefinition prop in udef.GetPropertiesDefinition())
			{
				// A property is kept only if it has the "Attribute" flag, a non-null value, a
				// converter to SpecString, and a non-empty converted string.
				if (prop.HasFlag("Attribute"))
				{
					object val = Tag.PropertiesDefinition.GetPropertyValue(prop.Name);
					if (val != null)
					{
						TypeDescriptorContext ctx = new TypeDescriptorContext(Tag.PropertiesDefinition.GetPropertyDescriptor(prop.Name), Tag.PropertiesDefinition);
						if (prop.PropertyConverter.CanConvertTo(typeof(SpecString)))
						{
							SpecString sp = prop.PropertyConverter.ConvertTo(ctx, CultureInfo.InvariantCulture, val, typeof(SpecString)) as SpecString;
							if (sp != null && sp.Value != null && sp.Value.Length > 0)
							{
								attributes.Add(prop.Name, StripEntityDelimiters(sp.Value));
							}
						}
					}
				}
			}

			//Don't send the tag name
			if (attributes.ContainsKey(Tag.PN_TAG) && attributes.ContainsKey(Tag.PN_Attributes))
				attributes.Remove(Tag.PN_TAG);

			// The Attributes entry gets a space and 29 appended, so "a b" becomes "a b 29".
			if (attributes.ContainsKey(Tag.PN_Attributes))
				attributes[Tag.PN_Attributes] = string.Format("{0} {1}", attributes[Tag.PN_Attributes], 29);
			return attributes.Values;
		}
		private IEnumerable<string> GetEventTokens()
		{
			// Each child must be a ContainerWrapper, or Cast throws when the sequence is
			// enumerated. This wrapper's Id is passed as the child's parentGridId.
			return Children.Cast<ContainerWrapper>().Select(c => c.GetToken(c.Id, Id));
		}

		/// <summary>
		/// Removes at most one leading "&amp;" and one trailing ";", so "&amp;nbsp;" becomes "nbsp"
		/// and "&amp;&amp;x;;" becomes "&amp;x;".
		/// </summary>
		private static string StripEntityDelimiters(string val)
		{
			if (val.StartsWith("&"))
			{
				val = val.Substring(1);
			}
			if (val.EndsWith(";"))
			{
				val = val.Substring(0, val.Length - 1);
			}
			return val;
		}
		#endregion
	}

	internal class ContainerWrapper : HtmlTagSpecWrapper
	{
		#region Constructors

		public ContainerWrapper()
		{
		}
		#endregion
		
		#region Methods

		public override string GetToken(int id, int parentGridId)
		{
			// The grid id is ignored, so a container's token is just "container" plus its id.
			return string.Format("container{0}", id);
		}
		#endregion


		#region Properties

		public override bool HasLit_i
		{
			get
			{
				// Containers never produce an i literal.
				return false;
			}
		}
		#endregion
	}
	
	internal class DivSpecWrapper : HtmlTagSpecWrapper
	{
		#region Constructors

		public DivSpecWrapper()
		{
		}
		#endregion
		
		#region Methods

		public override string GetToken(int id, int parentGridId)
		{
			return string.Format("div{0}", id);
		}
		#endregion
	}
	
	internal class TableSpecWrapper : HtmlTagSpecWrapper
	{
		#region Constructors

		public TableSpecWrapper()
		{
		}
		#endregion
		
		#region Methods

		public override string GetToken(int id, int parentGridId)
		{
			return string.Format("table{0}", id);
		}
		#endregion
	}

	internal class TableRowSpecWrapper : HtmlTagSpecWrapper
	{
		#region Constructors

		public TableRowSpecWrapper()
		{
		}
		#endregion

		#region Properties

		public override bool HasLit_i
		{
			get
			{
				// A row has an i literal only when its literal-in-webpanel value is non-empty.
				return !string.IsNullOrEmpty(Tag.ValStr(Tag.PN_LITERAL_IN_WEBPANEL));
			}
		}
		protected override bool AssertDefaultValues_html_comp_i
		{
			get
			{
				// Returning false turns off the default-value assertion for rows.
				return false;
			}
		}
		#endregion
		

		#region Methods

		public override string GetToken(int id, int parentGridId)
		{
			return string.Format("tr{0}", id);
		}
		#endregion
	}

	internal class TableCellSpecWrapper : HtmlTagSpecWrapper
	{
		#region Constructors

		public TableCellSpecWrapper()
		{
		}
		#endregion

		#region Properties

		public override bool HasLit_i
		{
			get
			{
				// Same rule as for rows: a cell has an i literal only when its literal-in-webpanel
				// value is non-empty.
				return !string.IsNullOrEmpty(Tag.ValStr(Tag.PN_LITERAL_IN_WEBPANEL));
			}
		}
		protected override bool AssertDefaultValues_html_comp_i
		{
			get
			{
				return false;
			}
		}
		#endregion
		

		#region Methods

		public override string GetToken(int id, int parentGridId)
		{
			return string.Format("tabledatacell{0}", id);
		}
		#endregion
	}


	internal class TagContainerWrapper : HtmlTagSpecWrapper
	{
		#region Fields Member

		private readonly string m__Token;
		#endregion
		
		#region Constructors

		public TagContainerWrapper(string token)
		{
			m__Token = token;
		}
		#endregion
		
		
		#region Methods

		public override string GetToken(int id, int parentGridId)
		{
			// The shared placeholder format is filled with the token given to the constructor and
			// the id.
			return string.Format(BaseSpecWrapper.TagNamePlaceHolderFormat, m__Token, id);
		}
		#endregion

		#region Properties

		public override bool HasLit_i
		{
			get
			{
				return false;
			}
		}
		protected override bool AssertDefaultValues_html_comp_i
		{
			get
			{
				return false;
			}
		}
		#endregion
	}
	internal class GroupSpecWrapper : HtmlTagSpecWrapper
	{
		#region Constructors

		public GroupSpecWrapper()
		{
		}
		#endregion
		
		#region Methods

		public override string GetToken(int id, int parentGridId)
		{
			return string.Format("group{0}", id);
		}
		#endregion
	}

	internal class FreeStyleGridSpecWrapper : GridSpecWrapper
	{
		#region Constructors

		public FreeStyleGridSpecWrapper()
		{
		}
		#endregion
		
		#region Properties

		public override bool IsLitParent
		{
			get
			{
				// Marks the free-style grid as a lit parent, unlike the plain grid wrapper.
				return true;
			}
		}
		#endregion
		
		#region Methods

		public override bool ValidChildType(WebTagType webTagType)
		{
			// The free-style grid accepts every child type except Column.
			return !(webTagType == WebTagType.Column);
		}
		#endregion
	}

	internal class TagSpecFactory
	{
		#region Methods

		/// <summary>
		/// Returns a wrapper already bound to the tag and id, or null for a null tag.
		/// </summary>
		public static ITagSpecWrapper CreateWrapper(IWebTag tag, int id)
		{
			if (tag == null)
			{
				// For a null tag the method returns before any wrapper is created, so Initialize
				// is never called.
				return null;
			}
			BaseSpecWrapper wrapper = null;
			switch (tag.Type)
			{
				case WebTagType.TextBlock:
					// TextBlock, Attribute, Button and Column tags become user-control wrappers
					// when IsUserControl is set; every other case ignores that flag.
					if (tag.IsUserControl)
					{
						wrapper = new UserControlSpecWrapper();
					}
					else
					{
						wrapper = new TextBlockSpecWrapper();
					}
					break;
				case WebTagType.Attribute:
					if (tag.IsUserControl)
					{
						wrapper = new UserControlSpecWrapper();
					}
					else
					{
						wrapper = new AttributeSpecWrapper();
					}
					break;
				case WebTagType.Button:
					if (tag.IsUserControl)
					{
						wrapper = new UserControlSpecWrapper();
					}
					else
					{
						wrapper = new ButtonSpecWrapper();
					}
					break;
				case WebTagType.Grid:
					wrapper = new GridSpecWrapper();
					break;
				case WebTagType.Input:
					wrapper = new GenericSpecWrapper("comptextbox");
					break;
				case WebTagType.HiddenInput:
					wrapper = new GenericSpecWrapper("comphidden");
					break;
				case WebTagType.Checkbox:
					wrapper = new GenericSpecWrapper("compcheckbox");
					break;
				case WebTagType.Radio:
					wrapper = new GenericSpecWrapper("compradio");
					break;
				case WebTagType.Label:
					wrapper = new GenericSpecWrapper("complabel");
					break;
				case WebTagType.Div:
					wrapper = new DivSpecWrapper();
					break;
				case WebTagType.Column:
					if (tag.IsUserControl)
					{
						wrapper = new UserControlSpecWrapper();
					}
					else
					{
						wrapper = new ColumnSpecWrapper();
					}
					break;
				case WebTagType.FreeStyleGrid:
					wrapper = new FreeStyleGridSpecWrapper();
					break;
				case WebTagType.Document:
					wrapper = new DocumentSpecWrapper();
					break;
				case WebTagType.Container:
					wrapper = new ContainerWrapper();
					break;
				case WebTagType.Image:
					wrapper = new ImageSpecWrapper();
					break;
				case WebTagType.Table:
					wrapper = new TableSpecWrapper();
					break;
				case WebTagType.Tr:
					wrapper = new TableRowSpecWrapper();
					break;
				case WebTagType.Td:
					wrapper = new TableCellSpecWrapper();
					break;
				case WebTagType.Group:
					wrapper = new GroupSpecWrapper();
					break;
				case WebTagType.UserControl:
					wrapper = new UserControlSpecWrapper();
					break;
				case WebTagType.HyperLink:
					wrapper = new HyperLinkSpecWrapper();
					break;

			}
			// Types with no case fall through here. A tag with no node, or whose node is named
			// "cell" in any letter case, gets NullTagSpecWrapper; any other gets
			// UnknownTagSpecWrapper.
			if (wrapper == null)
			{
				if (tag.Node == null || string.Compare(tag.Node.Name, "cell", true) == 0)
				{
					wrapper = new NullTagSpecWrapper();
				}
				else
				{
					wrapper = new UnknownTagSpecWrapper();
				}
			}
			// Every wrapper is initialized with the tag and id before it is returned.
			wrapper.Initialize(tag, id);
			return wrapper;
		}
		#endregion
	}
}
