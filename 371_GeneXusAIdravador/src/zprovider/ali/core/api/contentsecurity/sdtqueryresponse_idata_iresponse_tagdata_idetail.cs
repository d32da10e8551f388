/*
 * Holds one detail entry of a tagData result inside a QueryResponse: four text fields for the
 * Chinese and English category and tag names, plus an optional list of iTagSeg segments. It
 * exposes that entry to XML/SOAP, GeneXus JSON and a DataContract REST wrapper. Property setters
 * call SetDirty with the property name. The segment list is tracked both by a null reference and
 * by a separate _N flag: the setter clears the flag, while SetNull and initialize set it. The REST
 * wrapper keeps no data of its own and forwards every read and write to the wrapped instance
 * returned by sdt, so both views share one set of fields.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity
{
   [XmlRoot(ElementName = "QueryResponse.iData.iRes.tagData.iDetail")]
   [XmlType(TypeName = "QueryResponse.iData.iRes.tagData.iDetail", Namespace = "DravaDor")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtQueryResponse_iData_iRes_tagData_iDetail : GxUserType
   {
      /// <summary>
      /// The parameterless constructor leaves context unset and does not call initialize, so the
      /// segment null flag keeps the bool default of false while the four strings start empty.
      /// </summary>
      public SdtQueryResponse_iData_iRes_tagData_iDetail( )
      {
         gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Cncategory = "";

         gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Encategory = "";

         gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagcnname = "";

         gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagenname = "";

         
      }

      /// <summary>
      /// Stores the context, which the segment getter later passes to the collection it creates,
      /// then runs initialize to reset the fields.
      /// </summary>
      public SdtQueryResponse_iData_iRes_tagData_iDetail (IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      #region Json
      /// <summary>
      /// Static, so one map is shared by every instance. It is created on the first JsonMap call,
      /// and nothing in this class adds entries, so a Hashtable lookup of any name returns null
      /// here.
      /// </summary>
      private static Hashtable mapper;

      public override string JsonMap( string value )
      {
         if (mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Delegates to the overload with includeState true; that overload does not read the flag.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("cnCategory", gxTpr_Cncategory, false);
         AddObjectProperty("enCategory", gxTpr_Encategory, false);
         AddObjectProperty("tagCnName", gxTpr_Tagcnname, false);
         AddObjectProperty("tagEnName", gxTpr_Tagenname, false);
         // Reads the field rather than gxTpr_Tagsegment, because that getter would create an empty
         // collection and call SetDirty. An unset list is therefore left out of the JSON, while an
         // assigned but empty list is still written.
         if (gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagsegment != null)
         {
            AddObjectProperty("tagSegment", gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagsegment, false);
         }
         return;
      }
      #endregion

      #region Properties

      [  SoapElement( ElementName = "cnCategory" )]
      [  XmlElement( ElementName = "cnCategory"   )]
      public string gxTpr_Cncategory
      {
         get { 
            return gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Cncategory; 
         }
         set { 
            gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Cncategory = value;
            SetDirty("Cncategory");
         }
      }

      [  SoapElement( ElementName = "enCategory" )]
      [  XmlElement( ElementName = "enCategory"   )]
      public string gxTpr_Encategory
      {
         get { 
            return gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Encategory; 
         }
         set { 
            gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Encategory = value;
            SetDirty("Encategory");
         }
      }

      [  SoapElement( ElementName = "tagCnName" )]
      [  XmlElement( ElementName = "tagCnName"   )]
      public string gxTpr_Tagcnname
      {
         get { 
            return gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagcnname; 
         }
         set { 
            gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagcnname = value;
            SetDirty("Tagcnname");
         }
      }

      [  SoapElement( ElementName = "tagEnName" )]
      [  XmlElement( ElementName = "tagEnName"   )]
      public string gxTpr_Tagenname
      {
         get { 
            return gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagenname; 
         }
         set { 
            gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagenname = value;
            SetDirty("Tagenname");
         }
      }

      [SoapElement(ElementName = "tagSegment")]
      [XmlArray(ElementName = "tagSegment")]
      [XmlArrayItemAttribute(ElementName = "iTagSeg", IsNullable = false)]
      public GXBaseCollection<SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg >  gxTpr_Tagsegment
      {
         // Creates the collection on first read, using the stored context and the item type name,
         // so callers can add segments without a null check. SetDirty is called on every read, not
         // only when the collection is created.
         get {
            if ( gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagsegment == null )
            {
               gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagsegment = new GXBaseCollection<SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg>( context, "QueryResponse.iData.iRes.tagData.iDetail.iTagSeg", "");
            }
            SetDirty("Tagsegment");
            return gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagsegment ;
         }
         set {
            // Marks the list as not null before storing value; IsNull looks only at the reference,
            // not at this flag.
            gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagsegment_N = false;
            gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagsegment = value;
            SetDirty("Tagsegment");
         }
      }

	    /// <summary>
	    /// Drops the list and sets the null flag; the next read of gxTpr_Tagsegment then builds a
	    /// fresh empty collection.
	    /// </summary>
	    public void gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagsegment_SetNull()
      {
         gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagsegment_N = true;
         gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagsegment = null;
      }

      public bool gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagsegment_IsNull()
      {
         return (gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagsegment==null) ;
      }

      /// <summary>
      /// True only for a list that exists and holds at least one item; the REST wrapper uses this
      /// to decide whether to emit tagSegment at all.
      /// </summary>
      public bool ShouldSerializegxTpr_Tagsegment_GxSimpleCollection_Json()
      {
         return (gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagsegment!=null && gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagsegment.Count > 0);
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #endregion

   

      #region Attributes

      /// <summary>
      /// Static, so the type information set through TypeInfo is shared by all instances of this
      /// class.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;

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

      /// <summary>
      /// Resets the four strings to empty and marks the segment list as null, without touching the
      /// list reference itself.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Cncategory = "";

         gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Encategory = "";

         gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagcnname = "";

         gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagenname = "";

         gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagsegment_N = true;
      }

   

      #region Declaration

      protected string gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Cncategory;

      protected string gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Encategory;

      protected string gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagcnname;

      protected string gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagenname;

      /// <summary>
      /// Null flag for the segment list: true after initialize or SetNull, false after the setter
      /// runs.
      /// </summary>
      protected bool gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagsegment_N;

      protected GXBaseCollection<SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg>  gxTv_SdtQueryResponse_iData_iRes_tagData_iDetail_Tagsegment=null ;

      #endregion
   }
   /// <summary>
   /// Wraps a detail object for DataContract serialization, using the same camel-case member names
   /// as the JSON and XML forms, ordered 0 to 4.
   /// </summary>
   [DataContractAttribute(Name = "QueryResponse.iData.iRes.tagData.iDetail", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtQueryResponse_iData_iRes_tagData_iDetail_RESTInterface : GxGenericCollectionItem<SdtQueryResponse_iData_iRes_tagData_iDetail>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtQueryResponse_iData_iRes_tagData_iDetail_RESTInterface() : base()
      {
      }

      public SdtQueryResponse_iData_iRes_tagData_iDetail_RESTInterface(SdtQueryResponse_iData_iRes_tagData_iDetail psdt) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMemberAttribute(Name = "cnCategory", Order = 0)]
      public  string gxTpr_Cncategory
      {
         get { 
            return sdt.gxTpr_Cncategory; 
         }

         set { 
            sdt.gxTpr_Cncategory = value;
         }

      }

      [DataMemberAttribute(Name = "enCategory", Order = 1)]
      public  string gxTpr_Encategory
      {
         get { 
            return sdt.gxTpr_Encategory; 
         }

         set { 
            sdt.gxTpr_Encategory = value;
         }

      }

      [DataMemberAttribute(Name = "tagCnName", Order = 2)]
      public  string gxTpr_Tagcnname
      {
         get { 
            return sdt.gxTpr_Tagcnname; 
         }

         set { 
            sdt.gxTpr_Tagcnname = value;
         }

      }

      [DataMemberAttribute(Name = "tagEnName", Order = 3)]
      public  string gxTpr_Tagenname
      {
         get { 
            return sdt.gxTpr_Tagenname; 
         }

         set { 
            sdt.gxTpr_Tagenname = value;
         }

      }

      /// <summary>
      /// With EmitDefaultValue false, the null returned for a missing or empty list means the
      /// member is left out of the output rather than written as null.
      /// </summary>
      [DataMemberAttribute(Name = "tagSegment", Order = 4, EmitDefaultValue = false)]
      public  GxGenericCollection<SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg_RESTInterface> gxTpr_Tagsegment
      {
         get {
            if (sdt.ShouldSerializegxTpr_Tagsegment_GxSimpleCollection_Json())
            {
               return new GxGenericCollection<SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg_RESTInterface>(sdt.gxTpr_Tagsegment);
            }
            return null;
         }
 
         // Loads the incoming items into the wrapped object's list, going through gxTpr_Tagsegment
         // so that list is created if needed; value must not be null, since LoadCollection is
         // called on it.
         set { 
            value.LoadCollection(sdt.gxTpr_Tagsegment);
         }

      }


      #endregion

      #region Vanilla Properties

      /// <summary>
      /// Typed view of the base Sdt object; every REST property reads and writes through it.
      /// </summary>
      public SdtQueryResponse_iData_iRes_tagData_iDetail sdt
      {
         get { 
            return (SdtQueryResponse_iData_iRes_tagData_iDetail)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so this hook creates an empty
      /// detail before members are set, giving the property setters an object to write into.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt(StreamingContext ctx)
      {
         if ( sdt == null )
         {
            sdt = new SdtQueryResponse_iData_iRes_tagData_iDetail() ;
         }
      }
      #endregion
   }
}
