/*
 * Merges an application's languages into its ApplicationProp rows in the GAM data store, with one
 * row per language property. The procedure turns the language list into property records through
 * gamlanguage_convertlanguagetoproperty. For each record it reads the row that matches the
 * repository, application, property id and token. If that row has a non-blank value, the row keeps
 * the online flag and description it carries and takes the new middle part. Otherwise, rows of the
 * same property whose middle part matches are deleted and a fresh row is inserted as online. The
 * __default class holds the four SQL statements and copies the row it reads into the buffers set
 * up in initialize.
 */
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   using System;
   using System.Drawing.Imaging;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Db;
   using GeneXus.Cache;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Mail;
   using GeneXus.Procedure;
   using GeneXus.Search;
   using GeneXus.Storage;
   using GeneXus.Utils;
   using GeneXus.WebControls;
   using GeneXus.Web;
   using GeneXus.Service;
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.Reports;
   using GeneXus.Security;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   public class gam_gxdevenv_applanguages : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain set to true
      /// makes cleanup close the connections it opened.
      /// </summary>
      public gam_gxdevenv_applanguages( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public gam_gxdevenv_applanguages( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Stores both inputs in fields, allocates the working state in initialize, then runs the
      /// body; the fields must be set before ExecutePrivate reads them.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtApplicationSDT aP1_ApplicationSDT )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV17ApplicationSDT = aP1_ApplicationSDT;
         initialize();
         ExecuteImpl();
      }

      /// <summary>
      /// Stores the same two inputs but hands over to SubmitImpl, without calling initialize
      /// itself.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtApplicationSDT aP1_ApplicationSDT )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV17ApplicationSDT = aP1_ApplicationSDT;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // When the application has no languages, nothing is read or written and only cleanup
         // runs.
         if ( AV17ApplicationSDT.gxTpr_Languages.Count > 0 )
         {
            GXt_objcol_SdtPropertySDT1 = AV15Properties;
            // The converter fills its out collection, which is copied back into AV15Properties;
            // each element carries an Id, a Token and a colon-separated Value whose second and
            // third parts are used below.
            new GeneXus.Security.API.gamlanguage_convertlanguagetoproperty(context).execute( AV17ApplicationSDT.gxTpr_Languages, out  GXt_objcol_SdtPropertySDT1) ;
            AV15Properties = GXt_objcol_SdtPropertySDT1;
            // The index starts at 1 and runs to Count inclusive, because Item is addressed from 1.
            AV21GXV1 = 1;
            while ( AV21GXV1 <= AV15Properties.Count )
            {
               AV16PropertySDT = ((SdtPropertySDT)AV15Properties.Item(AV21GXV1));
               // Cleared before each lookup, so a missing row leaves it empty and sends this
               // property to the delete-and-insert branch.
               AV8AppPropValue = "";
               /* Using cursor P00RC2 */
               pr_default.execute(0, new Object[] {AV12CacheRepository.gxTpr_Id, AV17ApplicationSDT.gxTpr_Id, AV16PropertySDT.gxTpr_Id, AV16PropertySDT.gxTpr_Token});
               // Reads at most one row: the unconditional break leaves after the first row, and
               // status 101 means no row matched.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A699AppPropToken = P00RC2_A699AppPropToken[0];
                  A345AppPropId = P00RC2_A345AppPropId[0];
                  A131AppId = P00RC2_A131AppId[0];
                  A1RepId = P00RC2_A1RepId[0];
                  A347AppPropValue = P00RC2_A347AppPropValue[0];
                  n347AppPropValue = P00RC2_n347AppPropValue[0];
                  AV8AppPropValue = StringUtil.Trim( A347AppPropValue);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Cursor 0 is closed before any write below, and every cursor here is closed right
               // after use.
               pr_default.close(0);
               // A value made only of spaces counts as empty and takes the delete-and-insert path.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8AppPropValue)) )
               {
                  // The online flag and old description are taken only when the stored value
                  // splits into exactly three parts; for example, false:A:Old gives Online false
                  // and description Old.
                  AV18aVar = GxRegex.Split(AV8AppPropValue,":");
                  if ( AV18aVar.Count == 3 )
                  {
                     AV20Online = BooleanUtil.Val( StringUtil.Trim( (String)(AV18aVar.Item(1))));
                     AV19OldDescription = StringUtil.Trim( (String)(AV18aVar.Item(3)));
                  }
                  // The new property value supplies the middle part, and its third part is used
                  // only when no old description was found.
                  AV18aVar = GxRegex.Split(AV16PropertySDT.gxTpr_Value,":");
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19OldDescription)) )
                  {
                     AV19OldDescription = StringUtil.Trim( (String)(AV18aVar.Item(3)));
                  }
                  // Example: a stored value of false:A:Old and a new value of true:B:New give
                  // false:B:Old, which is the stored flag, the new middle part and the stored
                  // description.
                  AV8AppPropValue = StringUtil.Format( "%1:%2:%3", StringUtil.Trim( StringUtil.BoolToStr( AV20Online)), (String)(AV18aVar.Item(2)), AV19OldDescription, "", "", "", "", "", "");
                  // Clearing the null flag makes the update write AppPropValue as a value; the
                  // flag travels just before the value in the parameter array.
                  n347AppPropValue = false;
                  /* Using cursor P00RC3 */
                  pr_default.execute(1, new Object[] {n347AppPropValue, AV8AppPropValue, AV12CacheRepository.gxTpr_Id, AV17ApplicationSDT.gxTpr_Id, AV16PropertySDT.gxTpr_Id, AV16PropertySDT.gxTpr_Token});
                  pr_default.close(1);
                  // Marks ApplicationProp as changed in the smart cache provider, which matters
                  // because P00RC2 is declared cacheable; each write below is followed by the same
                  // call.
                  pr_default.SmartCacheProvider.SetUpdated("ApplicationProp") ;
               }
               else
               {
                  AV18aVar = GxRegex.Split(AV16PropertySDT.gxTpr_Value,":");
                  // Builds a LIKE pattern from the new middle part: B gives %:B:%. Only %1 is
                  // filled, and the bare % signs stay as SQL wildcards.
                  AV8AppPropValue = StringUtil.Format( "%:%1:%", (String)(AV18aVar.Item(2)), "", "", "", "", "", "", "", "");
                  // The pattern is held apart for the delete, which removes rows of this
                  // repository, application and property id whose value has that middle part,
                  // whatever their token.
                  lV8AppPropValue = AV8AppPropValue;
                  /* Using cursor P00RC4 */
                  pr_default.execute(2, new Object[] {AV12CacheRepository.gxTpr_Id, AV17ApplicationSDT.gxTpr_Id, AV16PropertySDT.gxTpr_Id, lV8AppPropValue});
                  pr_default.close(2);
                  pr_default.SmartCacheProvider.SetUpdated("ApplicationProp") ;
                  // New rows start online: the first part is the message text for true, followed
                  // by the new value's second and third parts, as in true:B:New.
                  AV8AppPropValue = StringUtil.Format( "%1:%2:%3", context.GetMessage( "true", ""), (String)(AV18aVar.Item(2)), (String)(AV18aVar.Item(3)), "", "", "", "", "", "");
                  /*
                     INSERT RECORD ON TABLE ApplicationProp

                  */
                  A1RepId = AV12CacheRepository.gxTpr_Id;
                  // The key columns take the same four values used for the lookup.
                  A131AppId = AV17ApplicationSDT.gxTpr_Id;
                  A345AppPropId = AV16PropertySDT.gxTpr_Id;
                  A699AppPropToken = AV16PropertySDT.gxTpr_Token;
                  A347AppPropValue = AV8AppPropValue;
                  n347AppPropValue = false;
                  /* Using cursor P00RC5 */
                  pr_default.execute(3, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken, n347AppPropValue, A347AppPropValue});
                  pr_default.close(3);
                  pr_default.SmartCacheProvider.SetUpdated("ApplicationProp") ;
                  // A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate message,
                  // and any other status resets both, so the latest insert's outcome is what
                  // remains.
                  if (  (pr_default.getStatus(3) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               AV21GXV1 = (int)(AV21GXV1+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes the cursors, then closes the connections only when this instance created its own
      /// context, then exits.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates the collections, the strings and the one-element buffers that receive the P00RC2
      /// row, then builds the provider; execute calls this before the body runs.
      /// </summary>
      public override void initialize( )
      {
         AV15Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
         GXt_objcol_SdtPropertySDT1 = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
         AV16PropertySDT = new SdtPropertySDT(context);
         AV8AppPropValue = "";
         P00RC2_A699AppPropToken = new String[] {""} ;
         P00RC2_A345AppPropId = new String[] {""} ;
         P00RC2_A131AppId = new long[1] ;
         P00RC2_A1RepId = new int[1] ;
         P00RC2_A347AppPropValue = new String[] {""} ;
         P00RC2_n347AppPropValue = new bool[] {false} ;
         A699AppPropToken = "";
         A345AppPropId = "";
         A347AppPropValue = "";
         AV18aVar = new GxSimpleCollection<string>();
         AV19OldDescription = "";
         lV8AppPropValue = "";
         Gx_emsg = "";
         // The buffer list is indexed by cursor: cursor 0 gets the six arrays that getResults
         // fills in the same order, and the three write cursors get none because they return no
         // rows.
         pr_default = new DataStoreProvider(context, new GeneXus.Security.API.gam_gxdevenv_applanguages__default(),
            new Object[][] {
                new Object[] {
               P00RC2_A699AppPropToken, P00RC2_A345AppPropId, P00RC2_A131AppId, P00RC2_A1RepId, P00RC2_A347AppPropValue, P00RC2_n347AppPropValue
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Position in AV15Properties for the main loop, counted from 1.
      /// </summary>
      private int AV21GXV1 ;
      private int A1RepId ;
      private int GX_INS138 ;
      private long A131AppId ;
      private string A699AppPropToken ;
      private string A345AppPropId ;
      private string Gx_emsg ;
      /// <summary>
      /// Null indicator for AppPropValue; false means the column holds a value.
      /// </summary>
      private bool n347AppPropValue ;
      /// <summary>
      /// Online flag read from the first part of a stored three-part value.
      /// </summary>
      private bool AV20Online ;
      private string AV8AppPropValue ;
      private string A347AppPropValue ;
      private string AV19OldDescription ;
      /// <summary>
      /// LIKE pattern passed to the delete cursor.
      /// </summary>
      private string lV8AppPropValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtPropertySDT> AV15Properties ;
      private GXBaseCollection<SdtPropertySDT> GXt_objcol_SdtPropertySDT1 ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtApplicationSDT AV17ApplicationSDT ;
      private SdtPropertySDT AV16PropertySDT ;
      private IDataStoreProvider pr_default ;
      private string[] P00RC2_A699AppPropToken ;
      private string[] P00RC2_A345AppPropId ;
      private long[] P00RC2_A131AppId ;
      private int[] P00RC2_A1RepId ;
      private string[] P00RC2_A347AppPropValue ;
      private bool[] P00RC2_n347AppPropValue ;
      /// <summary>
      /// Parts of a colon-split value, read with Item counted from 1.
      /// </summary>
      private GxSimpleCollection<string> AV18aVar ;
   }

   /// <summary>
   /// Supplies the SQL and parameter layouts for the four cursors, all on the GAM data store, and
   /// copies the row that is read into the procedure's buffers.
   /// </summary>
   public class gam_gxdevenv_applanguages__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Only cursor 0 returns rows: each column goes into element 0 of the matching buffer in
      /// SELECT column order, and the null flag of column 5 fills the last slot.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      public gam_gxdevenv_applanguages__default(  )
      {
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Built on the first call only; later calls find def set and do nothing.
         if ( def == null )
         {
          Object[] prmP00RC2;
          prmP00RC2 = new Object[] {
          new ParDef("AV12CacheRepository__Id", GXType.Int32, 9, 0) ,
          new ParDef("AV17ApplicationSDT__Id", GXType.Number, 12, 0) ,
          new ParDef("AV16PropertySDT__Id",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("AV16PropertySDT__Token",GXType.NChar,40,0){ChkEmpty=true}
          } ;
          // The value parameter comes first because SET precedes WHERE in the update text;
          // execute(1) passes the null flag and value, then the four keys in that order.
          Object[] prmP00RC3;
          prmP00RC3 = new Object[] {
          new ParDef("AppPropValue",GXType.NVarChar,2000,100){Nullable=true,ChkEmpty=true} ,
          new ParDef("AV12CacheRepository__Id", GXType.Int32, 9, 0) ,
          new ParDef("AV17ApplicationSDT__Id", GXType.Number, 12, 0) ,
          new ParDef("AV16PropertySDT__Id",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("AV16PropertySDT__Token",GXType.NChar,40,0){ChkEmpty=true}
          } ;
          // There is no token parameter, so the delete matches the property id and value pattern
          // under any token.
          Object[] prmP00RC4;
          prmP00RC4 = new Object[] {
          new ParDef("AV12CacheRepository__Id", GXType.Int32, 9, 0) ,
          new ParDef("AV17ApplicationSDT__Id", GXType.Number, 12, 0) ,
          new ParDef("AV16PropertySDT__Id",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("lV8AppPropValue",GXType.NVarChar,2000,100){ChkEmpty=true}
          } ;
          Object[] prmP00RC5;
          prmP00RC5 = new Object[] {
          new ParDef("RepId", GXType.Int32, 9, 0) ,
          new ParDef("AppId", GXType.Number, 12, 0) ,
          new ParDef("AppPropId",GXType.VarChar,60,0){ChkEmpty=true} ,
          new ParDef("AppPropToken",GXType.VarChar,40,0){ChkEmpty=true} ,
          new ParDef("AppPropValue",GXType.NVarChar,2000,100){Nullable=true,ChkEmpty=true}
          } ;
          // Placeholders are bound by position to the ParDef arrays, so reordering either side
          // changes which value lands in which column. The select is marked HARDLY_EVER for the
          // cache, which is why every write reports ApplicationProp as updated.
          def= new CursorDef[] {
              new CursorDef("P00RC2", "SELECT AppPropToken, AppPropId, AppId, RepId, AppPropValue FROM ApplicationProp WHERE RepId = :AV12CacheRepository__Id and AppId = :AV17ApplicationSDT__Id and AppPropId = :AV16PropertySDT__Id and AppPropToken = :AV16PropertySDT__Token ORDER BY RepId, AppId, AppPropId, AppPropToken ",false,GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP00RC2,1,GxCacheFrequency.HARDLY_EVER,false,true)
             ,new CursorDef("P00RC3", "UPDATE ApplicationProp SET AppPropValue=:AppPropValue  WHERE RepId = :AV12CacheRepository__Id and AppId = :AV17ApplicationSDT__Id and AppPropId = :AV16PropertySDT__Id and AppPropToken = :AV16PropertySDT__Token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00RC3)
             ,new CursorDef("P00RC4", "DELETE FROM ApplicationProp  WHERE (RepId = :AV12CacheRepository__Id and AppId = :AV17ApplicationSDT__Id and AppPropId = :AV16PropertySDT__Id) AND (AppPropValue like :lV8AppPropValue)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00RC4)
             ,new CursorDef("P00RC5", "INSERT INTO ApplicationProp(RepId, AppId, AppPropId, AppPropToken, AppPropValue) VALUES(:RepId, :AppId, :AppPropId, :AppPropToken, :AppPropValue)", GxErrorMask.GX_NOMASK,prmP00RC5)
          };
       }
    }

 }
}
