// Written from its record and its caller (issue 19): the REST view of the workflow's record SdtWFSDTRestrictions_WFSDTRestriction,
// which no part holds. The filter's REST view (433's GXflow.Programs.Common.3.cs) carries a collection of it; its members are the record's own (Code, Value, Description),
// passed through, under the record's element names; the contract's name and namespace are the record's.
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;

namespace GXflow.Programs {
   [DataContract(Name = @"WFSDTRestrictions.WFSDTRestriction", Namespace = "GXflow")]
   public class SdtWFSDTRestrictions_WFSDTRestriction_RESTInterface : GxGenericCollectionItem<SdtWFSDTRestrictions_WFSDTRestriction>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFSDTRestrictions_WFSDTRestriction_RESTInterface( ) : base()
      {
      }

      public SdtWFSDTRestrictions_WFSDTRestriction_RESTInterface( SdtWFSDTRestrictions_WFSDTRestriction psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "Code" , Order = 0 )]
      public string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = value;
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

      [DataMember( Name = "Description" , Order = 2 )]
      public string gxTpr_Description
      {
         get {
            return sdt.gxTpr_Description ;
         }

         set {
            sdt.gxTpr_Description = value;
         }
      }

      public SdtWFSDTRestrictions_WFSDTRestriction sdt
      {
         get {
            return (SdtWFSDTRestrictions_WFSDTRestriction)Sdt ;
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
            sdt = new SdtWFSDTRestrictions_WFSDTRestriction() ;
         }
      }
   }
}
