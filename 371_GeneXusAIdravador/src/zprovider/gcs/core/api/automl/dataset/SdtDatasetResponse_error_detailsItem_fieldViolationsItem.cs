/*
 * Holds one field violation inside an error detail: the name of a field and a description of the
 * problem, both plain strings that start empty. ToJSON writes them under the keys "field" and
 * "description", and XML/SOAP use the same element names. Each typed setter calls SetDirty with
 * its property name. No nested objects or lazy creation are involved, so an instance is complete
 * as soon as it is constructed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Security;
using System.ServiceModel;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.dataset
{
   [XmlRoot(ElementName="DatasetResponse.error.detailsItem.fieldViolationsItem")]
   [XmlType(TypeName="DatasetResponse.error.detailsItem.fieldViolationsItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDatasetResponse_error_detailsItem_fieldViolationsItem : GxUserType
   {
      public SdtDatasetResponse_error_detailsItem_fieldViolationsItem( )
      {
        gxTv_SdtDatasetResponse_error_detailsItem_fieldViolationsItem_Field = "";

        gxTv_SdtDatasetResponse_error_detailsItem_fieldViolationsItem_Description = "";

      }

      /// <summary>
      /// Runs the parameterless constructor first, then stores the context and calls initialize,
      /// which sets both strings to empty again.
      /// </summary>
      public SdtDatasetResponse_error_detailsItem_fieldViolationsItem(IGxContext context)
         : this()
      {
         this.context = context;
         initialize();
      }

      #region JsonMapper 
      /// <summary>
      /// The static table is created empty and shared by every instance, so any lookup returns
      /// null.
      /// </summary>
      public override string JsonMap( string value )
      {
        if ( mapper == null )
        {
          mapper = new Hashtable();
        }
        return (string)mapper[value] ;
      }

      #endregion
      #region Json

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Both properties are always written, even when empty, because neither has a null check.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("field", gxTpr_Field, false);

         AddObjectProperty("description", gxTpr_Description, false);
         return  ;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="field")]
      [XmlElement(ElementName="field")]
      public string gxTpr_Field
      {
         get {
            return gxTv_SdtDatasetResponse_error_detailsItem_fieldViolationsItem_Field ;
         }
         set {
            gxTv_SdtDatasetResponse_error_detailsItem_fieldViolationsItem_Field = value;
            SetDirty("Field");
         }
      }

      [SoapElement(ElementName="description")]
      [XmlElement(ElementName="description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtDatasetResponse_error_detailsItem_fieldViolationsItem_Description ;
         }
         set {
            gxTv_SdtDatasetResponse_error_detailsItem_fieldViolationsItem_Description = value;
            SetDirty("Description");
         }
      }

      #endregion
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
      #region Initialization

      /// <summary>
      /// Backed by a static field, so a value assigned through one instance applies to all of them.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value ;
         }
      }

      public void initialize( )
      {
         gxTv_SdtDatasetResponse_error_detailsItem_fieldViolationsItem_Field = "";
         gxTv_SdtDatasetResponse_error_detailsItem_fieldViolationsItem_Description = "";
         return  ;
      }

      #endregion

      protected static Hashtable mapper;
      [SoapIgnore]
      [XmlIgnore]
      static private GXTypeInfo _typeProps;

      #region Declaration
      
      protected string gxTv_SdtDatasetResponse_error_detailsItem_fieldViolationsItem_Field;
      protected string gxTv_SdtDatasetResponse_error_detailsItem_fieldViolationsItem_Description;

      #endregion
   }
}
