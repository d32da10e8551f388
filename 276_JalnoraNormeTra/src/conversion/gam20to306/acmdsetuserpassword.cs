/*
 * Changes a user's password from positional arguments. The new password arrives encrypted, a
 * 32-character key is built from slices of two key arguments, and the decrypted password is passed
 * to gamuserchangepassword with the "Local" authentication type. Main and executeCmdLine map
 * command-line arguments onto execute, while acmdsetuserpasswordQC offers the same call as a
 * queued COM+ component. execute copies its arguments into fields, and initialize then clears the
 * working fields. executePrivate builds the key in S111, decrypts, changes the password, posts a
 * status message and calls cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra.conversion.gam20to306
{
 /// <summary>
 /// Queued-component entry point that returns nothing. Any exception is written to the event log
 /// and the console and then swallowed, so a queued caller never sees a failure.
 /// </summary>
 [System.EnterpriseServices.Transaction( System.EnterpriseServices.TransactionOption.NotSupported )  ]
 public class acmdsetuserpasswordQC : System.EnterpriseServices.ServicedComponent, IacmdsetuserpasswordQC
 {
    public void execute( string aP0_UserName ,
                         string aP1_UserPassword ,
                         string aP2_Key2 ,
                         string aP3_Key4 ,
                         string aP4_NewPassword )
    {
       try
       {
          new acmdsetuserpassword().execute(ref  aP0_UserName, ref  aP1_UserPassword, ref  aP2_Key2, ref  aP3_Key4, ref  aP4_NewPassword);
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
          Console.WriteLine(e.ToString());
       }
    }

 }

 /// <summary>
 /// InterfaceQueuing lets callers reach this interface through a queue moniker, which is why every
 /// parameter is passed by value.
 /// </summary>
 [System.EnterpriseServices.InterfaceQueuing]
 public interface IacmdsetuserpasswordQC
 {
    void execute( string aP0_UserName ,
                  string aP1_UserPassword ,
                  string aP2_Key2 ,
                  string aP3_Key4 ,
                  string aP4_NewPassword );
 }

 public class acmdsetuserpassword : GXProcedure
 {
    public static int Main( string[] args )
    {
       try
       {
          // Runtime configuration is parsed from the arguments before they are mapped by position,
          // and a failure anywhere in the run yields exit code 1.
          GeneXus.Configuration.Config.ParseArgs(ref args);
          return new acmdsetuserpassword().executeCmdLine(args) ;
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
          Console.WriteLine(e.ToString());
          return 1;
       }
    }

    public int executeCmdLine( string[] args )
    {
       string aP0_UserName;
       aP0_UserName = new string(' ', 0);
       string aP1_UserPassword;
       aP1_UserPassword = new string(' ', 0);
       string aP2_Key2;
       aP2_Key2 = new string(' ', 0);
       string aP3_Key4;
       aP3_Key4 = new string(' ', 0);
       string aP4_NewPassword;
       aP4_NewPassword = new string(' ', 0);
       // Each of the five positions is optional and a missing argument becomes an empty string.
       // With two arguments, the user name and password are set while both keys and the new
       // password are empty.
       if ( 0 < args.Length )
       {
          aP0_UserName = args[0];
       }
       else
       {
          aP0_UserName = "";
       }
       if ( 1 < args.Length )
       {
          aP1_UserPassword = args[1];
       }
       else
       {
          aP1_UserPassword = "";
       }
       if ( 2 < args.Length )
       {
          aP2_Key2 = args[2];
       }
       else
       {
          aP2_Key2 = "";
       }
       if ( 3 < args.Length )
       {
          aP3_Key4 = args[3];
       }
       else
       {
          aP3_Key4 = "";
       }
       if ( 4 < args.Length )
       {
          aP4_NewPassword = args[4];
       }
       else
       {
          aP4_NewPassword = "";
       }
       execute(ref aP0_UserName, ref aP1_UserPassword, ref aP2_Key2, ref aP3_Key4, ref aP4_NewPassword);
       // The exit code comes from the runtime, not from whether the password change succeeded.
       return GX.GXRuntime.ExitCode ;
    }

    /// <summary>
    /// Tells the GXProcedure base that integrated security applies to this procedure, at the high
    /// level.
    /// </summary>
    protected override bool IntegratedSecurityEnabled
    {
       get {
          return true ;
       }

    }

    protected override GAMSecurityLevel IntegratedSecurityLevel
    {
       get {
          return GAMSecurityLevel.SecurityHigh ;
       }

    }

    public acmdsetuserpassword( )
    {
       // A standalone instance owns a new context and sets IsMain, so cleanup closes its
       // connections; the other constructor shares the caller's context and leaves its connections
       // open.
       context = new GxContext( ) ;
       DataStoreUtil.LoadDataStores( context);
       IsMain = true;
       context.SetDefaultTheme("IDE_WEB", false) ;
    }

    public acmdsetuserpassword( IGxContext context )
    {
       this.context = context;
       IsMain = false;
    }

    public void execute( ref string aP0_UserName ,
                         ref string aP1_UserPassword ,
                         ref string aP2_Key2 ,
                         ref string aP3_Key4 ,
                         ref string aP4_NewPassword )
    {
       this.AV15UserName = aP0_UserName;
       this.AV16UserPassword = aP1_UserPassword;
       this.AV11Key2 = aP2_Key2;
       this.AV12Key4 = aP3_Key4;
       this.AV14NewPassword = aP4_NewPassword;
       // initialize runs after the fields are set and clears only the local key and error text, so
       // the inputs survive it. On return aP4_NewPassword holds the decrypted password.
       initialize();
       executePrivate();
       aP0_UserName=this.AV15UserName;
       aP1_UserPassword=this.AV16UserPassword;
       aP2_Key2=this.AV11Key2;
       aP3_Key4=this.AV12Key4;
       aP4_NewPassword=this.AV14NewPassword;
    }

    public string executeUdp( ref string aP0_UserName ,
                              ref string aP1_UserPassword ,
                              ref string aP2_Key2 ,
                              ref string aP3_Key4 )
    {
       execute(ref aP0_UserName, ref aP1_UserPassword, ref aP2_Key2, ref aP3_Key4, ref aP4_NewPassword);
       return AV14NewPassword ;
    }

    void executePrivate( )
    {
       /* Execute user subroutine: 'LOCALKEY' */
       S111 ();
       if ( returnInSub )
       {
          cleanup();
          return;
       }
       // Decrypt64 replaces the encrypted new password with its plain form using the assembled
       // key; the current password is passed on unchanged.
       AV14NewPassword = this.Decrypt64( AV14NewPassword, AV13LocalKey);
       new Jalnora.NormeTra.gamuserchangepassword(context ).execute( "Local", AV15UserName, AV16UserPassword, AV14NewPassword, out  AV8isOK, out  AV9Error, out  AV10ErrorCode) ;
       if ( ! AV8isOK )
       {
          // The code is left-trimmed to at most four digits with no decimals, so code 25 with
          // message M produces "Error 25:M".
          context.StatusMessage( StringUtil.Format( "Error %1:%2", StringUtil.LTrimStr( (decimal)(AV10ErrorCode), 4, 0), AV9Error, "", "", "", "", "", "", "") );
       }
       else
       {
          context.StatusMessage( StringUtil.Format( "Changed OK", "", "", "", "", "", "", "", "", "") );
       }
       cleanup();
    }

    protected void S111( )
    {
       /* 'LOCALKEY' Routine */
       returnInSub = false;
       // Takes 8 characters from each key in turn, using 1-based positions: Key2 1-8, Key4 9-16,
       // Key2 17-24, Key4 25-32. With Key2 "AAAAAAAABBBBBBBBCCCCCCCCDDDDDDDD" and Key4
       // "EEEEEEEEFFFFFFFFGGGGGGGGHHHHHHHH" the key is "AAAAAAAAFFFFFFFFCCCCCCCCHHHHHHHH". The
       // next line caps it at 32 characters.
       AV13LocalKey = StringUtil.Substring( AV11Key2, 1, 8) + StringUtil.Trim( "") + StringUtil.Substring( AV12Key4, 9, 8) + StringUtil.Trim( "") + StringUtil.Substring( AV11Key2, 17, 8) + StringUtil.Substring( AV12Key4, 25, 8);
       AV13LocalKey = StringUtil.Substring( AV13LocalKey, 1, 32);
    }

    public override void cleanup( )
    {
       CloseOpenCursors();
       if ( IsMain )
       {
          context.CloseConnections();
       }
       // cleanup ends with ExitApp whether or not the instance is main.
       ExitApp();
    }

    protected void CloseOpenCursors( )
    {
    }

    public override void initialize( )
    {
       AV13LocalKey = "";
       AV9Error = "";
    }

    private short AV10ErrorCode ;
    private string AV16UserPassword ;
    private string AV11Key2 ;
    private string AV12Key4 ;
    private string AV14NewPassword ;
    private string AV9Error ;
    private bool returnInSub ;
    private bool AV8isOK ;
    private string AV15UserName ;
    private string AV13LocalKey ;
    private string aP0_UserName ;
    private string aP1_UserPassword ;
    private string aP2_Key2 ;
    private string aP3_Key4 ;
    private string aP4_NewPassword ;
 }

}
