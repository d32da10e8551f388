using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Wrapper around the query viewer's Sdtgxpl_Recordset (part 767), the rows of a SQL sentence as
   /// executeselect hands them back from the viewer's gxpl_DBAccess. Created empty on first use.
   /// </summary>
   [Serializable]
   public class SdtSdtgxpl_Recordset : GxUserType, IGxExternalObject
   {
      protected QueryViewer.Services.Sdtgxpl_Recordset Sdtgxpl_Recordset_externalReference = null ;

      public SdtSdtgxpl_Recordset( )
      {
         /* Constructor for serialization */
      }

      public SdtSdtgxpl_Recordset( IGxContext context )
      {
         this.context = context ;
         initialize();
      }

      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public object ExternalInstance
      {
         get {
            if ( Sdtgxpl_Recordset_externalReference == null )
            {
               Sdtgxpl_Recordset_externalReference = new QueryViewer.Services.Sdtgxpl_Recordset(context);
            }
            return Sdtgxpl_Recordset_externalReference ;
         }
         set {
            Sdtgxpl_Recordset_externalReference = (QueryViewer.Services.Sdtgxpl_Recordset)(value);
         }
      }

      public void initialize( )
      {
      }
   }
}
