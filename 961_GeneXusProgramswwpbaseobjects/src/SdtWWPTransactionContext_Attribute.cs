// Written for this build from its callers (the transactions that read the caller's context): a record of the WorkWithPlus base
// objects that no part holds. Its members are those its callers read and write, typed as the
// variables they are copied to; its XML and JSON are read and written through them (the names
// without their gxTpr_ prefix).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   [Serializable]
   public class SdtWWPTransactionContext_Attribute : GxUserType
   {
      public SdtWWPTransactionContext_Attribute( )
      {
         initialize();
      }

      public SdtWWPTransactionContext_Attribute( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Attributename
      {
         get {
            return gxTv_SdtWWPTransactionContext_Attribute_Attributename ;
         }

         set {
            gxTv_SdtWWPTransactionContext_Attribute_Attributename = value;
            SetDirty("Attributename");
         }

      }

      public string gxTpr_Attributevalue
      {
         get {
            return gxTv_SdtWWPTransactionContext_Attribute_Attributevalue ;
         }

         set {
            gxTv_SdtWWPTransactionContext_Attribute_Attributevalue = value;
            SetDirty("Attributevalue");
         }

      }

      public void initialize( )
      {
         gxTv_SdtWWPTransactionContext_Attribute_Attributename = "";
         gxTv_SdtWWPTransactionContext_Attribute_Attributevalue = "";
         return  ;
      }

      protected string gxTv_SdtWWPTransactionContext_Attribute_Attributename ;
      protected string gxTv_SdtWWPTransactionContext_Attribute_Attributevalue ;
   }
}
