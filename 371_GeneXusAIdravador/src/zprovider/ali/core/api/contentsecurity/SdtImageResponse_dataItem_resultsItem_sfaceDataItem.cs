/*
 * Holds one face-analysis entry of an image content-security response (box h/w/x/y, age, gender,
 * glasses, smile rate, two flags and a list of matched faces) and moves it between XML/SOAP,
 * GeneXus JSON and a REST data contract. The main class keeps the values in protected fields.
 * Decimal properties set those fields and call SetDirty, while parallel string *_double properties
 * carry the same values through XML as invariant-culture text. ToJSON writes each value under its
 * lowercase JSON name. The RESTInterface class wraps an instance through the inherited Sdt slot,
 * turning decimals into trimmed strings and the faces list into a collection of facesItem
 * wrappers.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity
{
	/// <summary>
	/// The XmlRoot and XmlType names mirror the dotted path of this node, and the DataContract on
	/// the wrapper below reuses the same name so both serializers agree.
	/// </summary>
	[XmlRoot(ElementName = "ImageResponse.dataItem.resultsItem.sfaceDataItem")]
	[XmlType(TypeName = "ImageResponse.dataItem.resultsItem.sfaceDataItem", Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtImageResponse_dataItem_resultsItem_sfaceDataItem : GxUserType
	{
		/// <summary>
		/// Shared by all instances; it is created empty on the first JsonMap call and nothing here
		/// fills it.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// _typeProps is static, so a value assigned through TypeInfo on any instance is seen by
		/// every instance of this class.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected decimal gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_H;
		protected decimal gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_W;
		protected decimal gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_X;
		protected decimal gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Y;
		protected decimal gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Age;
		/// <summary>
		/// Null marker for Faces: initialize and SetNull set it true, and the Faces setter clears
		/// it; the getter's lazy creation does not touch it.
		/// </summary>
		protected bool gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Faces_N;
		/// <summary>
		/// Stays null until the getter or setter runs, which lets ToJSON and the serialize check
		/// tell an absent list from an empty one.
		/// </summary>
		protected GXBaseCollection<SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem> gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Faces = null ;
		protected string gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Gender;
		protected bool gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Glasses;
		protected decimal gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Smilerate;
		protected bool gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Minority;
		protected bool gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Asian;

		/// <summary>
		/// Sets only Gender; Faces_N keeps its default false here because initialize is not called,
		/// unlike in the context constructor.
		/// </summary>
		public SdtImageResponse_dataItem_resultsItem_sfaceDataItem()
			: base()
		{
			gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Gender = "";

		}

		/// <summary>
		/// Stores the context that the Faces getter later uses to create the collection, then runs
		/// initialize to set Faces_N and Gender.
		/// </summary>
		public SdtImageResponse_dataItem_resultsItem_sfaceDataItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}


		/// <summary>
		/// Yields null for any key, since mapper is created empty and nothing in this class adds
		/// entries; the Hashtable indexer returns null for a missing key.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
				mapper = new Hashtable();
			return (string)mapper[value]; ;
		}

		 public override void ToJSON()
		 {
			  ToJSON(true) ;
		 }
		/// <summary>
		/// includeState is not read, and every scalar is written each time. The faces check reads
		/// the field rather than gxTpr_Faces, because the property getter would create an empty
		/// collection and mark it dirty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("h", gxTpr_H, false);
			AddObjectProperty("w", gxTpr_W, false);
			AddObjectProperty("x", gxTpr_X, false);
			AddObjectProperty("y", gxTpr_Y, false);
			AddObjectProperty("age", gxTpr_Age, false);
			if (gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Faces != null)
			{
				AddObjectProperty("faces", gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Faces, false);
			}
			AddObjectProperty("gender", gxTpr_Gender, false);
			AddObjectProperty("glasses", gxTpr_Glasses, false);
			AddObjectProperty("smileRate", gxTpr_Smilerate, false);
			AddObjectProperty("minority", gxTpr_Minority, false);
			AddObjectProperty("asian", gxTpr_Asian, false);
			return;
		}

		/// <summary>
		/// String form of H for XML/SOAP. The getter uses the invariant culture, so 12.5 always
		/// becomes "12.5" and never "12,5". The setter parses with NumberUtil.Val and writes the
		/// field directly, so unlike gxTpr_H it does not call SetDirty. W, X, Y, Age and Smilerate
		/// repeat this pair.
		/// </summary>
		[SoapElement(ElementName="h" )]
		[XmlElement(ElementName="h"  )]
		public string gxTpr_H_double
		{
			get {
				return Convert.ToString( gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_H, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_H = NumberUtil.Val( value);
			}

		}

		/// <summary>
		/// Decimal accessor used by code and ToJSON; it is hidden from XML so only the string form
		/// is serialized, and every set records "H" through SetDirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_H
		{
			get {
				return gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_H; 
			}
			set {
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_H = value;
				SetDirty("H");
			}
		}




		[SoapElement(ElementName="w" )]
		[XmlElement(ElementName="w"  )]
		public string gxTpr_W_double
		{
			get {
				return Convert.ToString( gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_W, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_W = NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_W
		{
			get {
				return gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_W; 
			}
			set {
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_W = value;
				SetDirty("W");
			}
		}




		[SoapElement(ElementName="x" )]
		[XmlElement(ElementName="x"  )]
		public string gxTpr_X_double
		{
			get {
				return Convert.ToString( gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_X, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_X = NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_X
		{
			get {
				return gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_X; 
			}
			set {
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_X = value;
				SetDirty("X");
			}
		}




		[SoapElement(ElementName="y" )]
		[XmlElement(ElementName="y"  )]
		public string gxTpr_Y_double
		{
			get {
				return Convert.ToString( gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Y, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Y = NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Y
		{
			get {
				return gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Y; 
			}
			set {
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Y = value;
				SetDirty("Y");
			}
		}




		[SoapElement(ElementName="age" )]
		[XmlElement(ElementName="age"  )]
		public string gxTpr_Age_double
		{
			get {
				return Convert.ToString( gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Age, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Age = NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Age
		{
			get {
				return gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Age; 
			}
			set {
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Age = value;
				SetDirty("Age");
			}
		}




		/// <summary>
		/// Reading this property has side effects: it creates an empty collection bound to the
		/// current context when none exists, and it calls SetDirty("Faces") on every get. Assigning
		/// it clears Faces_N even when the assigned value is null.
		/// </summary>
		[SoapElement(ElementName="faces" )]
		[XmlArray(ElementName="faces"  )]
		[XmlArrayItem(ElementName="facesItem" , IsNullable=false )]
		public GXBaseCollection<SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem> gxTpr_Faces
		{
			get {
				if ( gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Faces == null )
				{
					gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Faces = new GXBaseCollection<SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem>(context, "ImageResponse.dataItem.resultsItem.sfaceDataItem.facesItem", "");
				}
				SetDirty("Faces");
				return gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Faces;
			}
			set {
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Faces_N = false;
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Faces = value;
				SetDirty("Faces");
			}
		}

		/// <summary>
		/// Marks Faces as explicitly null and drops the list; a later read of gxTpr_Faces creates a
		/// fresh empty one.
		/// </summary>
		public void gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Faces_SetNull()
		{
			gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Faces_N = true;
			gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Faces = null;
		}

		/// <summary>
		/// Checks only the reference and not Faces_N, so once the getter has created an empty list
		/// this returns false.
		/// </summary>
		public bool gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Faces_IsNull()
		{
			return (gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Faces == null);
		}
		/// <summary>
		/// True only for a non-null list with at least one item; the REST wrapper uses it to leave
		/// out both missing and empty lists.
		/// </summary>
		public bool ShouldSerializegxTpr_Faces_GxSimpleCollection_Json()
		{
			return gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Faces != null && gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Faces.Count > 0;
		}




		[SoapElement(ElementName="gender" )]
		[XmlElement(ElementName="gender"  )]
		public string gxTpr_Gender
		{
			get {
				return gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Gender; 
			}
			set {
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Gender = value;
				SetDirty("Gender");
			}
		}




		[SoapElement(ElementName="glasses" )]
		[XmlElement(ElementName="glasses"  )]
		public bool gxTpr_Glasses
		{
			get {
				return gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Glasses; 
			}
			set {
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Glasses = value;
				SetDirty("Glasses");
			}
		}




		[SoapElement(ElementName="smileRate" )]
		[XmlElement(ElementName="smileRate"  )]
		public string gxTpr_Smilerate_double
		{
			get {
				return Convert.ToString( gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Smilerate, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Smilerate = NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Smilerate
		{
			get {
				return gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Smilerate; 
			}
			set {
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Smilerate = value;
				SetDirty("Smilerate");
			}
		}




		[SoapElement(ElementName="minority" )]
		[XmlElement(ElementName="minority"  )]
		public bool gxTpr_Minority
		{
			get {
				return gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Minority; 
			}
			set {
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Minority = value;
				SetDirty("Minority");
			}
		}




		[SoapElement(ElementName="asian" )]
		[XmlElement(ElementName="asian"  )]
		public bool gxTpr_Asian
		{
			get {
				return gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Asian; 
			}
			set {
				gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Asian = value;
				SetDirty("Asian");
			}
		}




		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}
			set
			{
				_typeProps = value;
			}
		}

		/// <summary>
		/// Puts the object in its no-data state, with Faces flagged null and Gender empty; numbers
		/// and flags keep their defaults of zero and false.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Faces_N=true;
			gxTv_SdtImageResponse_dataItem_resultsItem_sfaceDataItem_Gender = "";
			return  ;
		}
	}
	/// <summary>
	/// Data-contract wrapper for REST; every member reads and writes through sdt, so the wrapped
	/// instance holds the only copy of the values.
	/// </summary>
	[DataContract(Name = @"ImageResponse.dataItem.resultsItem.sfaceDataItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtImageResponse_dataItem_resultsItem_sfaceDataItem_RESTInterface : GxGenericCollectionItem<SdtImageResponse_dataItem_resultsItem_sfaceDataItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtImageResponse_dataItem_resultsItem_sfaceDataItem_RESTInterface( ) : base()
		{	
		}

		public SdtImageResponse_dataItem_resultsItem_sfaceDataItem_RESTInterface( SdtImageResponse_dataItem_resultsItem_sfaceDataItem psdt ) : base(psdt)
		{	
		}
		/// <summary>
		/// Numbers leave as text produced by StringUtil.Str with 10 and 5 as its size arguments and
		/// are then left-trimmed. Incoming text is parsed with "." as the decimal separator and
		/// stored through gxTpr_H, so the dirty mark is set.
		/// </summary>
		[DataMember(Name="h", Order=0)]
		public  string gxTpr_H
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_H, 10, 5));
			}
			set { 
				 sdt.gxTpr_H = (decimal)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="w", Order=1)]
		public  string gxTpr_W
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_W, 10, 5));
			}
			set { 
				 sdt.gxTpr_W = (decimal)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="x", Order=2)]
		public  string gxTpr_X
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X, 10, 5));
			}
			set { 
				 sdt.gxTpr_X = (decimal)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="y", Order=3)]
		public  string gxTpr_Y
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y, 10, 5));
			}
			set { 
				 sdt.gxTpr_Y = (decimal)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="age", Order=4)]
		public  string gxTpr_Age
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Age, 10, 5));
			}
			set { 
				 sdt.gxTpr_Age = (decimal)(NumberUtil.Val( value, "."));
			}
		}

		/// <summary>
		/// Returns null unless the list has items, and EmitDefaultValue=false then drops the member
		/// from the output. The setter loads incoming items into sdt.gxTpr_Faces, whose getter
		/// creates the list on demand.
		/// </summary>
		[DataMember(Name="faces", Order=5, EmitDefaultValue=false)]
		public GxGenericCollection<SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_RESTInterface> gxTpr_Faces
		{
			get {
				if (sdt.ShouldSerializegxTpr_Faces_GxSimpleCollection_Json())
					 return new GxGenericCollection<SdtImageResponse_dataItem_resultsItem_sfaceDataItem_facesItem_RESTInterface>(sdt.gxTpr_Faces);
				 else
					 return null;
			}

			set {
				value.LoadCollection(sdt.gxTpr_Faces);
			}
		}

		[DataMember(Name="gender", Order=6)]
		public  string gxTpr_Gender
		{
			get { 
				return sdt.gxTpr_Gender;
			}
			set { 
				 sdt.gxTpr_Gender = value;
			}
		}

		[DataMember(Name="glasses", Order=7)]
		public  bool gxTpr_Glasses
		{
			get { 
				return sdt.gxTpr_Glasses;
			}
			set { 
				 sdt.gxTpr_Glasses = value;
			}
		}

		[DataMember(Name="smileRate", Order=8)]
		public  string gxTpr_Smilerate
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Smilerate, 10, 5));
			}
			set { 
				 sdt.gxTpr_Smilerate = (decimal)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="minority", Order=9)]
		public  bool gxTpr_Minority
		{
			get { 
				return sdt.gxTpr_Minority;
			}
			set { 
				 sdt.gxTpr_Minority = value;
			}
		}

		[DataMember(Name="asian", Order=10)]
		public  bool gxTpr_Asian
		{
			get { 
				return sdt.gxTpr_Asian;
			}
			set { 
				 sdt.gxTpr_Asian = value;
			}
		}


		#region  Expose the internal instance

		/// <summary>
		/// Typed view over the inherited Sdt slot; the cast assumes the slot holds this class.
		/// </summary>
		public SdtImageResponse_dataItem_resultsItem_sfaceDataItem sdt
		{
			get { 
				return (SdtImageResponse_dataItem_resultsItem_sfaceDataItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so without this step the member
		/// setters would reach a null sdt; a parameterless instance is created first.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtImageResponse_dataItem_resultsItem_sfaceDataItem() ;
			}
		}
		#endregion
	}
}
