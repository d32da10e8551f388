/*
 * Holds the text part of a query input: a text string and a language code, both starting as empty
 * strings. The SDT class keeps the two values in protected fields, marks each one dirty by name
 * when it is assigned, and writes them as "text" and "languageCode" in its JSON output. The
 * companion REST wrapper exposes the same two members to data-contract serialization by forwarding
 * every get and set to the wrapped SDT, so both views read and write one shared pair of fields.
 */
using System;
using System.Collections;
using System.Xml;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
namespace GeneXus.Programs.chatbot.dialogflow
{
   [XmlRoot(ElementName = "DialogflowQuery.queryInput.text")]
   [XmlType(TypeName =  "DialogflowQuery.queryInput.text" , Namespace = "Chatbot" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDialogflowQuery_queryInput_text : GxUserType
   {
      /// <summary>
      /// Parameterless constructor used by the serializers; it sets the strings to empty itself but
      /// leaves the context unset and does not call initialize.
      /// </summary>
      public SdtDialogflowQuery_queryInput_text( )
      {
         /* Constructor for serialization */
         gxTv_SdtDialogflowQuery_queryInput_text_Text = "";
         gxTv_SdtDialogflowQuery_queryInput_text_Languagecode = "";
      }

      /// <summary>
      /// Keeps the supplied context and then resets the fields through initialize, which gives the
      /// same empty-string starting state as the parameterless constructor.
      /// </summary>
      public SdtDialogflowQuery_queryInput_text( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// Looks up a JSON name in a static table shared by all instances; the table is created empty
      /// on first call and this class adds nothing to it, so the Hashtable indexer returns null for
      /// every name.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Writes both members on every call, empty strings included; includeState is not consulted
      /// here.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("text", gxTpr_Text, false);
         AddObjectProperty("languageCode", gxTpr_Languagecode, false);
         return;
      }
      #endregion

      #region Properties

      [  SoapElement( ElementName = "text" )]
      [  XmlElement( ElementName = "text"   )]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtDialogflowQuery_queryInput_text_Text ;
         }
         set {
            gxTv_SdtDialogflowQuery_queryInput_text_Text = value;
            // Only assignment marks the member dirty; reading it leaves the dirty state untouched.
            SetDirty("Text");
         }
      }

      [  SoapElement( ElementName = "languageCode" )]
      [  XmlElement( ElementName = "languageCode"   )]
      public string gxTpr_Languagecode
      {
         get {
            return gxTv_SdtDialogflowQuery_queryInput_text_Languagecode ;
         }
         set {
            gxTv_SdtDialogflowQuery_queryInput_text_Languagecode = value;
            SetDirty("Languagecode");
         }
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
      #endregion

      #region Declaration
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value ;
         }
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtDialogflowQuery_queryInput_text_Text;
      protected string gxTv_SdtDialogflowQuery_queryInput_text_Languagecode;
      #endregion

      public void initialize( )
      {
         gxTv_SdtDialogflowQuery_queryInput_text_Text = "";
         gxTv_SdtDialogflowQuery_queryInput_text_Languagecode = "";
         return  ;
      }

   }

   [DataContract(Name = @"DialogflowQuery.queryInput.text", Namespace = "Chatbot")]
   [GxJsonSerialization("default")]
   public class SdtDialogflowQuery_queryInput_text_RESTInterface : GxGenericCollectionItem<SdtDialogflowQuery_queryInput_text>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDialogflowQuery_queryInput_text_RESTInterface( ) : base()
      {
      }

      public SdtDialogflowQuery_queryInput_text_RESTInterface( SdtDialogflowQuery_queryInput_text psdt ) : base(psdt)
      {
      }

      #region Properties

      [DataMember( Name = "text", Order = 0)]
      public  string gxTpr_Text
      {
         get {
            return sdt.gxTpr_Text ;
         }
         set {
            sdt.gxTpr_Text= value;
         }
      }

      [DataMember( Name = "languageCode", Order = 1)]
      public  string gxTpr_Languagecode
      {
         get {
            return sdt.gxTpr_Languagecode ;
         }
         set {
            sdt.gxTpr_Languagecode= value;
         }
      }

      #endregion

      public SdtDialogflowQuery_queryInput_text sdt
      {
         get {
            return (SdtDialogflowQuery_queryInput_text)Sdt;
         }
         set {
            Sdt=value;
         }
      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so without this hook sdt would be
      /// null when the member setters forward into it; the fresh SDT created here, without a
      /// context, receives the incoming values.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDialogflowQuery_queryInput_text() ;
         }
      }
   }
}
