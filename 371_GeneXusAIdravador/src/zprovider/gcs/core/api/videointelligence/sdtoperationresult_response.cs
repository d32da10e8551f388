/*
 * Models the operation response: a type string plus a lazily created collection of annotation
 * result items. JsonMap turns the incoming keys "@type" and "annotationResults" into the property
 * names Type and Annres. ToJSON always writes "@type" and writes "annotationResults" only when the
 * collection object exists. The REST wrapper exposes the same two keys. It returns null for an
 * empty collection, so the DataContract output leaves that key out, and it fills the sdt's
 * collection on input.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence
{
   [XmlRoot(ElementName = "OperationResult.response")]
   [XmlType(TypeName =  "OperationResult.response" , Namespace = "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtOperationResult_response : GxUserType
   {
      /// <summary>
      /// Serializer constructor: sets Type to empty but leaves the Annres null flag at false,
      /// unlike initialize.
      /// </summary>
      public SdtOperationResult_response( )
      {
         /* Constructor for serialization */
         gxTv_SdtOperationResult_response_Type = "";
      }

      public SdtOperationResult_response(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      static Hashtable mapper;
      /// <summary>
      /// Fills the static table once, on first call. A key not listed, for example "name", maps to
      /// null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
            mapper["@type"] = "Type";
            mapper["annotationResults"] = "Annres";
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
         // "@type" is always written, even as an empty string.
         AddObjectProperty("@type", gxTpr_Type, false);
         // Tests the field rather than the property because the getter would create an empty
         // collection. A collection that exists but is empty is still written.
         if (gxTv_SdtOperationResult_response_Annres != null)
         {
            AddObjectProperty("annotationResults", gxTv_SdtOperationResult_response_Annres, false);
         }
      }

      [XmlElement(ElementName="type")]
      [SoapElement(ElementName="type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtOperationResult_response_Type;
         }
         set {
            gxTv_SdtOperationResult_response_Type = value;
            SetDirty("Type");
         }
      }

      /// <summary>
      /// The getter creates an empty collection on first read and calls SetDirty even on a plain
      /// read, so merely reading it makes IsNull false. It does not reset the _N flag; only the
      /// setter does.
      /// </summary>
      [SoapElement(ElementName="annRes")]
      [XmlArray(ElementName="annRes")]
      [XmlArrayItem(ElementName="annResItem", IsNullable=false)]
      public GXBaseCollection<SdtOperationResult_response_annResItem> gxTpr_Annres
      {
         get {
            if ( gxTv_SdtOperationResult_response_Annres == null )
            {
               gxTv_SdtOperationResult_response_Annres = new GXBaseCollection<SdtOperationResult_response_annResItem>( context, "OperationResult.response.annResItem", "");
            }
            SetDirty("Annres");
            return gxTv_SdtOperationResult_response_Annres;
         }

         set {
            gxTv_SdtOperationResult_response_Annres_N = false;
            gxTv_SdtOperationResult_response_Annres = value;
            SetDirty("Annres");
         }

      }

      /// <summary>
      /// Drops the collection and raises the flag; the next getter read builds a fresh empty
      /// collection.
      /// </summary>
      public void gxTv_SdtOperationResult_response_Annres_SetNull()
      {
         gxTv_SdtOperationResult_response_Annres_N = true;
         gxTv_SdtOperationResult_response_Annres = null;
      }

      public bool gxTv_SdtOperationResult_response_Annres_IsNull()
      {
         return (gxTv_SdtOperationResult_response_Annres == null) ;
      }
      /// <summary>
      /// True only when the collection exists and holds at least one item; the REST getter relies
      /// on this test.
      /// </summary>
      public bool ShouldSerializegxTpr_Annres_GxSimpleCollection_Json()
      {
         return (gxTv_SdtOperationResult_response_Annres != null && gxTv_SdtOperationResult_response_Annres.Count > 0);
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      protected override GXTypeInfo TypeInfo
      {
         get{
            return _typeProps;
         }
         set{
            _typeProps = value;
         }
      }
      /// <summary>
      /// Marks Annres as absent while leaving the field null until first access.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtOperationResult_response_Type = "";
         gxTv_SdtOperationResult_response_Annres_N = true;
         return  ;
      }


      #region Declaration

      protected string gxTv_SdtOperationResult_response_Type;
      protected bool gxTv_SdtOperationResult_response_Annres_N;
      protected GXBaseCollection<SdtOperationResult_response_annResItem> gxTv_SdtOperationResult_response_Annres = null;

      #endregion
      #region static info members

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      #endregion
   }
   #region Rest interface
   [DataContract(Name = @"OperationResult.response", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtOperationResult_response_RESTInterface : GxGenericCollectionItem<SdtOperationResult_response>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtOperationResult_response_RESTInterface( ) : base()
      {	
      }

      public SdtOperationResult_response_RESTInterface( SdtOperationResult_response psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMember(Name="@type", Order=0)]
      public  string gxTpr_Type
      {
         get { 
            return sdt.gxTpr_Type;
         }
         set { 
            sdt.gxTpr_Type = value;
         }
      }

      /// <summary>
      /// Returning null for an empty list, together with EmitDefaultValue=false, omits the key. The
      /// setter loads items into the collection obtained through the getter, which creates it if
      /// needed.
      /// </summary>
      [DataMember(Name="annotationResults", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtOperationResult_response_annResItem_RESTInterface> gxTpr_Annres
      {
         get {
            if(sdt.ShouldSerializegxTpr_Annres_GxSimpleCollection_Json()) return new GxGenericCollection<SdtOperationResult_response_annResItem_RESTInterface>(sdt.gxTpr_Annres); else return null;
         }
         set {
            value.LoadCollection(sdt.gxTpr_Annres);
         }
      }

      #endregion
      public SdtOperationResult_response sdt
      {
         get { 
            return (SdtOperationResult_response)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Guarantees a wrapped response exists before DataContract setters such as LoadCollection
      /// above run.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtOperationResult_response() ;
         }
      }
   }
   #endregion
}
