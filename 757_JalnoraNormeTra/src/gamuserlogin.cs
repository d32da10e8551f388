/*
 * Forwards a GAM login request (authentication type, user name and password) to an agamuserlogin
 * class resolved at run time, and hands back its success flag, error text and error code. execute
 * fills the fields, and executePrivate packs them into an object array, invokes the loaded class's
 * execute through the class loader, then copies the three outputs back from the array.
 * executeSubmit instead goes through a queued COM component.
 */
namespace Jalnora.NormeTra {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   using GeneXus.Procedure;
   using GeneXus.Application;
   public class gamuserlogin : GXProcedure
   {
      /// <summary>
      /// Both constructors resolve the GXSVer2, GAM and Default data stores from the context.
      /// </summary>
      public gamuserlogin( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Standalone use owns a new context, so IsMain lets cleanup close its connections.
      /// </summary>
      public gamuserlogin( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public void execute( string aP0_AuthType ,
                           string aP1_UserName ,
                           string aP2_Password ,
                           out bool aP3_result ,
                           out string aP4_Error ,
                           out short aP5_ErrorCode )
      {
         this.AV2AuthType = aP0_AuthType;
         this.AV3UserName = aP1_UserName;
         this.AV4Password = aP2_Password;
         this.AV5result = false ;
         this.AV6Error = "" ;
         this.AV7ErrorCode = 0 ;
         initialize();
         executePrivate();
         aP3_result=this.AV5result;
         aP4_Error=this.AV6Error;
         aP5_ErrorCode=this.AV7ErrorCode;
      }

      /// <summary>
      /// Returns the error code as the function value, while the result and the message are still
      /// out parameters.
      /// </summary>
      public short executeUdp( string aP0_AuthType ,
                               string aP1_UserName ,
                               string aP2_Password ,
                               out bool aP3_result ,
                               out string aP4_Error )
      {
         execute(aP0_AuthType, aP1_UserName, aP2_Password, out aP3_result, out aP4_Error, out aP5_ErrorCode);
         return AV7ErrorCode ;
      }

      public void executeSubmit( string aP0_AuthType ,
                                 string aP1_UserName ,
                                 string aP2_Password ,
                                 out bool aP3_result ,
                                 out string aP4_Error ,
                                 out short aP5_ErrorCode )
      {
         // The out parameters are assigned first because C# forbids reading them before
         // assignment, and comProxy.execute receives them by value.
         aP3_result = false;
         aP4_Error = "";
         aP5_ErrorCode = 0;
         IagamuserloginQC comProxy = null;
         object comides=System.Runtime.InteropServices.Marshal.BindToMoniker("new:Jalnora.NormeTra.agamuserloginQC");
         try
         {
            // The "queue:/new:" moniker asks COM+ for a queued instance of the component, and the
            // finally block releases the proxy whether or not the call throws.
            comProxy = (IagamuserloginQC)System.Runtime.InteropServices.Marshal.BindToMoniker("queue:/new:Jalnora.NormeTra.agamuserloginQC");
            comProxy.execute( aP0_AuthType,  aP1_UserName,  aP2_Password,  aP3_result,  aP4_Error,  aP5_ErrorCode );
         }
         finally 
         {
            if (comProxy != null)
            {
               System.Runtime.InteropServices.Marshal.ReleaseComObject((Object)comProxy);
            }
         }
         aP3_result=this.AV5result;
         aP4_Error=this.AV6Error;
         aP5_ErrorCode=this.AV7ErrorCode;
      }

      protected void executePrivate( )
      {
         // The outputs sit in slots 3 to 5 so that the loaded class can replace them, which means
         // the array must keep the order of execute's parameters.
         args= new Object[] {(object)AV2AuthType,(object)AV3UserName,(object)AV4Password,(object)AV5result,(object)AV6Error,(object)AV7ErrorCode} ;;
         // Results are copied back only when the array still has six entries, and the casts expect
         // a bool, a string and a short, throwing if the callee stored other types.
         GeneXus.Metadata.ClassLoader.Execute("agamuserlogin","Jalnora.NormeTra", "agamuserlogin", new Object[] {context}, "execute", args); if (args!=null && args.Length==6) {AV5result = (bool)args[3]; AV6Error = (string)args[4]; AV7ErrorCode = (short)args[5];}
         cleanup();
      }

      public override void cleanup( )
      {
         // Closes connections only when IsMain is set, and makes no ExitApp call.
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
         // Only the error text is reset here; the result and the code keep the defaults that
         // execute assigned.
         AV6Error = "";
      }

      private short AV7ErrorCode ;
      private string AV6Error ;
      private bool AV5result ;
      private string AV2AuthType ;
      private string AV3UserName ;
      private string AV4Password ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private Object[] args ;
      private bool aP3_result ;
      private string aP4_Error ;
      private short aP5_ErrorCode ;
   }

}
