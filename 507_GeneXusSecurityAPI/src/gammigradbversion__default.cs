/*
 * Three classes serve a GAM security data store. The first holds the statements for one stored
 * setting: an UPDATE of the SYSPAR row whose id is 'GAMVersion', and a plain INSERT into SYSPAR.
 * The second is a procedure that looks up the repository and, for the "OTP" email type, reads
 * authentication type properties through two cursors to fill an email subject and body. The third
 * is a procedure that splits a semicolon-separated URL list into numbered property entries, and
 * can set the first non-empty URL apart. Both procedures copy their arguments into fields, call
 * initialize, run, and then copy fields back to out parameters.
 */
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Http;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Service;
using GeneXus.Http.Server;
namespace GeneXus.Security.API {
   public class gammigradbversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance of the helper shares it; cursorDefinitions builds it once and
      /// later calls find it non-null and keep it.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The only parameter of the UPDATE binds the new SYSPARVAL; the row id is the literal
            // 'GAMVersion' in the SQL, so only that row can change.
            Object[] prmP00S32 ;
            prmP00S32 = new Object[] {
            new ParDef("?SysParVal", GXType.VarChar, 254, 0)
            } ;
            Object[] prmP00S33 ;
            // Bound in the order of the INSERT column list: the id (up to 30 characters) first,
            // then the value (up to 254).
            prmP00S33 = new Object[] {
            new ParDef("?SysParId", GXType.VarChar, 30, 0) ,
            new ParDef("?SysParVal", GXType.VarChar, 254, 0)
            } ;
            // Position in this array is the cursor index: 0 is the UPDATE and 1 is the INSERT.
            // Only the UPDATE adds GX_MASKLOOPLOCK to its error mask.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00S32", "UPDATE \"SYSPAR\" SET \"SYSPARVAL\"=?  WHERE \"SYSPARID\" = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00S32)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00S33", "INSERT INTO \"SYSPAR\"(\"SYSPARID\", \"SYSPARVAL\") VALUES(?, ?)", GxErrorMask.GX_NOMASK, prmP00S33)
            };
         }
      }

      /// <summary>
      /// Left empty because neither cursor is a SELECT, so there are no result columns to copy into
      /// buf.
      /// </summary>
      public  void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
      {
      }

      /// <summary>
      /// Names the data store that these cursor definitions run against.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Explicit interface implementation that hands parameter binding to the base helper
      /// unchanged.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              IFieldSetter rslt ,
                                                              Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

   /// <summary>
   /// Returns the subject and body texts configured for an authentication type's one-time-password
   /// email, or an error for any other email type.
   /// </summary>
   public class authenticationtypegetemailtext : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and loads the data stores, and IsMain = true
      /// makes cleanup close the connections.
      /// </summary>
      public authenticationtypegetemailtext( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore("Gam") ;
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: it shares the caller's context, and IsMain = false leaves the caller's
      /// connections open at cleanup.
      /// </summary>
      public authenticationtypegetemailtext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore("Gam") ;
      }

      public void execute( string aP0_EmailType ,
                           string aP1_Language ,
                           string aP2_AuthTypeName ,
                           out string aP3_EmailSubject ,
                           out string aP4_EmailBody ,
                           out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         // initialize, called next, sets subject, body and the error collection again, so these
         // assignments are overwritten before the procedure runs.
         this.AV12EmailType = aP0_EmailType;
         this.AV15Language = aP1_Language;
         this.AV16AuthTypeName = aP2_AuthTypeName;
         this.AV11EmailSubject = "" ;
         this.AV10EmailBody = "" ;
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecuteImpl();
         aP3_EmailSubject=this.AV11EmailSubject;
         aP4_EmailBody=this.AV10EmailBody;
         aP5_Errors=this.AV14Errors;
      }

      /// <summary>
      /// Passes the aP5_Errors field as the out target and returns AV14Errors, so callers get the
      /// errors as the return value instead of an out argument.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_EmailType ,
                                                       string aP1_Language ,
                                                       string aP2_AuthTypeName ,
                                                       out string aP3_EmailSubject ,
                                                       out string aP4_EmailBody )
      {
         execute(aP0_EmailType, aP1_Language, aP2_AuthTypeName, out aP3_EmailSubject, out aP4_EmailBody, out aP5_Errors);
         return AV14Errors ;
      }

      /// <summary>
      /// Unlike execute, this does not call initialize, and it copies the output fields to the out
      /// parameters as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_EmailType ,
                                 string aP1_Language ,
                                 string aP2_AuthTypeName ,
                                 out string aP3_EmailSubject ,
                                 out string aP4_EmailBody ,
                                 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV12EmailType = aP0_EmailType;
         this.AV15Language = aP1_Language;
         this.AV16AuthTypeName = aP2_AuthTypeName;
         this.AV11EmailSubject = "" ;
         this.AV10EmailBody = "" ;
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP3_EmailSubject=this.AV11EmailSubject;
         aP4_EmailBody=this.AV10EmailBody;
         aP5_Errors=this.AV14Errors;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV14Errors) ;
         if ( AV14Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Any tracing level above zero writes the inputs and the repository as JSON to the status
         // messages.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"==+++AuthenticationTypeGetEmailText"+" ====== START ---");
            context.StatusMessage( "GAMTrace-"+"Parm1:"+AV12EmailType);
            context.StatusMessage( "GAMTrace-"+"Parm2:"+AV15Language);
            context.StatusMessage( "GAMTrace-"+"Parm3:"+AV16AuthTypeName);
            context.StatusMessage( "GAMTrace-"+"&CacheRepository:"+AV9CacheRepository.ToJSonString(false, true));
            new gamgetstacktrace(context ).execute();
         }
         // Only an email type equal to "OTP" reads properties; any other value, including an empty
         // one, takes the error branch.
         if ( StringUtil.StrCmp(AV12EmailType, "OTP") == 0 )
         {
            /* Using cursor P00ST2 */
            pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV16AuthTypeName, AV15Language});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A752AutTypePropToken = P00ST2_A752AutTypePropToken[0] ;
               A341AutTypePropId = P00ST2_A341AutTypePropId[0] ;
               A344AutTypeName = P00ST2_A344AutTypeName[0] ;
               A1RepId = P00ST2_A1RepId[0] ;
               A343AutTypePropValue = P00ST2_A343AutTypePropValue[0] ;
               n343AutTypePropValue = P00ST2_n343AutTypePropValue[0] ;
               // The property id is compared against the localized text for the message key, not
               // the key itself. If several rows match, the last one read wins; if none match, the
               // subject stays empty.
               if ( StringUtil.StrCmp(A341AutTypePropId, context.GetMessage( "Email.SubjectForOneTimePassword", "")) == 0 )
               {
                  AV11EmailSubject = StringUtil.Trim( A343AutTypePropValue);
               }
               pr_default.readNext(0);
            }
            // Cursor 0 is closed before cursor 1 opens with the same three parameters.
            pr_default.close(0);
            /* Using cursor P00ST3 */
            pr_default.execute(1, new Object[] {AV9CacheRepository.gxTpr_Id, AV16AuthTypeName, AV15Language});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A752AutTypePropToken = P00ST3_A752AutTypePropToken[0] ;
               A341AutTypePropId = P00ST3_A341AutTypePropId[0] ;
               A344AutTypeName = P00ST3_A344AutTypeName[0] ;
               A1RepId = P00ST3_A1RepId[0] ;
               A343AutTypePropValue = P00ST3_A343AutTypePropValue[0] ;
               n343AutTypePropValue = P00ST3_n343AutTypePropValue[0] ;
               // Works the same way as the subject loop, but matches the body key and writes the
               // trimmed value to AV10EmailBody.
               if ( StringUtil.StrCmp(A341AutTypePropId, context.GetMessage( "Email.BodyForOneTimePassword", "")) == 0 )
               {
                  AV10EmailBody = StringUtil.Trim( A343AutTypePropValue);
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         else
         {
            // Error code 472, with its message text taken from the GAM error-message domain for
            // that code.
            AV13Error = new SdtErrorSDT(context);
            AV13Error.gxTpr_Code = 472;
            AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code);
            AV14Errors.Add(AV13Error, 0);
         }
         // Tracing writes the results and errors, so a failed or non-OTP call is also traced.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"&EmailSubject:"+AV11EmailSubject);
            context.StatusMessage( "GAMTrace-"+"&EmailBody:"+AV10EmailBody);
            context.StatusMessage( "GAMTrace-"+"&Errors:"+AV14Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-"+"==++-AuthenticationTypeGetEmailText"+" ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Closes this procedure's cursors, and closes connections only when it owns the context. It
      /// runs on every exit path of ExecutePrivate.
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
      /// Allocates one-element buffers for each cursor column. The data store provider writes each
      /// fetched row into element 0, so the loops read index 0 after every fetch.
      /// </summary>
      public override void initialize( )
      {
         AV11EmailSubject = "" ;
         AV10EmailBody = "" ;
         AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         P00ST2_A752AutTypePropToken = new string[] {""} ;
         P00ST2_A341AutTypePropId = new string[] {""} ;
         P00ST2_A344AutTypeName = new string[] {""} ;
         P00ST2_A1RepId = new int[1] ;
         P00ST2_A343AutTypePropValue = new string[] {""} ;
         P00ST2_n343AutTypePropValue = new bool[] {false} ;
         A752AutTypePropToken = "" ;
         A341AutTypePropId = "" ;
         A344AutTypeName = "" ;
         A343AutTypePropValue = "" ;
         P00ST3_A752AutTypePropToken = new string[] {""} ;
         P00ST3_A341AutTypePropId = new string[] {""} ;
         P00ST3_A344AutTypeName = new string[] {""} ;
         P00ST3_A1RepId = new int[1] ;
         P00ST3_A343AutTypePropValue = new string[] {""} ;
         P00ST3_n343AutTypePropValue = new bool[] {false} ;
         AV13Error = new SdtErrorSDT(context);
         // Each inner array's buffers must follow the column order of the cursor at the same index
         // in authenticationtypegetemailtext__default: index 0 for P00ST2 and index 1 for P00ST3.
         pr_default = new DataStoreProvider(context, new authenticationtypegetemailtext__default(),
            new Object[][] {
                new Object[] {
               P00ST2_A752AutTypePropToken, P00ST2_A341AutTypePropId, P00ST2_A344AutTypeName, P00ST2_A1RepId, P00ST2_A343AutTypePropValue, P00ST2_n343AutTypePropValue
               }
               , new Object[] {
               P00ST3_A752AutTypePropToken, P00ST3_A341AutTypePropId, P00ST3_A344AutTypeName, P00ST3_A1RepId, P00ST3_A343AutTypePropValue, P00ST3_n343AutTypePropValue
               }
            }
         );
      }

      private int A1RepId ;
      private string AV12EmailType ;
      private string AV15Language ;
      private string AV16AuthTypeName ;
      private string AV11EmailSubject ;
      private string A752AutTypePropToken ;
      private string A341AutTypePropId ;
      private string A344AutTypeName ;
      private bool n343AutTypePropValue ;
      private string AV10EmailBody ;
      private string A343AutTypePropValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtErrorSDT> AV14Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private IDataStoreProvider pr_default ;
      private string[] P00ST2_A752AutTypePropToken ;
      private string[] P00ST2_A341AutTypePropId ;
      private string[] P00ST2_A344AutTypeName ;
      private int[] P00ST2_A1RepId ;
      private string[] P00ST2_A343AutTypePropValue ;
      private bool[] P00ST2_n343AutTypePropValue ;
      private string[] P00ST3_A752AutTypePropToken ;
      private string[] P00ST3_A341AutTypePropId ;
      private string[] P00ST3_A344AutTypeName ;
      private int[] P00ST3_A1RepId ;
      private string[] P00ST3_A343AutTypePropValue ;
      private bool[] P00ST3_n343AutTypePropValue ;
      private SdtErrorSDT AV13Error ;
      private string aP3_EmailSubject ;
      private string aP4_EmailBody ;
      private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
   }

   /// <summary>
   /// Turns "url1;url2;..." into PropertySDT entries that share one property id and are told apart
   /// by their position in the list.
   /// </summary>
   public class gamconverturllisttoproperties : GeneXus.Procedure.GXProcedure
   {
      public gamconverturllisttoproperties( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain = false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public gamconverturllisttoproperties( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_PropertyId ,
                           bool aP2_useFirstURLSeparately ,
                           string aP3_URLListWithSemicolon ,
                           out GXBaseCollection<SdtPropertySDT> aP4_URLProperty_List ,
                           out string aP5_FirstURL )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV20PropertyId = aP1_PropertyId;
         this.AV21useFirstURLSeparately = aP2_useFirstURLSeparately;
         this.AV17URLListWithSemicolon = aP3_URLListWithSemicolon;
         this.AV18URLProperty_List = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security") ;
         this.AV15FirstURL = "" ;
         initialize();
         ExecuteImpl();
         aP4_URLProperty_List=this.AV18URLProperty_List;
         aP5_FirstURL=this.AV15FirstURL;
      }

      /// <summary>
      /// Returns the first URL as the result and passes the list through the out parameter.
      /// </summary>
      public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                string aP1_PropertyId ,
                                bool aP2_useFirstURLSeparately ,
                                string aP3_URLListWithSemicolon ,
                                out GXBaseCollection<SdtPropertySDT> aP4_URLProperty_List )
      {
         execute(aP0_CacheRepository, aP1_PropertyId, aP2_useFirstURLSeparately, aP3_URLListWithSemicolon, out aP4_URLProperty_List, out aP5_FirstURL);
         return AV15FirstURL ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_PropertyId ,
                                 bool aP2_useFirstURLSeparately ,
                                 string aP3_URLListWithSemicolon ,
                                 out GXBaseCollection<SdtPropertySDT> aP4_URLProperty_List ,
                                 out string aP5_FirstURL )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV20PropertyId = aP1_PropertyId;
         this.AV21useFirstURLSeparately = aP2_useFirstURLSeparately;
         this.AV17URLListWithSemicolon = aP3_URLListWithSemicolon;
         this.AV18URLProperty_List = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security") ;
         this.AV15FirstURL = "" ;
         SubmitImpl();
         aP4_URLProperty_List=this.AV18URLProperty_List;
         aP5_FirstURL=this.AV15FirstURL;
      }

      /// <summary>
      /// GxRegex.Split on ";" gives a 1-based collection, read with Item(AV11i). For example,
      /// "a;;b" gives the items "a", "" and "b".
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         AV16aURL = GxRegex.Split(AV17URLListWithSemicolon,";") ;
         // AV11i is both the loop index and the token. Empty items are skipped, but the index
         // still advances, so with "a;;b" and no separate first URL the tokens are "1" and "3".
         AV11i = 1 ;
         if ( AV16aURL.Count > 0 )
         {
            // Means the first non-empty item, not item 1: in ";x;y" the item "x" counts as first.
            AV19isFirstURL = true;
            while ( AV11i <= AV16aURL.Count )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( ((string)AV16aURL.Item(AV11i)))) )
               {
                  if ( AV19isFirstURL )
                  {
                     AV19isFirstURL = false;
                     // With separation on, the first non-empty item goes through
                     // gamgeturlwithoutlastbar into AV15FirstURL and is not added to the list. For
                     // "a;;b" only "b" is listed, with token "3".
                     if ( AV21useFirstURLSeparately )
                     {
                        GXt_char1 = AV15FirstURL;
                        new gamgeturlwithoutlastbar(context ).execute(  ((string)AV16aURL.Item(AV11i)), out  GXt_char1) ;
                        AV15FirstURL = GXt_char1;
                     }
                     else
                     {
                        /* Execute user subroutine: 'ADDTOLIST' */
                        S111 ();
                        // If the subroutine signals a return, the procedure cleans up and stops
                        // without processing the remaining items.
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                  }
                  else
                  {
                     /* Execute user subroutine: 'ADDTOLIST' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               AV11i = (int)(AV11i+1) ;
            }
         }
         else if ( AV21useFirstURLSeparately )
         {
            GXt_char1 = AV15FirstURL;
            new gamgeturlwithoutlastbar(context ).execute(  AV17URLListWithSemicolon, out  GXt_char1) ;
            AV15FirstURL = GXt_char1;
         }
         else
         {
            // AV11i is still 1 here, so this lone entry gets the token "1" and a value derived
            // from the whole input string.
            AV13PropertySDT = new SdtPropertySDT(context);
            AV13PropertySDT.gxTpr_Id = StringUtil.Trim( AV20PropertyId);
            // Str with length 6 and 0 decimals gives a right-aligned number, and Trim strips the
            // padding, so 1 becomes "1".
            AV13PropertySDT.gxTpr_Token = StringUtil.Trim( StringUtil.Str( (decimal)(AV11i), 6, 0));
            GXt_char1 = "" ;
            new gamgeturlwithoutlastbar(context ).execute(  AV17URLListWithSemicolon, out  GXt_char1) ;
            AV13PropertySDT.gxTpr_Value = GXt_char1;
            AV18URLProperty_List.Add(AV13PropertySDT, 0);
         }
         cleanup();
      }

      /// <summary>
      /// 'ADDTOLIST': appends the item at AV11i, with the trimmed property id and AV11i as the
      /// token. It reads AV11i and AV16aURL from fields, so it only makes sense inside the loop of
      /// ExecutePrivate.
      /// </summary>
      protected void S111( )
      {
         /* 'ADDTOLIST' Routine */
         returnInSub = false;
         AV13PropertySDT = new SdtPropertySDT(context);
         AV13PropertySDT.gxTpr_Id = StringUtil.Trim( AV20PropertyId);
         AV13PropertySDT.gxTpr_Token = StringUtil.Trim( StringUtil.Str( (decimal)(AV11i), 6, 0));
         GXt_char1 = "" ;
         new gamgeturlwithoutlastbar(context ).execute(  ((string)AV16aURL.Item(AV11i)), out  GXt_char1) ;
         AV13PropertySDT.gxTpr_Value = GXt_char1;
         AV18URLProperty_List.Add(AV13PropertySDT, 0);
      }

      /// <summary>
      /// Closes cursors, and closes connections only for a standalone run (IsMain), before exiting.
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
      /// Resets the outputs and working objects, so leftovers from an earlier call on the same
      /// instance do not carry over.
      /// </summary>
      public override void initialize( )
      {
         AV18URLProperty_List = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
         AV15FirstURL = "" ;
         AV16aURL = new GxSimpleCollection<string>();
         AV13PropertySDT = new SdtPropertySDT(context);
         GXt_char1 = "" ;
      }

      /// <summary>
      /// 1-based position in AV16aURL. It is also the token written for each entry.
      /// </summary>
      private int AV11i ;
      private string AV20PropertyId ;
      /// <summary>
      /// Scratch holder for the out value of gamgeturlwithoutlastbar before it is copied to its
      /// target.
      /// </summary>
      private string GXt_char1 ;
      private bool AV21useFirstURLSeparately ;
      private bool AV19isFirstURL ;
      private bool returnInSub ;
      private string AV17URLListWithSemicolon ;
      private string AV15FirstURL ;
      private SdtCacheRepository AV10CacheRepository ;
      private GXBaseCollection<SdtPropertySDT> AV18URLProperty_List ;
      private GxSimpleCollection<string> AV16aURL ;
      private SdtPropertySDT AV13PropertySDT ;
      private GXBaseCollection<SdtPropertySDT> aP4_URLProperty_List ;
      private string aP5_FirstURL ;
   }

}
