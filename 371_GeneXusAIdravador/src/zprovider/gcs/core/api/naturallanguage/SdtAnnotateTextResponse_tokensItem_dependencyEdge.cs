using System;
using System.Collections;
using System.Web.Services.Protocols;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage
{
   [XmlRoot(ElementName="AnnotateTextResponse.tokensItem.dependencyEdge")]
   [XmlType(TypeName="AnnotateTextResponse.tokensItem.dependencyEdge" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAnnotateTextResponse_tokensItem_dependencyEdge : GxUserType
   {
      static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
      protected decimal gxTv_SdtAnnotateTextResponse_tokensItem_dependencyEdge_Headtokenindex ;
      protected string gxTv_SdtAnnotateTextResponse_tokensItem_dependencyEdge_Label ;
      public SdtAnnotateTextResponse_tokensItem_dependencyEdge(  )
      {
         gxTv_SdtAnnotateTextResponse_tokensItem_dependencyEdge_Label = "";
      }

      public SdtAnnotateTextResponse_tokensItem_dependencyEdge( IGxContext context )
      {
         this.context = context;
      	 initialize();
      }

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
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("headTokenIndex", gxTpr_Headtokenindex, false);
         AddObjectProperty("label", gxTpr_Label, false);
         return;
      }
      #if NETCORE
      [SoapElement(ElementName="headTokenIndex", IsNullable=true)]
      #else
      [SoapElement(ElementName="headTokenIndex")]
      #endif
      [XmlElement(ElementName="headTokenIndex")]

      public string gxTpr_Headtokenindex_double
      {
         get {
            return Convert.ToString(gxTv_SdtAnnotateTextResponse_tokensItem_dependencyEdge_Headtokenindex, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtAnnotateTextResponse_tokensItem_dependencyEdge_Headtokenindex = NumberUtil.Val( value);
         }

      }
      [SoapIgnore]
      [XmlIgnore]

      public  decimal gxTpr_Headtokenindex
      {
         get {
            return gxTv_SdtAnnotateTextResponse_tokensItem_dependencyEdge_Headtokenindex;
         }

         set {
            gxTv_SdtAnnotateTextResponse_tokensItem_dependencyEdge_Headtokenindex = value;
            SetDirty("Headtokenindex");
         }

      }
      #if NETCORE
      [SoapElement(ElementName="label", IsNullable=true)]
      #else
      [SoapElement(ElementName="label")]
      #endif
      [XmlElement(ElementName="label")]

      public string gxTpr_Label
      {
         get {
            return gxTv_SdtAnnotateTextResponse_tokensItem_dependencyEdge_Label;
         }

         set {
            gxTv_SdtAnnotateTextResponse_tokensItem_dependencyEdge_Label = value;
            SetDirty("Label");
         }

      }
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps ; }
         set { _typeProps = value ; }
      }

      public void initialize( )
      {
         gxTv_SdtAnnotateTextResponse_tokensItem_dependencyEdge_Label = "";
         return  ;
      }


   }
   #region Rest interface
   [GxJsonSerialization("default")]
   [DataContract(Name = "AnnotateTextResponse.tokensItem.dependencyEdge", Namespace = "DravaDor")]
   public class SdtAnnotateTextResponse_tokensItem_dependencyEdge_RESTInterface : GxGenericCollectionItem<SdtAnnotateTextResponse_tokensItem_dependencyEdge>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnotateTextResponse_tokensItem_dependencyEdge_RESTInterface(): base()
      {	
      }

      public SdtAnnotateTextResponse_tokensItem_dependencyEdge_RESTInterface( SdtAnnotateTextResponse_tokensItem_dependencyEdge psdt ) : base(psdt)
      {	
      }

	   #region Rest Properties
      [DataMember(Name="headTokenIndex", Order=0)]
      public  string gxTpr_Headtokenindex
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Headtokenindex, 10, 5));
         }
         set { 
            sdt.gxTpr_Headtokenindex = NumberUtil.Val( value, ".");
         }
      }

      [DataMember(Name="label", Order=1)]
      public  string gxTpr_Label
      {
         get { 
            return sdt.gxTpr_Label;

         }
         set { 
            sdt.gxTpr_Label = value;
         }
      }

      #endregion

      public SdtAnnotateTextResponse_tokensItem_dependencyEdge sdt
      {
         get { 
            return (SdtAnnotateTextResponse_tokensItem_dependencyEdge)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnotateTextResponse_tokensItem_dependencyEdge() ;
         }
      }
   }
   #endregion
}
