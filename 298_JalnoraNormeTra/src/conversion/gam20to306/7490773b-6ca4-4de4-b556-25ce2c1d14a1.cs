/*
 * Holds one application property record (id, token and value strings, plus Mode, Modified,
 * Initialized, the _Z copies and an _N short) and carries it across JSON, XML/SOAP and REST. Each
 * public setter on the item stores into a protected backing field and then reports the change
 * through SetDirty. ToJSON writes the fields out through AddObjectProperty. The two decimal fields
 * also have string twins for XML/SOAP. The nested REST class wraps an item and forwards each
 * DataMember property to it, turning the decimals into fixed-format strings.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Runtime.Serialization;
namespace Jalnora.NormeTra.conversion.gam20to306
{
	[XmlType(TypeName="Applications_Gam3.PropItem", Namespace="Jalnora.NormeTra")]
	[XmlRoot(ElementName="Applications_Gam3.PropItem")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtApplications_Gam3_PropItem : GxUserType
	{
		/// <summary>
		/// Static, so it is shared by every instance. It is created lazily on the first JsonMap
		/// call and gets no entries in this class, so a lookup returns null, since Hashtable gives
		/// null for a missing key.
		/// </summary>
		private static  Hashtable  mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Forwards with includeState true, but the overload below never reads includeState, so
		/// both calls give the same output.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// The ten properties are added in a fixed order, each passing false as the third
			// argument. The JSON keys used here match the XML element names declared on the
			// properties.
			AddObjectProperty("AppPropId", gxTpr_Apppropid, false);


			AddObjectProperty("AppPropToken", gxTpr_Appproptoken, false);


			AddObjectProperty("AppPropValue", gxTpr_Apppropvalue, false);


			AddObjectProperty("Mode", gxTpr_Mode, false);



			AddObjectProperty("Modified", gxTpr_Modified, false);



			AddObjectProperty("Initialized", gxTpr_Initialized, false);



			AddObjectProperty("AppPropId_Z", gxTpr_Apppropid_z, false);


			AddObjectProperty("AppPropToken_Z", gxTpr_Appproptoken_z, false);


			AddObjectProperty("AppPropValue_Z", gxTpr_Apppropvalue_z, false);


			AddObjectProperty("AppPropValue_N", gxTpr_Apppropvalue_n, false);

			return;
		}




		[XmlElement(ElementName="AppPropId")]
		[SoapElement(ElementName="AppPropId")]
		public string gxTpr_Apppropid
		{
			get {
				return gxTv_SdtApplications_Gam3_PropItem_Apppropid ;
			}

			set {
				gxTv_SdtApplications_Gam3_PropItem_Apppropid = value;
				SetDirty("Apppropid");
			}
		}


		[XmlElement(ElementName="AppPropToken")]
		[SoapElement(ElementName="AppPropToken")]
		public string gxTpr_Appproptoken
		{
			get {
				return gxTv_SdtApplications_Gam3_PropItem_Appproptoken ;
			}

			set {
				gxTv_SdtApplications_Gam3_PropItem_Appproptoken = value;
				SetDirty("Appproptoken");
			}
		}


		[XmlElement(ElementName="AppPropValue")]
		[SoapElement(ElementName="AppPropValue")]
		public string gxTpr_Apppropvalue
		{
			get {
				return gxTv_SdtApplications_Gam3_PropItem_Apppropvalue ;
			}

			set {
				gxTv_SdtApplications_Gam3_PropItem_Apppropvalue = value;
				SetDirty("Apppropvalue");
			}
		}


		[XmlElement(ElementName="Mode")]
		[SoapElement(ElementName="Mode")]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtApplications_Gam3_PropItem_Mode ;
			}

			set {
				gxTv_SdtApplications_Gam3_PropItem_Mode = value;
				SetDirty("Mode");
			}
		}


		/// <summary>
		/// String twin of the decimal Modified, used for XML/SOAP because the decimal property
		/// carries XmlIgnore and SoapIgnore. Both directions use the invariant culture, so the text
		/// does not depend on the server locale. Unlike the decimal property, this setter writes
		/// the field directly and does not call SetDirty.
		/// </summary>
		[XmlElement(ElementName="Modified")]
		[SoapElement(ElementName="Modified" )]
		public string gxTpr_Modified_double
		{
			get {
				return Convert.ToString(gxTv_SdtApplications_Gam3_PropItem_Modified, CultureInfo.InvariantCulture) ;
			}

			set {
				gxTv_SdtApplications_Gam3_PropItem_Modified = Convert.ToDecimal(value, CultureInfo.InvariantCulture) ;
			}

		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Modified
		{
			get {
				return gxTv_SdtApplications_Gam3_PropItem_Modified ;
			}

			set {
				gxTv_SdtApplications_Gam3_PropItem_Modified = value;
				SetDirty("Modified");
			}
		}


		/// <summary>
		/// Same pattern as Modified: an invariant-culture string for XML/SOAP. Its setter skips
		/// SetDirty, while the decimal gxTpr_Initialized below does call it.
		/// </summary>
		[XmlElement(ElementName="Initialized")]
		[SoapElement(ElementName="Initialized" )]
		public string gxTpr_Initialized_double
		{
			get {
				return Convert.ToString(gxTv_SdtApplications_Gam3_PropItem_Initialized, CultureInfo.InvariantCulture) ;
			}

			set {
				gxTv_SdtApplications_Gam3_PropItem_Initialized = Convert.ToDecimal(value, CultureInfo.InvariantCulture) ;
			}

		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Initialized
		{
			get {
				return gxTv_SdtApplications_Gam3_PropItem_Initialized ;
			}

			set {
				gxTv_SdtApplications_Gam3_PropItem_Initialized = value;
				SetDirty("Initialized");
			}
		}


		[XmlElement(ElementName="AppPropId_Z")]
		[SoapElement(ElementName="AppPropId_Z")]
		public string gxTpr_Apppropid_z
		{
			get {
				return gxTv_SdtApplications_Gam3_PropItem_Apppropid_z ;
			}

			set {
				gxTv_SdtApplications_Gam3_PropItem_Apppropid_z = value;
				SetDirty("Apppropid_z");
			}
		}


		[XmlElement(ElementName="AppPropToken_Z")]
		[SoapElement(ElementName="AppPropToken_Z")]
		public string gxTpr_Appproptoken_z
		{
			get {
				return gxTv_SdtApplications_Gam3_PropItem_Appproptoken_z ;
			}

			set {
				gxTv_SdtApplications_Gam3_PropItem_Appproptoken_z = value;
				SetDirty("Appproptoken_z");
			}
		}


		[XmlElement(ElementName="AppPropValue_Z")]
		[SoapElement(ElementName="AppPropValue_Z")]
		public string gxTpr_Apppropvalue_z
		{
			get {
				return gxTv_SdtApplications_Gam3_PropItem_Apppropvalue_z ;
			}

			set {
				gxTv_SdtApplications_Gam3_PropItem_Apppropvalue_z = value;
				SetDirty("Apppropvalue_z");
			}
		}


		/// <summary>
		/// The only short-typed property, serialized as a number rather than through a string twin.
		/// </summary>
		[XmlElement(ElementName="AppPropValue_N")]
		[SoapElement(ElementName="AppPropValue_N")]
		public short gxTpr_Apppropvalue_n
		{
			get {
				return gxTv_SdtApplications_Gam3_PropItem_Apppropvalue_n ;
			}

			set {
				gxTv_SdtApplications_Gam3_PropItem_Apppropvalue_n = value;
				SetDirty("Apppropvalue_n");
			}
		}

		/// <summary>
		/// Returns true unconditionally, so this type's JSON serialization is never suppressed
		/// here.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		/// <summary>
		/// Resets only the seven string fields to empty. Modified, Initialized and the _N short
		/// keep whatever they held, which is zero in a freshly built object. The writes go straight
		/// to the fields, so no SetDirty calls happen.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtApplications_Gam3_PropItem_Apppropid = "";
			gxTv_SdtApplications_Gam3_PropItem_Appproptoken = "";
			gxTv_SdtApplications_Gam3_PropItem_Apppropvalue = "";
			gxTv_SdtApplications_Gam3_PropItem_Mode = "";
			gxTv_SdtApplications_Gam3_PropItem_Apppropid_z = "";
			gxTv_SdtApplications_Gam3_PropItem_Appproptoken_z = "";
			gxTv_SdtApplications_Gam3_PropItem_Apppropvalue_z = "";
			return  ;
		}



		/// <summary>
		/// Sets the same seven strings as initialize without calling it, and leaves context
		/// unassigned.
		/// </summary>
		public SdtApplications_Gam3_PropItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtApplications_Gam3_PropItem_Apppropid = "";


			gxTv_SdtApplications_Gam3_PropItem_Appproptoken = "";


			gxTv_SdtApplications_Gam3_PropItem_Apppropvalue = "";


			gxTv_SdtApplications_Gam3_PropItem_Mode = "";



			gxTv_SdtApplications_Gam3_PropItem_Apppropid_z = "";


			gxTv_SdtApplications_Gam3_PropItem_Appproptoken_z = "";


			gxTv_SdtApplications_Gam3_PropItem_Apppropvalue_z = "";


		}

		/// <summary>
		/// Context is assigned before initialize runs, so it is already in place when the fields
		/// are reset.
		/// </summary>
		public SdtApplications_Gam3_PropItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json

		#endregion

		/// <summary>
		/// Backing fields; the constructors and initialize write these directly, which bypasses
		/// SetDirty.
		/// </summary>
		protected string gxTv_SdtApplications_Gam3_PropItem_Apppropid ;
		protected string gxTv_SdtApplications_Gam3_PropItem_Appproptoken ;
		protected string gxTv_SdtApplications_Gam3_PropItem_Apppropvalue ;
		protected string gxTv_SdtApplications_Gam3_PropItem_Mode ;
		protected decimal gxTv_SdtApplications_Gam3_PropItem_Modified ;
		protected decimal gxTv_SdtApplications_Gam3_PropItem_Initialized ;
		protected string gxTv_SdtApplications_Gam3_PropItem_Apppropid_z ;
		protected string gxTv_SdtApplications_Gam3_PropItem_Appproptoken_z ;
		protected string gxTv_SdtApplications_Gam3_PropItem_Apppropvalue_z ;
		protected short gxTv_SdtApplications_Gam3_PropItem_Apppropvalue_n ;
	}

	/// <summary>
	/// DataContract view of an item for REST. It has no storage of its own, and every property
	/// reads or writes the wrapped sdt.
	/// </summary>
	[DataContract(Name=@"Applications_Gam3.PropItem", Namespace="Jalnora.NormeTra")]
	public class SdtApplications_Gam3_PropItem_RESTInterface : GxGenericCollectionItem<SdtApplications_Gam3_PropItem>, IRequiresSessionState
	{	
		public SdtApplications_Gam3_PropItem_RESTInterface( ) : base()
		{	
		}

		/// <summary>
		/// Wraps an existing item, so setters on this wrapper change that same object.
		/// </summary>
		public SdtApplications_Gam3_PropItem_RESTInterface( SdtApplications_Gam3_PropItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="AppPropId", Order=0)]
		public  string gxTpr_Apppropid
		{
			get { 
					return sdt.gxTpr_Apppropid;

				}
			set { 
					sdt.gxTpr_Apppropid = value;
				}
		}

		[DataMember(Name="AppPropToken", Order=1)]
		public  string gxTpr_Appproptoken
		{
			get { 
					return sdt.gxTpr_Appproptoken;

				}
			set { 
					sdt.gxTpr_Appproptoken = value;
				}
		}

		[DataMember(Name="AppPropValue", Order=2)]
		public  string gxTpr_Apppropvalue
		{
			get { 
					return sdt.gxTpr_Apppropvalue;

				}
			set { 
					sdt.gxTpr_Apppropvalue = value;
				}
		}

		[DataMember(Name="Mode", Order=3)]
		public  string gxTpr_Mode
		{
			get { 
					return sdt.gxTpr_Mode;

				}
			set { 
					sdt.gxTpr_Mode = value;
				}
		}

		/// <summary>
		/// The getter formats the decimal with length 10 and 5 decimals, then trims leading spaces,
		/// so a value of 1 comes out as 1.00000. The setter parses with "." as the decimal
		/// separator and goes through the item's decimal setter, so it does mark the field dirty.
		/// </summary>
		[DataMember(Name="Modified", Order=4)]
		public  string gxTpr_Modified
		{
			get { 
					return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Modified, 10, 5));
				}
			set { 
					sdt.gxTpr_Modified =  NumberUtil.Val( value, ".");
				}
		}

		/// <summary>
		/// Same formatting and parsing as Modified: 10 total, 5 decimals, trimmed, with "." as the
		/// separator.
		/// </summary>
		[DataMember(Name="Initialized", Order=5)]
		public  string gxTpr_Initialized
		{
			get { 
					return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Initialized, 10, 5));
				}
			set { 
					sdt.gxTpr_Initialized =  NumberUtil.Val( value, ".");
				}
		}

		[DataMember(Name="AppPropId_Z", Order=6)]
		public  string gxTpr_Apppropid_z
		{
			get { 
					return sdt.gxTpr_Apppropid_z;

				}
			set { 
					sdt.gxTpr_Apppropid_z = value;
				}
		}

		[DataMember(Name="AppPropToken_Z", Order=7)]
		public  string gxTpr_Appproptoken_z
		{
			get { 
					return sdt.gxTpr_Appproptoken_z;

				}
			set { 
					sdt.gxTpr_Appproptoken_z = value;
				}
		}

		[DataMember(Name="AppPropValue_Z", Order=8)]
		public  string gxTpr_Apppropvalue_z
		{
			get { 
					return sdt.gxTpr_Apppropvalue_z;

				}
			set { 
					sdt.gxTpr_Apppropvalue_z = value;
				}
		}

		/// <summary>
		/// Passed through as a short without conversion, unlike the two decimal properties above.
		/// </summary>
		[DataMember(Name="AppPropValue_N", Order=9)]
		public  short gxTpr_Apppropvalue_n
		{
			get { 
					return sdt.gxTpr_Apppropvalue_n;

				}
			set { 
					sdt.gxTpr_Apppropvalue_n = value;
				}
		}


		#endregion

		/// <summary>
		/// Typed access to the base class's Sdt; the getter casts to SdtApplications_Gam3_PropItem.
		/// </summary>
		public SdtApplications_Gam3_PropItem sdt
		{
			get { 
				return (SdtApplications_Gam3_PropItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors. Without this hook, sdt would be
		/// null and every property setter above would fail on the first member read, so an empty
		/// item is created before any members are assigned.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtApplications_Gam3_PropItem() ;
			}
		}
	}

}
