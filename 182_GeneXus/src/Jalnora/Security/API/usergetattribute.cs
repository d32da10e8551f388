/*
 * Looks up one attribute of a user in the GAM store by the user's GUID and an attribute id. It
 * returns the attribute, with its list of values when the attribute is marked multi-valued,
 * together with any errors. execute stores the inputs, creates fresh outputs and calls initialize
 * to set up the row buffers and the data store provider. It then calls executePrivate, which first
 * gets the cache connection from gamgetrepositoryconnection and stops if that call reports errors.
 * usergetattribute__default supplies the two cursors, one for the attribute row and one for its
 * multiple values, and cleanup closes connections only when the instance built its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging.Common;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Search;
namespace Jalnora.Security.API {
   public class usergetattribute : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and loads its own context, so IsMain is true and cleanup closes
      /// the connections.
      /// </summary>
      public usergetattribute( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public usergetattribute( IGxContext context )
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
      /// initialize must run before executePrivate because it creates pr_default and the buffers
      /// that the cursors fill.
      /// </summary>
      public void execute( SdtUserSDT aP0_User ,
                           string aP1_AttributeId ,
                           out SdtUserAttributeSDT aP2_Attribute ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV13User = aP0_User;
         this.AV17AttributeId = aP1_AttributeId;
         this.AV8Attribute = new SdtUserAttributeSDT(context) ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Attribute=this.AV8Attribute;
         aP3_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Works like execute, but returns the error collection and passes the attribute out through
      /// the parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       string aP1_AttributeId ,
                                                       out SdtUserAttributeSDT aP2_Attribute )
      {
         execute(aP0_User, aP1_AttributeId, out aP2_Attribute, out aP3_Errors);
         return AV11Errors ;
      }

      /// <summary>
      /// Runs the lookup on a thread pool worker, using a new instance whose context takes its
      /// settings from this one. The outputs handed back are this instance's own fields, not those
      /// of the queued instance.
      /// </summary>
      public void executeSubmit( SdtUserSDT aP0_User ,
                                 string aP1_AttributeId ,
                                 out SdtUserAttributeSDT aP2_Attribute ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         usergetattribute objusergetattribute;
         objusergetattribute = new usergetattribute();
         objusergetattribute.AV13User = aP0_User;
         objusergetattribute.AV17AttributeId = aP1_AttributeId;
         objusergetattribute.AV8Attribute = new SdtUserAttributeSDT(context) ;
         objusergetattribute.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objusergetattribute.context.SetSubmitInitialConfig(context);
         objusergetattribute.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objusergetattribute);
         aP2_Attribute=this.AV8Attribute;
         aP3_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Exceptions from the background run are written to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((usergetattribute)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // The out argument replaces the error collection created in execute, so any errors
         // reported here become the procedure's result.
         new gamgetrepositoryconnection(context ).execute( ref  AV16CacheRepository, out  AV15CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // A GUID that is empty or holds only trailing spaces yields error 8 without querying the
         // database.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13User.gxTpr_Guid)) )
         {
            // Becomes 1 once a matching attribute row is read; if it is still 0 after the loop,
            // error 137 is added.
            AV20GXLvl8 = 0;
            /* Using cursor P00AS2 */
            pr_default.execute(0, new Object[] {AV13User.gxTpr_Guid, AV17AttributeId});
            // Status 101 ends the loop, and the break after the first row means only one attribute
            // row is used.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A68UserAttId = P00AS2_A68UserAttId[0];
               A286UserGUID = P00AS2_A286UserGUID[0];
               A70UserAttIsMV = P00AS2_A70UserAttIsMV[0];
               A71UserAttVal = P00AS2_A71UserAttVal[0];
               n71UserAttVal = P00AS2_n71UserAttVal[0];
               AV20GXLvl8 = 1;
               AV8Attribute.gxTpr_Id = A68UserAttId;
               AV8Attribute.gxTpr_Ismultivalue = A70UserAttIsMV;
               AV8Attribute.gxTpr_Value = A71UserAttVal;
               // Only multi-valued attributes read their value rows. Each row becomes a new object
               // added to Multivalues in the order the cursor returns the rows.
               if ( A70UserAttIsMV )
               {
                  /* Using cursor P00AS3 */
                  pr_default.execute(1, new Object[] {A286UserGUID, A68UserAttId});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A72UserAttMVId = P00AS3_A72UserAttMVId[0];
                     A73UserAttMVVal = P00AS3_A73UserAttMVVal[0];
                     n73UserAttMVVal = P00AS3_n73UserAttMVVal[0];
                     AV9AttributeMV = new SdtUserAttributeSDT_MultiValue(context);
                     AV9AttributeMV.gxTpr_Id = A72UserAttMVId;
                     AV9AttributeMV.gxTpr_Value = A73UserAttMVVal;
                     AV8Attribute.gxTpr_Multivalues.Add(AV9AttributeMV, 0);
                     pr_default.readNext(1);
                  }
                  pr_default.close(1);
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            if ( AV20GXLvl8 == 0 )
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 137;
               AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
               AV11Errors.Add(AV10Error, 0);
            }
         }
         else
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 8;
            AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
            AV11Errors.Add(AV10Error, 0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only for an instance that owns its context.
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

      /// <summary>
      /// Each P00AS2_ and P00AS3_ field is a one-element array that getResults writes into. The
      /// provider receives these arrays grouped per cursor, in the same order as the buf slots in
      /// getResults. For example, slot 4 of cursor 0 is P00AS2_n71UserAttVal.
      /// </summary>
      public override void initialize( )
      {
         AV16CacheRepository = new SdtCacheRepository(context);
         AV15CacheConnectionCli = new SdtCacheConnectionCli(context);
         scmdbuf = "";
         P00AS2_A68UserAttId = new string[] {""} ;
         P00AS2_A286UserGUID = new string[] {""} ;
         P00AS2_A70UserAttIsMV = new bool[] {false} ;
         P00AS2_A71UserAttVal = new string[] {""} ;
         P00AS2_n71UserAttVal = new bool[] {false} ;
         A68UserAttId = "";
         A286UserGUID = "";
         A71UserAttVal = "";
         P00AS3_A286UserGUID = new string[] {""} ;
         P00AS3_A68UserAttId = new string[] {""} ;
         P00AS3_A72UserAttMVId = new string[] {""} ;
         P00AS3_A73UserAttMVVal = new string[] {""} ;
         P00AS3_n73UserAttMVVal = new bool[] {false} ;
         A72UserAttMVId = "";
         A73UserAttMVVal = "";
         AV9AttributeMV = new SdtUserAttributeSDT_MultiValue(context);
         AV10Error = new SdtErrorSDT(context);
         pr_default = new DataStoreProvider(context, new usergetattribute__default(),
            new Object[][] {
                new Object[] {
               P00AS2_A68UserAttId, P00AS2_A286UserGUID, P00AS2_A70UserAttIsMV, P00AS2_A71UserAttVal, P00AS2_n71UserAttVal
               }
               , new Object[] {
               P00AS3_A286UserGUID, P00AS3_A68UserAttId, P00AS3_A72UserAttMVId, P00AS3_A73UserAttMVVal, P00AS3_n73UserAttMVVal
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Found flag for the attribute row read in executePrivate.
      /// </summary>
      private short AV20GXLvl8 ;
      private string AV17AttributeId ;
      private string scmdbuf ;
      private string A68UserAttId ;
      private string A286UserGUID ;
      private string A72UserAttMVId ;
      private bool A70UserAttIsMV ;
      /// <summary>
      /// True when the attribute value column of the last row read was null.
      /// </summary>
      private bool n71UserAttVal ;
      private bool n73UserAttMVVal ;
      private string A71UserAttVal ;
      private string A73UserAttMVVal ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00AS2_A68UserAttId ;
      private string[] P00AS2_A286UserGUID ;
      private bool[] P00AS2_A70UserAttIsMV ;
      private string[] P00AS2_A71UserAttVal ;
      private bool[] P00AS2_n71UserAttVal ;
      private string[] P00AS3_A286UserGUID ;
      private string[] P00AS3_A68UserAttId ;
      private string[] P00AS3_A72UserAttMVId ;
      private string[] P00AS3_A73UserAttMVVal ;
      private bool[] P00AS3_n73UserAttMVVal ;
      private SdtUserAttributeSDT aP2_Attribute ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtUserAttributeSDT AV8Attribute ;
      private SdtUserAttributeSDT_MultiValue AV9AttributeMV ;
      private SdtCacheConnectionCli AV15CacheConnectionCli ;
      private SdtCacheRepository AV16CacheRepository ;
      private SdtErrorSDT AV10Error ;
      private SdtUserSDT AV13User ;
   }

   /// <summary>
   /// Holds the fixed SQL for the two cursors of usergetattribute and moves values between the
   /// statements and the procedure's buffers.
   /// </summary>
   public class usergetattribute__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so it is built once by the first getCursors call and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AS2;
            // The GUID binds as 40 characters and the attribute id as 36, the same widths
            // getResults reads back.
            prmP00AS2 = new Object[] {
            new ParDef("AV13User__Guid",GXType.Char,40,0) ,
            new ParDef("AV17AttributeId",GXType.Char,36,0)
            };
            Object[] prmP00AS3;
            prmP00AS3 = new Object[] {
            new ParDef("UserGUID",GXType.Char,40,0) ,
            new ParDef("UserAttId",GXType.Char,36,0)
            };
            // Both statements filter on the same GUID and attribute id pair, so P00AS3 returns the
            // value rows of the attribute that P00AS2 found.
            def = new CursorDef[] {
                new CursorDef("P00AS2", "SELECT UserAttId, UserGUID, UserAttIsMV, UserAttVal FROM gam.UserAttribute WHERE (UserGUID = ( ? )) AND (UserAttId = ( ? )) ORDER BY UserGUID, UserAttId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AS2,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00AS3", "SELECT UserGUID, UserAttId, UserAttMVId, UserAttMVVal FROM gam.UserAttributeMV WHERE (UserGUID = ( ? )) AND (UserAttId = ( ? )) ORDER BY UserGUID, UserAttId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AS3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Each row fills single-element buffers, and the varchar value takes a second slot for its
      /// null flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 36);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 36);
                  ((string[]) buf[2])[0] = rslt.getString(3, 255);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  break;
         }
      }

      /// <summary>
      /// Both cursors bind the GUID first and the attribute id second, in the order of their WHERE
      /// clauses.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
         }
      }

      /// <summary>
      /// Both cursors run against the data store named GAM.
      /// </summary>
      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
