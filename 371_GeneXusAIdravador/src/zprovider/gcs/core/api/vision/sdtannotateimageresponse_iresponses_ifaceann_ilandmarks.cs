/*
 * Defines a face landmark record and its position record, each paired with a REST wrapper. The
 * plain types carry XML/SOAP attributes and write JSON through ToJSON and AddObjectProperty. Each
 * wrapper holds the plain object in the base Sdt slot and reads and writes through it for
 * DataContract serialization. The position is created on first read, and a null reference plus a
 * _N flag mark it as absent. Coordinates are stored as decimals: the XML form uses
 * invariant-culture strings, and the REST form uses fixed five-decimal strings.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision{
	[XmlRoot(ElementName="AnnotateImageResponse.iResponses.iFaceAnn.iLandmarks")]
	[XmlType(TypeName="AnnotateImageResponse.iResponses.iFaceAnn.iLandmarks" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks : GxUserType
	{
		/// <summary>
		/// Serializer constructor. It only sets Type to empty, so context stays unassigned and
		/// Pos_N keeps its default false, because initialize is not called.
		/// </summary>
		public SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks( )
		{
			/* Constructor for serialization */
			gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Type = "";

		}

		/// <summary>
		/// Context is stored before initialize so that a position created later by the gxTpr_Pos
		/// getter receives the same context.
		/// </summary>
		public SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, so one table is shared by every instance and is built on the first JsonMap call.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Maps a JSON key to a property suffix. For example, JsonMap("position") returns "Pos",
		/// while JsonMap("type") returns null because the Hashtable indexer yields null for missing
		/// keys.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["position"] = "Pos" ;
			}
			return (string)mapper[value] ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState is not read. Type is always written, even when empty, but position is
		/// written only when the field is non-null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("type", gxTpr_Type, false);

			// The field is tested directly, not through gxTpr_Pos, because that getter would
			// create an empty position and mark it dirty.
			if (gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Pos != null)
			{
				AddObjectProperty("position", gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Pos, false);
			}
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="type" )]
		[XmlElement(ElementName="type")]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Type; 
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Type = value;
				SetDirty("Type");
			}
		}

		/// <summary>
		/// The XML element is named "pos", while both JSON paths use "position".
		/// </summary>
		[SoapElement(ElementName="pos")]
		[XmlElement(ElementName="pos")]
		public SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos gxTpr_Pos
		{
			// Every read has side effects: it creates the position when it is null, clears Pos_N
			// and calls SetDirty("Pos"), so merely reading marks the property dirty.
			get {
				if (gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Pos == null)
				{
					gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Pos = new SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos(context);
				}
				gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Pos_N = false;
				SetDirty("Pos");
				return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Pos; 
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Pos_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Pos = value;
				SetDirty("Pos");
			}
		}

		/// <summary>
		/// Drops the position and sets the flag. The next read of gxTpr_Pos builds a fresh position
		/// with all coordinates at zero.
		/// </summary>
		public void gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Pos_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Pos_N = true; 
			gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Pos = null;
		}

		/// <summary>
		/// Checks only the reference, not Pos_N.
		/// </summary>
		public bool gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Pos_IsNull()
		{
			return (gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Pos==null) ; 
		}
		/// <summary>
		/// The position's ShouldSerializeSdtJson always returns true, so in practice this is true
		/// exactly when the position exists. The REST wrapper relies on it to avoid the lazy
		/// getter.
		/// </summary>
		public bool ShouldSerializegxTpr_Pos_Json()
		{
			return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Pos != null && ((GeneXus.Utils.GxUserType)(gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Pos)).ShouldSerializeSdtJson();
		}

		public override bool ShouldSerializeSdtJson() {return true;}
		#endregion

		#region Initialization

		/// <summary>
		/// Sets Pos_N to mark the position absent but leaves the Pos reference alone. It is null at
		/// construction because of the field initializer.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Type = "";
			gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Pos_N = true;
			return  ;
		}



		#endregion

		#region Declaration

		/// <summary>
		/// Static, so all instances of this class share one GXTypeInfo through TypeInfo.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps ;

		protected override GXTypeInfo TypeInfo 
		{
			get {return _typeProps  ;}
			set {_typeProps = value ;}
		}

		protected string gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Type;

		protected bool gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Pos_N;

		protected SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_Pos = null; 
		#endregion
	}
	[DataContract(Name=@"AnnotateImageResponse.iResponses.iFaceAnn.iLandmarks", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks> ,System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_RESTInterface( ) : base()
		{	
		}

		public SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_RESTInterface(SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks psdt) : base(psdt)
		{	
		}

		#region Rest Properties

		[DataMember(Name="type", Order=0)]
		public  string gxTpr_Type
		{
			get {
				return sdt.gxTpr_Type;

			}
			set {
				sdt.gxTpr_Type = value;
			}
		}

		/// <summary>
		/// EmitDefaultValue=false lets a null return from the getter drop "position" from the
		/// output.
		/// </summary>
		[DataMember(Name="position", Order=1, EmitDefaultValue=false)]
		public  SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos_RESTInterface gxTpr_Pos
		{
			get {
				// Each read wraps the same position object in a new wrapper. When no position
				// exists it returns null, so the position is not created.
				if (sdt.ShouldSerializegxTpr_Pos_Json()) return new SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos_RESTInterface(sdt.gxTpr_Pos); else return null;
			}
			// Stores the wrapped position object itself. A null value throws
			// NullReferenceException.
			set {
				sdt.gxTpr_Pos = value.sdt;
			}
		}
		#endregion

		#region Plain Properties

		/// <summary>
		/// Typed view of the base Sdt slot. The cast ties the wrapper to this one class.
		/// </summary>
		public SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks sdt
		{
			get { 
				return (SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so sdt may be null before
		/// members are set. It is filled here through the parameterless constructor, which leaves
		/// the object without a context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if (sdt == null)
			{
				sdt = new SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks() ;
			}
		}
		#endregion
	}
	[XmlRoot(ElementName="AnnotateImageResponse.iResponses.iFaceAnn.iLandmarks.pos")]
	[XmlType(TypeName="AnnotateImageResponse.iResponses.iFaceAnn.iLandmarks.pos" , Namespace="DravaDor" )]
	[Serializable]
	[GxJsonName("position")]
	[XmlSerializerFormat]
	public class SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos : GxUserType
	{
		public SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos( )
		{
			/* Constructor for serialization */
		}

		public SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// The table is never filled, so JsonMap returns null for every key.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value] ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// All three coordinates are always written, including zeros.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("x", gxTpr_X, false);

			AddObjectProperty("y", gxTpr_Y, false);

			AddObjectProperty("z", gxTpr_Z, false);
			return;
		}
		#endregion

		#region Properties

		/// <summary>
		/// XML form of X. The getter formats with the invariant culture, so 1.5 becomes "1.5" in
		/// any locale. The setter parses with NumberUtil.Val and, unlike gxTpr_X, does not call
		/// SetDirty.
		/// </summary>
		[SoapElement(ElementName="x" )]
		[XmlElement(ElementName="x")]
		public string gxTpr_X_double
		{
			get {
				return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos_X, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos_X = NumberUtil.Val( value);
			}
		}

		/// <summary>
		/// Hidden from XML so that only the string form appears there.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_X
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos_X; 
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos_X = value;
				SetDirty("X");
			}
		}

		[SoapElement(ElementName="y" )]
		[XmlElement(ElementName="y")]
		public string gxTpr_Y_double
		{
			get {
				return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos_Y, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos_Y = NumberUtil.Val( value);
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Y
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos_Y; 
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos_Y = value;
				SetDirty("Y");
			}
		}

		[SoapElement(ElementName="z" )]
		[XmlElement(ElementName="z")]
		public string gxTpr_Z_double
		{
			get {
				return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos_Z, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos_Z = NumberUtil.Val( value);
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Z
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos_Z; 
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos_Z = value;
				SetDirty("Z");
			}
		}
		public override bool ShouldSerializeSdtJson() {return true;}
		#endregion

		#region Initialization

		/// <summary>
		/// Does nothing, so X, Y and Z keep their default of zero.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}



		#endregion

		#region Declaration

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps ;

		protected override GXTypeInfo TypeInfo 
		{
			get {return _typeProps  ;}
			set {_typeProps = value ;}
		}

		protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos_X;

		protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos_Y;

		protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos_Z;
		#endregion
	}
	[DataContract(Name=@"AnnotateImageResponse.iResponses.iFaceAnn.iLandmarks.pos", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	[GxJsonName("position")]
	public class SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos> ,System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos_RESTInterface( ) : base()
		{	
		}

		public SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos_RESTInterface(SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos psdt) : base(psdt)
		{	
		}

		#region Rest Properties

		/// <summary>
		/// Str formats to width 10 with 5 decimals, and LTrim strips the left padding, so 0.25
		/// becomes "0.25000". The setter parses with "." as the decimal separator.
		/// </summary>
		[DataMember(Name="x", Order=0)]
		public  String gxTpr_X
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X, 10, 5));

			}
			set {
				sdt.gxTpr_X = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="y", Order=1)]
		public  String gxTpr_Y
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y, 10, 5));

			}
			set {
				sdt.gxTpr_Y = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="z", Order=2)]
		public  String gxTpr_Z
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Z, 10, 5));

			}
			set {
				sdt.gxTpr_Z = NumberUtil.Val( value, ".");
			}
		}
		#endregion

		#region Plain Properties

		public SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos sdt
		{
			get { 
				return (SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Same guard as the landmark wrapper: it creates an empty position when deserialization
		/// starts without one.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if (sdt == null)
			{
				sdt = new SdtAnnotateImageResponse_iResponses_iFaceAnn_iLandmarks_pos() ;
			}
		}
		#endregion
	}
}
