/*
 * Describes a UI button and serializes it to XML/SOAP through the attributed properties and to
 * JSON through ToJSON. A button has its text, icon, styling, toggle and visibility flags, an
 * optional confirmation and a list of child buttons. Items holds further SdtgxuiButton instances,
 * so buttons can nest to any depth. Scalar properties are plain field wrappers that call SetDirty
 * on write. Confirmation and Items are created lazily on first read and are paired with _N flags
 * and SetNull and IsNull helpers. The bool flags are never assigned by the constructors or
 * initialize, so they start false.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using Jalnora.NormeTra;
namespace Jalnora.NormeTra
{
	[XmlRoot(ElementName="gxuiButton")]
	[XmlType(TypeName="gxuiButton" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtgxuiButton : GxUserType
	{
		/// <summary>
		/// Used by serializers: sets all eight string fields to empty but does not assign context,
		/// and the _N flags keep their default false.
		/// </summary>
		public SdtgxuiButton( )
		{
			/* Constructor for serialization */
			gxTv_SdtgxuiButton_Id = "";

			gxTv_SdtgxuiButton_Text = "";

			gxTv_SdtgxuiButton_Tooltip = "";

			gxTv_SdtgxuiButton_Icon = "";

			gxTv_SdtgxuiButton_Iconcls = "";

			gxTv_SdtgxuiButton_Cls = "";

			gxTv_SdtgxuiButton_Type = "";

			gxTv_SdtgxuiButton_Value = "";

		}

		public SdtgxuiButton(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// mapper is private and never filled in this class, so this returns null for every key.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// All fifteen scalar properties are written every time, in declaration order, under their
		/// JSON names such as IconCls and EnableToggle. Confirmation and Items follow only when
		/// their fields are non-null. includeState is ignored.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTpr_Id, false);

			AddObjectProperty("Text", gxTpr_Text, false);

			AddObjectProperty("Tooltip", gxTpr_Tooltip, false);

			AddObjectProperty("Icon", gxTpr_Icon, false);

			AddObjectProperty("IconCls", gxTpr_Iconcls, false);

			AddObjectProperty("Cls", gxTpr_Cls, false);

			AddObjectProperty("EnableToggle", gxTpr_Enabletoggle, false);

			AddObjectProperty("Pressed", gxTpr_Pressed, false);

			AddObjectProperty("Disabled", gxTpr_Disabled, false);

			AddObjectProperty("Type", gxTpr_Type, false);

			AddObjectProperty("IsDropTarget", gxTpr_Isdroptarget, false);

			AddObjectProperty("RefreshData", gxTpr_Refreshdata, false);

			AddObjectProperty("Hidden", gxTpr_Hidden, false);

			AddObjectProperty("AskConfirmation", gxTpr_Askconfirmation, false);

			AddObjectProperty("Value", gxTpr_Value, false);


			// Reading gxTpr_Confirmation or either Items getter allocates the object, so after any
			// such read this branch emits it even if nothing was set on it.
			if (gxTv_SdtgxuiButton_Confirmation != null)
			{
				AddObjectProperty("Confirmation", gxTv_SdtgxuiButton_Confirmation, false);
			}

			if (gxTv_SdtgxuiButton_Items != null)
			{
				AddObjectProperty("Items", gxTv_SdtgxuiButton_Items, false);
			}
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="Id" )]
		[XmlElement(ElementName="Id"   )]
		public string gxTpr_Id
		{
			get { 
				return gxTv_SdtgxuiButton_Id; 
			}

			set { 
				gxTv_SdtgxuiButton_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName="Text" )]
		[XmlElement(ElementName="Text"   )]
		public string gxTpr_Text
		{
			get { 
				return gxTv_SdtgxuiButton_Text; 
			}

			set { 
				gxTv_SdtgxuiButton_Text = value;
				SetDirty("Text");
			}
		}

		[SoapElement(ElementName="Tooltip" )]
		[XmlElement(ElementName="Tooltip"   )]
		public string gxTpr_Tooltip
		{
			get { 
				return gxTv_SdtgxuiButton_Tooltip; 
			}

			set { 
				gxTv_SdtgxuiButton_Tooltip = value;
				SetDirty("Tooltip");
			}
		}

		[SoapElement(ElementName="Icon" )]
		[XmlElement(ElementName="Icon"   )]
		public string gxTpr_Icon
		{
			get { 
				return gxTv_SdtgxuiButton_Icon; 
			}

			set { 
				gxTv_SdtgxuiButton_Icon = value;
				SetDirty("Icon");
			}
		}

		/// <summary>
		/// The element name is IconCls but SetDirty receives Iconcls, the property-name casing; the
		/// same split holds for EnableToggle, IsDropTarget, RefreshData and AskConfirmation.
		/// </summary>
		[SoapElement(ElementName="IconCls" )]
		[XmlElement(ElementName="IconCls"   )]
		public string gxTpr_Iconcls
		{
			get { 
				return gxTv_SdtgxuiButton_Iconcls; 
			}

			set { 
				gxTv_SdtgxuiButton_Iconcls = value;
				SetDirty("Iconcls");
			}
		}

		[SoapElement(ElementName="Cls" )]
		[XmlElement(ElementName="Cls"   )]
		public string gxTpr_Cls
		{
			get { 
				return gxTv_SdtgxuiButton_Cls; 
			}

			set { 
				gxTv_SdtgxuiButton_Cls = value;
				SetDirty("Cls");
			}
		}

		[SoapElement(ElementName="EnableToggle" )]
		[XmlElement(ElementName="EnableToggle"   )]
		public bool gxTpr_Enabletoggle
		{
			get { 
				return gxTv_SdtgxuiButton_Enabletoggle; 
			}

			set { 
				gxTv_SdtgxuiButton_Enabletoggle = value;
				SetDirty("Enabletoggle");
			}
		}

		[SoapElement(ElementName="Pressed" )]
		[XmlElement(ElementName="Pressed"   )]
		public bool gxTpr_Pressed
		{
			get { 
				return gxTv_SdtgxuiButton_Pressed; 
			}

			set { 
				gxTv_SdtgxuiButton_Pressed = value;
				SetDirty("Pressed");
			}
		}

		[SoapElement(ElementName="Disabled" )]
		[XmlElement(ElementName="Disabled"   )]
		public bool gxTpr_Disabled
		{
			get { 
				return gxTv_SdtgxuiButton_Disabled; 
			}

			set { 
				gxTv_SdtgxuiButton_Disabled = value;
				SetDirty("Disabled");
			}
		}

		[SoapElement(ElementName="Type" )]
		[XmlElement(ElementName="Type"   )]
		public string gxTpr_Type
		{
			get { 
				return gxTv_SdtgxuiButton_Type; 
			}

			set { 
				gxTv_SdtgxuiButton_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName="IsDropTarget" )]
		[XmlElement(ElementName="IsDropTarget"   )]
		public bool gxTpr_Isdroptarget
		{
			get { 
				return gxTv_SdtgxuiButton_Isdroptarget; 
			}

			set { 
				gxTv_SdtgxuiButton_Isdroptarget = value;
				SetDirty("Isdroptarget");
			}
		}

		[SoapElement(ElementName="RefreshData" )]
		[XmlElement(ElementName="RefreshData"   )]
		public bool gxTpr_Refreshdata
		{
			get { 
				return gxTv_SdtgxuiButton_Refreshdata; 
			}

			set { 
				gxTv_SdtgxuiButton_Refreshdata = value;
				SetDirty("Refreshdata");
			}
		}

		[SoapElement(ElementName="Hidden" )]
		[XmlElement(ElementName="Hidden"   )]
		public bool gxTpr_Hidden
		{
			get { 
				return gxTv_SdtgxuiButton_Hidden; 
			}

			set { 
				gxTv_SdtgxuiButton_Hidden = value;
				SetDirty("Hidden");
			}
		}

		[SoapElement(ElementName="AskConfirmation" )]
		[XmlElement(ElementName="AskConfirmation"   )]
		public bool gxTpr_Askconfirmation
		{
			get { 
				return gxTv_SdtgxuiButton_Askconfirmation; 
			}

			set { 
				gxTv_SdtgxuiButton_Askconfirmation = value;
				SetDirty("Askconfirmation");
			}
		}

		[SoapElement(ElementName="Value" )]
		[XmlElement(ElementName="Value"   )]
		public string gxTpr_Value
		{
			get { 
				return gxTv_SdtgxuiButton_Value; 
			}

			set { 
				gxTv_SdtgxuiButton_Value = value;
				SetDirty("Value");
			}
		}

		/// <summary>
		/// A single property serves both XML/SOAP and code access; the getter builds a
		/// SdtgxuiButton_Confirmation with the current context when none exists and clears the null
		/// flag on every read.
		/// </summary>
		[SoapElement(ElementName="Confirmation" )]
		[XmlElement(ElementName="Confirmation"   )]
		public SdtgxuiButton_Confirmation gxTpr_Confirmation
		{
			get {
				if (gxTv_SdtgxuiButton_Confirmation == null)
				{
					gxTv_SdtgxuiButton_Confirmation = new SdtgxuiButton_Confirmation(context);
				}
				gxTv_SdtgxuiButton_Confirmation_N = false;
				return gxTv_SdtgxuiButton_Confirmation; 
			}

			set {
				gxTv_SdtgxuiButton_Confirmation_N = false;
				gxTv_SdtgxuiButton_Confirmation = value;
				SetDirty("Confirmation");
			}
		}

		/// <summary>
		/// Drops the object and raises the flag; a later read of gxTpr_Confirmation creates a fresh
		/// instance.
		/// </summary>
		public void gxTv_SdtgxuiButton_Confirmation_SetNull()
		{
			gxTv_SdtgxuiButton_Confirmation_N = true;
			gxTv_SdtgxuiButton_Confirmation = null;
		}

		/// <summary>
		/// Tests the reference only, not the _N flag, so any read through the getter makes this
		/// return false afterwards.
		/// </summary>
		public bool gxTv_SdtgxuiButton_Confirmation_IsNull()
		{
			return (gxTv_SdtgxuiButton_Confirmation == null) ;
		}
