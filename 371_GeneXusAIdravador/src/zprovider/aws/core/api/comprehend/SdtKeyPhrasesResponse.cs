/*
 * Models a key phrases response that carries a collection of key phrase items and an error object,
 * rendered to GeneXus JSON, XML/SOAP and a REST data contract. Both members start null and are
 * created lazily by their getters. Each member has an _N flag that initialize sets, the setter
 * clears and SetNull sets again. ToJSON, the ShouldSerialize checks and the REST getters test the
 * stored fields, so a member is emitted only when it exists. For the REST output the collection
 * must also hold items, and absent members are dropped through EmitDefaultValue=false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Search;
using GeneXus.Mime;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Channels;
using System.Net.Security;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.comprehend
{
   [XmlSerializerFormatAttribute]
   [XmlRoot(ElementName="KeyPhrasesResponse")]
   [XmlType(TypeName="KeyPhrasesResponse" , Namespace="DravaDor" )]
   [Serializable]
   public class SdtKeyPhrasesResponse : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor; context stays unset and the _N flags keep their false
      /// default. The context constructor sets both flags through initialize.
      /// </summary>
      public SdtKeyPhrasesResponse( )
      {
         /* Constructor for serialization */
      }

      public SdtKeyPhrasesResponse(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      public override String JsonMap(String value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Tests the fields rather than the getters, because the getters would create empty members
      /// and mark them dirty. A null member is left out, but an existing empty collection is still
      /// written.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtKeyPhrasesResponse_Keyphrases != null )
         {
            AddObjectProperty("KeyPhrases", gxTv_SdtKeyPhrasesResponse_Keyphrases, false);
         }
         if ( gxTv_SdtKeyPhrasesResponse_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtKeyPhrasesResponse_Error, false);
         }
         return  ;
      }



      #region "Properties"

      /// <summary>
      /// The getter creates an empty collection bound to context on first read and marks Keyphrases
      /// dirty on every read, leaving the _N flag unchanged. The setter clears the flag and stores
      /// whatever it is given, null included.
      /// </summary>
      [XmlArray(ElementName="KeyPhrases"  )]
      [XmlArrayItemAttribute(ElementName="KeyPhrasesItem"  , IsNullable=false )]
      [SoapElement(ElementName="KeyPhrases" )]
      public GXBaseCollection<SdtKeyPhrasesResponse_KeyPhrasesItem> gxTpr_Keyphrases
      {
         get {
            if ( gxTv_SdtKeyPhrasesResponse_Keyphrases == null )
            {
               gxTv_SdtKeyPhrasesResponse_Keyphrases = new GXBaseCollection<SdtKeyPhrasesResponse_KeyPhrasesItem>( context, "KeyPhrasesResponse.KeyPhrasesItem", "");
            }
            SetDirty("Keyphrases");
            return gxTv_SdtKeyPhrasesResponse_Keyphrases ;
         }

         set {
            gxTv_SdtKeyPhrasesResponse_Keyphrases_N = false;
            gxTv_SdtKeyPhrasesResponse_Keyphrases = value;
            SetDirty("Keyphrases");
         }

      }

      /// <summary>
      /// Sets the flag and drops the collection, so the next getter call creates a fresh empty one.
      /// </summary>
      public void gxTv_SdtKeyPhrasesResponse_Keyphrases_SetNull()
      {
         gxTv_SdtKeyPhrasesResponse_Keyphrases_N = true;
         gxTv_SdtKeyPhrasesResponse_Keyphrases = null;
         return  ;
      }

      /// <summary>
      /// Checks the reference, not the _N flag, so a collection assigned null through the setter
      /// also reports null.
      /// </summary>
      public bool gxTv_SdtKeyPhrasesResponse_Keyphrases_IsNull()
      {
         if ( gxTv_SdtKeyPhrasesResponse_Keyphrases == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// True only for a non-null collection with at least one item: a null field counts as 0 and
      /// an empty list has Count 0, so both give false.
      /// </summary>
      public bool ShouldSerializegxTpr_Keyphrases_GxSimpleCollection_Json()
      {
         return (gxTv_SdtKeyPhrasesResponse_Keyphrases != null ? ((List<SdtKeyPhrasesResponse_KeyPhrasesItem>)gxTv_SdtKeyPhrasesResponse_Keyphrases).Count : 0) > 0 ;
      }

      /// <summary>
      /// Unlike the collection getter, this one also clears the _N flag, so reading the error marks
      /// it present even when it was just created.
      /// </summary>
      [XmlElement(ElementName="error")]
      [SoapElement(ElementName="error" )]
      public SdtKeyPhrasesResponse_error gxTpr_Error
      {
         get {
            if ( gxTv_SdtKeyPhrasesResponse_Error == null )
            {
               gxTv_SdtKeyPhrasesResponse_Error = new SdtKeyPhrasesResponse_error(context);
            }
            gxTv_SdtKeyPhrasesResponse_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtKeyPhrasesResponse_Error ;
         }

         set {
            gxTv_SdtKeyPhrasesResponse_Error_N = false;
            gxTv_SdtKeyPhrasesResponse_Error = value;
            SetDirty("Error");
         }

      }

      public void gxTv_SdtKeyPhrasesResponse_Error_SetNull()
      {
         gxTv_SdtKeyPhrasesResponse_Error_N = true;
         gxTv_SdtKeyPhrasesResponse_Error = null;
         return  ;
      }

      public bool gxTv_SdtKeyPhrasesResponse_Error_IsNull()
      {
         if ( gxTv_SdtKeyPhrasesResponse_Error == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Requires an existing error that itself agrees to be serialized; a null field gives false
      /// without creating an error.
      /// </summary>
      public bool ShouldSerializegxTpr_Error_Json()
      {
         return (gxTv_SdtKeyPhrasesResponse_Error != null) && gxTv_SdtKeyPhrasesResponse_Error.ShouldSerializeSdtJson() ;
      }




      #endregion

      /// <summary>
      /// The response is emitted if either member qualifies, so a response with an empty collection
      /// and no error is skipped.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return  (ShouldSerializegxTpr_Keyphrases_GxSimpleCollection_Json()||ShouldSerializegxTpr_Error_Json()) ;
      }

      #region "Initialization"

      /// <summary>
      /// Marks both members null; the fields are already null from their declarations.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtKeyPhrasesResponse_Keyphrases_N = true;
         gxTv_SdtKeyPhrasesResponse_Error_N = true;
         return  ;
      }


      #endregion

      #region "Declaration"

      protected bool gxTv_SdtKeyPhrasesResponse_Keyphrases_N ;
      protected bool gxTv_SdtKeyPhrasesResponse_Error_N ;
      protected GXBaseCollection<SdtKeyPhrasesResponse_KeyPhrasesItem> gxTv_SdtKeyPhrasesResponse_Keyphrases=null ;
      protected SdtKeyPhrasesResponse_error gxTv_SdtKeyPhrasesResponse_Error=null ;

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;

      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps ; }
         set { _typeProps = value ; }
      }

     private static Hashtable mapper;
	 #endregion
   }

   #region REST interface

   [GxJsonSerialization("default")]
   [DataContract(Name = @"KeyPhrasesResponse", Namespace = "DravaDor")]
   public class SdtKeyPhrasesResponse_RESTInterface : GxGenericCollectionItem<SdtKeyPhrasesResponse>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtKeyPhrasesResponse_RESTInterface( ) : base()
      {
      }

      public SdtKeyPhrasesResponse_RESTInterface( SdtKeyPhrasesResponse psdt ) : base(psdt)
      {
      }

      #region "Properties"

      /// <summary>
      /// Returns a new wrapper over the items only when the collection has entries, and null
      /// otherwise, which EmitDefaultValue=false leaves out. The setter loads the incoming items
      /// into the collection that the sdt getter creates on demand.
      /// </summary>
      [DataMember( Name = "KeyPhrases", Order = 0, EmitDefaultValue=false )]
      public GxGenericCollection<SdtKeyPhrasesResponse_KeyPhrasesItem_RESTInterface> gxTpr_Keyphrases
      {
         get {
            if (sdt.ShouldSerializegxTpr_Keyphrases_GxSimpleCollection_Json())
            
               return  new GxGenericCollection<SdtKeyPhrasesResponse_KeyPhrasesItem_RESTInterface>(sdt.gxTpr_Keyphrases);
            else
               return null ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Keyphrases);
         }

      }

      /// <summary>
      /// Reading sdt.gxTpr_Error here clears the error's _N flag and marks it dirty, but only after
      /// the check has confirmed an error exists. The setter stores the object wrapped by the
      /// incoming value.
      /// </summary>
      [DataMember( Name = "error", Order = 1, EmitDefaultValue=false )]
      public SdtKeyPhrasesResponse_error_RESTInterface gxTpr_Error
      {
         get {
            if (sdt.ShouldSerializegxTpr_Error_Json())
            
               return  new SdtKeyPhrasesResponse_error_RESTInterface(sdt.gxTpr_Error) ;
            else
               return null ;
         }

         set {
            sdt.gxTpr_Error = value.sdt;
         }

      }

      #endregion

      public SdtKeyPhrasesResponse sdt
      {
         get {
            return (SdtKeyPhrasesResponse)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates the response before any member setter runs, since DataContract deserialization
      /// skips constructors. The new object comes from the parameterless constructor, so its _N
      /// flags start false.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtKeyPhrasesResponse() ;
         }
      }
   }
   #endregion
}
