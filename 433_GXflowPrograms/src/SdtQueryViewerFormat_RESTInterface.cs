/*
 * Exposes an SdtQueryViewerFormat to REST clients through data-contract serialization, presenting
 * its ChartValuesColors list as a collection of value-colour REST wrappers.
 */
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Runtime.Serialization;

	 	 
             
namespace GXflow.Programs
{
   [DataContract(Name = @"QueryViewerFormat", Namespace = "GXflow")]
   public class SdtQueryViewerFormat_RESTInterface : GxGenericCollectionItem<SdtQueryViewerFormat>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtQueryViewerFormat_RESTInterface( ) : base()
      {	
      }

      public SdtQueryViewerFormat_RESTInterface( SdtQueryViewerFormat psdt ) : base(psdt)
      {	
      }
      #region Rest Properties
      [DataMember( Name = "ChartValuesColors", Order = 0 )]
      public GxGenericCollection<SdtQueryViewerFormat_ValueColor_RESTInterface> gxTpr_Chartvaluescolors
      {
         get {
            // Each read builds a new wrapper collection over the wrapped object's list.
            return new GxGenericCollection<SdtQueryViewerFormat_ValueColor_RESTInterface>(sdt.gxTpr_Chartvaluescolors) ;
         }

         set {
            // Incoming items are loaded into the wrapped object's existing list, which is not
            // replaced.
            value.LoadCollection(sdt.gxTpr_Chartvaluescolors);
         }
      }


      #endregion

      public SdtQueryViewerFormat sdt
      {
         get { 
            return (SdtQueryViewerFormat)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates the wrapped object before deserialization fills members, because the data-contract
      /// deserializer skips constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtQueryViewerFormat() ;
         }
      }

   }
}
