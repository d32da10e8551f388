/*
 * Holds one item of the Faces collection in GetResponse: a Face sub-object plus a long Timestamp,
 * serializable as XML, SOAP, GeneXus JSON and REST. SdtGetResponse_FacesItem stores the values,
 * creates Face on first read and marks members dirty. SdtGetResponse_FacesItem_RESTInterface wraps
 * one item, forwards Face and converts Timestamp between long and text.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime.Serialization;

namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
	  [XmlRoot(ElementName = "GetResponse.FacesItem")]
   [XmlType(TypeName =  "GetResponse.FacesItem" , Namespace = "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGetResponse_FacesItem : GeneXus.Utils.GxUserType
   {
	  /// <summary>
	  /// Does nothing, so Face_N stays false and Timestamp is 0 until set; only the context
	  /// constructor runs initialize.
	  /// </summary>
	  public SdtGetResponse_FacesItem( )
	  {
	  }

	  public SdtGetResponse_FacesItem(IGxContext context)
	  {
		 this.context = context;
		 initialize();
	  }

	  #region Json
	  private static Hashtable mapper;
	  public override string JsonMap(string value)
	  {
		 // The table starts empty and nothing here fills it, so every lookup yields null.
		 if (mapper == null)
		 {
			mapper = new Hashtable();
		 }
		 return (string)mapper[value];;
	  }

	  public override void ToJSON()
	  {
		 ToJSON(true) ;
		 return;
	  }

	  public override void ToJSON(bool includeState)
	  {
		 // Face is read from the field so that no empty Face is created, while Timestamp is always
		 // written, as 0 when never set.
		 if (gxTv_SdtGetResponse_FacesItem_Face != null)
		 {
			AddObjectProperty("Face", gxTv_SdtGetResponse_FacesItem_Face, false);
		 }
		 AddObjectProperty("Timestamp", gxTpr_Timestamp, false);

		 return;
	  }
	  #endregion

	  #region GeneXus methods


   [SoapElement(ElementName="Face")]
   [XmlElement(ElementName="Face")]
	  public GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_FacesItem_Face gxTpr_Face
	  {
		 get {
			// Reading creates a Face when none exists, clears the _N flag and marks Face dirty.
			if (gxTv_SdtGetResponse_FacesItem_Face == null)
			{
			   gxTv_SdtGetResponse_FacesItem_Face = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_FacesItem_Face(context);
			}
			gxTv_SdtGetResponse_FacesItem_Face_N = false;
			SetDirty("Face");
			return gxTv_SdtGetResponse_FacesItem_Face  ;
		 }

		 set {
			gxTv_SdtGetResponse_FacesItem_Face_N = false;
			gxTv_SdtGetResponse_FacesItem_Face = value;
			SetDirty("Face");
		 }

	  }

	  public void gxTv_SdtGetResponse_FacesItem_Face_SetNull()
	  {
		 gxTv_SdtGetResponse_FacesItem_Face_N = true;
		 gxTv_SdtGetResponse_FacesItem_Face = null;
	  }

		 public bool gxTv_SdtGetResponse_FacesItem_Face_IsNull()
	  {
		 // Only the reference is tested; the _N flag is ignored.
		 if (gxTv_SdtGetResponse_FacesItem_Face == null)
			return true;
		 return false ;
	  }
	  public bool ShouldSerializegxTpr_Face_Json( )
	  {
		 // True only when Face exists and its own ShouldSerializeSdtJson agrees.
		 return (gxTv_SdtGetResponse_FacesItem_Face != null) && (gxTv_SdtGetResponse_FacesItem_Face.ShouldSerializeSdtJson())  ;
	  }

   [SoapElement(ElementName="Timestamp")]
   [XmlElement(ElementName="Timestamp")]
	  public long gxTpr_Timestamp
	  {
		 get {
			return gxTv_SdtGetResponse_FacesItem_Timestamp  ;
		 }

		 set {
			gxTv_SdtGetResponse_FacesItem_Timestamp = value;
			SetDirty("Timestamp");
		 }

	  }



	  public override bool ShouldSerializeSdtJson()
	  {
		 return true ;
	  }


	  #endregion

	  #region Declaration


	  [SoapIgnore]
	  [XmlIgnore]
	  protected override GXTypeInfo TypeInfo
	  {
		 get{ return _typeProps ;}
		 set{ _typeProps = value ;}
	  }
	  private static GXTypeInfo _typeProps ;

	  protected bool gxTv_SdtGetResponse_FacesItem_Face_N ;
	  protected GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_FacesItem_Face gxTv_SdtGetResponse_FacesItem_Face=null ;
	  protected long gxTv_SdtGetResponse_FacesItem_Timestamp ;
	  #endregion
	  public void initialize( )
	  {
		 gxTv_SdtGetResponse_FacesItem_Face_N = true;
		 return  ;
	  }

   }

	[DataContract(Name = @"GetResponse.FacesItem", Namespace = "DravaDor")]
	
	[GxJsonSerialization("wrapped")]
   public class SdtGetResponse_FacesItem_RESTInterface : GxGenericCollectionItem<SdtGetResponse_FacesItem>, System.Web.SessionState.IRequiresSessionState
   {
	  public SdtGetResponse_FacesItem_RESTInterface( ) : base()
	  {	
	  }

	  public SdtGetResponse_FacesItem_RESTInterface( SdtGetResponse_FacesItem psdt ) : base(psdt)
	  {	
	  }

	  #region Rest Properties
	  [DataMember(Name="Face", Order=0, EmitDefaultValue=false)]
	  public GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_FacesItem_Face_RESTInterface gxTpr_Face
	  {
		 get {
			// sdt.gxTpr_Face is read only after the check passes, so an absent Face stays absent
			// and the member is omitted.
			if (sdt.ShouldSerializegxTpr_Face_Json())
			   return new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_FacesItem_Face_RESTInterface(sdt.gxTpr_Face );
			else
			   return null ;
		 }

		 set {
			// The incoming wrapper's sdt object is stored as is, so both objects share one Face
			// instance.
			sdt.gxTpr_Face = value.sdt;
		 }

	  }

	  [DataMember(Name="Timestamp", Order=1)]
	  public  string gxTpr_Timestamp
	  {
		 get {
			// Formats the long with width 15 and no decimals, then trims the left padding.
			// Example: 1234 becomes "1234".
			return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Timestamp), 15, 0));
		 }
		 set {
			// Parses text with "." as the decimal separator, and the cast to long drops any
			// fraction, so "12.7" gives 12.
			sdt.gxTpr_Timestamp = (long)(NumberUtil.Val( value, "."));
		 }
	  }
	  #endregion


	  [OnDeserializing]
	  private void checkSdt(StreamingContext ctx)
	  {
		 // Constructors are not run during data-contract deserialization, so this supplies an
		 // item, without initialize, before the setters use sdt.
		 if (sdt == null)
		 {
			sdt = new SdtGetResponse_FacesItem() ;
		 }
	  }


	  public SdtGetResponse_FacesItem sdt
	  {
		 get {
			return (SdtGetResponse_FacesItem)Sdt;
		 }
		 set {
			Sdt = value;
		 }
	  }


   }

}
