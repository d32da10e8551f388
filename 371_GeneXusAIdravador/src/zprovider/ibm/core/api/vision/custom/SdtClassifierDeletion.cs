/*
 * Holds the result of deleting a classifier: a success flag and an optional nested error object.
 * Values are written to JSON through ToJSON. Each setter records the change with SetDirty. The
 * error object is created lazily on the first read of gxTpr_Error, and ToJSON writes it only when
 * the field is non-null, so a read alone is enough to add an error entry to later output. The _N
 * flag tracks nullness separately from the reference: initialize and SetNull set it, and both the
 * getter and the setter clear it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.ibm.core.api.vision.custom
{
   [XmlRoot(ElementName="ClassifierDeletion")]
   [XmlType(TypeName="ClassifierDeletion", Namespace="DravaDor")]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtClassifierDeletion : GxUserType
   {
      private static Hashtable mapper;
      [ SoapIgnore]
      [XmlIgnore]
      static GXTypeInfo _typeProps;

      public SdtClassifierDeletion( )
      {

      }

      public SdtClassifierDeletion(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Creates the static table on the first call and then looks the name up. A Hashtable indexer
      /// yields null for a missing key, so while the table has no entries every name maps to null.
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
         return;
      }

      /// <summary>
      /// includeState is not read. success is always written, even when false, while error is
      /// written only when the field holds an object.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("success", gxTpr_Success, false);

         if (gxTv_SdtClassifierDeletion_Error != null)
         {
            AddObjectProperty("error", gxTv_SdtClassifierDeletion_Error, false);
         }
         return;
      }
      [ SoapElement(ElementName="success" )]
      [ XmlElement(ElementName="success"   )]
      public bool gxTpr_Success
      {
         get {
            return gxTv_SdtClassifierDeletion_Success ;
         }

         set {
            gxTv_SdtClassifierDeletion_Success = value;
            SetDirty("Success");
         }
      }

      [ SoapElement(ElementName="error" )]
      [ XmlElement(ElementName="error"   )]
      public SdtClassifierDeletion_error gxTpr_Error
      {
         get {
            // Reading creates an empty error object when none exists, clears the null flag and
            // marks Error dirty, so getting this property changes what ToJSON emits.
            if ( gxTv_SdtClassifierDeletion_Error == null )
            {
               gxTv_SdtClassifierDeletion_Error = new SdtClassifierDeletion_error(context);
            }
            gxTv_SdtClassifierDeletion_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtClassifierDeletion_Error ;
         }

         set {
            gxTv_SdtClassifierDeletion_Error_N = false;
            gxTv_SdtClassifierDeletion_Error = value;
            SetDirty("Error");
         }
      }

      public void gxTv_SdtClassifierDeletion_Error_SetNull()
      {
         gxTv_SdtClassifierDeletion_Error_N = true;
         gxTv_SdtClassifierDeletion_Error = null;
      }

      /// <summary>
      /// Checks only the reference, not the _N flag, so once the getter has created an object this
      /// returns false.
      /// </summary>
      public bool gxTv_SdtClassifierDeletion_Error_IsNull()
      {
         return (gxTv_SdtClassifierDeletion_Error == null) ;
      }

      public bool ShouldSerializegxTpr_Error_Json()
      {
         return gxTv_SdtClassifierDeletion_Error != null && gxTv_SdtClassifierDeletion_Error.ShouldSerializeSdtJson() ;
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      /// <summary>
      /// Backed by a static field, so a value set through any instance is seen by every instance of
      /// this type.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps;
         }
         set {
            _typeProps = value;
          }
      }

      public void initialize( )
      {
         gxTv_SdtClassifierDeletion_Error_N = true;
         return  ;
      }

      #region Declaration

      protected bool gxTv_SdtClassifierDeletion_Success;
      protected bool gxTv_SdtClassifierDeletion_Error_N;
      protected SdtClassifierDeletion_error gxTv_SdtClassifierDeletion_Error = null ;



      #endregion
   }
}
