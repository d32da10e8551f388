// Written for this build from its callers (the work-with panels and the transactions they call): a record of the WorkWithPlus base
// objects that no part holds. Its members are those its callers read and write, typed as the
// variables they are copied to; its XML and JSON are read and written through them (the names
// without their gxTpr_ prefix).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   [Serializable]
   public class SdtWWPTransactionContext : GxUserType
   {
      public SdtWWPTransactionContext( )
      {
         initialize();
      }

      public SdtWWPTransactionContext( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Callerobject
      {
         get {
            return gxTv_SdtWWPTransactionContext_Callerobject ;
         }

         set {
            gxTv_SdtWWPTransactionContext_Callerobject = value;
            SetDirty("Callerobject");
         }

      }

      public bool gxTpr_Callerondelete
      {
         get {
            return gxTv_SdtWWPTransactionContext_Callerondelete ;
         }

         set {
            gxTv_SdtWWPTransactionContext_Callerondelete = value;
            SetDirty("Callerondelete");
         }

      }

      public string gxTpr_Callerurl
      {
         get {
            return gxTv_SdtWWPTransactionContext_Callerurl ;
         }

         set {
            gxTv_SdtWWPTransactionContext_Callerurl = value;
            SetDirty("Callerurl");
         }

      }

      public string gxTpr_Transactionname
      {
         get {
            return gxTv_SdtWWPTransactionContext_Transactionname ;
         }

         set {
            gxTv_SdtWWPTransactionContext_Transactionname = value;
            SetDirty("Transactionname");
         }

      }

      public GXBaseCollection<SdtWWPTransactionContext_Attribute> gxTpr_Attributes
      {
         get {
            return gxTv_SdtWWPTransactionContext_Attributes ;
         }

         set {
            gxTv_SdtWWPTransactionContext_Attributes = value;
            SetDirty("Attributes");
         }

      }

      public void initialize( )
      {
         gxTv_SdtWWPTransactionContext_Callerobject = "";
         gxTv_SdtWWPTransactionContext_Callerurl = "";
         gxTv_SdtWWPTransactionContext_Transactionname = "";
         gxTv_SdtWWPTransactionContext_Attributes = new GXBaseCollection<SdtWWPTransactionContext_Attribute>( context, "Attribute", "");
         return  ;
      }

      protected string gxTv_SdtWWPTransactionContext_Callerobject ;
      protected bool gxTv_SdtWWPTransactionContext_Callerondelete ;
      protected string gxTv_SdtWWPTransactionContext_Callerurl ;
      protected string gxTv_SdtWWPTransactionContext_Transactionname ;
      protected GXBaseCollection<SdtWWPTransactionContext_Attribute> gxTv_SdtWWPTransactionContext_Attributes ;
   }
}
