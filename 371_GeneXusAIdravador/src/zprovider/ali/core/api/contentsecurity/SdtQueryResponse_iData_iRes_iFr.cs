/*
 * Holds one frame of a result entry, with label, offset, rate, optional list of face data and URL,
 * and moves it between XML, the GeneXus JSON writer and a REST data contract.
 * SdtQueryResponse_iData_iRes_iFr keeps the values in protected fields behind gxTpr_ properties,
 * and the face-data list is created on first read. Offset and Rate are decimals, exposed as
 * invariant-culture strings for XML and as fixed-format strings for REST.
 * SdtQueryResponse_iData_iRes_iFr_RESTInterface wraps an instance as sdt, forwards each member and
 * leaves out an empty face-data list.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
using System.Web.SessionState;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity {
   /// <summary>
   /// XML shape of one frame; it appears as an "iFr" item inside the parent's "frames" array.
   /// </summary>
   [XmlRoot(ElementName = "QueryResponse.iData.iRes.iFr")]
   [XmlType(TypeName = "QueryResponse.iData.iRes.iFr" , Namespace = "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtQueryResponse_iData_iRes_iFr : GxUserType
   {
      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps;
      public SdtQueryResponse_iData_iRes_iFr( )
      {
         /* Constructor for serialization */
         gxTv_SdtQueryResponse_iData_iRes_iFr_Label = "";

         gxTv_SdtQueryResponse_iData_iRes_iFr_Url = "";

      }

      /// <summary>
      /// The context is set before initialize() runs, so the face-data collection made later by its
      /// getter gets it.
      /// </summary>
      public SdtQueryResponse_iData_iRes_iFr( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override String JsonMap( String value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Label, offset, rate and URL are always written; the face-data list is added only when it
      /// exists.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("label", gxTpr_Label, false);


         AddObjectProperty("offset", gxTpr_Offset, false);


         AddObjectProperty("rate", gxTpr_Rate, false);


         // Reads the field directly so serializing does not create an empty list or mark it dirty
         // through the getter.
         if ( ( gxTv_SdtQueryResponse_iData_iRes_iFr_Sfacedata != null ) )
         {
            AddObjectProperty("sfaceData", gxTv_SdtQueryResponse_iData_iRes_iFr_Sfacedata, false);
         }
         AddObjectProperty("url", gxTpr_Url, false);


         return  ;
      }

      [SoapElement(ElementName="label" )]
      [XmlElement(ElementName="label"   )]
      public string gxTpr_Label
      {
         get {
            return gxTv_SdtQueryResponse_iData_iRes_iFr_Label ;
         }
         set {
            gxTv_SdtQueryResponse_iData_iRes_iFr_Label = value;
            SetDirty("Label");
         }
      }

      /// <summary>
      /// XML text form of the offset; the decimal gxTpr_Offset is hidden from XML, so this property
      /// carries the value.
      /// </summary>
      [SoapElement(ElementName="offset" )]
      [XmlElement(ElementName="offset"   )]
      public string gxTpr_Offset_double
      {
         get {
            return Convert.ToString(gxTv_SdtQueryResponse_iData_iRes_iFr_Offset, CultureInfo.InvariantCulture) ;
         }

         // Assigns the field without SetDirty, so an offset read from XML is not marked changed.
         set {
            gxTv_SdtQueryResponse_iData_iRes_iFr_Offset =(decimal)(NumberUtil.Val(value));
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Offset
      {
         get {
            return gxTv_SdtQueryResponse_iData_iRes_iFr_Offset ;
         }
         set {
            gxTv_SdtQueryResponse_iData_iRes_iFr_Offset = value;
            SetDirty("Offset");
         }
      }

      /// <summary>
      /// Same text form as offset, used for the rate, with the same culture-independent formatting
      /// and no dirty mark when set.
      /// </summary>
      [SoapElement(ElementName="rate" )]
      [XmlElement(ElementName="rate"   )]
      public string gxTpr_Rate_double
      {
         get {
            return Convert.ToString(gxTv_SdtQueryResponse_iData_iRes_iFr_Rate, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtQueryResponse_iData_iRes_iFr_Rate =(decimal)(NumberUtil.Val(value));
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Rate
      {
         get {
            return gxTv_SdtQueryResponse_iData_iRes_iFr_Rate ;
         }
         set {
            gxTv_SdtQueryResponse_iData_iRes_iFr_Rate = value;
            SetDirty("Rate");
         }
      }

      [SoapElement(ElementName="sfaceData" )]
      [XmlArray(ElementName="sfaceData"  )]
      [XmlArrayItemAttribute(ElementName="iSFace"  , IsNullable=false )]
      public GXBaseCollection<SdtQueryResponse_iData_iRes_iFr_iSFace> gxTpr_Sfacedata
      {
         get {
            // Reading creates the list when needed and marks Sfacedata dirty, but leaves the _N
            // flag as it was.
            if ( gxTv_SdtQueryResponse_iData_iRes_iFr_Sfacedata == null )
            {
               gxTv_SdtQueryResponse_iData_iRes_iFr_Sfacedata = new GXBaseCollection<SdtQueryResponse_iData_iRes_iFr_iSFace>( context, "QueryResponse.iData.iRes.iFr.iSFace", "");
            }
            SetDirty("Sfacedata");
            return gxTv_SdtQueryResponse_iData_iRes_iFr_Sfacedata ;
         }
         set {
            gxTv_SdtQueryResponse_iData_iRes_iFr_Sfacedata_N = false;
            gxTv_SdtQueryResponse_iData_iRes_iFr_Sfacedata = value;
            SetDirty("Sfacedata");
         }
      }

      public  void gxTv_SdtQueryResponse_iData_iRes_iFr_Sfacedata_SetNull( )
      {
         gxTv_SdtQueryResponse_iData_iRes_iFr_Sfacedata_N = true;
         gxTv_SdtQueryResponse_iData_iRes_iFr_Sfacedata = (GXBaseCollection<SdtQueryResponse_iData_iRes_iFr_iSFace>)(null);
         return  ;
      }

      /// <summary>
      /// Checks the reference, not the _N flag, so an explicit null and a never-read list look the
      /// same here.
      /// </summary>
      public bool gxTv_SdtQueryResponse_iData_iRes_iFr_Sfacedata_IsNull( )
      {
         return (gxTv_SdtQueryResponse_iData_iRes_iFr_Sfacedata==null) ;
      }

      /// <summary>
      /// True only when the list exists and has at least one item, so both a null list and an empty
      /// list are left out of REST output.
      /// </summary>
      public bool ShouldSerializegxTpr_Sfacedata_GxSimpleCollection_Json()
      {
         return gxTv_SdtQueryResponse_iData_iRes_iFr_Sfacedata != null && ( ((System.Collections.Generic.List<SdtQueryResponse_iData_iRes_iFr_iSFace>)gxTv_SdtQueryResponse_iData_iRes_iFr_Sfacedata).Count > 0 );
      }

      [SoapElement(ElementName="url" )]
      [XmlElement(ElementName="url"   )]
      public string gxTpr_Url
      {
         get {
            return gxTv_SdtQueryResponse_iData_iRes_iFr_Url ;
         }
         set {
            gxTv_SdtQueryResponse_iData_iRes_iFr_Url = value;
            SetDirty("Url");
         }
      }

      public override Boolean ShouldSerializeSdtJson()
      {
         return true  ;
      }

      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value;
         }
      }

      /// <summary>
      /// Reached only through the context constructor; it marks face data as null and gives label
      /// and URL an empty value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtQueryResponse_iData_iRes_iFr_Label = "";
         gxTv_SdtQueryResponse_iData_iRes_iFr_Sfacedata_N = true;
         gxTv_SdtQueryResponse_iData_iRes_iFr_Url = "";
         return  ;
      }

      #region Declaration

      protected string gxTv_SdtQueryResponse_iData_iRes_iFr_Label ;
      protected decimal gxTv_SdtQueryResponse_iData_iRes_iFr_Offset ;
      protected decimal gxTv_SdtQueryResponse_iData_iRes_iFr_Rate ;
      /// <summary>
      /// Records an explicit null for the face-data list; SetNull sets it, and the setter clears
      /// it.
      /// </summary>
      protected bool gxTv_SdtQueryResponse_iData_iRes_iFr_Sfacedata_N;
      protected GXBaseCollection<SdtQueryResponse_iData_iRes_iFr_iSFace> gxTv_SdtQueryResponse_iData_iRes_iFr_Sfacedata=null ;
      protected string gxTv_SdtQueryResponse_iData_iRes_iFr_Url ;
      #endregion
   }

   /// <summary>
   /// REST/JSON view of a frame that forwards to the wrapped SdtQueryResponse_iData_iRes_iFr.
   /// </summary>
   [DataContract(Name = "QueryResponse.iData.iRes.iFr" , Namespace = "DravaDor" )]
   [GxJsonSerialization("wrapped")]
   public class SdtQueryResponse_iData_iRes_iFr_RESTInterface : GxGenericCollectionItem<SdtQueryResponse_iData_iRes_iFr>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtQueryResponse_iData_iRes_iFr_RESTInterface( ) : base()
      {
      }

      public SdtQueryResponse_iData_iRes_iFr_RESTInterface( SdtQueryResponse_iData_iRes_iFr psdt ) : base(psdt)
      {
      }
      [DataMember( Name = "label" , Order = 0 )]
      public  string gxTpr_Label
      {
         get {
            return sdt.gxTpr_Label ;
         }
         set {
            sdt.gxTpr_Label = value;
         }
      }

      [DataMember( Name = "offset" , Order = 1 )]
      public  string gxTpr_Offset
      {
         get {
            // Gives the offset a length of 10 with 5 decimals, then strips the left padding.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Offset, 10, 5)) ;
         }
         set {
            // Parses with "." as the separator, so the value read back does not depend on the
            // server culture.
            sdt.gxTpr_Offset =(decimal)(NumberUtil.Val(value, "."));
         }
      }

      [DataMember( Name = "rate" , Order = 2 )]
      public  string gxTpr_Rate
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Rate, 10, 5)) ;
         }
         set {
            sdt.gxTpr_Rate =(decimal)(NumberUtil.Val(value, "."));
         }
      }

      /// <summary>
      /// Only members marked EmitDefaultValue=false are dropped when null, so label, offset, rate
      /// and URL always appear.
      /// </summary>
      [DataMember( Name = "sfaceData" , Order = 3, EmitDefaultValue=false  )]
      public GxGenericCollection<SdtQueryResponse_iData_iRes_iFr_iSFace_RESTInterface> gxTpr_Sfacedata
      {
         get {
            // A null return for an empty list keeps "sfaceData" out of the JSON.
            if (sdt.ShouldSerializegxTpr_Sfacedata_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtQueryResponse_iData_iRes_iFr_iSFace_RESTInterface>(sdt.gxTpr_Sfacedata);
            else
               return null;
         }
         // Loads the incoming items into the inner list, which the getter on sdt creates on
         // demand.
         set {
            value.LoadCollection(sdt.gxTpr_Sfacedata);
         }
      }

      [DataMember( Name = "url" , Order = 4 )]
      public  string gxTpr_Url
      {
         get {
            return sdt.gxTpr_Url ;
         }
         set {
            sdt.gxTpr_Url = value;
         }
      }

      /// <summary>
      /// Casts the base Sdt object to this frame type; every forwarding member goes through it.
      /// </summary>
      public SdtQueryResponse_iData_iRes_iFr sdt
      {
         get {
            return (SdtQueryResponse_iData_iRes_iFr)Sdt ;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// The DataContract serializer does not call constructors, so the inner frame is created here
      /// before the setters use sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtQueryResponse_iData_iRes_iFr() ;
         }
      }

   }
}
