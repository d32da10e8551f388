/*
 * A serializable record of sixteen strings, three booleans, two geospatial points, two shorts and
 * five string or parameter collections, bound to XML and SOAP element names such as GXOutput and
 * GXQuery and written to JSON under the same names. Instances come from the IGxContext
 * constructor, which calls initialize, or from the parameterless constructor the XML serializer
 * needs. Program code reads and writes through the gxTpr_ properties, whose setters record each
 * change with SetDirty. ToJSON walks the same values in a fixed order and leaves out collections
 * that were never created. Each collection has a serializer-facing property, a program-facing
 * property and SetNull/IsNull helpers, all sharing one backing field and one _N flag.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
namespace GeneXus.Programs.chatbot.message {
   /// <summary>
   /// The root and type names, including the dot and the "Chatbot" namespace, are what XML and SOAP
   /// serializers match on. Renaming the C# class leaves the serialized form unchanged, but editing
   /// these attributes changes it.
   /// </summary>
   [XmlRoot(ElementName="AnalyzeResponse.Context")]
   [XmlType(TypeName="AnalyzeResponse.Context", Namespace="Chatbot" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAnalyzeResponse_Context : GxUserType
   {
      /// <summary>
      /// This map is static, so every instance shares it. JsonMap creates it on first use. It is
      /// private and nothing in this class adds entries to it, so it stays empty.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Gives the strings "" and each geospatial field its own new Geospatial(""). Unlike
      /// initialize, it does not touch the five _N flags, so they keep their default of false, and
      /// it does not assign context. The booleans and shorts keep their defaults of false and 0.
      /// </summary>
      public SdtAnalyzeResponse_Context( )
      {
         /* Constructor for serialization */
         gxTv_SdtAnalyzeResponse_Context_Gxoutput = "";
         gxTv_SdtAnalyzeResponse_Context_Gxinput = "";
         gxTv_SdtAnalyzeResponse_Context_Gxresponseimage = "";
         gxTv_SdtAnalyzeResponse_Context_Gxresponseimage_gxi = "";
         gxTv_SdtAnalyzeResponse_Context_Gxresponsegeopoint = new GeneXus.Utils.Geospatial("");
         gxTv_SdtAnalyzeResponse_Context_Gxcomponentweb = "";
         gxTv_SdtAnalyzeResponse_Context_Gxcomponentsd = "";
         gxTv_SdtAnalyzeResponse_Context_Gxcallpanelsd = "";
         gxTv_SdtAnalyzeResponse_Context_Gxredirect = "";
         gxTv_SdtAnalyzeResponse_Context_Gximage = "";
         gxTv_SdtAnalyzeResponse_Context_Gximage_gxi = "";
         gxTv_SdtAnalyzeResponse_Context_Gxgeopoint = new GeneXus.Utils.Geospatial("");
         gxTv_SdtAnalyzeResponse_Context_Gxaction = "";
         gxTv_SdtAnalyzeResponse_Context_Gxquery = "";
         gxTv_SdtAnalyzeResponse_Context_Gxqueryviewtype = "";
         gxTv_SdtAnalyzeResponse_Context_Gxuserid = "";
         gxTv_SdtAnalyzeResponse_Context_Gxsessionid = "";
         gxTv_SdtAnalyzeResponse_Context_Gxfromredirectionaction = "";
         return  ;
      }

      /// <summary>
      /// The context is stored before initialize runs. The query-parameter getters later pass it to
      /// the GXBaseCollection they create, so objects built this way hand a real context to that
      /// collection.
      /// </summary>
      public SdtAnalyzeResponse_Context(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Looks the given name up in the shared map. Because the map is never filled here, a
      /// Hashtable lookup of a missing key yields null, and the cast passes that null through for
      /// every name.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)(mapper[value]); ;
      }

      /// <summary>
      /// Delegates with includeState set to true. The overload below does not read that argument,
      /// so both overloads emit the same properties.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds the properties one by one in the order written here. Scalars and geospatial points
      /// are read through their gxTpr_ getters, which have no side effects, so serializing never
      /// marks anything dirty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("GXOutput", gxTpr_Gxoutput, false);

         AddObjectProperty("GXInput", gxTpr_Gxinput, false);

         AddObjectProperty("GXResponseImage", gxTpr_Gxresponseimage, false);

         AddObjectProperty("GXResponseImage_GXI", gxTpr_Gxresponseimage_gxi, false);

         AddObjectProperty("GXResponseGeoPoint", gxTpr_Gxresponsegeopoint, false);

         AddObjectProperty("GXSetImageResponse", gxTpr_Gxsetimageresponse, false);

         AddObjectProperty("GXClean", gxTpr_Gxclean, false);

         AddObjectProperty("GXComponentWeb", gxTpr_Gxcomponentweb, false);

         AddObjectProperty("GXComponentSD", gxTpr_Gxcomponentsd, false);

         AddObjectProperty("GXCallPanelSD", gxTpr_Gxcallpanelsd, false);

         AddObjectProperty("GXRedirect", gxTpr_Gxredirect, false);

         AddObjectProperty("GXImage", gxTpr_Gximage, false);

         AddObjectProperty("GXImage_GXI", gxTpr_Gximage_gxi, false);

         AddObjectProperty("GXGeoPoint", gxTpr_Gxgeopoint, false);

         AddObjectProperty("GXAction", gxTpr_Gxaction, false);

         AddObjectProperty("GXQuery", gxTpr_Gxquery, false);

         // Reads the backing field directly, not gxTpr_Gxqueryparameters. That getter would create
         // an empty collection, clear the _N flag and call SetDirty, so every serialized object
         // would then carry an empty GXQueryParameters. A null collection is skipped, but an empty
         // non-null one is still added, unlike the Count > 0 test in
         // ShouldSerializegxTpr_Gxqueryparameters_GXBaseCollection_Json.
         if ( gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters != null )
         {
            AddObjectProperty("GXQueryParameters", gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters, false);
         }
         AddObjectProperty("GXQueryViewType", gxTpr_Gxqueryviewtype, false);

         // Same rule as for the query parameters: the field is tested for null only, so an output
         // collection with zero items is still written.
         if ( gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection != null )
         {
            AddObjectProperty("GXOutputCollection", gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection, false);
         }
         // Same null-only test for the validated user inputs.
         if ( gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs != null )
         {
            AddObjectProperty("GXValidatedUserInputs", gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs, false);
         }
         AddObjectProperty("GXRedirectFromInput", gxTpr_Gxredirectfrominput, false);

         // Same null-only test for the context names.
         if ( gxTv_SdtAnalyzeResponse_Context_Gxcontextnames != null )
         {
            AddObjectProperty("GXContextNames", gxTv_SdtAnalyzeResponse_Context_Gxcontextnames, false);
         }
         AddObjectProperty("GXUserId", gxTpr_Gxuserid, false);

         AddObjectProperty("GXSessionId", gxTpr_Gxsessionid, false);

         AddObjectProperty("GXFromRedirectionAction", gxTpr_Gxfromredirectionaction, false);

         // Same null-only test for the clean user inputs.
         if ( gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs != null )
         {
            AddObjectProperty("GXCleanUserInputs", gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs, false);
         }
         // The two short counters are always written, including when they hold their default of 0.
         AddObjectProperty("GXValidationAttempts", gxTpr_Gxvalidationattempts, false);

         AddObjectProperty("GXTryLimit", gxTpr_Gxtrylimit, false);
         return  ;
      }

      /// <summary>
      /// Every scalar property follows this pattern: the getter returns the field, and the setter
      /// stores the value and passes the field's name to SetDirty. Null is stored as given, with no
      /// check.
      /// </summary>
      [  SoapElement( ElementName = "GXOutput" )]
      [  XmlElement( ElementName = "GXOutput"   )]
      public string gxTpr_Gxoutput
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gxoutput ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxoutput = value;
            SetDirty("Gxoutput");
         }

      }

      [  SoapElement( ElementName = "GXInput" )]
      [  XmlElement( ElementName = "GXInput"   )]
      public string gxTpr_Gxinput
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gxinput ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxinput = value;
            SetDirty("Gxinput");
         }

      }

      /// <summary>
      /// The image and its _GXI companion are separate fields. Setting one never updates the other,
      /// so callers that need both must set each.
      /// </summary>
      [  SoapElement( ElementName = "GXResponseImage" )]
      [  XmlElement( ElementName = "GXResponseImage"   )]
      [GxUpload()]
      public string gxTpr_Gxresponseimage
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gxresponseimage ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxresponseimage = value;
            SetDirty("Gxresponseimage");
         }

      }

      [  SoapElement( ElementName = "GXResponseImage_GXI" )]
      [  XmlElement( ElementName = "GXResponseImage_GXI"   )]
      public string gxTpr_Gxresponseimage_gxi
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gxresponseimage_gxi ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxresponseimage_gxi = value;
            SetDirty("Gxresponseimage_gxi");
         }

      }

      /// <summary>
      /// The setter replaces the Geospatial object the constructor created. It accepts any value,
      /// including null.
      /// </summary>
      [  SoapElement( ElementName = "GXResponseGeoPoint" )]
      [  XmlElement( ElementName = "GXResponseGeoPoint"   )]
      public GeneXus.Utils.Geospatial gxTpr_Gxresponsegeopoint
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gxresponsegeopoint ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxresponsegeopoint = value;
            SetDirty("Gxresponsegeopoint");
         }

      }

      /// <summary>
      /// Neither constructor nor initialize assigns the booleans, so a new object starts with
      /// false.
      /// </summary>
      [  SoapElement( ElementName = "GXSetImageResponse" )]
      [  XmlElement( ElementName = "GXSetImageResponse"   )]
      public bool gxTpr_Gxsetimageresponse
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gxsetimageresponse ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxsetimageresponse = value;
            SetDirty("Gxsetimageresponse");
         }

      }

      [  SoapElement( ElementName = "GXClean" )]
      [  XmlElement( ElementName = "GXClean"   )]
      public bool gxTpr_Gxclean
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gxclean ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxclean = value;
            SetDirty("Gxclean");
         }

      }

      [  SoapElement( ElementName = "GXComponentWeb" )]
      [  XmlElement( ElementName = "GXComponentWeb"   )]
      public string gxTpr_Gxcomponentweb
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gxcomponentweb ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxcomponentweb = value;
            SetDirty("Gxcomponentweb");
         }

      }

      [  SoapElement( ElementName = "GXComponentSD" )]
      [  XmlElement( ElementName = "GXComponentSD"   )]
      public string gxTpr_Gxcomponentsd
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gxcomponentsd ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxcomponentsd = value;
            SetDirty("Gxcomponentsd");
         }

      }

      [  SoapElement( ElementName = "GXCallPanelSD" )]
      [  XmlElement( ElementName = "GXCallPanelSD"   )]
      public string gxTpr_Gxcallpanelsd
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gxcallpanelsd ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxcallpanelsd = value;
            SetDirty("Gxcallpanelsd");
         }

      }

      [  SoapElement( ElementName = "GXRedirect" )]
      [  XmlElement( ElementName = "GXRedirect"   )]
      public string gxTpr_Gxredirect
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gxredirect ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxredirect = value;
            SetDirty("Gxredirect");
         }

      }

      [  SoapElement( ElementName = "GXImage" )]
      [  XmlElement( ElementName = "GXImage"   )]
      [GxUpload()]
      public string gxTpr_Gximage
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gximage ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gximage = value;
            SetDirty("Gximage");
         }

      }

      [  SoapElement( ElementName = "GXImage_GXI" )]
      [  XmlElement( ElementName = "GXImage_GXI"   )]
      public string gxTpr_Gximage_gxi
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gximage_gxi ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gximage_gxi = value;
            SetDirty("Gximage_gxi");
         }

      }

      [  SoapElement( ElementName = "GXGeoPoint" )]
      [  XmlElement( ElementName = "GXGeoPoint"   )]
      public GeneXus.Utils.Geospatial gxTpr_Gxgeopoint
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gxgeopoint ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxgeopoint = value;
            SetDirty("Gxgeopoint");
         }

      }

      [  SoapElement( ElementName = "GXAction" )]
      [  XmlElement( ElementName = "GXAction"   )]
      public string gxTpr_Gxaction
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gxaction ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxaction = value;
            SetDirty("Gxaction");
         }

      }

      [  SoapElement( ElementName = "GXQuery" )]
      [  XmlElement( ElementName = "GXQuery"   )]
      public string gxTpr_Gxquery
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gxquery ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxquery = value;
            SetDirty("Gxquery");
         }

      }

      /// <summary>
      /// This is the serializer-facing view of the query parameters: an XML array named
      /// GXQueryParameters whose items are named Parameter. Its getter creates an empty collection
      /// on demand but leaves the _N flag and dirty state alone. Its setter clears _N but, unlike
      /// gxTpr_Gxqueryparameters, does not call SetDirty.
      /// </summary>
      [  SoapElement( ElementName = "GXQueryParameters" )]
      [  XmlArray( ElementName = "GXQueryParameters"  )]
      [  XmlArrayItem( ElementName = "Parameter" , IsNullable=false )]
      public GXBaseCollection<SdtChatbotParameters_Parameter> gxTpr_Gxqueryparameters_GXBaseCollection
      {
         get {
            if ( gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters == null )
            {
               // The new collection receives this object's context, which is assigned only by the
               // IGxContext constructor.
               gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters = new GXBaseCollection<SdtChatbotParameters_Parameter>( context, "ChatbotParameters", "");
            }
            return gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters_N = false;
            gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters = value;
         }

      }

      /// <summary>
      /// This is the program-facing view, hidden from XML and SOAP. Every read, not only every
      /// write, clears _N and calls SetDirty. For example, on a fresh object (field null, _N true),
      /// one read leaves an empty collection, _N false and the property marked dirty, and ToJSON
      /// will then add GXQueryParameters.
      /// </summary>
      [ SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<SdtChatbotParameters_Parameter> gxTpr_Gxqueryparameters
      {
         get {
            if ( gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters == null )
            {
               gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters = new GXBaseCollection<SdtChatbotParameters_Parameter>( context, "ChatbotParameters", "");
            }
            gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters_N = false;
            SetDirty("Gxqueryparameters");
            return gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters_N = false;
            gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters = value;
            SetDirty("Gxqueryparameters");
         }

      }

      /// <summary>
      /// Sets the flag and the reference together. Apart from initialize, this is the only method
      /// here that sets _N back to true.
      /// </summary>
      public void gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters_SetNull()
      {
         gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters_N = true;
         gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters = null;
      }

      /// <summary>
      /// Tests only the reference, not the _N flag. For example, after the serializer-facing getter
      /// creates the collection, this returns false while _N can still be true. Assigning null
      /// through a setter makes this return true while _N is false.
      /// </summary>
      public bool gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters_IsNull()
      {
         return (gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters==null) ;
      }

      /// <summary>
      /// True only when the collection exists and holds at least one item. A collection with 0
      /// items gives false here, even though ToJSON would still add it.
      /// </summary>
      public bool ShouldSerializegxTpr_Gxqueryparameters_GXBaseCollection_Json()
      {
         return (gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters!=null && gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters.Count>0) ;
      }

      [  SoapElement( ElementName = "GXQueryViewType" )]
      [  XmlElement( ElementName = "GXQueryViewType"   )]
      public string gxTpr_Gxqueryviewtype
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gxqueryviewtype ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxqueryviewtype = value;
            SetDirty("Gxqueryviewtype");
         }

      }

      /// <summary>
      /// This is the serializer-facing view of the output collection, an XML array with items named
      /// Item. Its getter creates the collection without touching _N or dirty state, and its setter
      /// clears _N without calling SetDirty.
      /// </summary>
      [  SoapElement( ElementName = "GXOutputCollection" )]
      [  XmlArray( ElementName = "GXOutputCollection"  )]
      [  XmlArrayItem( ElementName = "Item" , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Gxoutputcollection_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection == null )
            {
               gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection = new GxSimpleCollection<string>();
            }
            return gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection_N = false;
            gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection = value;
         }

      }

      /// <summary>
      /// This is the program-facing view: every read creates the collection if needed, clears _N
      /// and marks Gxoutputcollection dirty.
      /// </summary>
      [ SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Gxoutputcollection
      {
         get {
            if ( gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection == null )
            {
               gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection = new GxSimpleCollection<string>();
            }
            gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection_N = false;
            SetDirty("Gxoutputcollection");
            return gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection_N = false;
            gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection = value;
            SetDirty("Gxoutputcollection");
         }

      }

      /// <summary>
      /// Clears both the reference and, through _N, the explicit-null state. ToJSON will then leave
      /// GXOutputCollection out.
      /// </summary>
      public void gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection_SetNull()
      {
         gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection_N = true;
         gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection = null;
      }

      /// <summary>
      /// Reports only whether the reference is null, not what the _N flag says.
      /// </summary>
      public bool gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection_IsNull()
      {
         return (gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection==null) ;
      }

      /// <summary>
      /// False for a missing or empty output collection, true once it holds one or more items.
      /// </summary>
      public bool ShouldSerializegxTpr_Gxoutputcollection_GxSimpleCollection_Json()
      {
         return (gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection!=null && gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection.Count>0) ;
      }

      /// <summary>
      /// The validated user inputs use the same pair of views: this one serializes as items named
      /// Item and has no SetDirty call.
      /// </summary>
      [  SoapElement( ElementName = "GXValidatedUserInputs" )]
      [  XmlArray( ElementName = "GXValidatedUserInputs"  )]
      [  XmlArrayItem( ElementName = "Item" , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Gxvalidateduserinputs_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs == null )
            {
               gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs = new GxSimpleCollection<string>();
            }
            return gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs_N = false;
            gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs = value;
         }

      }

      /// <summary>
      /// Reading this property marks Gxvalidateduserinputs dirty even when the caller only inspects
      /// the collection.
      /// </summary>
      [ SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Gxvalidateduserinputs
      {
         get {
            if ( gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs == null )
            {
               gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs = new GxSimpleCollection<string>();
            }
            gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs_N = false;
            SetDirty("Gxvalidateduserinputs");
            return gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs_N = false;
            gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs = value;
            SetDirty("Gxvalidateduserinputs");
         }

      }

      /// <summary>
      /// Nulls the collection and sets its _N flag. This is the only way, apart from initialize, to
      /// set that flag true.
      /// </summary>
      public void gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs_SetNull()
      {
         gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs_N = true;
         gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs = null;
      }

      public bool gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs_IsNull()
      {
         return (gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs==null) ;
      }

      /// <summary>
      /// Requires a non-null collection with Count above 0.
      /// </summary>
      public bool ShouldSerializegxTpr_Gxvalidateduserinputs_GxSimpleCollection_Json()
      {
         return (gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs!=null && gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs.Count>0) ;
      }

      [  SoapElement( ElementName = "GXRedirectFromInput" )]
      [  XmlElement( ElementName = "GXRedirectFromInput"   )]
      public bool gxTpr_Gxredirectfrominput
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gxredirectfrominput ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxredirectfrominput = value;
            SetDirty("Gxredirectfrominput");
         }

      }

      /// <summary>
      /// The context names use the same serializer-facing pattern: the getter is lazy and has no
      /// side effects, and the setter clears _N without calling SetDirty.
      /// </summary>
      [  SoapElement( ElementName = "GXContextNames" )]
      [  XmlArray( ElementName = "GXContextNames"  )]
      [  XmlArrayItem( ElementName = "Item" , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Gxcontextnames_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtAnalyzeResponse_Context_Gxcontextnames == null )
            {
               gxTv_SdtAnalyzeResponse_Context_Gxcontextnames = new GxSimpleCollection<string>();
            }
            return gxTv_SdtAnalyzeResponse_Context_Gxcontextnames ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxcontextnames_N = false;
            gxTv_SdtAnalyzeResponse_Context_Gxcontextnames = value;
         }

      }

      /// <summary>
      /// Each read or write here clears _N and marks Gxcontextnames dirty.
      /// </summary>
      [ SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Gxcontextnames
      {
         get {
            if ( gxTv_SdtAnalyzeResponse_Context_Gxcontextnames == null )
            {
               gxTv_SdtAnalyzeResponse_Context_Gxcontextnames = new GxSimpleCollection<string>();
            }
            gxTv_SdtAnalyzeResponse_Context_Gxcontextnames_N = false;
            SetDirty("Gxcontextnames");
            return gxTv_SdtAnalyzeResponse_Context_Gxcontextnames ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxcontextnames_N = false;
            gxTv_SdtAnalyzeResponse_Context_Gxcontextnames = value;
            SetDirty("Gxcontextnames");
         }

      }

      /// <summary>
      /// After this call, IsNull returns true and ToJSON skips GXContextNames until a getter or
      /// setter recreates the collection.
      /// </summary>
      public void gxTv_SdtAnalyzeResponse_Context_Gxcontextnames_SetNull()
      {
         gxTv_SdtAnalyzeResponse_Context_Gxcontextnames_N = true;
         gxTv_SdtAnalyzeResponse_Context_Gxcontextnames = null;
      }

      public bool gxTv_SdtAnalyzeResponse_Context_Gxcontextnames_IsNull()
      {
         return (gxTv_SdtAnalyzeResponse_Context_Gxcontextnames==null) ;
      }

      /// <summary>
      /// False for null or empty, true for one or more names.
      /// </summary>
      public bool ShouldSerializegxTpr_Gxcontextnames_GxSimpleCollection_Json()
      {
         return (gxTv_SdtAnalyzeResponse_Context_Gxcontextnames!=null && gxTv_SdtAnalyzeResponse_Context_Gxcontextnames.Count>0) ;
      }

      /// <summary>
      /// The user id, session id and redirection-action strings follow the plain scalar pattern.
      /// The setters do not check or trim the values.
      /// </summary>
      [  SoapElement( ElementName = "GXUserId" )]
      [  XmlElement( ElementName = "GXUserId"   )]
      public string gxTpr_Gxuserid
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gxuserid ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxuserid = value;
            SetDirty("Gxuserid");
         }

      }

      [  SoapElement( ElementName = "GXSessionId" )]
      [  XmlElement( ElementName = "GXSessionId"   )]
      public string gxTpr_Gxsessionid
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gxsessionid ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxsessionid = value;
            SetDirty("Gxsessionid");
         }

      }

      [  SoapElement( ElementName = "GXFromRedirectionAction" )]
      [  XmlElement( ElementName = "GXFromRedirectionAction"   )]
      public string gxTpr_Gxfromredirectionaction
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gxfromredirectionaction ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxfromredirectionaction = value;
            SetDirty("Gxfromredirectionaction");
         }

      }

      /// <summary>
      /// The clean user inputs use the same serializer-facing view, with items named Item.
      /// </summary>
      [  SoapElement( ElementName = "GXCleanUserInputs" )]
      [  XmlArray( ElementName = "GXCleanUserInputs"  )]
      [  XmlArrayItem( ElementName = "Item" , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Gxcleanuserinputs_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs == null )
            {
               gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs = new GxSimpleCollection<string>();
            }
            return gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs_N = false;
            gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs = value;
         }

      }

      /// <summary>
      /// Reading marks Gxcleanuserinputs dirty and clears its _N flag, even if nothing is added.
      /// </summary>
      [ SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Gxcleanuserinputs
      {
         get {
            if ( gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs == null )
            {
               gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs = new GxSimpleCollection<string>();
            }
            gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs_N = false;
            SetDirty("Gxcleanuserinputs");
            return gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs_N = false;
            gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs = value;
            SetDirty("Gxcleanuserinputs");
         }

      }

      /// <summary>
      /// Sets _N and drops the collection, so ToJSON omits GXCleanUserInputs.
      /// </summary>
      public void gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs_SetNull()
      {
         gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs_N = true;
         gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs = null;
      }

      public bool gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs_IsNull()
      {
         return (gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs==null) ;
      }

      /// <summary>
      /// Non-null with at least one entry yields true. Anything else yields false.
      /// </summary>
      public bool ShouldSerializegxTpr_Gxcleanuserinputs_GxSimpleCollection_Json()
      {
         return (gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs!=null && gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs.Count>0) ;
      }

      /// <summary>
      /// A short holds -32768 to 32767. The setter stores any value in that range without checks,
      /// and nothing in this class relates it to GXTryLimit.
      /// </summary>
      [  SoapElement( ElementName = "GXValidationAttempts" )]
      [  XmlElement( ElementName = "GXValidationAttempts"   )]
      public short gxTpr_Gxvalidationattempts
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gxvalidationattempts ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxvalidationattempts = value;
            SetDirty("Gxvalidationattempts");
         }

      }

      /// <summary>
      /// Like GXValidationAttempts, this starts at 0 unless set, and the setter does not validate
      /// it.
      /// </summary>
      [  SoapElement( ElementName = "GXTryLimit" )]
      [  XmlElement( ElementName = "GXTryLimit"   )]
      public short gxTpr_Gxtrylimit
      {
         get {
            return gxTv_SdtAnalyzeResponse_Context_Gxtrylimit ;
         }

         set {
            gxTv_SdtAnalyzeResponse_Context_Gxtrylimit = value;
            SetDirty("Gxtrylimit");
         }

      }

      /// <summary>
      /// Returns true for every instance, whatever its contents.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }



      #region Static TypeInfo Provider
      /// <summary>
      /// The property is backed by a static field, so assigning it through any instance changes the
      /// value seen by all instances of this class.
      /// </summary>
      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get { return _typeProps; }
         set { _typeProps = value; }
      }
      #endregion

      /// <summary>
      /// Resets the strings and the geospatial points, and sets all five _N flags to true. It does
      /// not null the collection fields or reset the booleans and shorts. Calling it on an object
      /// already in use can therefore leave _N true beside a non-null collection, and IsNull and
      /// ToJSON would then treat that collection as present.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAnalyzeResponse_Context_Gxoutput = "";
         gxTv_SdtAnalyzeResponse_Context_Gxinput = "";
         gxTv_SdtAnalyzeResponse_Context_Gxresponseimage = "";
         gxTv_SdtAnalyzeResponse_Context_Gxresponseimage_gxi = "";
         gxTv_SdtAnalyzeResponse_Context_Gxresponsegeopoint = new GeneXus.Utils.Geospatial("");
         gxTv_SdtAnalyzeResponse_Context_Gxcomponentweb = "";
         gxTv_SdtAnalyzeResponse_Context_Gxcomponentsd = "";
         gxTv_SdtAnalyzeResponse_Context_Gxcallpanelsd = "";
         gxTv_SdtAnalyzeResponse_Context_Gxredirect = "";
         gxTv_SdtAnalyzeResponse_Context_Gximage = "";
         gxTv_SdtAnalyzeResponse_Context_Gximage_gxi = "";
         gxTv_SdtAnalyzeResponse_Context_Gxgeopoint = new GeneXus.Utils.Geospatial("");
         gxTv_SdtAnalyzeResponse_Context_Gxaction = "";
         gxTv_SdtAnalyzeResponse_Context_Gxquery = "";
         // Marks the query parameters as explicitly null even though the field itself is left as
         // it is.
         gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters_N = true;
         gxTv_SdtAnalyzeResponse_Context_Gxqueryviewtype = "";
         gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection_N = true;
         gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs_N = true;
         gxTv_SdtAnalyzeResponse_Context_Gxcontextnames_N = true;
         gxTv_SdtAnalyzeResponse_Context_Gxuserid = "";
         gxTv_SdtAnalyzeResponse_Context_Gxsessionid = "";
         gxTv_SdtAnalyzeResponse_Context_Gxfromredirectionaction = "";
         gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs_N = true;
         return  ;
      }

      #region Declaration

      /// <summary>
      /// Static and excluded from binary, SOAP and XML serialization, so it is never part of an
      /// instance's serialized form.
      /// </summary>
      [NonSerialized]
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;

      /// <summary>
      /// The backing fields are protected, so derived types can write them directly and skip the
      /// SetDirty call the public setters make.
      /// </summary>
      protected string gxTv_SdtAnalyzeResponse_Context_Gxoutput;
      protected string gxTv_SdtAnalyzeResponse_Context_Gxinput;
      protected string gxTv_SdtAnalyzeResponse_Context_Gxresponseimage;
      protected string gxTv_SdtAnalyzeResponse_Context_Gxresponseimage_gxi;
      protected GeneXus.Utils.Geospatial gxTv_SdtAnalyzeResponse_Context_Gxresponsegeopoint ;
      protected bool gxTv_SdtAnalyzeResponse_Context_Gxsetimageresponse;
      protected bool gxTv_SdtAnalyzeResponse_Context_Gxclean;
      protected string gxTv_SdtAnalyzeResponse_Context_Gxcomponentweb;
      protected string gxTv_SdtAnalyzeResponse_Context_Gxcomponentsd;
      protected string gxTv_SdtAnalyzeResponse_Context_Gxcallpanelsd;
      protected string gxTv_SdtAnalyzeResponse_Context_Gxredirect;
      protected string gxTv_SdtAnalyzeResponse_Context_Gximage;
      protected string gxTv_SdtAnalyzeResponse_Context_Gximage_gxi;
      protected GeneXus.Utils.Geospatial gxTv_SdtAnalyzeResponse_Context_Gxgeopoint ;
      protected string gxTv_SdtAnalyzeResponse_Context_Gxaction;
      protected string gxTv_SdtAnalyzeResponse_Context_Gxquery;
      /// <summary>
      /// The collection fields start null and stay null until a getter or setter creates or assigns
      /// them. ToJSON relies on that null to decide whether to emit each collection.
      /// </summary>
      protected GXBaseCollection<SdtChatbotParameters_Parameter> gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters=null ;
      /// <summary>
      /// Each _N flag becomes true after initialize or SetNull, and false after any setter or a
      /// program-facing getter. No shown member reads these flags: IsNull and ToJSON test the
      /// reference instead.
      /// </summary>
      protected bool gxTv_SdtAnalyzeResponse_Context_Gxqueryparameters_N;
      protected string gxTv_SdtAnalyzeResponse_Context_Gxqueryviewtype;
      protected GxSimpleCollection<string> gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection=null ;
      protected bool gxTv_SdtAnalyzeResponse_Context_Gxoutputcollection_N;
      protected GxSimpleCollection<string> gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs=null ;
      protected bool gxTv_SdtAnalyzeResponse_Context_Gxvalidateduserinputs_N;
      protected bool gxTv_SdtAnalyzeResponse_Context_Gxredirectfrominput;
      protected GxSimpleCollection<string> gxTv_SdtAnalyzeResponse_Context_Gxcontextnames=null ;
      protected bool gxTv_SdtAnalyzeResponse_Context_Gxcontextnames_N;
      protected string gxTv_SdtAnalyzeResponse_Context_Gxuserid;
      protected string gxTv_SdtAnalyzeResponse_Context_Gxsessionid;
      protected string gxTv_SdtAnalyzeResponse_Context_Gxfromredirectionaction;
      protected GxSimpleCollection<string> gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs=null ;
      protected bool gxTv_SdtAnalyzeResponse_Context_Gxcleanuserinputs_N;
      /// <summary>
      /// Both counters default to 0 because neither constructor nor initialize assigns them.
      /// </summary>
      protected short gxTv_SdtAnalyzeResponse_Context_Gxvalidationattempts;
      protected short gxTv_SdtAnalyzeResponse_Context_Gxtrylimit;
      #endregion
   }

}
