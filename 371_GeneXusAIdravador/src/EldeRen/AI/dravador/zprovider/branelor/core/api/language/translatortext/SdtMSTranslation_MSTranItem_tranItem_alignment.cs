/*
 * Carries the proj string of a translation item's alignment and makes it available as XML and
 * SOAP, as JSON through ToJSON, and as a DataContract REST form.
 * SdtMSTranslation_MSTranItem_tranItem_alignment owns the value; the RESTInterface class only
 * forwards to the instance it wraps. The value starts as an empty string under both constructors,
 * and the object always reports itself as serializable.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext
{
   [XmlRoot(ElementName="MSTranslation.MSTranItem.tranItem.alignment")]
   [XmlType(TypeName="MSTranslation.MSTranItem.tranItem.alignment" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtMSTranslation_MSTranItem_tranItem_alignment : GxUserType
   {
      public SdtMSTranslation_MSTranItem_tranItem_alignment( )
      {
         gxTv_SdtMSTranslation_MSTranItem_tranItem_alignment_Proj = "";
      }

      /// <summary>
      /// Keeps the context, then calls initialize, which sets proj to the same empty string the
      /// parameterless constructor sets.
      /// </summary>
      public SdtMSTranslation_MSTranItem_tranItem_alignment( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// One table per class, allocated lazily by JsonMap; it never receives entries in this class,
      /// so every lookup yields null.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// The includeState flag is ignored; proj is emitted whether or not it has been set.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("proj", gxTpr_Proj, false);
         return;
      }

      [SoapElement(ElementName="proj" )]
      [XmlElement(ElementName="proj"   )]
      public string gxTpr_Proj
      {
         get {
            return gxTv_SdtMSTranslation_MSTranItem_tranItem_alignment_Proj ;
         }

         // Assigning proj always calls SetDirty with the name Proj, with no comparison against the
         // old value.
         set {
            gxTv_SdtMSTranslation_MSTranItem_tranItem_alignment_Proj = value;
            SetDirty("Proj");
         }

      }

      /// <summary>
      /// Returns true unconditionally, unlike types whose result depends on whether their members
      /// hold data.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      override protected GXTypeInfo TypeInfo
      {
         get{
            return _typeProps ;
         }

         set{
            _typeProps = value;
         }

      }

      public void initialize( )
      {
         gxTv_SdtMSTranslation_MSTranItem_tranItem_alignment_Proj = "";
         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private  static GXTypeInfo _typeProps;
      protected string gxTv_SdtMSTranslation_MSTranItem_tranItem_alignment_Proj ;
   }

   [DataContract(Name="MSTranslation.MSTranItem.tranItem.alignment", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtMSTranslation_MSTranItem_tranItem_alignment_RESTInterface : GxGenericCollectionItem<SdtMSTranslation_MSTranItem_tranItem_alignment>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtMSTranslation_MSTranItem_tranItem_alignment_RESTInterface() : base()
      {
      }
      public SdtMSTranslation_MSTranItem_tranItem_alignment_RESTInterface( SdtMSTranslation_MSTranItem_tranItem_alignment psdt ) : base(psdt)
      {
      }
      #region Properties

      [DataMember( Name="proj", Order=0 )]
      public  string gxTpr_Proj
      {
         get {
            return sdt.gxTpr_Proj ;
         }

         set {
            sdt.gxTpr_Proj = value;
         }

      }

      /// <summary>
      /// Casts the base class's Sdt; the forwarding proj property depends on this being a
      /// SdtMSTranslation_MSTranItem_tranItem_alignment.
      /// </summary>
      public   SdtMSTranslation_MSTranItem_tranItem_alignment sdt
      {
         get {
            return (SdtMSTranslation_MSTranItem_tranItem_alignment)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      #endregion

      /// <summary>
      /// Runs before DataContract members are set; because constructors are skipped then, this is
      /// what gives the proj setter a wrapped object to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtMSTranslation_MSTranItem_tranItem_alignment() ;
         }
      }
   }
}