/// <summary>
/// Delegates to the nested object's own ShouldSerializeSdtJson once it exists; null means there is
/// nothing to write.
/// </summary>
public bool ShouldSerializegxTpr_Confirmation_Json()
{
return (gxTv_SdtgxuiButton_Confirmation!=null) && (gxTv_SdtgxuiButton_Confirmation.ShouldSerializeSdtJson()) ;
}

		/// <summary>
		/// XML/SOAP view of Items, with one Item element per child button; unlike gxTpr_Items, its
		/// getter does not clear the null flag and its setter skips SetDirty.
		/// </summary>
		[SoapElement(ElementName="Items" )]
		[XmlArray(ElementName="Items"  )]
		[XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
		public GXBaseCollection<SdtgxuiButton>  gxTpr_Items_GXBaseCollection
		{
			get {
				if (gxTv_SdtgxuiButton_Items == null)
				{
					// The collection is bound to the current context and given the item type name
					// gxuiButton; gxTpr_Items uses the same arguments, so both getters build
					// equivalent collections.
					gxTv_SdtgxuiButton_Items = new GXBaseCollection<SdtgxuiButton>( context, "gxuiButton", "");
				}
				return gxTv_SdtgxuiButton_Items; 
			}

			set { 
				gxTv_SdtgxuiButton_Items_N = false;
				gxTv_SdtgxuiButton_Items = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<SdtgxuiButton>  gxTpr_Items
		{
			get {
				if (gxTv_SdtgxuiButton_Items == null)
				{
					gxTv_SdtgxuiButton_Items = new GXBaseCollection<SdtgxuiButton>( context, "gxuiButton", "");
				}
				gxTv_SdtgxuiButton_Items_N = false ;
				return  gxTv_SdtgxuiButton_Items ; 
			}

			set {
				gxTv_SdtgxuiButton_Items_N = false ;
				gxTv_SdtgxuiButton_Items = value;
				SetDirty("Items");
			}
		}

		public void gxTv_SdtgxuiButton_Items_SetNull()
		{
			gxTv_SdtgxuiButton_Items_N = true;
			gxTv_SdtgxuiButton_Items = null;
		}

		public bool gxTv_SdtgxuiButton_Items_IsNull()
		{
			return (gxTv_SdtgxuiButton_Items == null) ;
		}
/// <summary>
/// True only when at least one child button exists, so an allocated but empty list counts as
/// absent.
/// </summary>
public bool ShouldSerializegxTpr_Items_GXBaseCollection_Json()
{
return (gxTv_SdtgxuiButton_Items!=null) && (gxTv_SdtgxuiButton_Items.Count > 0) ;
}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		/// <summary>
		/// Called by the context constructor: empties the strings and sets both null flags, leaving
		/// Confirmation and Items unallocated until first read.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtgxuiButton_Id = "";
			gxTv_SdtgxuiButton_Text = "";
			gxTv_SdtgxuiButton_Tooltip = "";
			gxTv_SdtgxuiButton_Icon = "";
			gxTv_SdtgxuiButton_Iconcls = "";
			gxTv_SdtgxuiButton_Cls = "";
			gxTv_SdtgxuiButton_Type = "";
			gxTv_SdtgxuiButton_Value = "";
			gxTv_SdtgxuiButton_Confirmation_N = true;
			gxTv_SdtgxuiButton_Items_N = true;
			return  ;
		}
		#region Declaration

		protected string gxTv_SdtgxuiButton_Id;
		protected string gxTv_SdtgxuiButton_Text;
		protected string gxTv_SdtgxuiButton_Tooltip;
		protected string gxTv_SdtgxuiButton_Icon;
		protected string gxTv_SdtgxuiButton_Iconcls;
		protected string gxTv_SdtgxuiButton_Cls;
		protected bool gxTv_SdtgxuiButton_Enabletoggle;
		protected bool gxTv_SdtgxuiButton_Pressed;
		protected bool gxTv_SdtgxuiButton_Disabled;
		protected string gxTv_SdtgxuiButton_Type;
		protected bool gxTv_SdtgxuiButton_Isdroptarget;
		protected bool gxTv_SdtgxuiButton_Refreshdata;
		protected bool gxTv_SdtgxuiButton_Hidden;
		protected bool gxTv_SdtgxuiButton_Askconfirmation;
		protected string gxTv_SdtgxuiButton_Value;
		protected bool gxTv_SdtgxuiButton_Confirmation_N;
		/// <summary>
		/// Null until first read or assignment through gxTpr_Confirmation; its _N flag is set by
		/// initialize and SetNull and cleared by that property's getter and setter.
		/// </summary>
		protected  SdtgxuiButton_Confirmation gxTv_SdtgxuiButton_Confirmation=null ;
		protected bool gxTv_SdtgxuiButton_Items_N;
		protected  GXBaseCollection<SdtgxuiButton>  gxTv_SdtgxuiButton_Items=null ;
		#endregion
	}

}
