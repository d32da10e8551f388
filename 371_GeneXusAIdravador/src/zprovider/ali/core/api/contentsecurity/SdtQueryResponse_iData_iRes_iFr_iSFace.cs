/*
 * Models one node of a query response: a list of face entries plus four decimal values named h, w,
 * x and y, in two forms. SdtQueryResponse_iData_iRes_iFr_iSFace holds the state and is mapped to
 * XML and SOAP through attributes; it also builds its own JSON in ToJSON.
 * SdtQueryResponse_iData_iRes_iFr_iSFace_RESTInterface wraps an instance for DataContract JSON and
 * reads and writes through its sdt property, so both forms share one object. The faces list starts
 * null and is created on first read of gxTpr_Faces.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;


namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity
{
   	[XmlRoot(ElementName = "QueryResponse.iData.iRes.iFr.iSFace")]
	[XmlType(TypeName = "QueryResponse.iData.iRes.iFr.iSFace" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtQueryResponse_iData_iRes_iFr_iSFace : GxUserType
	{
		/// <summary>
		/// Leaves context unset and skips initialize, so the Faces_N flag keeps its default of
		/// false on this path.
		/// </summary>
		public SdtQueryResponse_iData_iRes_iFr_iSFace( )
		{
			/* Constructor for serialization */
		}
		public SdtQueryResponse_iData_iRes_iFr_iSFace(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by every instance and created empty on first use. Nothing in this class adds
		/// entries, so JsonMap returns null for any non-null key.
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
		}

		/// <summary>
		/// Reads the backing field rather than gxTpr_Faces, so building JSON never creates the
		/// list. A null list leaves "faces" out, but an empty list is still written. The four
		/// numbers are always written, including 0.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Faces != null)
			{
				AddObjectProperty("faces", gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Faces, false);
			}
			AddObjectProperty("h", gxTpr_H, false);


			AddObjectProperty("w", gxTpr_W, false);


			AddObjectProperty("x", gxTpr_X, false);


			AddObjectProperty("y", gxTpr_Y, false);
			return;
		}
		#endregion

		[XmlArray(ElementName = "faces")]
		[XmlArrayItem(ElementName = "iFace" , IsNullable=false )]
		[SoapElement(ElementName = "faces" )]
		public GeneXus.Utils.GXBaseCollection<SdtQueryResponse_iData_iRes_iFr_iSFace_iFace> gxTpr_Faces
		{
			// Creates an empty collection on first read and calls SetDirty("Faces") on every read,
			// even when nothing changes. It does not clear Faces_N.
			get {
				if ( gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Faces == null )
				{
					gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Faces = new GeneXus.Utils.GXBaseCollection<SdtQueryResponse_iData_iRes_iFr_iSFace_iFace>( context, "QueryResponse.iData.iRes.iFr.iSFace.iFace", "");
				}
				SetDirty("Faces");
				return gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Faces;
			}
			// Clears Faces_N even when value is null, so the flag can be false while the list is
			// null.
			set {
				gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Faces_N = false;
				gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Faces = value;
				SetDirty("Faces");
			}
		}
		public void gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Faces_SetNull()
		{
			gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Faces_N = true;
			gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Faces = null;
		}
		/// <summary>
		/// Tests only the field and ignores Faces_N, so a single read of gxTpr_Faces makes this
		/// return false.
		/// </summary>
		public bool gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Faces_IsNull()
		{
			return gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Faces == null;
		}
		/// <summary>
		/// True only when the list exists and holds at least one item. Both ToJSON callers and the
		/// REST wrapper depend on this test.
		/// </summary>
		public bool ShouldSerializegxTpr_Faces_GxSimpleCollection_Json()
		{
			return gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Faces != null && gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Faces.Count > 0;
		}




















		/// <summary>
		/// String form of H, used only for XML and SOAP. The getter formats with the invariant
		/// culture, so 0.25m becomes "0.25" on any locale. The setter parses with NumberUtil.Val
		/// and, unlike gxTpr_H, does not call SetDirty. W, X and Y below follow the same pattern.
		/// </summary>
		[XmlElement(ElementName = "h")]
		[SoapElement(ElementName = "h" )]
		public string gxTpr_H_double
		{
			get {
				return  System.Convert.ToString(gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_H, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_H =  NumberUtil.Val( value);
			}
		}
		/// <summary>
		/// Decimal form used by code. It is hidden from XML and SOAP so that H is not serialized
		/// twice.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_H
		{
			get {
				return gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_H; 
			}
			set {
				gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_H = value;
				SetDirty("H");
			}
		}



















		[XmlElement(ElementName = "w")]
		[SoapElement(ElementName = "w" )]
		public string gxTpr_W_double
		{
			get {
				return  System.Convert.ToString(gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_W, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_W =  NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_W
		{
			get {
				return gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_W; 
			}
			set {
				gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_W = value;
				SetDirty("W");
			}
		}



















		[XmlElement(ElementName = "x")]
		[SoapElement(ElementName = "x" )]
		public string gxTpr_X_double
		{
			get {
				return  System.Convert.ToString(gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_X, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_X =  NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_X
		{
			get {
				return gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_X; 
			}
			set {
				gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_X = value;
				SetDirty("X");
			}
		}



















		[XmlElement(ElementName = "y")]
		[SoapElement(ElementName = "y" )]
		public string gxTpr_Y_double
		{
			get {
				return  System.Convert.ToString(gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Y, System.Globalization.CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Y =  NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Y
		{
			get {
				return gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Y; 
			}
			set {
				gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Y = value;
				SetDirty("Y");
			}
		}



















		#region Json
		/// <summary>
		/// Returns true whatever the field values, unlike types that check whether their
		/// collections have items.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion
	
		#region GxUnknownPropertiesHandling
			/// <summary>
			/// Static, so a value set through TypeInfo on one instance is seen by all instances of
			/// this type.
			/// </summary>
			[SoapIgnore]
			[XmlIgnore]
			private static GXTypeInfo _typeProps;
			protected override GXTypeInfo TypeInfo
			{
				get { return _typeProps; }
				set { _typeProps = value; }
			}
		#endregion

		/// <summary>
		/// Marks the faces list as null through the flag only; the field is already null from its
		/// declaration, and h, w, x and y stay 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Faces_N = true;
				
				
				
				
				
				
				
				
				
				
				
				
			return  ;
		}


		#region "Dynamic Getter/Setter"
		#endregion
	
		#region gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Faces_N
		[SoapIgnore]
		[XmlIgnore]
		protected bool gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Faces_N;
		#endregion
		#region gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_H
		[SoapIgnore]
		[XmlIgnore]
		protected decimal gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_H;
		#endregion
		#region gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_W
		[SoapIgnore]
		[XmlIgnore]
		protected decimal gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_W;
		#endregion
		#region gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_X
		[SoapIgnore]
		[XmlIgnore]
		protected decimal gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_X;
		#endregion
		#region gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Y
		[SoapIgnore]
		[XmlIgnore]
		protected decimal gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Y;
		#endregion

		#region Declaration

		protected GeneXus.Utils.GXBaseCollection<SdtQueryResponse_iData_iRes_iFr_iSFace_iFace> gxTv_SdtQueryResponse_iData_iRes_iFr_iSFace_Faces=null ;



















		#endregion
	}
	#region Rest interface
	/// <summary>
	/// DataContract view of the type. Its getters and setters forward to the wrapped instance, so
	/// changes made here land in that instance.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"QueryResponse.iData.iRes.iFr.iSFace", Namespace = "DravaDor")]
	public class SdtQueryResponse_iData_iRes_iFr_iSFace_RESTInterface : GxGenericCollectionItem<SdtQueryResponse_iData_iRes_iFr_iSFace>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtQueryResponse_iData_iRes_iFr_iSFace_RESTInterface() : base()
		{	
		}

		public SdtQueryResponse_iData_iRes_iFr_iSFace_RESTInterface( SdtQueryResponse_iData_iRes_iFr_iSFace psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name = "faces", Order = 0, EmitDefaultValue = false)]
		public GxGenericCollection<SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_RESTInterface> gxTpr_Faces
		{
			get {
				// Returns null when the list is missing or empty, and EmitDefaultValue = false
				// then drops "faces" from the output. Otherwise each read builds a new wrapper
				// collection over the instance's list.
				return sdt.ShouldSerializegxTpr_Faces_GxSimpleCollection_Json() ? new GxGenericCollection<SdtQueryResponse_iData_iRes_iFr_iSFace_iFace_RESTInterface>(sdt.gxTpr_Faces) : null;
			}
			set {
				// Loads the incoming items into sdt.gxTpr_Faces, which creates the list first if
				// it is null.
				value.LoadCollection(sdt.gxTpr_Faces);
			}
		}




		/// <summary>
		/// Fixed width of 10 with 5 decimals, then LTrim drops the left padding, so 1.5 is sent as
		/// "1.50000". The setter parses with "." as the decimal separator whatever the culture.
		/// </summary>
		[DataMember(Name = "h", Order = 1)]
		public String gxTpr_H
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_H, 10, 5)) ;
			}
			set {
				sdt.gxTpr_H = NumberUtil.Val( value, ".");
			}
		}




		[DataMember(Name = "w", Order = 2)]
		public String gxTpr_W
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_W, 10, 5)) ;
			}
			set {
				sdt.gxTpr_W = NumberUtil.Val( value, ".");
			}
		}




		[DataMember(Name = "x", Order = 3)]
		public String gxTpr_X
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X, 10, 5)) ;
			}
			set {
				sdt.gxTpr_X = NumberUtil.Val( value, ".");
			}
		}




		[DataMember(Name = "y", Order = 4)]
		public String gxTpr_Y
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y, 10, 5)) ;
			}
			set {
				sdt.gxTpr_Y = NumberUtil.Val( value, ".");
			}
		}





		#endregion

		public SdtQueryResponse_iData_iRes_iFr_iSFace sdt
		{
			get { 
				return (SdtQueryResponse_iData_iRes_iFr_iSFace)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so this creates the wrapped
		/// instance before any property setter dereferences sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtQueryResponse_iData_iRes_iFr_iSFace() ;
			}
		}
	}
	#endregion
}
