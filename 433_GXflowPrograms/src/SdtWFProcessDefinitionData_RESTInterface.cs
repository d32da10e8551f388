/*
 * Wraps the process-definition list for data-contract serialization, exposing Total as text and
 * Items as a collection of item wrappers, with every read and write going to the wrapped object.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.ServiceModel;
namespace GXflow.Programs
{
   [DataContract(Name = @"WFProcessDefinitionData", Namespace = "GXflow")]
   public class SdtWFProcessDefinitionData_RESTInterface : GxGenericCollectionItem<SdtWFProcessDefinitionData>, IRequiresSessionState
   {
      public SdtWFProcessDefinitionData_RESTInterface( )
      {
      }

      public SdtWFProcessDefinitionData_RESTInterface( SdtWFProcessDefinitionData psdt )  : base(psdt)
      {
      }

      [DataMember( Name = "Total" , Order = 0 )]
      public  String gxTpr_Total
      {
         get {
            // Formats Total as an integer up to 10 digits wide and strips the left padding, so 42
            // is sent as "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Total), 10, 0));
         }

         set {
            // Parses with "." as the decimal separator and truncates to long, so "12.7" becomes
            // 12.
            sdt.gxTpr_Total = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "Items" , Order = 1 )]
      public GxGenericCollection<SdtWFProcessDefinitionData_Item_RESTInterface> gxTpr_Items
      {
         get {
            // Builds a new wrapper collection over the wrapped Items on each read.
            return new GxGenericCollection<SdtWFProcessDefinitionData_Item_RESTInterface>(sdt.gxTpr_Items);
         }

         set {
            // Loads the incoming wrappers' items into the wrapped object's existing collection
            // instead of replacing it.
            value.LoadCollection(sdt.gxTpr_Items);
         }

      }

      public SdtWFProcessDefinitionData sdt
      {
         get {
            return (SdtWFProcessDefinitionData)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates an empty list object before deserialization, since constructors are not run and
      /// the setters write into sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFProcessDefinitionData() ;
         }
      }

   }
}
