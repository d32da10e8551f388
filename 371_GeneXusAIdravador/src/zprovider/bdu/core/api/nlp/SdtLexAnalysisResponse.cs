/*
 * Holds the result of a lexical-analysis call: a decimal log id, a numeric error code and message,
 * the analysed text and an optional list of items. SdtLexAnalysisResponse carries the data and
 * serializes it three ways: XML/SOAP through its attributes, JSON through ToJSON, and a
 * DataContract REST form through SdtLexAnalysisResponse_RESTInterface. The REST wrapper keeps no
 * fields of its own and reads and writes the wrapped instance, turning numbers into invariant
 * strings. The item list is created on demand, and every serializer leaves it out when it is null
 * or empty.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cryptography;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.nlp
{
   [XmlRoot(ElementName="LexAnalysisResponse" )]
   [XmlType(TypeName="LexAnalysisResponse" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtLexAnalysisResponse : GxUserType
   {
      /// <summary>
      /// Starts the two strings at "" so readers never see null, but sets no context and leaves
      /// Items_N at its default false, unlike the context constructor, which runs initialize.
      /// </summary>
      public SdtLexAnalysisResponse( )
      {
         gxTv_SdtLexAnalysisResponse_Error_msg = "";
         gxTv_SdtLexAnalysisResponse_Text = "";
      }

      public SdtLexAnalysisResponse(  IGxContext context )
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// The static map is created empty on first use and nothing here fills it, so a lookup for
      /// any key returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return ((string)mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// includeState is not read. The four scalar members are always written, even at defaults
      /// such as 0 or "". Items is read from the field and not the property, so serializing never
      /// creates an empty list.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("log_id", gxTpr_Log_id, false);
         AddObjectProperty("error_code", gxTpr_Error_code, false);
         AddObjectProperty("error_msg", gxTpr_Error_msg, false);
         AddObjectProperty("text", gxTpr_Text, false);
         if ( gxTv_SdtLexAnalysisResponse_Items != null )
         {
            AddObjectProperty("items", gxTv_SdtLexAnalysisResponse_Items, false);
         }
         return  ;
      }

      /// <summary>
      /// This string form is the one XML carries under log_id, formatted with the invariant culture
      /// so 12.5m becomes "12.5" whatever the thread culture. Unlike gxTpr_Log_id, its setter does
      /// not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="log_id" )]
      [XmlElement(ElementName="log_id"   )]
      public string gxTpr_Log_id_double
      {
         get {
            return Convert.ToString(gxTv_SdtLexAnalysisResponse_Log_id, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtLexAnalysisResponse_Log_id = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Hidden from XML so that log_id appears only once, through the string property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Log_id
      {
         get {
            return gxTv_SdtLexAnalysisResponse_Log_id ;
         }

         set {
            gxTv_SdtLexAnalysisResponse_Log_id = (decimal)(value);
            SetDirty("Log_id");
         }

      }

      [SoapElement(ElementName="error_code" )]
      [XmlElement(ElementName="error_code"   )]
      public long gxTpr_Error_code
      {
         get {
            return gxTv_SdtLexAnalysisResponse_Error_code ;
         }

         set {
            gxTv_SdtLexAnalysisResponse_Error_code = (long)(value);
            SetDirty("Error_code");
         }

      }

      [SoapElement(ElementName="error_msg" )]
      [XmlElement(ElementName="error_msg"   )]
      public string gxTpr_Error_msg
      {
         get {
            return gxTv_SdtLexAnalysisResponse_Error_msg ;
         }

         set {
            gxTv_SdtLexAnalysisResponse_Error_msg = (string)(value);
            SetDirty("Error_msg");
         }

      }

      [SoapElement(ElementName="text" )]
      [XmlElement(ElementName="text"   )]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtLexAnalysisResponse_Text ;
         }

         set {
            gxTv_SdtLexAnalysisResponse_Text = (string)(value);
            SetDirty("Text");
         }

      }

      [SoapElement(ElementName="items" )]
      [XmlArray(ElementName="items"  )]
      [XmlArrayItemAttribute(ElementName="itemsItem" , IsNullable=false )]
      public GXBaseCollection<SdtLexAnalysisResponse_itemsItem> gxTpr_Items
      {
         // Reading creates an empty collection when none exists and marks Items dirty even on a
         // plain read. It does not clear Items_N.
         get {
            if ( gxTv_SdtLexAnalysisResponse_Items == null )
            {
               gxTv_SdtLexAnalysisResponse_Items = new GXBaseCollection<SdtLexAnalysisResponse_itemsItem>( context, "LexAnalysisResponse.itemsItem", "");
            }
            SetDirty("Items");
            return gxTv_SdtLexAnalysisResponse_Items ;
         }

         // Assigning clears the null flag; the value is stored as given, including null.
         set {
            gxTv_SdtLexAnalysisResponse_Items_N = false;
            gxTv_SdtLexAnalysisResponse_Items = value;
            SetDirty("Items");
         }

      }

      /// <summary>
      /// Sets the flag and drops the reference, so the next read of gxTpr_Items builds a new empty
      /// collection.
      /// </summary>
      public void gxTv_SdtLexAnalysisResponse_Items_SetNull( )
      {
         gxTv_SdtLexAnalysisResponse_Items_N = true;
         gxTv_SdtLexAnalysisResponse_Items = null;
         return  ;
      }

      /// <summary>
      /// Tests only the reference, not the Items_N flag.
      /// </summary>
      public bool gxTv_SdtLexAnalysisResponse_Items_IsNull( )
      {
         if ( gxTv_SdtLexAnalysisResponse_Items == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// True only for a non-null list with at least one entry. A list that a read of gxTpr_Items
      /// created and nobody filled therefore counts as absent.
      /// </summary>
      public bool ShouldSerializegxTpr_Items_GxSimpleCollection_Json()
      {
         if ( (gxTv_SdtLexAnalysisResponse_Items != null)  && ( gxTv_SdtLexAnalysisResponse_Items.Count > 0 ) )
         {
            return true ;
         }
         return false ;
      }


      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }


      /// <summary>
      /// Backed by a static field, so every instance shares one value.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value;
         }

      }

      public  void initialize( )
      {
         gxTv_SdtLexAnalysisResponse_Error_msg = "";
         gxTv_SdtLexAnalysisResponse_Text = "";
         gxTv_SdtLexAnalysisResponse_Items_N = true;
         return  ;
      }

      #pragma warning disable 169
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      protected decimal gxTv_SdtLexAnalysisResponse_Log_id ;
      protected long gxTv_SdtLexAnalysisResponse_Error_code ;
      protected string gxTv_SdtLexAnalysisResponse_Error_msg ;
      protected string gxTv_SdtLexAnalysisResponse_Text ;
      protected bool gxTv_SdtLexAnalysisResponse_Items_N ;
      protected GXBaseCollection<SdtLexAnalysisResponse_itemsItem> gxTv_SdtLexAnalysisResponse_Items=null ;

      #pragma warning restore 169
   }

   /// <summary>
   /// DataContract view of the response for REST. Each member goes straight through to sdt, and the
   /// Order values fix the JSON member order from log_id to items.
   /// </summary>
   [DataContract(Name = @"LexAnalysisResponse", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtLexAnalysisResponse_RESTInterface : GxGenericCollectionItem<SdtLexAnalysisResponse>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtLexAnalysisResponse_RESTInterface( ) : base()
      {
      }

      public SdtLexAnalysisResponse_RESTInterface( SdtLexAnalysisResponse psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "log_id" , Order = 0 )]
      public  string gxTpr_Log_id
      {
         // Formats with 5 decimals and trims the left padding, so 12.5 is sent as "12.50000". The
         // setter parses with "." as the decimal separator.
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Log_id, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Log_id = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "error_code" , Order = 1 )]
      public  string gxTpr_Error_code
      {
         // Same formatting with no decimals, e.g. 42 becomes "42". On input the parsed value is
         // cast to long.
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Error_code), 10, 0)) ;
         }

         set {
            sdt.gxTpr_Error_code = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "error_msg" , Order = 2 )]
      public  string gxTpr_Error_msg
      {
         get {
            return sdt.gxTpr_Error_msg ;
         }

         set {
            sdt.gxTpr_Error_msg = value;
         }

      }

      [DataMember( Name = "text" , Order = 3 )]
      public  string gxTpr_Text
      {
         get {
            return sdt.gxTpr_Text ;
         }

         set {
            sdt.gxTpr_Text = value;
         }

      }

      [DataMember( Name = "items" , Order = 4, EmitDefaultValue=false )]
      public  GxGenericCollection<SdtLexAnalysisResponse_itemsItem_RESTInterface> gxTpr_Items
      {
         // Returns null for a missing or empty list. Together with EmitDefaultValue=false this
         // drops "items" from the output entirely.
         get {
            if ( sdt.ShouldSerializegxTpr_Items_GxSimpleCollection_Json() )
               return new GxGenericCollection<SdtLexAnalysisResponse_itemsItem_RESTInterface>(sdt.gxTpr_Items);
            else
               return null;
         }

         // Fills the wrapped object's list, which the gxTpr_Items getter creates first when
         // needed.
         set {
            value.LoadCollection(sdt.gxTpr_Items);
         }

      }

      #pragma warning disable 169
      public SdtLexAnalysisResponse sdt
      {
         get {
            return (SdtLexAnalysisResponse)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      #pragma warning restore 169
      #pragma warning disable 169
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtLexAnalysisResponse() ;
         }
      }


      #pragma warning restore 169
   }

}
