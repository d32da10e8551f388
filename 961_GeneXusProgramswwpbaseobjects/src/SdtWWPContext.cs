// Written for this build from its callers (loadwwpcontext's callers, the work-with panels and transactions): a record of the WorkWithPlus base
// objects that no part holds. Its members are those its callers read and write, typed as the
// variables they are copied to; its XML and JSON are read and written through them (the names
// without their gxTpr_ prefix).
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   [Serializable]
   public class SdtWWPContext : GxUserType
   {
      public SdtWWPContext( )
      {
         initialize();
      }

      public SdtWWPContext( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public void initialize( )
      {
         return  ;
      }

   }
}
