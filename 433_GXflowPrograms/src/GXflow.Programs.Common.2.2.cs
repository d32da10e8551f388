/*
 * Defines a toolbar-style button record and its optional confirmation dialog, each serializable to
 * XML/SOAP through attributes, to JSON through ToJSON, and to REST through a DataContract wrapper.
 * SdtWFSDTButton and SdtWFSDTButton_Confirmation keep their state in protected fields, and each
 * property setter records a change through SetDirty. Each _RESTInterface class wraps an instance
 * held in the base class's Sdt, forwards every member to it, and returns strings with trailing
 * spaces trimmed. Items is a collection of the same button type, so buttons can nest into a tree.
 * Confirmation and Items are created on first read, and their program-facing getters also mark
 * them present and dirty, so reading them changes state.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	/// <summary>
	/// The XmlRoot and XmlType attributes fix the element name "WFSDTButton" and the
	/// "GXflow_Stable" namespace used in XML and SOAP output.
	/// </summary>
	[XmlRoot(ElementName = "WFSDTButton")]
	[XmlType(TypeName = "WFSDTButton", Namespace = "GXflow_Stable")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtWFSDTButton : GxUserType
	{
		/// <summary>
		/// Only the seven string fields get values here. The context stays null and both _N flags
		/// keep the bool default false, unlike the context constructor, which runs initialize.
		/// </summary>
		public SdtWFSDTButton()
		{
			gxTv_SdtWFSDTButton_Id = "";
			gxTv_SdtWFSDTButton_Text = "";
			gxTv_SdtWFSDTButton_Tooltip = "";
			gxTv_SdtWFSDTButton_Icon = "";
			gxTv_SdtWFSDTButton_Iconcls = "";
			gxTv_SdtWFSDTButton_Cls = "";
			gxTv_SdtWFSDTButton_Type = "";
		}

		/// <summary>
		/// The context must be stored before anything reads Confirmation or Items, because those
		/// getters pass it to the objects they create on demand.
		/// </summary>
		public SdtWFSDTButton(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Static, so all buttons share one type descriptor, read and written through TypeInfo.
		/// </summary>
		[XmlIgnore][SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// The map is created empty on first use. A Hashtable returns null for a key it lacks, so a
		/// name with no entry maps to null.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Always passes true. The overload below never reads includeState, so both forms produce
		/// the same output.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true);
			return;
		}

		/// <summary>
		/// Writes the scalars in a fixed order under JSON names whose case can differ from the
		/// property names, for example "IconCls" for gxTpr_Iconcls. Confirmation and Items are read
		/// from their fields rather than their getters, because the getters would create empty
		/// objects and mark them dirty.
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



			AddObjectProperty("AskConfirmation", gxTpr_Askconfirmation, false);


			// A button with no confirmation object emits no "Confirmation" key at all.
			if (gxTv_SdtWFSDTButton_Confirmation != null)
			{
				AddObjectProperty("Confirmation", gxTv_SdtWFSDTButton_Confirmation, false);
			}

			if (gxTv_SdtWFSDTButton_Items != null)
			{
				AddObjectProperty("Items", gxTv_SdtWFSDTButton_Items, false);
			}
			return;
		}

		/// <summary>
		/// Each setter stores the value and then passes the property's own casing to SetDirty
		/// ("Iconcls", not the serialized "IconCls"), so any code that checks dirty names must use
		/// that casing.
		/// </summary>
		[SoapElement(ElementName = "Id")]
		[XmlElement(ElementName = "Id")]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtWFSDTButton_Id; 
			}

			set {
				gxTv_SdtWFSDTButton_Id = value;
				SetDirty("Id");
			}

		}

		[SoapElement(ElementName = "Text")]
		[XmlElement(ElementName = "Text")]
		public string gxTpr_Text
		{
			get {
				return gxTv_SdtWFSDTButton_Text; 
			}

			set {
				gxTv_SdtWFSDTButton_Text = value;
				SetDirty("Text");
			}

		}

		[SoapElement(ElementName = "Tooltip")]
		[XmlElement(ElementName = "Tooltip")]
		public string gxTpr_Tooltip
		{
			get {
				return gxTv_SdtWFSDTButton_Tooltip; 
			}

			set {
				gxTv_SdtWFSDTButton_Tooltip = value;
				SetDirty("Tooltip");
			}

		}

		[SoapElement(ElementName = "Icon")]
		[XmlElement(ElementName = "Icon")]
		public string gxTpr_Icon
		{
			get {
				return gxTv_SdtWFSDTButton_Icon; 
			}

			set {
				gxTv_SdtWFSDTButton_Icon = value;
				SetDirty("Icon");
			}

		}

		[SoapElement(ElementName = "IconCls")]
		[XmlElement(ElementName = "IconCls")]
		public string gxTpr_Iconcls
		{
			get {
				return gxTv_SdtWFSDTButton_Iconcls; 
			}

			set {
				gxTv_SdtWFSDTButton_Iconcls = value;
				SetDirty("Iconcls");
			}

		}

		[SoapElement(ElementName = "Cls")]
		[XmlElement(ElementName = "Cls")]
		public string gxTpr_Cls
		{
			get {
				return gxTv_SdtWFSDTButton_Cls; 
			}

			set {
				gxTv_SdtWFSDTButton_Cls = value;
				SetDirty("Cls");
			}

		}

		/// <summary>
		/// The bool properties have no initializer, so they start false in both constructors, and
		/// initialize does not reset them.
		/// </summary>
		[SoapElement(ElementName = "EnableToggle")]
		[XmlElement(ElementName = "EnableToggle")]
		public bool gxTpr_Enabletoggle
		{
			get {
				return gxTv_SdtWFSDTButton_Enabletoggle; 
			}

			set {
				gxTv_SdtWFSDTButton_Enabletoggle = value;
				SetDirty("Enabletoggle");
			}

		}

		[SoapElement(ElementName = "Pressed")]
		[XmlElement(ElementName = "Pressed")]
		public bool gxTpr_Pressed
		{
			get {
				return gxTv_SdtWFSDTButton_Pressed; 
			}

			set {
				gxTv_SdtWFSDTButton_Pressed = value;
				SetDirty("Pressed");
			}

		}

		[SoapElement(ElementName = "Disabled")]
		[XmlElement(ElementName = "Disabled")]
		public bool gxTpr_Disabled
		{
			get {
				return gxTv_SdtWFSDTButton_Disabled; 
			}

			set {
				gxTv_SdtWFSDTButton_Disabled = value;
				SetDirty("Disabled");
			}

		}

		[SoapElement(ElementName = "Type")]
		[XmlElement(ElementName = "Type")]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtWFSDTButton_Type; 
			}

			set {
				gxTv_SdtWFSDTButton_Type = value;
				SetDirty("Type");
			}

		}

		[SoapElement(ElementName = "IsDropTarget")]
		[XmlElement(ElementName = "IsDropTarget")]
		public bool gxTpr_Isdroptarget
		{
			get {
				return gxTv_SdtWFSDTButton_Isdroptarget; 
			}

			set {
				gxTv_SdtWFSDTButton_Isdroptarget = value;
				SetDirty("Isdroptarget");
			}

		}

		[SoapElement(ElementName = "RefreshData")]
		[XmlElement(ElementName = "RefreshData")]
		public bool gxTpr_Refreshdata
		{
			get {
				return gxTv_SdtWFSDTButton_Refreshdata; 
			}

			set {
				gxTv_SdtWFSDTButton_Refreshdata = value;
				SetDirty("Refreshdata");
			}

		}

		[SoapElement(ElementName = "AskConfirmation")]
		[XmlElement(ElementName = "AskConfirmation")]
		public bool gxTpr_Askconfirmation
		{
			get {
				return gxTv_SdtWFSDTButton_Askconfirmation; 
			}

			set {
				gxTv_SdtWFSDTButton_Askconfirmation = value;
				SetDirty("Askconfirmation");
			}

		}

		/// <summary>
		/// Reading this property creates an empty confirmation if none exists, clears the null flag
		/// and marks it dirty. After a single read, ToJSON emits a "Confirmation" object and IsNull
		/// returns false, even if no value was ever assigned.
		/// </summary>
		[SoapElement(ElementName = "Confirmation")]
		[XmlElement(ElementName = "Confirmation")]
		public SdtWFSDTButton_Confirmation gxTpr_Confirmation
		{
			get {
				if (gxTv_SdtWFSDTButton_Confirmation == null)
				{
					gxTv_SdtWFSDTButton_Confirmation = new SdtWFSDTButton_Confirmation(context);
				}
				gxTv_SdtWFSDTButton_Confirmation_N = false;
				SetDirty("Confirmation");
				return gxTv_SdtWFSDTButton_Confirmation;
			}

			// The flag is cleared whatever value is given, so assigning null leaves the field null
			// with the flag false.
			set {
				gxTv_SdtWFSDTButton_Confirmation_N = false;
				gxTv_SdtWFSDTButton_Confirmation = value;
				SetDirty("Confirmation");
			}

		}

		/// <summary>
		/// Sets the flag and drops the object. Besides initialize, this is the only code that sets
		/// the flag to true.
		/// </summary>
		public void gxTv_SdtWFSDTButton_Confirmation_SetNull()
		{
			gxTv_SdtWFSDTButton_Confirmation_N = true;
			gxTv_SdtWFSDTButton_Confirmation = null;
		}

		/// <summary>
		/// Tests the reference only, not the _N flag, so the two can disagree after the setter
		/// receives null.
		/// </summary>
		public bool gxTv_SdtWFSDTButton_Confirmation_IsNull()
		{
			return (gxTv_SdtWFSDTButton_Confirmation==null) ;
		}
		/// <summary>
		/// Used by the REST wrapper to decide whether to emit Confirmation. The confirmation type's
		/// ShouldSerializeSdtJson returns true, so in practice this checks only that the object
		/// exists.
		/// </summary>
		public bool ShouldSerializegxTpr_Confirmation_Json()
		{
			return gxTv_SdtWFSDTButton_Confirmation != null && gxTv_SdtWFSDTButton_Confirmation.ShouldSerializeSdtJson();
		}
		/// <summary>
		/// XML and SOAP view of the children, written as an Items element holding one Item element
		/// per child. Its getter creates the collection but, unlike gxTpr_Items, neither clears the
		/// flag nor marks it dirty, so serializing through it leaves change tracking alone.
		/// </summary>
		[SoapElement(ElementName = "Items")]
		[XmlArray(ElementName = "Items")]
		[XmlArrayItem(ElementName = "Item", IsNullable = false)]
		public GXBaseCollection<SdtWFSDTButton> gxTpr_Items_GXBaseCollection
		{
			get {
				if (gxTv_SdtWFSDTButton_Items == null)
				{
					gxTv_SdtWFSDTButton_Items = new GXBaseCollection<SdtWFSDTButton>(context, "WFSDTButton", "");
				}
				return gxTv_SdtWFSDTButton_Items;
			}

			set {
				gxTv_SdtWFSDTButton_Items_N = false;
				gxTv_SdtWFSDTButton_Items = value;
			}

		}

		/// <summary>
		/// The program-facing view is hidden from XML and SOAP so the children are not serialized
		/// twice. Reading it clears the null flag and marks Items dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<SdtWFSDTButton> gxTpr_Items
		{
			get {
				if (gxTv_SdtWFSDTButton_Items == null)
				{
					gxTv_SdtWFSDTButton_Items = new GXBaseCollection<SdtWFSDTButton>(context, "WFSDTButton", "");
				}
				gxTv_SdtWFSDTButton_Items_N = false;
				SetDirty("Items");
				return gxTv_SdtWFSDTButton_Items;
			}
			set {
				gxTv_SdtWFSDTButton_Items_N = false;
				gxTv_SdtWFSDTButton_Items = value;
				SetDirty("Items");
			}

		}

		public void gxTv_SdtWFSDTButton_Items_SetNull()
		{
			gxTv_SdtWFSDTButton_Items_N = true;
			gxTv_SdtWFSDTButton_Items = null;
		}

		public bool gxTv_SdtWFSDTButton_Items_IsNull()
		{
			return (gxTv_SdtWFSDTButton_Items==null) ;
		}
		/// <summary>
		/// False both for null and for a collection with zero entries, so the REST output omits an
		/// empty Items list instead of sending [].
		/// </summary>
		public bool ShouldSerializegxTpr_Items_GXBaseCollection_Json()
		{
			return gxTv_SdtWFSDTButton_Items != null && ((System.Collections.Generic.List<SdtWFSDTButton>)gxTv_SdtWFSDTButton_Items).Count > 0;
		}
		/// <summary>
		/// The button always reports itself as serializable.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		/// <summary>
		/// Gets or sets the static _typeProps, so a value assigned through any instance is seen by
		/// all of them.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps; 
			}

			set {
				_typeProps = value;
			}

		}

		/// <summary>
		/// Resets the strings and marks both Confirmation and Items as null. It does not touch the
		/// bool fields or the object references, so calling it on a used instance keeps those
		/// values.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtWFSDTButton_Id = "";
			gxTv_SdtWFSDTButton_Text = "";
			gxTv_SdtWFSDTButton_Tooltip = "";
			gxTv_SdtWFSDTButton_Icon = "";
			gxTv_SdtWFSDTButton_Iconcls = "";
			gxTv_SdtWFSDTButton_Cls = "";
			gxTv_SdtWFSDTButton_Type = "";
			gxTv_SdtWFSDTButton_Confirmation_N = true;
			gxTv_SdtWFSDTButton_Items_N = true;
			return;
		}

		protected bool gxTv_SdtWFSDTButton_Enabletoggle;
		protected bool gxTv_SdtWFSDTButton_Pressed;
		protected bool gxTv_SdtWFSDTButton_Disabled;
		protected bool gxTv_SdtWFSDTButton_Isdroptarget;
		protected string gxTv_SdtWFSDTButton_Type;
		protected bool gxTv_SdtWFSDTButton_Refreshdata;
		protected bool gxTv_SdtWFSDTButton_Askconfirmation;
		/// <summary>
		/// Null flags for Confirmation and Items. They are set true by initialize and SetNull, and
		/// cleared by the setters and the program-facing getters.
		/// </summary>
		protected bool gxTv_SdtWFSDTButton_Confirmation_N;
		protected bool gxTv_SdtWFSDTButton_Items_N;
		protected string gxTv_SdtWFSDTButton_Id;
		protected string gxTv_SdtWFSDTButton_Text;
		protected string gxTv_SdtWFSDTButton_Tooltip;
		protected string gxTv_SdtWFSDTButton_Icon;
		protected string gxTv_SdtWFSDTButton_Iconcls;
		protected string gxTv_SdtWFSDTButton_Cls;
		/// <summary>
		/// Both object fields start null and are filled only on demand or by assignment.
		/// </summary>
		protected SdtWFSDTButton_Confirmation gxTv_SdtWFSDTButton_Confirmation=null ;
		protected GXBaseCollection<SdtWFSDTButton> gxTv_SdtWFSDTButton_Items=null ;
	}

	/// <summary>
	/// The DataContract wrapper used for REST. Each DataMember Order, 0 through 14, fixes the
	/// member order, which matches the order ToJSON uses.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name = @"WFSDTButton", Namespace = "GXflow_Stable")]
	public class SdtWFSDTButton_RESTInterface : GxGenericCollectionItem<SdtWFSDTButton>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTButton_RESTInterface() : base()
		{
		}

		/// <summary>
		/// Wraps an existing button without copying it, so writes through the wrapper change that
		/// instance.
		/// </summary>
		public SdtWFSDTButton_RESTInterface(SdtWFSDTButton psdt) : base(psdt)
		{
		}
		/// <summary>
		/// The getter returns the value with trailing spaces removed, so "Save  " comes out as
		/// "Save". The setter stores input unchanged, so a round trip can differ from what was set.
		/// </summary>
		[DataMemberAttribute(Name = "Id", Order = 0)]

		public  string gxTpr_Id
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Id); 
			}

			set { 
				 sdt.gxTpr_Id = value;
			}

		}

		[DataMemberAttribute(Name = "Text", Order = 1)]

		public  string gxTpr_Text
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Text); 
			}

			set { 
				 sdt.gxTpr_Text = value;
			}

		}

		[DataMemberAttribute(Name = "Tooltip", Order = 2)]

		public  string gxTpr_Tooltip
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Tooltip); 
			}

			set { 
				 sdt.gxTpr_Tooltip = value;
			}

		}

		[DataMemberAttribute(Name = "Icon", Order = 3)]

		public  string gxTpr_Icon
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Icon); 
			}

			set { 
				 sdt.gxTpr_Icon = value;
			}

		}

		[DataMemberAttribute(Name = "IconCls", Order = 4)]

		public  string gxTpr_Iconcls
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Iconcls); 
			}

			set { 
				 sdt.gxTpr_Iconcls = value;
			}

		}

		[DataMemberAttribute(Name = "Cls", Order = 5)]

		public  string gxTpr_Cls
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Cls); 
			}

			set { 
				 sdt.gxTpr_Cls = value;
			}

		}

		[DataMemberAttribute(Name = "EnableToggle", Order = 6)]

		public bool gxTpr_Enabletoggle
		{
			get { 
				return sdt.gxTpr_Enabletoggle; 
			}

			set { 
				sdt.gxTpr_Enabletoggle = value;
			}

		}

		[DataMemberAttribute(Name = "Pressed", Order = 7)]

		public bool gxTpr_Pressed
		{
			get { 
				return sdt.gxTpr_Pressed; 
			}

			set { 
				sdt.gxTpr_Pressed = value;
			}

		}

		[DataMemberAttribute(Name = "Disabled", Order = 8)]

		public bool gxTpr_Disabled
		{
			get { 
				return sdt.gxTpr_Disabled; 
			}

			set { 
				sdt.gxTpr_Disabled = value;
			}

		}

		/// <summary>
		/// Type is a string, so like the other string members it is trimmed on read.
		/// </summary>
		[DataMemberAttribute(Name = "Type", Order = 9)]

		public  string gxTpr_Type
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Type); 
			}

			set { 
				 sdt.gxTpr_Type = value;
			}

		}

		[DataMemberAttribute(Name = "IsDropTarget", Order = 10)]

		public bool gxTpr_Isdroptarget
		{
			get { 
				return sdt.gxTpr_Isdroptarget; 
			}

			set { 
				sdt.gxTpr_Isdroptarget = value;
			}

		}

		[DataMemberAttribute(Name = "RefreshData", Order = 11)]

		public bool gxTpr_Refreshdata
		{
			get { 
				return sdt.gxTpr_Refreshdata; 
			}

			set { 
				sdt.gxTpr_Refreshdata = value;
			}

		}

		[DataMemberAttribute(Name = "AskConfirmation", Order = 12)]

		public bool gxTpr_Askconfirmation
		{
			get { 
				return sdt.gxTpr_Askconfirmation; 
			}

			set { 
				sdt.gxTpr_Askconfirmation = value;
			}

		}

		/// <summary>
		/// ShouldSerializegxTpr_Confirmation_Json is checked first, so producing REST output never
		/// calls the creating getter on a button without a confirmation. A null result is dropped
		/// from the output because EmitDefaultValue is false. The setter dereferences value.sdt, so
		/// assigning null throws a NullReferenceException.
		/// </summary>
		[DataMemberAttribute(Name = "Confirmation", Order = 13, EmitDefaultValue = false)]
		public SdtWFSDTButton_Confirmation_RESTInterface gxTpr_Confirmation
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Confirmation_Json())
					return new SdtWFSDTButton_Confirmation_RESTInterface(sdt.gxTpr_Confirmation);
				else 
					return null;

			}

			set { 
				sdt.gxTpr_Confirmation = value.sdt;
			}

		}

		/// <summary>
		/// A null or empty collection yields null, which is dropped from the output. The setter
		/// loads the incoming wrappers into sdt.gxTpr_Items, and that getter creates the target
		/// collection if needed and marks it dirty.
		/// </summary>
		[DataMemberAttribute(Name = "Items", Order = 14, EmitDefaultValue = false)]
		public GxGenericCollection<SdtWFSDTButton_RESTInterface> gxTpr_Items
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Items_GXBaseCollection_Json())
					return new GxGenericCollection<SdtWFSDTButton_RESTInterface>(sdt.gxTpr_Items);
				else 
					return null;

			}

			set { 
				value.LoadCollection(sdt.gxTpr_Items);
			}

		}

		/// <summary>
		/// Typed view of the base class's Sdt, so a wrapper built around a different SDT type would
		/// fail this cast.
		/// </summary>
		public SdtWFSDTButton sdt
		{
			get { 
				return (SdtWFSDTButton)Sdt;
			}

			set { 
				Sdt = value;
			}

		}
		/// <summary>
		/// DataContractSerializer does not run constructors, so without this hook sdt would be null
		/// when the first member setter runs. The button created here comes from the parameterless
		/// constructor, so it has no context and both _N flags are false.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtWFSDTButton() ;
			}
		}
	}

	/// <summary>
	/// The nested confirmation dialog of a button, holding four strings under the XML type name
	/// "WFSDTButton.Confirmation".
	/// </summary>
	[XmlRoot(ElementName = "WFSDTButton.Confirmation")]
	[XmlType(TypeName = "WFSDTButton.Confirmation", Namespace = "GXflow_Stable")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtWFSDTButton_Confirmation : GxUserType
	{
		/// <summary>
		/// Sets all four strings to empty and leaves the context null.
		/// </summary>
		public SdtWFSDTButton_Confirmation()
		{
			gxTv_SdtWFSDTButton_Confirmation_Okbuttontext = "";
			gxTv_SdtWFSDTButton_Confirmation_Cancelbuttontext = "";
			gxTv_SdtWFSDTButton_Confirmation_Message = "";
			gxTv_SdtWFSDTButton_Confirmation_Title = "";
		}

		/// <summary>
		/// Stores the context and then resets the strings through initialize.
		/// </summary>
		public SdtWFSDTButton_Confirmation(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		[XmlIgnore][SoapIgnore]
		private static GXTypeInfo _typeProps;
		private static Hashtable mapper;
		/// <summary>
		/// Same pattern as the button's map: it starts empty, so a name with no entry maps to null.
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
			ToJSON(true);
			return;
		}

		/// <summary>
		/// Emits the four strings in a fixed order. The JSON key "OKButtonText" differs in case
		/// from the property gxTpr_Okbuttontext.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("OKButtonText", gxTpr_Okbuttontext, false);



			AddObjectProperty("CancelButtonText", gxTpr_Cancelbuttontext, false);



			AddObjectProperty("Message", gxTpr_Message, false);



			AddObjectProperty("Title", gxTpr_Title, false);
			return;
		}

		/// <summary>
		/// As on the button, each setter marks the dirty name in the property's own casing, such as
		/// "Okbuttontext".
		/// </summary>
		[SoapElement(ElementName = "OKButtonText")]
		[XmlElement(ElementName = "OKButtonText")]
		public string gxTpr_Okbuttontext
		{
			get {
				return gxTv_SdtWFSDTButton_Confirmation_Okbuttontext; 
			}

			set {
				gxTv_SdtWFSDTButton_Confirmation_Okbuttontext = value;
				SetDirty("Okbuttontext");
			}

		}

		[SoapElement(ElementName = "CancelButtonText")]
		[XmlElement(ElementName = "CancelButtonText")]
		public string gxTpr_Cancelbuttontext
		{
			get {
				return gxTv_SdtWFSDTButton_Confirmation_Cancelbuttontext; 
			}

			set {
				gxTv_SdtWFSDTButton_Confirmation_Cancelbuttontext = value;
				SetDirty("Cancelbuttontext");
			}

		}

		[SoapElement(ElementName = "Message")]
		[XmlElement(ElementName = "Message")]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtWFSDTButton_Confirmation_Message; 
			}

			set {
				gxTv_SdtWFSDTButton_Confirmation_Message = value;
				SetDirty("Message");
			}

		}

		[SoapElement(ElementName = "Title")]
		[XmlElement(ElementName = "Title")]
		public string gxTpr_Title
		{
			get {
				return gxTv_SdtWFSDTButton_Confirmation_Title; 
			}

			set {
				gxTv_SdtWFSDTButton_Confirmation_Title = value;
				SetDirty("Title");
			}

		}

		/// <summary>
		/// Always true, which reduces the parent's ShouldSerializegxTpr_Confirmation_Json to a null
		/// check.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps; 
			}

			set {
				_typeProps = value;
			}

		}

		/// <summary>
		/// Resets the four strings. The type has no null flags or child objects to reset.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtWFSDTButton_Confirmation_Okbuttontext = "";
			gxTv_SdtWFSDTButton_Confirmation_Cancelbuttontext = "";
			gxTv_SdtWFSDTButton_Confirmation_Message = "";
			gxTv_SdtWFSDTButton_Confirmation_Title = "";
			return;
		}

		protected string gxTv_SdtWFSDTButton_Confirmation_Okbuttontext;
		protected string gxTv_SdtWFSDTButton_Confirmation_Cancelbuttontext;
		protected string gxTv_SdtWFSDTButton_Confirmation_Message;
		protected string gxTv_SdtWFSDTButton_Confirmation_Title;
	}

	/// <summary>
	/// The REST wrapper for the confirmation, built by the button wrapper's Confirmation getter
	/// around the button's own confirmation object.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name = @"WFSDTButton.Confirmation", Namespace = "GXflow_Stable")]
	public class SdtWFSDTButton_Confirmation_RESTInterface : GxGenericCollectionItem<SdtWFSDTButton_Confirmation>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTButton_Confirmation_RESTInterface() : base()
		{
		}

		public SdtWFSDTButton_Confirmation_RESTInterface(SdtWFSDTButton_Confirmation psdt) : base(psdt)
		{
		}
		/// <summary>
		/// Trims trailing spaces on read and stores the input unchanged on write, like the button
		/// wrapper's string members.
		/// </summary>
		[DataMemberAttribute(Name = "OKButtonText", Order = 0)]

		public  string gxTpr_Okbuttontext
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Okbuttontext); 
			}

			set { 
				 sdt.gxTpr_Okbuttontext = value;
			}

		}

		[DataMemberAttribute(Name = "CancelButtonText", Order = 1)]

		public  string gxTpr_Cancelbuttontext
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Cancelbuttontext); 
			}

			set { 
				 sdt.gxTpr_Cancelbuttontext = value;
			}

		}

		[DataMemberAttribute(Name = "Message", Order = 2)]

		public  string gxTpr_Message
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Message); 
			}

			set { 
				 sdt.gxTpr_Message = value;
			}

		}

		[DataMemberAttribute(Name = "Title", Order = 3)]

		public  string gxTpr_Title
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Title); 
			}

			set { 
				 sdt.gxTpr_Title = value;
			}

		}

		/// <summary>
		/// Typed view of the base class's Sdt, used by every member above.
		/// </summary>
		public SdtWFSDTButton_Confirmation sdt
		{
			get { 
				return (SdtWFSDTButton_Confirmation)Sdt;
			}

			set { 
				Sdt = value;
			}

		}
		/// <summary>
		/// Creates the confirmation before deserialization sets any member, since the serializer
		/// bypasses constructors and sdt would otherwise be null.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtWFSDTButton_Confirmation() ;
			}
		}
	}

}
