using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The generated programs' wrapper of the query viewer's gxpl_DBAccess (part 767), as 767's own
   /// Sdtgxpl_DBAccess wraps it for the viewer's procedures: it runs executeselect's SQL sentence and
   /// hands back its recordset. Created on first use and reused by later calls.
   /// </summary>
   [Serializable]
   public class Sdtgxpl_DBAccess : GxUserType, IGxExternalObject
   {
      protected QueryViewer.Services.gxpl_DBAccess gxpl_DBAccess_externalReference = null ;

      public Sdtgxpl_DBAccess( )
      {
      }

      public Sdtgxpl_DBAccess( IGxContext context )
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

      public SdtSdtgxpl_Recordset executesql( string gxTp_dsName ,
                                              string gxTp_dbms ,
                                              SdtSdtgxpl_ConnectionInfo gxTp_connInfo ,
                                              string gxTp_sqlSentence ,
                                              IGxCollection gxTp_GXTypes ,
                                              IGxCollection gxTp_bindParameters ,
                                              IGxCollection gxTp_appSettings )
      {
         if ( gxpl_DBAccess_externalReference == null )
         {
            gxpl_DBAccess_externalReference = new QueryViewer.Services.gxpl_DBAccess();
         }
         SdtSdtgxpl_Recordset returnexecutesql = new SdtSdtgxpl_Recordset(context);
         // The wrappers' collections go in as the lists of the viewer's objects they wrap.
         IList gxTv_gxSDTToCLRValue0 = (IList)(CollectionUtils.ConvertToExternal( typeof(IList), gxTp_GXTypes.ExternalInstance));
         IList gxTv_gxSDTToCLRValue1 = (IList)(CollectionUtils.ConvertToExternal( typeof(IList), gxTp_bindParameters.ExternalInstance));
         IList gxTv_gxSDTToCLRValue2 = (IList)(CollectionUtils.ConvertToExternal( typeof(IList), gxTp_appSettings.ExternalInstance));
         returnexecutesql.ExternalInstance = gxpl_DBAccess_externalReference.ExecuteSQL(gxTp_dsName, gxTp_dbms, (QueryViewer.Services.Sdtgxpl_ConnectionInfo)gxTp_connInfo.ExternalInstance, gxTp_sqlSentence, gxTv_gxSDTToCLRValue0, gxTv_gxSDTToCLRValue1, gxTv_gxSDTToCLRValue2);
         return returnexecutesql ;
      }

      public object ExternalInstance
      {
         get {
            if ( gxpl_DBAccess_externalReference == null )
            {
               gxpl_DBAccess_externalReference = new QueryViewer.Services.gxpl_DBAccess();
            }
            return gxpl_DBAccess_externalReference ;
         }
         set {
            gxpl_DBAccess_externalReference = (QueryViewer.Services.gxpl_DBAccess)(value);
         }
      }

      public void initialize( )
      {
      }
   }
}
