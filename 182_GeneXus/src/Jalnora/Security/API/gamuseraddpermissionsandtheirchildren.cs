/*
 * Inserts one user permission into a repository and then grants every child permission of it to
 * the same user, marked as inherited, by calling itself once for each child. The top-level call
 * and each recursive call share one error collection that is passed by ref. Any call that starts
 * with errors already in that collection does nothing, so once a failure is recorded, no further
 * permission in the tree is inserted or walked. On the insert, a duplicate-primary-key message is
 * not treated as an error, so a permission the user already holds still lets its children be
 * processed. The helper class at the end defines the only cursor, which reads parent-to-child
 * permission rows from the GAM store, and binds its parameters and result columns.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Threading;
using System.Web.Services.Protocols;
using System.Web.Services;
using GeneXus.Security.API;
namespace Jalnora.Security.API
{
   public class gamuseraddpermissionsandtheirchildren : GXProcedure
   {
      public gamuseraddpermissionsandtheirchildren( )
      {
         // Standalone use creates its own context and data stores; IsMain set to true makes
         // cleanup close the connections when the procedure ends.
         context = (IGxContext)(new GxContext( )) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested use shares the caller's context; IsMain is false, so cleanup leaves the connections
      /// open, which the recursive call at the cursor loop depends on.
      /// </summary>
      public gamuseraddpermissionsandtheirchildren( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the arguments into fields, runs the work and copies the ref values back, so the
      /// caller sees the token set to "*" when it was blank, the final inherited flag and any
      /// errors added to its collection.
      /// </summary>
      public void execute( int aP0_RepId ,
                           ref SdtUserApplicationPermissionSDT aP1_UserAppPrm ,
                           ref bool aP2_Inherited ,
                           ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV21RepId = aP0_RepId;
         this.AV25UserAppPrm = aP1_UserAppPrm;
         this.AV13Inherited = aP2_Inherited;
         this.AV12Errors = aP3_Errors;
         initialize();
         executePrivate();
         aP1_UserAppPrm=this.AV25UserAppPrm;
         aP2_Inherited=this.AV13Inherited;
         aP3_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Variant that hands back the error collection as the return value instead of through a ref
      /// parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( int aP0_RepId ,
                                                       ref SdtUserApplicationPermissionSDT aP1_UserAppPrm ,
                                                       ref bool aP2_Inherited )
      {
         this.AV21RepId = aP0_RepId;
         this.AV25UserAppPrm = aP1_UserAppPrm;
         this.AV13Inherited = aP2_Inherited;
         this.AV12Errors = aP3_Errors;
         initialize();
         executePrivate();
         aP1_UserAppPrm=this.AV25UserAppPrm;
         aP2_Inherited=this.AV13Inherited;
         aP3_Errors=this.AV12Errors;
         return AV12Errors ;
      }

      /// <summary>
      /// Runs the work on a thread pool thread, using a fresh instance whose context takes its
      /// submit configuration from this one, and returns at once; the ref values written back are
      /// read from this instance, not from the queued one.
      /// </summary>
      public void executeSubmit( int aP0_RepId ,
                                 ref SdtUserApplicationPermissionSDT aP1_UserAppPrm ,
                                 ref bool aP2_Inherited ,
                                 ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         gamuseraddpermissionsandtheirchildren objgamuseraddpermissionsandtheirchildren;
         objgamuseraddpermissionsandtheirchildren = new gamuseraddpermissionsandtheirchildren();
         objgamuseraddpermissionsandtheirchildren.AV21RepId = aP0_RepId;
         objgamuseraddpermissionsandtheirchildren.AV25UserAppPrm = aP1_UserAppPrm;
         objgamuseraddpermissionsandtheirchildren.AV13Inherited = aP2_Inherited;
         objgamuseraddpermissionsandtheirchildren.AV12Errors = aP3_Errors;
         objgamuseraddpermissionsandtheirchildren.context.SetSubmitInitialConfig(context);
         objgamuseraddpermissionsandtheirchildren.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objgamuseraddpermissionsandtheirchildren);
         aP1_UserAppPrm=this.AV25UserAppPrm;
         aP2_Inherited=this.AV13Inherited;
         aP3_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Thread pool entry point: logs any exception to the event log, then rethrows it on the
      /// worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamuseraddpermissionsandtheirchildren)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Errors left by an earlier sibling or ancestor call stop this call before it inserts
         // anything.
         if ( AV12Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // Business component keyed by repository, user GUID, application and permission GUID,
         // filled from the caller's SDT.
         AV23UserAppPrmBC = new SdtUserAppPrm(context);
         AV23UserAppPrmBC.gxTpr_Repid = AV21RepId;
         AV23UserAppPrmBC.gxTpr_Userguid = AV25UserAppPrm.gxTpr_Userguid;
         AV23UserAppPrmBC.gxTpr_Appid = AV25UserAppPrm.gxTpr_Applicationid;
         AV23UserAppPrmBC.gxTpr_Appprmguid = AV25UserAppPrm.gxTpr_Permissionguid;
         // A blank or whitespace-only token becomes "*"; the change is made on the caller's SDT,
         // so it is also returned and copied to every child below.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25UserAppPrm.gxTpr_Permissiontoken)) )
         {
            AV25UserAppPrm.gxTpr_Permissiontoken = "*";
         }
         AV23UserAppPrmBC.gxTpr_Userappprmtoken = AV25UserAppPrm.gxTpr_Permissiontoken;
         AV23UserAppPrmBC.gxTpr_Userappprmtype = AV25UserAppPrm.gxTpr_Permissiontype;
         AV23UserAppPrmBC.gxTpr_Userappprminh = AV13Inherited;
         // GeneXus collections are 1-based, so the index runs from 1 to Count; an empty property
         // list adds nothing.
         AV29GXV1 = 1;
         while ( AV29GXV1 <= AV25UserAppPrm.gxTpr_Properties.Count )
         {
            AV19Property = ((SdtPropertySDT)AV25UserAppPrm.gxTpr_Properties.Item(AV29GXV1));
            AV20PropertyBC = new SdtUserAppPrm_Property(context);
            AV20PropertyBC.gxTpr_Userappprmpropid = AV19Property.gxTpr_Id;
            AV20PropertyBC.gxTpr_Userappprmproptoken = AV19Property.gxTpr_Token;
            AV20PropertyBC.gxTpr_Userappprmpropvalue = AV19Property.gxTpr_Value;
            AV23UserAppPrmBC.gxTpr_Prop.Add(AV20PropertyBC, 0);
            AV29GXV1 = (int)(AV29GXV1+1);
         }
         // Mode string for userappprmbc; it reports success in AV22StatusBC and the reasons for a
         // failure in AV16Messages.
         GXt_char1 = "Insert";
         new userappprmbc(context ).execute( ref  AV23UserAppPrmBC, ref  GXt_char1, ref  AV16Messages, out  AV22StatusBC) ;
         // Each failure message except "duplicateprimarykey" becomes error code 42, with the text
         // "Id - Description". Example: a message whose Id is " DuplicatePrimaryKey " trims and
         // lowercases to "duplicateprimarykey" and is skipped; if it is the only message, Errors
         // stays empty and the children are still walked.
         if ( ! AV22StatusBC )
         {
            AV30GXV2 = 1;
            while ( AV30GXV2 <= AV16Messages.Count )
            {
               AV15Message = ((GeneXus.Utils.SdtMessages_Message)AV16Messages.Item(AV30GXV2));
               if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV15Message.gxTpr_Id)), "duplicateprimarykey") != 0 )
               {
                  AV11Error = new SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 42;
                  AV11Error.gxTpr_Message = StringUtil.Trim( AV15Message.gxTpr_Id)+" - "+StringUtil.Trim( AV15Message.gxTpr_Description);
                  AV12Errors.Add(AV11Error, 0);
               }
               AV30GXV2 = (int)(AV30GXV2+1);
            }
         }
         // The children are only read when the collection is empty, whether the insert succeeded
         // or only hit a duplicate key.
         if ( AV12Errors.Count == 0 )
         {
            /* Using cursor P00D62 */
            pr_default.execute(0, new Object[] {AV21RepId, AV25UserAppPrm.gxTpr_Applicationid, AV25UserAppPrm.gxTpr_Permissionguid});
            // Status 101 marks the end of the rows; each readNext refills the one-element buffers.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A671AppPrmMemPrmParent = P00D62_A671AppPrmMemPrmParent[0];
               A131AppId = P00D62_A131AppId[0];
               A1RepId = P00D62_A1RepId[0];
               A672AppPrmMemPrmChild = P00D62_A672AppPrmMemPrmChild[0];
               // One child SDT object is reused for every row. It takes the parent's user,
               // application, token and type, but not its properties, so children are inserted
               // without them.
               AV26UserAppPrmChild.gxTpr_Userguid = AV25UserAppPrm.gxTpr_Userguid;
               AV26UserAppPrmChild.gxTpr_Applicationid = AV25UserAppPrm.gxTpr_Applicationid;
               AV26UserAppPrmChild.gxTpr_Permissionguid = A672AppPrmMemPrmChild;
               AV26UserAppPrmChild.gxTpr_Permissiontoken = AV25UserAppPrm.gxTpr_Permissiontoken;
               AV26UserAppPrmChild.gxTpr_Permissiontype = AV25UserAppPrm.gxTpr_Permissiontype;
               // Set to true before each child call and passed by ref, so after any child row the
               // value copied back to this call's caller is true.
               AV13Inherited = true;
               // The recursion shares the context and the error collection. The child call walks
               // its own children in turn, and its IsMain is false, so its cleanup leaves this
               // cursor's connection open.
               new gamuseraddpermissionsandtheirchildren(context ).execute(  AV21RepId, ref  AV26UserAppPrmChild, ref  AV13Inherited, ref  AV12Errors) ;
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then ends the procedure
      /// through exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the working objects and one-element buffers, and binds cursor 0 to the buffers
      /// in the order parent, AppId, RepId, child, which matches the buf positions written in
      /// getResults.
      /// </summary>
      public override void initialize( )
      {
         AV23UserAppPrmBC = new SdtUserAppPrm(context);
         AV19Property = new SdtPropertySDT(context);
         AV20PropertyBC = new SdtUserAppPrm_Property(context);
         GXt_char1 = "";
         AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV15Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV11Error = new SdtErrorSDT(context);
         scmdbuf = "";
         P00D62_A671AppPrmMemPrmParent = new string[] {""} ;
         P00D62_A131AppId = new long[1] ;
         P00D62_A1RepId = new int[1] ;
         P00D62_A672AppPrmMemPrmChild = new string[] {""} ;
         A671AppPrmMemPrmParent = "";
         A672AppPrmMemPrmChild = "";
         AV26UserAppPrmChild = new SdtUserApplicationPermissionSDT(context);
         pr_default = new DataStoreProvider(context, new gamuseraddpermissionsandtheirchildren__default(),
            new Object[][] {
                new Object[] {
               P00D62_A671AppPrmMemPrmParent, P00D62_A131AppId, P00D62_A1RepId, P00D62_A672AppPrmMemPrmChild
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV21RepId ;
      /// <summary>
      /// 1-based loop indexes over the properties and the insert messages.
      /// </summary>
      private int AV29GXV1 ;
      private int AV30GXV2 ;
      private int A1RepId ;
      private long A131AppId ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string A671AppPrmMemPrmParent ;
      private string A672AppPrmMemPrmChild ;
      private bool AV13Inherited ;
      private bool AV22StatusBC ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtUserApplicationPermissionSDT aP1_UserAppPrm ;
      private bool aP2_Inherited ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private IDataStoreProvider pr_default ;
      private string[] P00D62_A671AppPrmMemPrmParent ;
      private long[] P00D62_A131AppId ;
      private int[] P00D62_A1RepId ;
      private string[] P00D62_A672AppPrmMemPrmChild ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV16Messages ;
      private SdtPropertySDT AV19Property ;
      private SdtErrorSDT AV11Error ;
      private GeneXus.Utils.SdtMessages_Message AV15Message ;
      private SdtUserAppPrm AV23UserAppPrmBC ;
      private SdtUserAppPrm_Property AV20PropertyBC ;
      private SdtUserApplicationPermissionSDT AV25UserAppPrm ;
      private SdtUserApplicationPermissionSDT AV26UserAppPrmChild ;
   }

   /// <summary>
   /// Cursor definitions and parameter and result binding for the procedure's single query.
   /// </summary>
   public class gamuseraddpermissionsandtheirchildren__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once, on the first getCursors call, and reused by
      /// every later instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00D62;
            prmP00D62 = new Object[] {
            new ParDef("AV21RepId",GXType.Int32,9,0) ,
            new ParDef("AV25UserAppPrm__Applicationid",GXType.Int64,12,0) ,
            new ParDef("AV25User_1Permissionguid",GXType.Char,40,0)
            };
            // Selects the child GUIDs whose parent equals the given permission within one
            // repository and application, read-only; the ? placeholders take RepId, AppId and the
            // parent GUID, in that order.
            def= new CursorDef[] {
                new CursorDef("P00D62", "SELECT AppPrmMemPrmParent, AppId, RepId, AppPrmMemPrmChild FROM gam.AppPrmMemPrm WHERE RepId = ? and AppId = ? and AppPrmMemPrmParent = ? ORDER BY RepId, AppId, AppPrmMemPrmParent  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00D62,100, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      /// <summary>
      /// Copies columns 1 to 4 into buffer slots 0 to 3; both GUID columns are read as 40-character
      /// strings, matching the Char 40 parameter.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  return;
         }
      }

      /// <summary>
      /// The parameter order must match both the placeholders and the Object[] passed to
      /// pr_default.execute.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
         }
      }

      public string getDataStoreName( )
      {
         // The query runs against the GAM store, even though the provider field is called
         // pr_default.
         return "GAM";
      }

   }

}
