/*
 * Holds one result entry of a content-security query response, with optional frame list, label,
 * rate, scene, suggestion and optional tag data, and moves it between XML, the GeneXus JSON writer
 * and a REST data contract. SdtQueryResponse_iData_iRes keeps the values in protected fields, and
 * its gxTpr_ properties read and write them, calling SetDirty on most writes. Frames and Tagdata
 * are made on first read, and their _N flags mark a null value.
 * SdtQueryResponse_iData_iRes_RESTInterface wraps an instance as sdt and forwards each member to
 * it. It also turns Rate into a string and leaves out an empty frame list or missing tag data.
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
   /// XML shape of one result entry; the element and type names come from the attributes, not from
   /// the class name.
   /// </summary>
   [XmlRoot(ElementName = "QueryResponse.iData.iRes")]
   [XmlType(TypeName = "QueryResponse.iData.iRes" , Namespace = "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtQueryResponse_iData_iRes : GxUserType
   {
      /// <summary>
      /// Static, so one name table is shared by all instances; JsonMap creates it empty and this
      /// class adds no entries.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Static type metadata, also shared by all instances; the TypeInfo property reads and writes
      /// it.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps;
      public SdtQueryResponse_iData_iRes( )
      {
         /* Constructor for serialization */
         gxTv_SdtQueryResponse_iData_iRes_Label = "";

         gxTv_SdtQueryResponse_iData_iRes_Scene = "";

         gxTv_SdtQueryResponse_iData_iRes_Suggestion = "";

      }

      /// <summary>
      /// The context is stored before initialize() runs, so collections made later by the lazy
      /// getters receive it.
      /// </summary>
      public SdtQueryResponse_iData_iRes( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Because the table stays empty, every key maps to null.
      /// </summary>
      public override String JsonMap( String value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value];
      }

      /// <summary>
      /// The includeState argument is not read by the overload it calls, so true changes nothing
      /// here.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Reads the field rather than gxTpr_Frames, because the getter would create an empty
         // collection and mark it dirty just by being read.
         if ( ( gxTv_SdtQueryResponse_iData_iRes_Frames != null ) )
         {
            AddObjectProperty("frames", gxTv_SdtQueryResponse_iData_iRes_Frames, false);
         }
         // The scalars are always written; empty strings and a zero rate are still emitted.
         AddObjectProperty("label", gxTpr_Label, false);


         AddObjectProperty("rate", gxTpr_Rate, false);


         AddObjectProperty("scene", gxTpr_Scene, false);


         AddObjectProperty("suggestion", gxTpr_Suggestion, false);


         // As with frames, tag data is skipped when it was never created or was set to null.
         if ( ( gxTv_SdtQueryResponse_iData_iRes_Tagdata != null ) )
         {
            AddObjectProperty("tagData", gxTv_SdtQueryResponse_iData_iRes_Tagdata, false);
         }
         return  ;
      }
      [SoapElement(ElementName="frames" )]
      [XmlArray(ElementName="frames"  )]
      [XmlArrayItemAttribute(ElementName="iFr"  , IsNullable=false )]
      public GXBaseCollection<SdtQueryResponse_iData_iRes_iFr> gxTpr_Frames
      {
         get {
            // Any read, even one only meant to inspect, creates the collection when needed and
            // marks Frames dirty.
            if ( gxTv_SdtQueryResponse_iData_iRes_Frames == null )
            {
               gxTv_SdtQueryResponse_iData_iRes_Frames = new GXBaseCollection<SdtQueryResponse_iData_iRes_iFr>( context, "QueryResponse.iData.iRes.iFr", "");
            }
            SetDirty("Frames");
            return gxTv_SdtQueryResponse_iData_iRes_Frames ;
         }
         set {
            // Clears the null flag before storing, even when the value being assigned is null.
            gxTv_SdtQueryResponse_iData_iRes_Frames_N = false;
            gxTv_SdtQueryResponse_iData_iRes_Frames = value;
            SetDirty("Frames");
         }
      }

      /// <summary>
      /// Sets the flag and the reference together so the field and its flag agree.
      /// </summary>
      public  void gxTv_SdtQueryResponse_iData_iRes_Frames_SetNull( )
      {
         gxTv_SdtQueryResponse_iData_iRes_Frames_N = true;
         gxTv_SdtQueryResponse_iData_iRes_Frames = (GXBaseCollection<SdtQueryResponse_iData_iRes_iFr>)(null);
         return  ;
      }

      /// <summary>
      /// Tests the reference itself, not the _N flag.
      /// </summary>
      public bool gxTv_SdtQueryResponse_iData_iRes_Frames_IsNull( )
      {
         return (gxTv_SdtQueryResponse_iData_iRes_Frames==null) ;
      }

      /// <summary>
      /// True only for an existing collection holding at least one item; the REST wrapper uses this
      /// to drop both missing and empty frame lists.
      /// </summary>
      public bool ShouldSerializegxTpr_Frames_GxSimpleCollection_Json()
      {
         return gxTv_SdtQueryResponse_iData_iRes_Frames != null && ( ((System.Collections.Generic.List<SdtQueryResponse_iData_iRes_iFr>)gxTv_SdtQueryResponse_iData_iRes_Frames).Count > 0 );
      }

      [SoapElement(ElementName="label" )]
      [XmlElement(ElementName="label"   )]
      public string gxTpr_Label
      {
         get {
            return gxTv_SdtQueryResponse_iData_iRes_Label ;
         }
         set {
            gxTv_SdtQueryResponse_iData_iRes_Label = value;
            SetDirty("Label");
         }
      }

      /// <summary>
      /// XML carries the rate as text through this property, since the decimal gxTpr_Rate is marked
      /// XmlIgnore; reading formats it with the invariant culture.
      /// </summary>
      [SoapElement(ElementName="rate" )]
      [XmlElement(ElementName="rate"   )]
      public string gxTpr_Rate_double
      {
         get {
            return Convert.ToString(gxTv_SdtQueryResponse_iData_iRes_Rate, CultureInfo.InvariantCulture) ;
         }

         // Writes the field directly, so a rate loaded from XML is not marked dirty, unlike a
         // write through gxTpr_Rate.
         set {
            gxTv_SdtQueryResponse_iData_iRes_Rate =(decimal)(NumberUtil.Val(value));
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Rate
      {
         get {
            return gxTv_SdtQueryResponse_iData_iRes_Rate ;
         }
         set {
            gxTv_SdtQueryResponse_iData_iRes_Rate = value;
            SetDirty("Rate");
         }
      }

      [SoapElement(ElementName="scene" )]
      [XmlElement(ElementName="scene"   )]
      public string gxTpr_Scene
      {
         get {
            return gxTv_SdtQueryResponse_iData_iRes_Scene ;
         }
         set {
            gxTv_SdtQueryResponse_iData_iRes_Scene = value;
            SetDirty("Scene");
         }
      }

      [SoapElement(ElementName="suggestion" )]
      [XmlElement(ElementName="suggestion"   )]
      public string gxTpr_Suggestion
      {
         get {
            return gxTv_SdtQueryResponse_iData_iRes_Suggestion ;
         }
         set {
            gxTv_SdtQueryResponse_iData_iRes_Suggestion = value;
            SetDirty("Suggestion");
         }
      }

      [SoapElement(ElementName="tagData" )]
      [XmlElement(ElementName="tagData"   )]
      public SdtQueryResponse_iData_iRes_tagData gxTpr_Tagdata
      {
         get {
            // Unlike the Frames getter, this one also clears the null flag, because reading it
            // yields a usable object.
            if ( gxTv_SdtQueryResponse_iData_iRes_Tagdata == null )
            {
               gxTv_SdtQueryResponse_iData_iRes_Tagdata = new SdtQueryResponse_iData_iRes_tagData(context);
            }
            gxTv_SdtQueryResponse_iData_iRes_Tagdata_N = false;
            SetDirty("Tagdata");
            return gxTv_SdtQueryResponse_iData_iRes_Tagdata ;
         }
         set {
            gxTv_SdtQueryResponse_iData_iRes_Tagdata_N = false;
            gxTv_SdtQueryResponse_iData_iRes_Tagdata = value;
            SetDirty("Tagdata");
         }
      }

      public  void gxTv_SdtQueryResponse_iData_iRes_Tagdata_SetNull( )
      {
         gxTv_SdtQueryResponse_iData_iRes_Tagdata_N = true;
         gxTv_SdtQueryResponse_iData_iRes_Tagdata = null;
         return  ;
      }

      /// <summary>
      /// Tests only the reference, so it still returns false after the getter has created the
      /// object.
      /// </summary>
      public bool gxTv_SdtQueryResponse_iData_iRes_Tagdata_IsNull( )
      {
         return (gxTv_SdtQueryResponse_iData_iRes_Tagdata==null) ;
      }

      /// <summary>
      /// Needs both an existing object and that object's consent to be serialized.
      /// </summary>
      public bool ShouldSerializegxTpr_Tagdata_Json()
      {
         return (gxTv_SdtQueryResponse_iData_iRes_Tagdata != null) &&
                 gxTv_SdtQueryResponse_iData_iRes_Tagdata.ShouldSerializeSdtJson();
      }

      /// <summary>
      /// Returns true unconditionally, so a parent holding this entry never drops it on these
      /// grounds.
      /// </summary>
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
      /// Runs only through the context constructor; it marks both nested values null and gives the
      /// strings an empty value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtQueryResponse_iData_iRes_Frames_N = true;
         gxTv_SdtQueryResponse_iData_iRes_Label = "";
         gxTv_SdtQueryResponse_iData_iRes_Scene = "";
         gxTv_SdtQueryResponse_iData_iRes_Suggestion = "";
         gxTv_SdtQueryResponse_iData_iRes_Tagdata_N = true;
         return  ;
      }

      #region Declaration

      /// <summary>
      /// Each _N flag pairs with the field after it and records an explicit null for that nested
      /// value.
      /// </summary>
      protected bool gxTv_SdtQueryResponse_iData_iRes_Frames_N;
      protected GXBaseCollection<SdtQueryResponse_iData_iRes_iFr> gxTv_SdtQueryResponse_iData_iRes_Frames=null ;
      protected string gxTv_SdtQueryResponse_iData_iRes_Label ;
      protected decimal gxTv_SdtQueryResponse_iData_iRes_Rate ;
      protected string gxTv_SdtQueryResponse_iData_iRes_Scene ;
      protected string gxTv_SdtQueryResponse_iData_iRes_Suggestion ;
      protected bool gxTv_SdtQueryResponse_iData_iRes_Tagdata_N;
      protected SdtQueryResponse_iData_iRes_tagData gxTv_SdtQueryResponse_iData_iRes_Tagdata=null ;
      #endregion
   }

   /// <summary>
   /// REST/JSON view of the entry that wraps a SdtQueryResponse_iData_iRes and forwards each member
   /// to it.
   /// </summary>
   [DataContract(Name = "QueryResponse.iData.iRes" , Namespace = "DravaDor" )]
   [GxJsonSerialization("wrapped")]
   public class SdtQueryResponse_iData_iRes_RESTInterface : GxGenericCollectionItem<SdtQueryResponse_iData_iRes>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtQueryResponse_iData_iRes_RESTInterface( ) : base()
      {
      }

      public SdtQueryResponse_iData_iRes_RESTInterface( SdtQueryResponse_iData_iRes psdt ) : base(psdt)
      {
      }
      [DataMember( Name = "frames" , Order = 0, EmitDefaultValue=false  )]
      public GxGenericCollection<SdtQueryResponse_iData_iRes_iFr_RESTInterface> gxTpr_Frames
      {
         get {
            // Returning null for a missing or empty list lets EmitDefaultValue=false leave out
            // "frames" entirely.
            if (sdt.ShouldSerializegxTpr_Frames_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtQueryResponse_iData_iRes_iFr_RESTInterface>(sdt.gxTpr_Frames);
            else
               return null;
         }
         // Reading sdt.gxTpr_Frames creates the target collection when needed, so LoadCollection
         // always has a list to fill.
         set {
            value.LoadCollection(sdt.gxTpr_Frames);
         }
      }

      [DataMember( Name = "label" , Order = 1 )]
      public  string gxTpr_Label
      {
         get {
            return sdt.gxTpr_Label ;
         }
         set {
            sdt.gxTpr_Label = value;
         }
      }

      [DataMember( Name = "rate" , Order = 2 )]
      public  string gxTpr_Rate
      {
         // Formats the decimal with a length of 10 and 5 decimals, and LTrim removes the left
         // padding that formatting adds.
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Rate, 10, 5)) ;
         }
         set {
            // Parses with "." as the decimal separator regardless of culture, matching the text
            // the getter produces.
            sdt.gxTpr_Rate =(decimal)(NumberUtil.Val(value, "."));
         }
      }

      [DataMember( Name = "scene" , Order = 3 )]
      public  string gxTpr_Scene
      {
         get {
            return sdt.gxTpr_Scene ;
         }
         set {
            sdt.gxTpr_Scene = value;
         }
      }

      [DataMember( Name = "suggestion" , Order = 4 )]
      public  string gxTpr_Suggestion
      {
         get {
            return sdt.gxTpr_Suggestion ;
         }
         set {
            sdt.gxTpr_Suggestion = value;
         }
      }

      [DataMember( Name = "tagData" , Order = 5, EmitDefaultValue=false  )]
      public SdtQueryResponse_iData_iRes_tagData_RESTInterface gxTpr_Tagdata
      {
         get {
            if (sdt.ShouldSerializegxTpr_Tagdata_Json())
               return new SdtQueryResponse_iData_iRes_tagData_RESTInterface(sdt.gxTpr_Tagdata);
            else
               return null;
         }
         // Stores the incoming wrapper's inner object, so the two share one instance rather than
         // holding a copy.
         set {
            sdt.gxTpr_Tagdata = value.sdt;
         }
      }

      public SdtQueryResponse_iData_iRes sdt
      {
         get {
            return (SdtQueryResponse_iData_iRes)Sdt ;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization skips constructors, so this creates the inner object before
      /// any member setter forwards to sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtQueryResponse_iData_iRes() ;
         }
      }

   }
}
