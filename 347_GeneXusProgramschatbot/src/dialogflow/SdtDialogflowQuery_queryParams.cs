/*
 * Models the query parameters as a single optional list of context items. The SDT keeps the list
 * in a field that stays null until the property getter first reads it, when an empty collection
 * bound to the current context is created; SetNull and IsNull work on the field directly. JSON
 * output, XML (a "contexts" element with "contextsItem" children) and the REST wrapper all reach
 * the list through that getter, so any of them can bring the collection into existence. The REST
 * wrapper turns the list into a collection of item wrappers on read and loads incoming items into
 * the SDT's own list on write.
 */
using System;
using System.Collections;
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
   [XmlRoot(ElementName = "DialogflowQuery.queryParams")]
   [XmlType(TypeName =  "DialogflowQuery.queryParams" , Namespace = "Chatbot" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDialogflowQuery_queryParams : GxUserType
   {
      public SdtDialogflowQuery_queryParams( )
      {
         /* Constructor for serialization */
      }

      public SdtDialogflowQuery_queryParams( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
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

      public override void ToJSON(bool includeState)
      {
         // The check goes through the getter, which creates the collection when absent, so the
         // test never fails and "contexts" is written even when the list is empty.
         if ( gxTpr_Contexts != null )
         {
            AddObjectProperty("contexts", gxTpr_Contexts, false);
         }
         return;
      }
      #endregion

      #region Properties

      [  SoapElement( ElementName = "contexts" )]
      [  XmlArray( ElementName = "contexts"   )]
      [  XmlArrayItemAttribute( ElementName= "contextsItem" , IsNullable=false )]
      public GXBaseCollection<SdtDialogflowQuery_queryParams_contextsItem> gxTpr_Contexts
      {
         get {
            // Lazy creation: the first read, from any caller, replaces a null field with an empty
            // collection typed for contextsItem entries.
            if ( gxTv_SdtDialogflowQuery_queryParams_Contexts == null )
            {
               gxTv_SdtDialogflowQuery_queryParams_Contexts = new GXBaseCollection<SdtDialogflowQuery_queryParams_contextsItem>(context, "DialogflowQuery.queryParams.contextsItem", "");
            }
            // Unlike the scalar members in the sibling classes, the dirty mark is set on every
            // read here, not only on assignment.
            SetDirty("Contexts");
            return gxTv_SdtDialogflowQuery_queryParams_Contexts ;
         }
         set {
            gxTv_SdtDialogflowQuery_queryParams_Contexts = value;
            SetDirty("Contexts");
         }
      }

      /// <summary>
      /// Clears the field without going through the property, so the next getter call creates a new
      /// empty collection.
      /// </summary>
      public void gxTv_SdtDialogflowQuery_queryParams_Contexts_SetNull()
      {
         gxTv_SdtDialogflowQuery_queryParams_Contexts = null;
      }

      /// <summary>
      /// Tests the field itself rather than the property, so checking does not trigger the lazy
      /// creation.
      /// </summary>
      public bool gxTv_SdtDialogflowQuery_queryParams_Contexts_IsNull()
      {
         if (gxTv_SdtDialogflowQuery_queryParams_Contexts == null)
         {
            return true ;
         }
         return false ;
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
      protected GXBaseCollection<SdtDialogflowQuery_queryParams_contextsItem> gxTv_SdtDialogflowQuery_queryParams_Contexts=null ;
      #endregion

      /// <summary>
      /// Nothing to reset: the list starts null and is built on demand.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

   }

   [DataContract(Name = @"DialogflowQuery.queryParams", Namespace = "Chatbot")]
   [GxJsonSerialization("default")]
   public class SdtDialogflowQuery_queryParams_RESTInterface : GxGenericCollectionItem<SdtDialogflowQuery_queryParams>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDialogflowQuery_queryParams_RESTInterface( ) : base()
      {
      }

      public SdtDialogflowQuery_queryParams_RESTInterface( SdtDialogflowQuery_queryParams psdt ) : base(psdt)
      {
      }

      #region Properties

      [DataMember( Name = "contexts", Order = 0)]
      public GxGenericCollection<SdtDialogflowQuery_queryParams_contextsItem_RESTInterface> gxTpr_Contexts
      {
         get {
            // Builds a new wrapper collection over the SDT's list on every read; the read also
            // forces the list to exist via the SDT getter.
            return new GxGenericCollection<SdtDialogflowQuery_queryParams_contextsItem_RESTInterface>(sdt.gxTpr_Contexts) ;
         }
         set {
            // Hands the SDT's own list, created on demand by its getter, to the incoming value's
            // LoadCollection instead of replacing the list reference.
            value.LoadCollection(sdt.gxTpr_Contexts);
         }
      }
      #endregion

      public SdtDialogflowQuery_queryParams sdt
      {
         get {
            return (SdtDialogflowQuery_queryParams)Sdt;
         }
         set {
            Sdt=value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Creates the wrapped SDT before members are set, since data-contract deserialization
         // skips constructors and the Contexts setter needs a non-null sdt.
         if ( sdt == null )
         {
            sdt = new SdtDialogflowQuery_queryParams() ;
         }
      }
   }
}
