/*
 * SdtFaceResponse_result is the nested part of a face response: a decimal face count and an
 * optional collection of face items. Its accessors follow the same pattern as the parent type:
 * typed setters call SetDirty, and string "_double" forms serve XML/SOAP. The list is created on
 * first read. ToJSON always emits face_num but emits face_list only once the list exists.
 * SdtFaceResponse_result_RESTInterface exposes the data for DataContract use and leaves out an
 * empty list entirely.
 */
using System;
using System.Globalization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Collections;
using GeneXus.Mail;
using GeneXus.Http;
using System.Xml;
using GeneXus.Metadata;
using System.Reflection;

namespace GeneXus.AI.dravador.zprovider.bdu.core.api.facedetection {
/// <summary>
/// GeneXus.AI.dravador.zprovider.bdu.core.api.facedetection.SdtFaceResponse_result
/// </summary>
[XmlSerializerFormat]
[XmlRoot(ElementName = "FaceResponse.result")]
[XmlType(TypeName = "FaceResponse.result", Namespace = "DravaDor")]
[Serializable]
public class SdtFaceResponse_result : GxUserType
{
   /// <summary>
   /// Leaves the context unassigned and skips initialize, so the list-null flag stays false.
   /// </summary>
   public SdtFaceResponse_result( )
   {
   }

   public SdtFaceResponse_result( IGxContext context )
   {
      this.context = context;		
      initialize();
   }

   #region Json
   /// <summary>
   /// Static and never filled within this class, so JsonMap returns null for every key.
   /// </summary>
   private static Hashtable mapper;
   public override string JsonMap( string value )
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
   /// Checks the backing field so that serializing does not create an empty list through the
   /// getter.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      AddObjectProperty("face_num", gxTpr_Face_num, false);

      if (gxTv_SdtFaceResponse_result_Face_list != null)
      {
         AddObjectProperty("face_list", gxTv_SdtFaceResponse_result_Face_list, false);
      }
      return;
   }
   #endregion

   #region Properties

   /// <summary>
   /// XML/SOAP string form of the count. It uses the invariant culture, and its setter bypasses
   /// SetDirty.
   /// </summary>
   [SoapElement(ElementName = "face_num")]
   [XmlElement(ElementName = "face_num")]
   public string gxTpr_Face_num_double
   {
      get {
         return System.Convert.ToString(gxTv_SdtFaceResponse_result_Face_num, CultureInfo.InvariantCulture) ;
      }
      set {
        gxTv_SdtFaceResponse_result_Face_num = (decimal)(NumberUtil.Val( value));
      }
   }

   [XmlIgnore]
   [SoapIgnore]
   public decimal gxTpr_Face_num
   {
      get { 
         return gxTv_SdtFaceResponse_result_Face_num; 
      }
      set { 
        gxTv_SdtFaceResponse_result_Face_num = value;
        SetDirty("Face_num");
      }
   }
   /// <summary>
   /// Reading creates an empty collection, tagged with the item type name, and marks Face_list
   /// dirty. Unlike the setter, the getter does not clear the null flag.
   /// </summary>
   [SoapElement(ElementName = "face_list")]
   [XmlArray(ElementName = "face_list")]
   [XmlArrayItemAttribute(ElementName = "face_listItem", IsNullable = false)]
   public GXBaseCollection<SdtFaceResponse_result_face_listItem> gxTpr_Face_list
   {
      get { 
         if ( gxTv_SdtFaceResponse_result_Face_list == null )
         {
            gxTv_SdtFaceResponse_result_Face_list = new GXBaseCollection<SdtFaceResponse_result_face_listItem>( context, "FaceResponse.result.face_listItem", "");
         }
         SetDirty("Face_list");
         return gxTv_SdtFaceResponse_result_Face_list; 
      }
      set {
         gxTv_SdtFaceResponse_result_Face_list_N = false;
         gxTv_SdtFaceResponse_result_Face_list = value;
         SetDirty("Face_list");
      }
   }

   /// <summary>
   /// Sets the flag and drops the list, without calling SetDirty.
   /// </summary>
   public void gxTv_SdtFaceResponse_result_Face_list_SetNull()
   {
      gxTv_SdtFaceResponse_result_Face_list_N = true;
      gxTv_SdtFaceResponse_result_Face_list = null;
   }

