/*
 * Builds a permission name string from a KB object type identifier, an object name and a
 * permission. Four fixed type identifiers are mapped to a label: Query, QueryFolder, Attribute or
 * AttributeFolder. The label is then joined with the trimmed name and the permission using
 * underscores, and the name and permission parts are added only when present.
 * checkkbobjectpermission_cache passes the result to the cache-key procedures, so two inputs that
 * produce the same string share cache entries.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class getkbobjectpermissionname : GXProcedure
   {
      public getkbobjectpermissionname( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public getkbobjectpermissionname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result starts as an empty string and is always reset to at least the label plus "_" by
      /// executePrivate.
      /// </summary>
      public void execute( string aP0_KBObjectType ,
                           string aP1_KBObjectName ,
                           string aP2_KBObjectPermission ,
                           out string aP3_PermissionName )
      {
         this.AV15KBObjectType = aP0_KBObjectType;
         this.AV14KBObjectName = aP1_KBObjectName;
         this.AV13KBObjectPermission = aP2_KBObjectPermission;
         this.AV10PermissionName = "" ;
         initialize();
         executePrivate();
         aP3_PermissionName=this.AV10PermissionName;
      }

      /// <summary>
      /// Returns the permission name directly instead of through an out parameter.
      /// </summary>
      public string executeUdp( string aP0_KBObjectType ,
                                string aP1_KBObjectName ,
                                string aP2_KBObjectPermission )
      {
         execute(aP0_KBObjectType, aP1_KBObjectName, aP2_KBObjectPermission, out aP3_PermissionName);
         return AV10PermissionName ;
      }

      /// <summary>
      /// The name is built on a thread-pool worker, and the out value is read from this instance,
      /// not from that worker.
      /// </summary>
      public void executeSubmit( string aP0_KBObjectType ,
                                 string aP1_KBObjectName ,
                                 string aP2_KBObjectPermission ,
                                 out string aP3_PermissionName )
      {
         getkbobjectpermissionname objgetkbobjectpermissionname;
         objgetkbobjectpermissionname = new getkbobjectpermissionname();
         objgetkbobjectpermissionname.AV15KBObjectType = aP0_KBObjectType;
         objgetkbobjectpermissionname.AV14KBObjectName = aP1_KBObjectName;
         objgetkbobjectpermissionname.AV13KBObjectPermission = aP2_KBObjectPermission;
         objgetkbobjectpermissionname.AV10PermissionName = "" ;
         objgetkbobjectpermissionname.context.SetSubmitInitialConfig(context);
         objgetkbobjectpermissionname.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgetkbobjectpermissionname);
         aP3_PermissionName=this.AV10PermissionName;
      }

      /// <summary>
      /// Logs under the event tag and rethrows any exception from the queued run.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getkbobjectpermissionname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF",e);
            throw e;
         }
      }

      protected void executePrivate( )
      {
         // Each comparison is exact and case-sensitive against a trimmed identifier, checked in
         // the order Query, QueryFolder, Attribute, AttributeFolder.
         if ( StringUtil.StrCmp(AV15KBObjectType, StringUtil.Trim( "926a06b9-3417-4ab4-9f8c-09c2f626bb1c")) == 0 )
         {
            AV16ObjectType = "Query";
         }
         else
         {
            if ( StringUtil.StrCmp(AV15KBObjectType, StringUtil.Trim( "00000000-0000-0000-0000-000000000008")) == 0 )
            {
               AV16ObjectType = "QueryFolder";
            }
            else
            {
               if ( StringUtil.StrCmp(AV15KBObjectType, StringUtil.Trim( "adbb33c9-0906-4971-833c-998de27e0676")) == 0 )
               {
                  AV16ObjectType = "Attribute";
               }
               else
               {
                  // Any other identifier leaves AV16ObjectType as the empty string set in
                  // initialize, so the name then starts with just "_".
                  if ( StringUtil.StrCmp(AV15KBObjectType, StringUtil.Trim( "00000000-0000-0000-0000-000000000006")) == 0 )
                  {
                     AV16ObjectType = "AttributeFolder";
                  }
               }
            }
         }
         // Example: the Query identifier, name " Sales " and permission "Read" give
         // "Query_Sales_Read". The same inputs with an empty permission give "Query_Sales_".
         AV10PermissionName = AV16ObjectType+"_";
         // With an empty name the permission is ignored entirely, so the result is just the label
         // and "_", for example "Query_".
         if ( StringUtil.StrCmp(AV14KBObjectName, "") != 0 )
         {
            AV10PermissionName = AV10PermissionName+StringUtil.Trim( AV14KBObjectName)+"_";
            // The permission is tested after right-trimming, so one made only of spaces adds
            // nothing. A non-blank permission is appended as passed.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13KBObjectPermission)) )
            {
               AV10PermissionName += AV13KBObjectPermission;
            }
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Reset on every call so a type label from an earlier run cannot leak into an unmatched
         // type.
         AV16ObjectType = "";
         context.Gx_err = 0;
      }

      private string AV15KBObjectType ;
      private string AV14KBObjectName ;
      private string AV13KBObjectPermission ;
      private string AV10PermissionName ;
      private string AV16ObjectType ;
      private string aP3_PermissionName ;
   }

}
