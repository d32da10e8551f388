/*
 * Runs acmdsetuserpassword by name through ClassLoader, passing the five password arguments in an
 * object array and reading back what the callee leaves in it. executeSubmit instead posts the same
 * arguments to the queued IacmdsetuserpasswordQC interface, which returns nothing. Both
 * constructors look up the GXSVer2, GAM and Default data stores on the context in use.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra.conversion.gam20to306
{
 public class cmdsetuserpassword : GXProcedure
 {
    public cmdsetuserpassword( )
    {
       context = new GxContext( ) ;
       DataStoreUtil.LoadDataStores( context);
       dsGXSVer2 = context.GetDataStore("GXSVer2");
       dsGAM = context.GetDataStore("GAM");
       dsDefault = context.GetDataStore("Default");
       IsMain = true;
    }

    public cmdsetuserpassword( IGxContext context )
    {
       this.context = context;
       IsMain = false;
       dsGXSVer2 = context.GetDataStore("GXSVer2");
       dsGAM = context.GetDataStore("GAM");
       dsDefault = context.GetDataStore("Default");
    }

    public void execute( ref string aP0_UserName ,
                         ref string aP1_UserPassword ,
                         ref string aP2_Key2 ,
                         ref string aP3_Key4 ,
                         ref string aP4_NewPassword )
    {
       this.AV2UserName = aP0_UserName;
       this.AV3UserPassword = aP1_UserPassword;
       this.AV4Key2 = aP2_Key2;
       this.AV5Key4 = aP3_Key4;
       this.AV6NewPassword = aP4_NewPassword;
       initialize();
       executePrivate();
       aP0_UserName=this.AV2UserName;
       aP1_UserPassword=this.AV3UserPassword;
       aP2_Key2=this.AV4Key2;
       aP3_Key4=this.AV5Key4;
       aP4_NewPassword=this.AV6NewPassword;
    }

    public string executeUdp( ref string aP0_UserName ,
                              ref string aP1_UserPassword ,
                              ref string aP2_Key2 ,
                              ref string aP3_Key4 )
    {
       // Returns the new-password field after execute, which holds the value that came back from
       // the callee.
       execute(ref aP0_UserName, ref aP1_UserPassword, ref aP2_Key2, ref aP3_Key4, ref aP4_NewPassword);
       return AV6NewPassword ;
    }

    public void executeSubmit( ref string aP0_UserName ,
                               ref string aP1_UserPassword ,
                               ref string aP2_Key2 ,
                               ref string aP3_Key4 ,
                               ref string aP4_NewPassword )
    {
       IacmdsetuserpasswordQC objacmdsetuserpasswordQC = null;
       try
       {
          // The queue moniker yields a COM proxy: the call is recorded for later delivery, so no
          // result reaches this method.
          Object submitObject = System.Runtime.InteropServices.Marshal.BindToMoniker("new:Jalnora.NormeTra.acmdsetuserpasswordQC");
          objacmdsetuserpasswordQC = (IacmdsetuserpasswordQC)System.Runtime.InteropServices.Marshal.BindToMoniker("queue:/new:Jalnora.NormeTra.acmdsetuserpasswordQC");
          objacmdsetuserpasswordQC.execute(aP0_UserName, aP1_UserPassword, aP2_Key2, aP3_Key4, aP4_NewPassword);
       }
       finally
       {
          // Releases the proxy even when the call throws. The null test covers a failed bind,
          // where no proxy was obtained.
          if ( objacmdsetuserpasswordQC != null )
          {
             System.Runtime.InteropServices.Marshal.ReleaseComObject(objacmdsetuserpasswordQC);
          }
       }
       // The queued call returns nothing, so the ref parameters receive this instance's fields as
       // they stand, not values produced by the queued run.
       aP0_UserName=this.AV2UserName;
       aP1_UserPassword=this.AV3UserPassword;
       aP2_Key2=this.AV4Key2;
       aP3_Key4=this.AV5Key4;
       aP4_NewPassword=this.AV6NewPassword;
    }

    void executePrivate( )
    {
       // The callee takes its parameters by ref, so ClassLoader works on this array and the
       // updated values are read back from it afterwards.
       args = new Object[] {(string)AV2UserName,(string)AV3UserPassword,(string)AV4Key2,(string)AV5Key4,(string)AV6NewPassword} ;
       // The callee is found by assembly, namespace and class name and constructed with this
       // context, so it shares this procedure's connections.
       ClassLoader.Execute("conversion-gam20to306-acmdsetuserpassword","Jalnora.NormeTra","conversion.gam20to306.acmdsetuserpassword", new Object[] {context }, "execute", args);
       // Values are copied back only when the array still holds exactly five entries; otherwise
       // the fields keep their input values.
       if ( ( args != null ) && ( args.Length == 5 ) )
       {
          AV2UserName = (string)(args[0]) ;
          AV3UserPassword = (string)(args[1]) ;
          AV4Key2 = (string)(args[2]) ;
          AV5Key4 = (string)(args[3]) ;
          AV6NewPassword = (string)(args[4]) ;
       }
       cleanup();
    }

    /// <summary>
    /// This cleanup closes connections for a standalone instance but does not call ExitApp.
    /// </summary>
    public override void cleanup( )
    {
       CloseOpenCursors();
       if ( IsMain )
       {
          context.CloseConnections();
       }
    }

    protected void CloseOpenCursors( )
    {
    }

    public override void initialize( )
    {
    }

    private string AV3UserPassword ;
    private string AV4Key2 ;
    private string AV5Key4 ;
    private string AV6NewPassword ;
    private string AV2UserName ;
    private IGxDataStore dsGXSVer2 ;
    private IGxDataStore dsGAM ;
    private IGxDataStore dsDefault ;
    private string aP0_UserName ;
    private string aP1_UserPassword ;
    private string aP2_Key2 ;
    private string aP3_Key4 ;
    private string aP4_NewPassword ;
    private Object[] args ;
 }

}
