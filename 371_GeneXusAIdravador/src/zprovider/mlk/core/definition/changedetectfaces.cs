/*
 * Defines the error payload of a face-detection response as two serializable data types. The
 * top-level error holds code, message and status strings plus a list of detailed items, and each
 * item holds domain, message, reason and extended-help strings. Each data type has a companion
 * REST wrapper that forwards every DataContract member to the wrapped instance, so XML, SOAP and
 * DataContract JSON all read and write the same fields. The top-level error builds its item list
 * on first read. Hand-built JSON leaves that list out while it is absent, and the REST output also
 * leaves it out while it is empty.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Mime;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Drawing.Imaging;

namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="DetectFaces.error")]
	[XmlType(TypeName="DetectFaces.error", Namespace="DravaDor" )]
	[Serializable]
	public class SdtDetectFaces_error : GxUserType
	{
		/// <summary>
		/// Parameterless constructor for serializers: it empties the three strings but neither
		/// assigns a context nor calls initialize, so the errors null flag keeps its default of
		/// false.
		/// </summary>
		public SdtDetectFaces_error( )
		{
			/* Constructor for serialization */
			gxTv_SdtDetectFaces_error_Code = "";
			gxTv_SdtDetectFaces_error_Message = "";
			gxTv_SdtDetectFaces_error_Status = "";
		}

		/// <summary>
		/// Normal construction path: stores the context, which the lazily built errors collection
		/// later receives, then resets every field through initialize.
		/// </summary>
		public SdtDetectFaces_error(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, so one table is shared by every instance; nothing here ever fills it, so JsonMap
		/// returns null for every key, as a Hashtable yields null for a missing key.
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

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Code, message and status are written even when they are empty strings, and includeState
		/// is not consulted. Errors is tested on the field, not through the gxTpr_Errors getter,
		/// which would create an empty collection; so the key appears only once a collection has
		/// been assigned or read.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code", gxTpr_Code, false);
			AddObjectProperty("message", gxTpr_Message, false);
			AddObjectProperty("status", gxTpr_Status, false);
			if (gxTv_SdtDetectFaces_error_Errors != null)
			{
				AddObjectProperty("errors", gxTv_SdtDetectFaces_error_Errors, false);
			}
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="code")]
		[XmlElement(ElementName="code")]
		public string gxTpr_Code
		{
			get { 
				return gxTv_SdtDetectFaces_error_Code; 
			}
			set { 
				gxTv_SdtDetectFaces_error_Code = value;
				SetDirty("Code");
			}
		}



		[SoapElement(ElementName="message")]
		[XmlElement(ElementName="message")]
		public string gxTpr_Message
		{
			get { 
				return gxTv_SdtDetectFaces_error_Message; 
			}
			set { 
				gxTv_SdtDetectFaces_error_Message = value;
				SetDirty("Message");
			}
		}



		[SoapElement(ElementName="status")]
		[XmlElement(ElementName="status")]
		public string gxTpr_Status
		{
			get { 
				return gxTv_SdtDetectFaces_error_Status; 
			}
			set { 
				gxTv_SdtDetectFaces_error_Status = value;
				SetDirty("Status");
			}
		}



		/// <summary>
		/// The first read creates the collection, passing the current context and the item type
		/// name string, and every read, not just a write, reports the change through SetDirty. Only
		/// the setter clears the null flag; the getter leaves it as it was.
		/// </summary>
		[SoapElement(ElementName="errors")]
		[XmlArray(ElementName="errors")]
		[XmlArrayItemAttribute(ElementName="errorsItem", IsNullable=false)]
		public GXBaseCollection<SdtDetectFaces_error_errorsItem> gxTpr_Errors
		{
			get {
				if (gxTv_SdtDetectFaces_error_Errors == null)
				{
					gxTv_SdtDetectFaces_error_Errors = new GXBaseCollection<SdtDetectFaces_error_errorsItem>(context, "DetectFaces.error.errorsItem", "");
				}
				SetDirty("Errors");
				return gxTv_SdtDetectFaces_error_Errors;
			}
			set
			{
				gxTv_SdtDetectFaces_error_Errors_N = false;
				gxTv_SdtDetectFaces_error_Errors = value;
				SetDirty("Errors");
			}
		}
		/// <summary>
		/// Sets the flag and drops the collection; the next read through gxTpr_Errors creates a
		/// fresh empty one.
		/// </summary>
		public void gxTv_SdtDetectFaces_error_Errors_SetNull()
		{
			gxTv_SdtDetectFaces_error_Errors_N = true;
			gxTv_SdtDetectFaces_error_Errors = null;
		}

		/// <summary>
		/// Tests the field itself rather than the _N flag, so an instance from the parameterless
		/// constructor reports null until errors is read or assigned.
		/// </summary>
		public bool gxTv_SdtDetectFaces_error_Errors_IsNull()
		{
			{
				return gxTv_SdtDetectFaces_error_Errors == null;
			}
		}

		/// <summary>
		/// True only for a non-null list with at least one item; for example, an assigned list of
		/// zero items returns false, so the REST wrapper emits no errors member.
		/// </summary>
		public bool ShouldSerializegxTpr_Errors_GxSimpleCollection_Json()
		{
			return gxTv_SdtDetectFaces_error_Errors != null && gxTv_SdtDetectFaces_error_Errors.Count > 0;
		}
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region Initialization

		/// <summary>
		/// Resets the strings to empty and sets the errors null flag, but leaves the collection
		/// field untouched, so a collection already present stays.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtDetectFaces_error_Code = "";
			gxTv_SdtDetectFaces_error_Message = "";
			gxTv_SdtDetectFaces_error_Status = "";
			gxTv_SdtDetectFaces_error_Errors_N = true;
			return  ;
		}


		#endregion
		#region Static type info
		/// <summary>
		/// One type-info value per class, shared across all instances and exposed through TypeInfo.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo {
			get { return _typeProps; }
			set { _typeProps = value;}
		}

		#endregion

		#region Declaration

		protected string gxTv_SdtDetectFaces_error_Code;
		protected string gxTv_SdtDetectFaces_error_Message;
		protected string gxTv_SdtDetectFaces_error_Status;
		/// <summary>
		/// Null flag for errors: true after initialize or SetNull, false after an assignment
		/// through the setter.
		/// </summary>
		protected bool gxTv_SdtDetectFaces_error_Errors_N;
		protected GXBaseCollection<SdtDetectFaces_error_errorsItem> gxTv_SdtDetectFaces_error_Errors=null ;
		#endregion

	}
	#region Rest interface
	/// <summary>
	/// DataContract facade over SdtDetectFaces_error; its members are ordered 0 to 3 and each
	/// forwards to sdt, so the wrapper keeps no data of its own.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name="DetectFaces.error", Namespace="DravaDor")]
	public class SdtDetectFaces_error_RESTInterface : GxGenericCollectionItem<SdtDetectFaces_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDetectFaces_error_RESTInterface(  ) : base(  )
		{
		}

		public SdtDetectFaces_error_RESTInterface( SdtDetectFaces_error psdt ) : base(psdt )
		{
		}

		#region Rest Properties
		[DataMember(Name="code", Order=0)]
		public  string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;

			}
			set { 
				sdt.gxTpr_Code = value;
			}
		}

		[DataMember(Name="message", Order=1)]
		public  string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message;

			}
			set { 
				sdt.gxTpr_Message = value;
			}
		}

		[DataMember(Name="status", Order=2)]
		public  string gxTpr_Status
		{
			get { 
				return sdt.gxTpr_Status;

			}
			set { 
				sdt.gxTpr_Status = value;
			}
		}

		/// <summary>
		/// Returns null for a missing or empty list, and EmitDefaultValue=false then drops the
		/// member; otherwise it wraps the SDT's own collection. The setter copies the incoming
		/// items into the collection supplied by the SDT getter, which creates it if needed.
		/// </summary>
		[DataMember(Name="errors", Order=3, EmitDefaultValue=false)]
		public GxGenericCollection<SdtDetectFaces_error_errorsItem_RESTInterface> gxTpr_Errors
		{
			get {
				if (sdt.ShouldSerializegxTpr_Errors_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtDetectFaces_error_errorsItem_RESTInterface>(sdt.gxTpr_Errors);
				return null;
			}
			set
			{
				value.LoadCollection(sdt.gxTpr_Errors);
			}
		}
		#endregion

		#region Rest Initialization
		#endregion

		#region Wrapped SDT
		public SdtDetectFaces_error sdt
		{
			get { 
				return (SdtDetectFaces_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization builds the wrapper without running its constructor, so this
		/// hook creates an empty SDT before any member setter forwards to sdt; without it those
		/// setters would dereference null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if( sdt == null )
			{
				sdt = new SdtDetectFaces_error();
			}
		}
		#endregion


	}
	#endregion
	/// <summary>
	/// One entry of the errors list: four strings, all written by ToJSON even when empty, with no
	/// nested or optional members and therefore no null flags.
	/// </summary>
	[XmlSerializerFormat]
	[XmlType(TypeName="DetectFaces.error.errorsItem", Namespace="DravaDor" )]
	[XmlRoot(ElementName="DetectFaces.error.errorsItem")]
	[Serializable]
	public class SdtDetectFaces_error_errorsItem : GxUserType
	{
		public SdtDetectFaces_error_errorsItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtDetectFaces_error_errorsItem_Domain = "";
			gxTv_SdtDetectFaces_error_errorsItem_Message = "";
			gxTv_SdtDetectFaces_error_errorsItem_Reason = "";
			gxTv_SdtDetectFaces_error_errorsItem_Extendedhelp = "";
		}

		/// <summary>
		/// Stores the context, then empties the four strings through initialize.
		/// </summary>
		public SdtDetectFaces_error_errorsItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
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

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("domain", gxTpr_Domain, false);
			AddObjectProperty("message", gxTpr_Message, false);
			AddObjectProperty("reason", gxTpr_Reason, false);
			AddObjectProperty("extendedHelp", gxTpr_Extendedhelp, false);
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="domain")]
		[XmlElement(ElementName="domain")]
		public string gxTpr_Domain
		{
			get { 
				return gxTv_SdtDetectFaces_error_errorsItem_Domain; 
			}
			set { 
				gxTv_SdtDetectFaces_error_errorsItem_Domain = value;
				SetDirty("Domain");
			}
		}



		[SoapElement(ElementName="message")]
		[XmlElement(ElementName="message")]
		public string gxTpr_Message
		{
			get { 
				return gxTv_SdtDetectFaces_error_errorsItem_Message; 
			}
			set { 
				gxTv_SdtDetectFaces_error_errorsItem_Message = value;
				SetDirty("Message");
			}
		}



		[SoapElement(ElementName="reason")]
		[XmlElement(ElementName="reason")]
		public string gxTpr_Reason
		{
			get { 
				return gxTv_SdtDetectFaces_error_errorsItem_Reason; 
			}
			set { 
				gxTv_SdtDetectFaces_error_errorsItem_Reason = value;
				SetDirty("Reason");
			}
		}



		[SoapElement(ElementName="extendedHelp")]
		[XmlElement(ElementName="extendedHelp")]
		public string gxTpr_Extendedhelp
		{
			get { 
				return gxTv_SdtDetectFaces_error_errorsItem_Extendedhelp; 
			}
			set { 
				gxTv_SdtDetectFaces_error_errorsItem_Extendedhelp = value;
				SetDirty("Extendedhelp");
			}
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		#region Initialization

		public void initialize()
		{
			gxTv_SdtDetectFaces_error_errorsItem_Domain = "";
			gxTv_SdtDetectFaces_error_errorsItem_Message = "";
			gxTv_SdtDetectFaces_error_errorsItem_Reason = "";
			gxTv_SdtDetectFaces_error_errorsItem_Extendedhelp = "";
			return  ;
		}


		#endregion
		#region Static type info
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo {
			get { return _typeProps; }
			set { _typeProps = value;}
		}

		#endregion

		#region Declaration

		protected string gxTv_SdtDetectFaces_error_errorsItem_Domain;
		protected string gxTv_SdtDetectFaces_error_errorsItem_Message;
		protected string gxTv_SdtDetectFaces_error_errorsItem_Reason;
		protected string gxTv_SdtDetectFaces_error_errorsItem_Extendedhelp;
		#endregion

	}
	#region Rest interface
	/// <summary>
	/// REST facade over one errors item, forwarding each of its four members to the wrapped SDT in
	/// order 0 to 3.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name="DetectFaces.error.errorsItem", Namespace="DravaDor")]
	public class SdtDetectFaces_error_errorsItem_RESTInterface : GxGenericCollectionItem<SdtDetectFaces_error_errorsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDetectFaces_error_errorsItem_RESTInterface(  ) : base(  )
		{
		}

		public SdtDetectFaces_error_errorsItem_RESTInterface( SdtDetectFaces_error_errorsItem psdt ) : base(psdt )
		{
		}

		#region Rest Properties
		[DataMember(Name="domain", Order=0)]
		public  string gxTpr_Domain
		{
			get { 
				return sdt.gxTpr_Domain;

			}
			set { 
				sdt.gxTpr_Domain = value;
			}
		}

		[DataMember(Name="message", Order=1)]
		public  string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message;

			}
			set { 
				sdt.gxTpr_Message = value;
			}
		}

		[DataMember(Name="reason", Order=2)]
		public  string gxTpr_Reason
		{
			get { 
				return sdt.gxTpr_Reason;

			}
			set { 
				sdt.gxTpr_Reason = value;
			}
		}

		[DataMember(Name="extendedHelp", Order=3)]
		public  string gxTpr_Extendedhelp
		{
			get { 
				return sdt.gxTpr_Extendedhelp;

			}
			set { 
				sdt.gxTpr_Extendedhelp = value;
			}
		}

		#endregion

		#region Rest Initialization
		#endregion

		#region Wrapped SDT
		public SdtDetectFaces_error_errorsItem sdt
		{
			get { 
				return (SdtDetectFaces_error_errorsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates an empty item before DataContract sets any members, because the wrapper's
		/// constructor is skipped during deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if( sdt == null )
			{
				sdt = new SdtDetectFaces_error_errorsItem();
			}
		}
		#endregion


	}
	#endregion
}
