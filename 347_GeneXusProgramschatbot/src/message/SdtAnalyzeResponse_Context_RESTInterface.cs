/*
 * Exposes an SdtAnalyzeResponse_Context as a data contract for REST serialization. Each DataMember
 * property reads and writes through to the wrapped sdt, so the wrapper keeps no values of its own.
 * The wrapped object sits in the base class's Sdt slot and is reached through the typed sdt
 * property. checkSdt puts a fresh instance there before deserialization, so the setters have a
 * target. Some members convert values on the way through: image properties fall back to a second
 * field when the first is blank, geopoints travel as strings, and collection properties return
 * null when the wrapped object says not to serialize them.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;

using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.message {
   /// <summary>
   /// The Order values fix the sequence of members in the serialized output, from GXOutput at 0 to
   /// GXTryLimit at 25. The "default" JSON style here differs from the "wrapped" style used by the
   /// item wrappers.
   /// </summary>
   [DataContract(Name = @"AnalyzeResponse.Context", Namespace = "Chatbot")]
   [GxJsonSerialization("default")]
   public class SdtAnalyzeResponse_Context_RESTInterface : GxGenericCollectionItem<SdtAnalyzeResponse_Context>,System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when a deserializer creates the wrapper. If sdt is null at that point, checkSdt
      /// creates one before any member is assigned.
      /// </summary>
      public SdtAnalyzeResponse_Context_RESTInterface( ) : base()
      {	
      }

      /// <summary>
      /// Used to serialize an existing context. The base receives psdt, and the sdt property later
      /// reads it back from Sdt.
      /// </summary>
      public SdtAnalyzeResponse_Context_RESTInterface( SdtAnalyzeResponse_Context psdt ) : base(psdt)
      {	
      }

      [DataMember( Name = "GXOutput" , Order = 0 )]
      public  string gxTpr_Gxoutput
      { 
         get { 
            return sdt.gxTpr_Gxoutput;

         }
         set { 
            sdt.gxTpr_Gxoutput = value;
         }
      }

      [DataMember( Name = "GXInput" , Order = 1 )]
      public  string gxTpr_Gxinput
      { 
         get { 
            return sdt.gxTpr_Gxinput;

         }
         set { 
            sdt.gxTpr_Gxinput = value;
         }
      }

      [DataMember( Name = "GXResponseImage" , Order = 2 )]
      [GxUpload()]
      public  string gxTpr_Gxresponseimage
      { 
         get { 
            // Trailing spaces are trimmed only for the blank test; RelativePath gets the untrimmed
            // field. Example: "a.png  " is passed on as is, while "   " falls back to the trimmed
            // _gxi value. The setter writes only the primary field and leaves _gxi untouched.
            return (!string.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Gxresponseimage)) ? PathUtil.RelativePath( sdt.gxTpr_Gxresponseimage) : StringUtil.RTrim( sdt.gxTpr_Gxresponseimage_gxi));

         }
         set { 
            sdt.gxTpr_Gxresponseimage = value;
         }
      }

      [DataMember( Name = "GXResponseGeoPoint" , Order = 3 )]
      public  string gxTpr_Gxresponsegeopoint
      { 
         get { 
            // The point travels as text. The getter uses Geospatial.ToString, and the setter
            // builds a new Geospatial from the incoming string, so a round trip passes through
            // that textual form.
            return sdt.gxTpr_Gxresponsegeopoint.ToString();

         }
         set { 
            sdt.gxTpr_Gxresponsegeopoint = new GeneXus.Utils.Geospatial(value);
         }
      }

      [DataMember( Name = "GXSetImageResponse" , Order = 4 )]
      public bool gxTpr_Gxsetimageresponse
      {
         get {
            return sdt.gxTpr_Gxsetimageresponse;
         }
         set {
            sdt.gxTpr_Gxsetimageresponse = value;
         }
      }

      [DataMember( Name = "GXClean" , Order = 5 )]
      public bool gxTpr_Gxclean
      {
         get {
            return sdt.gxTpr_Gxclean;
         }
         set {
            sdt.gxTpr_Gxclean = value;
         }
      }

      [DataMember( Name = "GXComponentWeb" , Order = 6 )]
      public  string gxTpr_Gxcomponentweb
      { 
         get { 
            return sdt.gxTpr_Gxcomponentweb;

         }
         set { 
            sdt.gxTpr_Gxcomponentweb = value;
         }
      }

      [DataMember( Name = "GXComponentSD" , Order = 7 )]
      public  string gxTpr_Gxcomponentsd
      { 
         get { 
            return sdt.gxTpr_Gxcomponentsd;

         }
         set { 
            sdt.gxTpr_Gxcomponentsd = value;
         }
      }

      [DataMember( Name = "GXCallPanelSD" , Order = 8 )]
      public  string gxTpr_Gxcallpanelsd
      { 
         get { 
            return sdt.gxTpr_Gxcallpanelsd;

         }
         set { 
            sdt.gxTpr_Gxcallpanelsd = value;
         }
      }

      [DataMember( Name = "GXRedirect" , Order = 9 )]
      public  string gxTpr_Gxredirect
      { 
         get { 
            return sdt.gxTpr_Gxredirect;

         }
         set { 
            sdt.gxTpr_Gxredirect = value;
         }
      }

      [DataMember( Name = "GXImage" , Order = 10 )]
      [GxUpload()]
      public  string gxTpr_Gximage
      { 
         get { 
            // Same fallback as GXResponseImage, using gximage first and gximage_gxi when the first
            // is blank after trimming.
            return (!string.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Gximage)) ? PathUtil.RelativePath( sdt.gxTpr_Gximage) : StringUtil.RTrim( sdt.gxTpr_Gximage_gxi));

         }
         set { 
            sdt.gxTpr_Gximage = value;
         }
      }

      [DataMember( Name = "GXGeoPoint" , Order = 11 )]
      public  string gxTpr_Gxgeopoint
      { 
         get { 
            // Same text conversion as GXResponseGeoPoint: ToString on read, and a new Geospatial
            // parsed from the string on write.
            return sdt.gxTpr_Gxgeopoint.ToString();

         }
         set { 
            sdt.gxTpr_Gxgeopoint = new GeneXus.Utils.Geospatial(value);
         }
      }

      [DataMember( Name = "GXAction" , Order = 12 )]
      public  string gxTpr_Gxaction
      { 
         get { 
            return sdt.gxTpr_Gxaction;

         }
         set { 
            sdt.gxTpr_Gxaction = value;
         }
      }

      [DataMember( Name = "GXQuery" , Order = 13 )]
      public  string gxTpr_Gxquery
      { 
         get { 
            return sdt.gxTpr_Gxquery;

         }
         set { 
            sdt.gxTpr_Gxquery = value;
         }
      }

      [DataMember( Name = "GXQueryParameters", Order = 14, EmitDefaultValue=false )]
      public GxGenericCollection<SdtChatbotParameters_Parameter_RESTInterface> gxTpr_Gxqueryparameters 
      {
         get {
            // A new wrapper collection over the stored parameters is built on each read, and only
            // when the wrapped object says they should be serialized. Otherwise null is returned,
            // and EmitDefaultValue=false then leaves the member out.
            if (sdt.ShouldSerializegxTpr_Gxqueryparameters_GXBaseCollection_Json())
               return new GxGenericCollection<SdtChatbotParameters_Parameter_RESTInterface>(sdt.gxTpr_Gxqueryparameters);
            return null;
         }
         set {
            // The stored collection is not replaced. The incoming items are loaded into sdt's
            // existing parameter collection through LoadCollection.
            value.LoadCollection(sdt.gxTpr_Gxqueryparameters);
         }
      }


      [DataMember( Name = "GXQueryViewType" , Order = 15 )]
      public  string gxTpr_Gxqueryviewtype
      { 
         get { 
            return sdt.gxTpr_Gxqueryviewtype;

         }
         set { 
            sdt.gxTpr_Gxqueryviewtype = value;
         }
      }

      [DataMember( Name = "GXOutputCollection", Order = 16, EmitDefaultValue=false )]
      public GxSimpleCollection<string> gxTpr_Gxoutputcollection
      {
         get {
            // Unlike GXQueryParameters, the stored string collection is returned as is rather than
            // wrapped, and the setter replaces it outright. A null return omits the member from
            // output.
            if (sdt.ShouldSerializegxTpr_Gxoutputcollection_GxSimpleCollection_Json())
               return sdt.gxTpr_Gxoutputcollection;
            return null;
         }
         set {
            sdt.gxTpr_Gxoutputcollection = value;
         }
      }

      [DataMember( Name = "GXValidatedUserInputs", Order = 17, EmitDefaultValue=false )]
      public GxSimpleCollection<string> gxTpr_Gxvalidateduserinputs
      {
         get {
            // Same omission rule as GXOutputCollection, driven by the wrapped object's own
            // ShouldSerialize check.
            if (sdt.ShouldSerializegxTpr_Gxvalidateduserinputs_GxSimpleCollection_Json())
               return sdt.gxTpr_Gxvalidateduserinputs;
            return null;
         }
         set {
            sdt.gxTpr_Gxvalidateduserinputs = value;
         }
      }

      [DataMember( Name = "GXRedirectFromInput" , Order = 18 )]
      public bool gxTpr_Gxredirectfrominput
      {
         get {
            return sdt.gxTpr_Gxredirectfrominput;
         }
         set {
            sdt.gxTpr_Gxredirectfrominput = value;
         }
      }

      [DataMember( Name = "GXContextNames", Order = 19, EmitDefaultValue=false )]
      public GxSimpleCollection<string> gxTpr_Gxcontextnames
      {
         get {
            // Same omission rule as GXOutputCollection: null when not to be serialized, otherwise
            // the stored collection itself.
            if (sdt.ShouldSerializegxTpr_Gxcontextnames_GxSimpleCollection_Json())
               return sdt.gxTpr_Gxcontextnames;
            return null;
         }
         set {
            sdt.gxTpr_Gxcontextnames = value;
         }
      }

      [DataMember( Name = "GXUserId" , Order = 20 )]
      public  string gxTpr_Gxuserid
      { 
         get { 
            return sdt.gxTpr_Gxuserid;

         }
         set { 
            sdt.gxTpr_Gxuserid = value;
         }
      }

      [DataMember( Name = "GXSessionId" , Order = 21 )]
      public  string gxTpr_Gxsessionid
      { 
         get { 
            return sdt.gxTpr_Gxsessionid;

         }
         set { 
            sdt.gxTpr_Gxsessionid = value;
         }
      }

      [DataMember( Name = "GXFromRedirectionAction" , Order = 22 )]
      public  string gxTpr_Gxfromredirectionaction
      { 
         get { 
            return sdt.gxTpr_Gxfromredirectionaction;

         }
         set { 
            sdt.gxTpr_Gxfromredirectionaction = value;
         }
      }

      [DataMember( Name = "GXCleanUserInputs", Order = 23, EmitDefaultValue=false )]
      public GxSimpleCollection<string> gxTpr_Gxcleanuserinputs
      {
         get {
            // Same omission rule as GXOutputCollection, and the setter again replaces the stored
            // collection.
            if (sdt.ShouldSerializegxTpr_Gxcleanuserinputs_GxSimpleCollection_Json())
               return sdt.gxTpr_Gxcleanuserinputs;
            return null;
         }
         set {
            sdt.gxTpr_Gxcleanuserinputs = value;
         }
      }

      [DataMember( Name = "GXValidationAttempts" , Order = 24 )]
      public short gxTpr_Gxvalidationattempts
      {
         get {
            return sdt.gxTpr_Gxvalidationattempts;
         }
         set {
            sdt.gxTpr_Gxvalidationattempts = value;
         }
      }

      [DataMember( Name = "GXTryLimit" , Order = 25 )]
      public short gxTpr_Gxtrylimit
      {
         get {
            return sdt.gxTpr_Gxtrylimit;
         }
         set {
            sdt.gxTpr_Gxtrylimit = value;
         }
      }


      /// <summary>
      /// Typed view of the base class's Sdt slot that every property above reads and writes
      /// through. The cast throws if Sdt holds an object of another type.
      /// </summary>
      public SdtAnalyzeResponse_Context sdt
      {
         get { 
            return (SdtAnalyzeResponse_Context)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before the deserializer assigns any member. If sdt were still null, every setter
      /// above would fail when it dereferences it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnalyzeResponse_Context() ;
         }
      }

   }
}