   /// <summary>
   /// Judges only by the field, not by the _N flag.
   /// </summary>
   public bool gxTv_SdtFaceResponse_result_Face_list_IsNull()
   {
      if (gxTv_SdtFaceResponse_result_Face_list == null)
      {
         return true;
      }
      return false;
   }
   /// <summary>
   /// Requires at least one item. A reply with zero faces therefore has no face_list key in REST
   /// output, even though face_num is still written.
   /// </summary>
   public bool ShouldSerializegxTpr_Face_list_GxSimpleCollection_Json()
   {
      return (gxTv_SdtFaceResponse_result_Face_list != null && gxTv_SdtFaceResponse_result_Face_list.Count > 0)  ;
   }
   public override bool ShouldSerializeSdtJson()
   {
      return true;
   }

   /// <summary>
   /// The static backing field is shared by all instances.
   /// </summary>
   protected override GXTypeInfo TypeInfo
   {
      get 
      {
         return _typeProps;
      }
      set 
      {
         _typeProps = value;
      }
   }
   #endregion

   #region Declaration
   [XmlIgnore]
   [SoapIgnore]
   private static GXTypeInfo _typeProps ;
 
   protected decimal gxTv_SdtFaceResponse_result_Face_num ;
 
   protected bool gxTv_SdtFaceResponse_result_Face_list_N ;
 
   protected GXBaseCollection<SdtFaceResponse_result_face_listItem> gxTv_SdtFaceResponse_result_Face_list=null ;
 
  #endregion

   #region GX Initilization 

   /// <summary>
   /// Called only by the context constructor.
   /// </summary>
   public void initialize( )
   {
      gxTv_SdtFaceResponse_result_Face_list_N = true;
   }
   #endregion

}
/// <summary>
/// REST wrapper whose properties all delegate to the wrapped sdt.
/// </summary>
[DataContract(Name = @"FaceResponse.result", Namespace = "DravaDor")]
[GxJsonSerialization("default")]
public class SdtFaceResponse_result_RESTInterface : GxGenericCollectionItem<SdtFaceResponse_result>, System.Web.SessionState.IRequiresSessionState
{
   public SdtFaceResponse_result_RESTInterface() : base()
   {
   }

   public SdtFaceResponse_result_RESTInterface( SdtFaceResponse_result psdt ) : base(psdt)
   {
   }


   #region Rest Properties

   /// <summary>
   /// Formats to width 10 with 5 decimals and left-trims; the setter parses with "." as the
   /// separator.
   /// </summary>
   [DataMember(Name = "face_num", Order = 0)]

   public string gxTpr_Face_num
   {
      get { 
         return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Face_num, 10, 5));
      }
      set { 
          sdt.gxTpr_Face_num =(decimal)(NumberUtil.Val( value, "."));
      }
   }


   /// <summary>
   /// The getter wraps the list as a REST item collection only when it has items, and returns null
   /// otherwise. The setter has the incoming collection load into the list reached through
   /// gxTpr_Face_list, and that getter creates the list if it is missing.
   /// </summary>
   [DataMember(Name = "face_list", Order = 1, EmitDefaultValue = false)]
 
   public  GxGenericCollection<SdtFaceResponse_result_face_listItem_RESTInterface> gxTpr_Face_list
   {
      get {
         if (sdt.ShouldSerializegxTpr_Face_list_GxSimpleCollection_Json())
         {
            return  new GxGenericCollection<SdtFaceResponse_result_face_listItem_RESTInterface>((GxSimpleCollection<SdtFaceResponse_result_face_listItem>)(sdt.gxTpr_Face_list));
         }
         return null;
      }
      set {
         value.LoadCollection(sdt.gxTpr_Face_list);
      }
   
   }
   #endregion

   /// <summary>
   /// Typed view of the base class's Sdt slot.
   /// </summary>
   public SdtFaceResponse_result sdt
   {
      get { 
         return (SdtFaceResponse_result)Sdt;
      }
      set { 
         Sdt = value;
      }
   }

   /// <summary>
   /// Creates the wrapped object before DataContract deserialization assigns any properties,
   /// because no constructor runs in that process.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtFaceResponse_result() ;
      }
   }
}
}
