/*
 * Defines a history entry with a short revision number, a has-editor flag and nine string members,
 * plus a data-contract wrapper that exposes the same members for REST payloads.
 * SdtHistoryDataset_Item keeps the values in protected fields. Each of its property setters stores
 * the value and then calls SetDirty, and ToJSON passes all eleven members to AddObjectProperty.
 * SdtHistoryDataset_Item_RESTInterface keeps no values of its own: every one of its properties
 * reads or writes the wrapped item through sdt, so both views share one state.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
	/// <summary>
	/// XML and SOAP output use the type name HistoryDataset.Item in namespace Jalnora.NormeTra,
	/// with element names taken from each property's attributes, such as KB, HasEditor and
	/// TypeName.
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName="HistoryDataset.Item")]
	[XmlType(TypeName="HistoryDataset.Item", Namespace="Jalnora.NormeTra")]
	[Serializable]
	public class SdtHistoryDataset_Item : GxUserType
	{
		/// <summary>
		/// Context stays unset here. The nine strings start empty rather than null, while Rev and
		/// HasEditor keep their defaults of 0 and false.
		/// </summary>
		public SdtHistoryDataset_Item( )
		{
			/* Constructor for serialization */
			gxTv_SdtHistoryDataset_Item_Nam = "";
			gxTv_SdtHistoryDataset_Item_Mdt = "";
			gxTv_SdtHistoryDataset_Item_Usr = "";
			gxTv_SdtHistoryDataset_Item_Crt = "";
			gxTv_SdtHistoryDataset_Item_Crr = "";
			gxTv_SdtHistoryDataset_Item_Kb = "";
			gxTv_SdtHistoryDataset_Item_Version = "";
			gxTv_SdtHistoryDataset_Item_Typename = "";
			gxTv_SdtHistoryDataset_Item_Icon = "";
		}

		/// <summary>
		/// Stores the context first and then runs initialize, which sets the same empty-string
		/// defaults as the parameterless constructor.
		/// </summary>
		public SdtHistoryDataset_Item(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		/// <summary>
		/// Shared by every instance and created on the first JsonMap call; no code in this class
		/// adds entries to it.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Because mapper stays empty here, the lookup returns null for every key, for example
		/// "Nam".
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Calls the overload with includeState true. That overload never reads the flag, so both
		/// entry points add the same members.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// Adds all eleven members unconditionally, empty strings and zero values included, in the
		/// order Rev through Icon.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Rev", gxTpr_Rev, false);


			AddObjectProperty("Nam", gxTpr_Nam, false);


			AddObjectProperty("Mdt", gxTpr_Mdt, false);


			AddObjectProperty("Usr", gxTpr_Usr, false);


			AddObjectProperty("Crt", gxTpr_Crt, false);


			AddObjectProperty("Crr", gxTpr_Crr, false);


			// The JSON key is KB, but the setter marks Kb as dirty; HasEditor/Haseditor and
			// TypeName/Typename split the same way.
			AddObjectProperty("KB", gxTpr_Kb, false);


			AddObjectProperty("Version", gxTpr_Version, false);


			AddObjectProperty("HasEditor", gxTpr_Haseditor, false);


			AddObjectProperty("TypeName", gxTpr_Typename, false);


			AddObjectProperty("Icon", gxTpr_Icon, false);
			return;
		}

		/// <summary>
		/// Every setter in this class assigns its field and then calls SetDirty with a member name.
		/// Assigning a field directly skips that recording.
		/// </summary>
		[SoapElement(ElementName="Rev")]
		[XmlElement(ElementName="Rev")]
		public short gxTpr_Rev
		{
			get { 
				return gxTv_SdtHistoryDataset_Item_Rev; 
			}

			set { 
				gxTv_SdtHistoryDataset_Item_Rev = value;
				SetDirty("Rev");
			}
		}

		[SoapElement(ElementName="Nam")]
		[XmlElement(ElementName="Nam")]
		public string gxTpr_Nam
		{
			get { 
				return gxTv_SdtHistoryDataset_Item_Nam; 
			}

			set { 
				gxTv_SdtHistoryDataset_Item_Nam = value;
				SetDirty("Nam");
			}
		}

		[SoapElement(ElementName="Mdt")]
		[XmlElement(ElementName="Mdt")]
		public string gxTpr_Mdt
		{
			get { 
				return gxTv_SdtHistoryDataset_Item_Mdt; 
			}

			set { 
				gxTv_SdtHistoryDataset_Item_Mdt = value;
				SetDirty("Mdt");
			}
		}

		[SoapElement(ElementName="Usr")]
		[XmlElement(ElementName="Usr")]
		public string gxTpr_Usr
		{
			get { 
				return gxTv_SdtHistoryDataset_Item_Usr; 
			}

			set { 
				gxTv_SdtHistoryDataset_Item_Usr = value;
				SetDirty("Usr");
			}
		}

		[SoapElement(ElementName="Crt")]
		[XmlElement(ElementName="Crt")]
		public string gxTpr_Crt
		{
			get { 
				return gxTv_SdtHistoryDataset_Item_Crt; 
			}

			set { 
				gxTv_SdtHistoryDataset_Item_Crt = value;
				SetDirty("Crt");
			}
		}

		[SoapElement(ElementName="Crr")]
		[XmlElement(ElementName="Crr")]
		public string gxTpr_Crr
		{
			get { 
				return gxTv_SdtHistoryDataset_Item_Crr; 
			}

			set { 
				gxTv_SdtHistoryDataset_Item_Crr = value;
				SetDirty("Crr");
			}
		}

		[SoapElement(ElementName="KB")]
		[XmlElement(ElementName="KB")]
		public string gxTpr_Kb
		{
			get { 
				return gxTv_SdtHistoryDataset_Item_Kb; 
			}

			set { 
				gxTv_SdtHistoryDataset_Item_Kb = value;
				SetDirty("Kb");
			}
		}

		[SoapElement(ElementName="Version")]
		[XmlElement(ElementName="Version")]
		public string gxTpr_Version
		{
			get { 
				return gxTv_SdtHistoryDataset_Item_Version; 
			}

			set { 
				gxTv_SdtHistoryDataset_Item_Version = value;
				SetDirty("Version");
			}
		}

		[SoapElement(ElementName="HasEditor")]
		[XmlElement(ElementName="HasEditor")]
		public bool gxTpr_Haseditor
		{
			get { 
				return gxTv_SdtHistoryDataset_Item_Haseditor; 
			}

			set { 
				gxTv_SdtHistoryDataset_Item_Haseditor = value;
				SetDirty("Haseditor");
			}
		}

		[SoapElement(ElementName="TypeName")]
		[XmlElement(ElementName="TypeName")]
		public string gxTpr_Typename
		{
			get { 
				return gxTv_SdtHistoryDataset_Item_Typename; 
			}

			set { 
				gxTv_SdtHistoryDataset_Item_Typename = value;
				SetDirty("Typename");
			}
		}

		[SoapElement(ElementName="Icon")]
		[XmlElement(ElementName="Icon")]
		public string gxTpr_Icon
		{
			get { 
				return gxTv_SdtHistoryDataset_Item_Icon; 
			}

			set { 
				gxTv_SdtHistoryDataset_Item_Icon = value;
				SetDirty("Icon");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Empties the nine strings only. Rev and HasEditor are not touched, so on a used instance
		/// they keep their current values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtHistoryDataset_Item_Nam = "";
			gxTv_SdtHistoryDataset_Item_Mdt = "";
			gxTv_SdtHistoryDataset_Item_Usr = "";
			gxTv_SdtHistoryDataset_Item_Crt = "";
			gxTv_SdtHistoryDataset_Item_Crr = "";
			gxTv_SdtHistoryDataset_Item_Kb = "";
			gxTv_SdtHistoryDataset_Item_Version = "";
			gxTv_SdtHistoryDataset_Item_Typename = "";
			gxTv_SdtHistoryDataset_Item_Icon = "";
			return  ;
		}



		protected short gxTv_SdtHistoryDataset_Item_Rev;
		protected string gxTv_SdtHistoryDataset_Item_Nam;
		protected string gxTv_SdtHistoryDataset_Item_Mdt;
		protected string gxTv_SdtHistoryDataset_Item_Usr;
		protected string gxTv_SdtHistoryDataset_Item_Crt;
		protected string gxTv_SdtHistoryDataset_Item_Crr;
		protected string gxTv_SdtHistoryDataset_Item_Kb;
		protected string gxTv_SdtHistoryDataset_Item_Version;
		protected bool gxTv_SdtHistoryDataset_Item_Haseditor;
		protected string gxTv_SdtHistoryDataset_Item_Typename;
		protected string gxTv_SdtHistoryDataset_Item_Icon;
	}


	/// <summary>
	/// The Order values 0 to 10 fix the data-contract member order, which matches the order ToJSON
	/// uses.
	/// </summary>
	[DataContractAttribute(Name="HistoryDataset.Item", Namespace="Jalnora.NormeTra")]
	public class SdtHistoryDataset_Item_RESTInterface : GxGenericCollectionItem<SdtHistoryDataset_Item>, System.Web.SessionState.IRequiresSessionState
	{	
		public SdtHistoryDataset_Item_RESTInterface():base()
		{	
		}

		/// <summary>
		/// Wraps the given item, so writes through this wrapper change that same instance.
		/// </summary>
		public SdtHistoryDataset_Item_RESTInterface(SdtHistoryDataset_Item psdt):base(psdt)
		{	
		}


		[DataMemberAttribute(Name="Rev", Order=0)]
		public  short gxTpr_Rev
		{
			get {
				return sdt.gxTpr_Rev;
			}

			set {
				sdt.gxTpr_Rev = value;
			}
		}

		/// <summary>
		/// Every string getter here returns the stored value through StringUtil.RTrim, while
		/// setters store the incoming value unchanged. A value read back can therefore differ from
		/// the one written.
		/// </summary>
		[DataMemberAttribute(Name="Nam", Order=1)]
		public  string gxTpr_Nam
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Nam);
			}

			set {
				sdt.gxTpr_Nam = value;
			}
		}

		[DataMemberAttribute(Name="Mdt", Order=2)]
		public  string gxTpr_Mdt
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Mdt);
			}

			set {
				sdt.gxTpr_Mdt = value;
			}
		}

		[DataMemberAttribute(Name="Usr", Order=3)]
		public  string gxTpr_Usr
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Usr);
			}

			set {
				sdt.gxTpr_Usr = value;
			}
		}

		[DataMemberAttribute(Name="Crt", Order=4)]
		public  string gxTpr_Crt
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Crt);
			}

			set {
				sdt.gxTpr_Crt = value;
			}
		}

		[DataMemberAttribute(Name="Crr", Order=5)]
		public  string gxTpr_Crr
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Crr);
			}

			set {
				sdt.gxTpr_Crr = value;
			}
		}

		[DataMemberAttribute(Name="KB", Order=6)]
		public  string gxTpr_Kb
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Kb);
			}

			set {
				sdt.gxTpr_Kb = value;
			}
		}

		[DataMemberAttribute(Name="Version", Order=7)]
		public  string gxTpr_Version
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Version);
			}

			set {
				sdt.gxTpr_Version = value;
			}
		}

		[DataMemberAttribute(Name="HasEditor", Order=8)]
		public  bool gxTpr_Haseditor
		{
			get {
				return sdt.gxTpr_Haseditor;
			}

			set {
				sdt.gxTpr_Haseditor = value;
			}
		}

		[DataMemberAttribute(Name="TypeName", Order=9)]
		public  string gxTpr_Typename
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Typename);
			}

			set {
				sdt.gxTpr_Typename = value;
			}
		}

		[DataMemberAttribute(Name="Icon", Order=10)]
		public  string gxTpr_Icon
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Icon);
			}

			set {
				sdt.gxTpr_Icon = value;
			}
		}

		/// <summary>
		/// Casts the base class's Sdt to the item type; every member property above reads and
		/// writes through it.
		/// </summary>
		public SdtHistoryDataset_Item sdt
		{
			get { 
				return (SdtHistoryDataset_Item)Sdt;
			}

			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// The data-contract serializer does not run constructors, so no wrapped item exists when
		/// member setters start firing. This hook creates one first; it comes from the
		/// parameterless constructor, so it has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtHistoryDataset_Item() ;
			}
		}
	}
}
