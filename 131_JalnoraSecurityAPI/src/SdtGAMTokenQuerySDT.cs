/*
 * Carries a client_id and a scope string, using lowercase underscore names on the wire, and
 * exposes them through XML/SOAP attributes, ToJSON and a DataContract wrapper. The wrapper keeps
 * no state of its own. It forwards every read and write to the SdtGAMTokenQuerySDT held by its
 * base class, so a value set through either class lands in the same backing field and passes
 * through the same SetDirty call.
 */
namespace Jalnora.Security.API
{
   using System;
   using System.Collections;
   using GeneXus.Application;
   using System.Xml.Serialization;
   using System.Runtime.Serialization;
   using System.ServiceModel;
   using System.Web;
   using System.Web.SessionState;
   using GeneXus.Utils;
   [XmlRoot(ElementName="GAMTokenQuerySDT" )]
   [XmlType(TypeName="GAMTokenQuerySDT" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormatAttribute]
   public class SdtGAMTokenQuerySDT : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor. It sets both strings to empty directly, so no member
      /// starts as null, and it calls neither initialize nor SetDirty.
      /// </summary>
      public SdtGAMTokenQuerySDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtGAMTokenQuerySDT_Client_id = "";
         gxTv_SdtGAMTokenQuerySDT_Scope = "";
      }

      /// <summary>
      /// Stores the context in the inherited field and then clears both members through initialize.
      /// </summary>
      public SdtGAMTokenQuerySDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Static and created empty on first use; nothing here fills it, so JsonMap returns null for
      /// any key.
      /// </summary>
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
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// The JSON keys are the same lowercase names as the XML elements, written in the order
      /// client_id then scope.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("client_id", gxTpr_Client_id, false);
         AddObjectProperty("scope", gxTpr_Scope, false);
         return  ;
      }
      [SoapElement(ElementName="client_id" )]
      [XmlElement(ElementName="client_id"   )]
      public string gxTpr_Client_id
      {
         get {
            return gxTv_SdtGAMTokenQuerySDT_Client_id ;
         }

         // Keeps the value as given, including null, and then passes the member name to SetDirty;
         // the scope setter works the same way.
         set {
            gxTv_SdtGAMTokenQuerySDT_Client_id = (string)(value);
            SetDirty("Client_id");
         }

      }

      [SoapElement(ElementName="scope" )]
      [XmlElement(ElementName="scope"   )]
      public string gxTpr_Scope
      {
         get {
            return gxTv_SdtGAMTokenQuerySDT_Scope ;
         }

         set {
            gxTv_SdtGAMTokenQuerySDT_Scope = (string)(value);
            SetDirty("Scope");
         }

      }

      /// <summary>
      /// Clears both fields without SetDirty; it is called from the context constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGAMTokenQuerySDT_Client_id = "";
         gxTv_SdtGAMTokenQuerySDT_Scope = "";
         return  ;
      }
      protected string gxTv_SdtGAMTokenQuerySDT_Client_id;
      protected string gxTv_SdtGAMTokenQuerySDT_Scope;
   }

   /// <summary>
   /// The DataContract names must stay equal to the XML ones so that both formats agree on type
   /// name and namespace.
   /// </summary>
   [DataContract(Name = @"GAMTokenQuerySDT", Namespace = "jalnora.security")]
   public class SdtGAMTokenQuerySDT_RESTInterface : GxGenericCollectionItem<SdtGAMTokenQuerySDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGAMTokenQuerySDT_RESTInterface( ) : base()
      {
      }

      public SdtGAMTokenQuerySDT_RESTInterface( SdtGAMTokenQuerySDT psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// The client_id getter applies RTrim, so a stored "app  " is sent as "app", but the scope
      /// getter below returns its value as stored. Trailing spaces therefore survive only in scope.
      /// </summary>
      [DataMember( Name = "client_id", Order = 0 )]
      public  string gxTpr_Client_id
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Client_id) ;
         }

         set {
            sdt.gxTpr_Client_id = (string)(value);
         }

      }

      [DataMember( Name = "scope", Order = 1 )]
      public  string gxTpr_Scope
      {
         get {
            return sdt.gxTpr_Scope ;
         }

         set {
            sdt.gxTpr_Scope = (string)(value);
         }

      }

      /// <summary>
      /// Typed access to the base class's Sdt; the cast fails if a different type was stored there.
      /// </summary>
      public SdtGAMTokenQuerySDT sdt
      {
         get {
            return (SdtGAMTokenQuerySDT)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer creates the object without a constructor, so this hook adds an
      /// empty query before members are set whenever none is wrapped; otherwise the setters would
      /// hit null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGAMTokenQuerySDT() ;
         }
      }
   }
}
