/*
 * Models a streamed token reply as two request identifiers plus optional nested Token and Error
 * objects, and gives it both XML and JSON forms. SdtTokenStreamAli keeps the values, marks each
 * changed property through SetDirty and builds its own JSON in ToJSON.
 * SdtTokenStreamAli_RESTInterface wraps one instance for data-contract serialization and forwards
 * every property to it. The nested objects stay null until they are assigned or first read through
 * their getters, and both JSON paths leave them out while they are null, so reading Token or Error
 * once is enough to make it appear in the output.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using System;
using System.Collections;
using System.Data.Common;
using System.Net.Http;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.PeerResolvers;
using GeneXus.Core.genexus.common;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Security.Cryptography;
using GeneXus.Metadata;
using System.Reflection;
namespace GeneXus.AI.dravador.zcommon.http
{
   [XmlRoot(ElementName="TokenStreamAli")]
   [XmlType(TypeName="TokenStreamAli" , Namespace="DravaDor" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtTokenStreamAli : GxUserType
   {
      /// <summary>
      /// The parameterless form leaves context unset and the two null flags at false, unlike
      /// initialize. Children that the getters create later therefore receive a null context.
      /// </summary>
      public SdtTokenStreamAli( )
      {
         gxTv_SdtTokenStreamAli_Nlsrequestid = "";
         gxTv_SdtTokenStreamAli_Requestid = "";
      }

      /// <summary>
      /// The context is stored first because the Token and Error getters pass it to the children
      /// they create.
      /// </summary>
      public SdtTokenStreamAli(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// The static table is created empty on first call and nothing here adds to it, so every
      /// lookup returns null.
      /// </summary>
      public override string JsonMap(string value)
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
      }

      /// <summary>
      /// includeState is not used. The two strings are always written, even when empty. Token and
      /// Error are read through their fields rather than their getters, because the getters would
      /// create an empty child and mark it dirty just by being serialized.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("NlsRequestId", gxTpr_Nlsrequestid, false);

         AddObjectProperty("RequestId", gxTpr_Requestid, false);
         if (gxTv_SdtTokenStreamAli_Token != null)
         {
            AddObjectProperty("Token", gxTv_SdtTokenStreamAli_Token, false);
         }
         if (gxTv_SdtTokenStreamAli_Error != null)
         {
            AddObjectProperty("Error", gxTv_SdtTokenStreamAli_Error, false);
         }
         return;
      }
      #endregion

      #region GxNamedStructure
      [XmlElement(ElementName="NlsRequestId")]
      [SoapElement(ElementName="NlsRequestId" )]
      public string gxTpr_Nlsrequestid
      {
         get {
            return gxTv_SdtTokenStreamAli_Nlsrequestid ;
         }

         set {
            gxTv_SdtTokenStreamAli_Nlsrequestid = value;
            SetDirty("Nlsrequestid");
         }

      }

      [XmlElement(ElementName="RequestId")]
      [SoapElement(ElementName="RequestId" )]
      public string gxTpr_Requestid
      {
         get {
            return gxTv_SdtTokenStreamAli_Requestid ;
         }

         set {
            gxTv_SdtTokenStreamAli_Requestid = value;
            SetDirty("Requestid");
         }

      }

      [XmlElement(ElementName="Token")]
      [SoapElement(ElementName="Token" )]
      public SdtTokenStreamAli_Token gxTpr_Token
      {
         // Reading creates an empty child when none exists, clears the null flag and marks Token
         // dirty. Even a read-only access therefore makes Token non-null, and it will be
         // serialized from then on.
         get {
            if ( gxTv_SdtTokenStreamAli_Token == null )
            {
               gxTv_SdtTokenStreamAli_Token = new SdtTokenStreamAli_Token(context);
            }
            gxTv_SdtTokenStreamAli_Token_N = false;
            SetDirty("Token");
            return gxTv_SdtTokenStreamAli_Token ;
         }

         set {
            gxTv_SdtTokenStreamAli_Token_N = false;
            gxTv_SdtTokenStreamAli_Token = value;
            SetDirty("Token");
         }

      }

      /// <summary>
      /// Clears both the flag and the reference. The reference is what ToJSON, IsNull and the REST
      /// wrapper check, so after this call Token is left out of JSON.
      /// </summary>
      public void gxTv_SdtTokenStreamAli_Token_SetNull()
      {
         gxTv_SdtTokenStreamAli_Token_N = true;
         gxTv_SdtTokenStreamAli_Token = null;
      }

      /// <summary>
      /// Looks only at the reference, not at gxTv_SdtTokenStreamAli_Token_N.
      /// </summary>
      public bool gxTv_SdtTokenStreamAli_Token_IsNull()
      {
         return (gxTv_SdtTokenStreamAli_Token == null) ;
      }

      /// <summary>
      /// Combines the presence check with the child's own answer. The Token type returns true
      /// unconditionally, so in practice this is true exactly when a child exists.
      /// </summary>
      public bool ShouldSerializegxTpr_Token_Json()
      {
         return gxTv_SdtTokenStreamAli_Token != null && gxTv_SdtTokenStreamAli_Token.ShouldSerializeSdtJson() ;
      }


      [XmlElement(ElementName="Error")]
      [SoapElement(ElementName="Error" )]
      public SdtTokenStreamAli_Error gxTpr_Error
      {
         // Same lazy creation as Token: a read instantiates an empty Error. Code that only wants
         // to test for an error should call gxTv_SdtTokenStreamAli_Error_IsNull instead.
         get {
            if ( gxTv_SdtTokenStreamAli_Error == null )
            {
               gxTv_SdtTokenStreamAli_Error = new SdtTokenStreamAli_Error(context);
            }
            gxTv_SdtTokenStreamAli_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtTokenStreamAli_Error ;
         }

         set {
            gxTv_SdtTokenStreamAli_Error_N = false;
            gxTv_SdtTokenStreamAli_Error = value;
            SetDirty("Error");
         }

      }

      public void gxTv_SdtTokenStreamAli_Error_SetNull()
      {
         gxTv_SdtTokenStreamAli_Error_N = true;
         gxTv_SdtTokenStreamAli_Error = null;
      }

      public bool gxTv_SdtTokenStreamAli_Error_IsNull()
      {
         return (gxTv_SdtTokenStreamAli_Error == null) ;
      }

      public bool ShouldSerializegxTpr_Error_Json()
      {
         return gxTv_SdtTokenStreamAli_Error != null && gxTv_SdtTokenStreamAli_Error.ShouldSerializeSdtJson() ;
      }

      #endregion

      #region ExtendedProperties
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
      #endregion

      #region Declaration
      protected string gxTv_SdtTokenStreamAli_Nlsrequestid;
      protected string gxTv_SdtTokenStreamAli_Requestid;
      /// <summary>
      /// Each _N flag is set to true by initialize and by the matching SetNull method, and to false
      /// by the matching getter or setter.
      /// </summary>
      protected bool gxTv_SdtTokenStreamAli_Token_N;
      protected SdtTokenStreamAli_Token gxTv_SdtTokenStreamAli_Token = null;
      protected bool gxTv_SdtTokenStreamAli_Error_N;
      protected SdtTokenStreamAli_Error gxTv_SdtTokenStreamAli_Error = null;
      #endregion

      #region Static type properties
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      override protected GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps;
         }

         set
         {
            _typeProps = (GXTypeInfo)value;
         }
      }

      #endregion

      /// <summary>
      /// Resets both strings to empty and sets both null flags to true. The child references
      /// themselves are not changed here.
      /// </summary>
      public void initialize()
      {
         gxTv_SdtTokenStreamAli_Nlsrequestid = "";
         gxTv_SdtTokenStreamAli_Requestid = "";
         gxTv_SdtTokenStreamAli_Token_N=true;
         gxTv_SdtTokenStreamAli_Error_N=true;
      }
   }
   #region Rest interface
   /// <summary>
   /// The DataContract name and namespace match the XML type name above, so both formats use
   /// TokenStreamAli in DravaDor.
   /// </summary>
   [DataContract(Name = @"TokenStreamAli", Namespace = "DravaDor")]
   [GxJsonSerializationAttribute("default")]
   public class SdtTokenStreamAli_RESTInterface : GxGenericCollectionItem<SdtTokenStreamAli>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTokenStreamAli_RESTInterface( ) : base()
      {
      }
      public SdtTokenStreamAli_RESTInterface( SdtTokenStreamAli psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "NlsRequestId", Order = 0 )]
      public  string gxTpr_Nlsrequestid
      {
         get {
            return sdt.gxTpr_Nlsrequestid ;
         }

         set {
            sdt.gxTpr_Nlsrequestid = value;
         }

      }

      [DataMember( Name = "RequestId", Order = 1 )]
      public  string gxTpr_Requestid
      {
         get {
            return sdt.gxTpr_Requestid ;
         }

         set {
            sdt.gxTpr_Requestid = value;
         }

      }

      /// <summary>
      /// With EmitDefaultValue set to false, returning null drops Token from the JSON entirely.
      /// Otherwise a new wrapper is built around the same child on every read, so edits made
      /// through it reach the parent.
      /// </summary>
      [DataMember( Name = "Token", Order = 2, EmitDefaultValue=false)]
      public SdtTokenStreamAli_Token_RESTInterface gxTpr_Token
      {
         get {
            if (sdt.ShouldSerializegxTpr_Token_Json())  return new SdtTokenStreamAli_Token_RESTInterface(sdt.gxTpr_Token) ;
            else return null;
         }

         // Stores the incoming wrapper's inner object directly, so the parent and that wrapper
         // share one child instance.
         set {
            sdt.gxTpr_Token = value.sdt;
         }

      }

      [DataMember( Name = "Error", Order = 3, EmitDefaultValue=false)]
      public SdtTokenStreamAli_Error_RESTInterface gxTpr_Error
      {
         get {
            if (sdt.ShouldSerializegxTpr_Error_Json())  return new SdtTokenStreamAli_Error_RESTInterface(sdt.gxTpr_Error) ;
            else return null;
         }

         set {
            sdt.gxTpr_Error = value.sdt;
         }

      }

      public SdtTokenStreamAli sdt
      {
         get {
            return (SdtTokenStreamAli)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data-contract deserialization can skip the constructor, so this creates the wrapped object
      /// before any member setter needs it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTokenStreamAli() ;
         }
      }
   }
   #endregion
}
