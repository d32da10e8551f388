// Written from its record and its caller (issue 19): the REST view of the workflow's record SdtWFSDTAttributes_WFSDTAttribute,
// which no part holds. The filter's REST view (433's GXflow.Programs.Common.3.cs) carries a collection of it; its members are the record's own (Name, Value),
// passed through, under the record's element names; the contract's name and namespace are the record's.
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;

namespace GXflow.Programs {
   [DataContract(Name = @"WFSDTAttributes.WFSDTAttribute", Namespace = "GXflow")]
   public class SdtWFSDTAttributes_WFSDTAttribute_RESTInterface : GxGenericCollectionItem<SdtWFSDTAttributes_WFSDTAttribute>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFSDTAttributes_WFSDTAttribute_RESTInterface( ) : base()
      {
      }

      public SdtWFSDTAttributes_WFSDTAttribute_RESTInterface( SdtWFSDTAttributes_WFSDTAttribute psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "Name" , Order = 0 )]
      public string gxTpr_Name
      {
         get {
            return sdt.gxTpr_Name ;
         }

         set {
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember( Name = "Value" , Order = 1 )]
      public string gxTpr_Value
      {
         get {
            return sdt.gxTpr_Value ;
         }

         set {
            sdt.gxTpr_Value = value;
         }
      }

      public SdtWFSDTAttributes_WFSDTAttribute sdt
      {
         get {
            return (SdtWFSDTAttributes_WFSDTAttribute)Sdt ;
         }

         set {
            Sdt = value ;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSDTAttributes_WFSDTAttribute() ;
         }
      }
   }
}
