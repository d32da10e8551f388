/*
 * Sets the default security policy of one GAM repository to id 1. The repository is looked up by
 * GUID and name, and the change is saved back through the GAM API. acmdgamupdatesecuritypolicy
 * does the work. cmdgamupdatesecuritypolicy loads it by name through ClassLoader and copies its
 * outputs back. It can also hand the call to the queued COM+ component
 * acmdgamupdatesecuritypolicyQC, which runs the same procedure on the receiving side. Each entry
 * point stores the inputs in AV fields, calls initialize, and then calls executePrivate, which
 * calls cleanup.
 */
using System;
using System.EnterpriseServices;
    using GeneXus.Application;
    using GeneXus.Utils;
    using GeneXus.Data.NTier;
    using GeneXus.Programs;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Search;
   using System.Xml.Serialization;
   using System.Web.Services.Protocols;
   using GeneXus.Programs.genexussecurity;
   using System.Data.SqlTypes;
   using GeneXus;
   using GeneXus.Configuration;
   using GeneXus.Http;
   using GeneXus.Metadata;
   using GX;
namespace Jalnora.NormeTra {
     /// <summary>
     /// COM+ entry point for queued calls; the attribute keeps the call out of any distributed
     /// transaction.
     /// </summary>
     [Transaction(TransactionOption.NotSupported)]
   public class acmdgamupdatesecuritypolicyQC : ServicedComponent, IacmdgamupdatesecuritypolicyQC
   {
      /// <summary>
      /// Parameters are by value because a queued call cannot return results, so the procedure's
      /// outputs only land in these local copies and are then discarded.
      /// </summary>
      public void execute( string aP0_repositoryName ,
                           string aP1_repositoryGuid ,
                           bool aP2_IsOK ,
                           string aP3_Error ,
                           short aP4_ErrorCode )
      {
		 try
		 {
			// Uses the parameterless constructor, so the procedure opens its own context and
			// connections as a main program.
			new acmdgamupdatesecuritypolicy( ).execute(aP0_repositoryName, aP1_repositoryGuid, out  aP2_IsOK, out  aP3_Error, out  aP4_ErrorCode );
		 }
		 catch(Exception e)
		 {
		    // Exceptions are logged to the event log and console and then swallowed, because a
		    // queued caller has no way to receive them.
		    GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
		    Console.WriteLine(e.ToString());
		 }
      }

      public acmdgamupdatesecuritypolicyQC( )
      {
      }
   }

   /// <summary>
   /// Works through GAM objects and runs with integrated security at high level.
   /// </summary>
   public class acmdgamupdatesecuritypolicy : GXProcedure
   {
      /// <summary>
      /// Command-line entry point; Config.ParseArgs may consume configuration switches before the
      /// remaining positional arguments are read.
      /// </summary>
      public static int Main( string[] args )
      {
	     try
	     {
		     Config.ParseArgs(ref args);
		    // Any exception yields exit code 1; otherwise the runtime's exit code is returned.
		    return new acmdgamupdatesecuritypolicy().executeCmdLine( args );
	    }
		 catch(Exception e)
		 {
		    GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
		    Console.WriteLine(e.ToString());
		    return 1;
		 }
      }
      
      /// <summary>
      /// Arguments are positional and missing ones fall back to defaults; for example, args
      /// ["Main","abc"] give name "Main", guid "abc", IsOK false, Error "" and ErrorCode 0.
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         string aP0_repositoryName;
         aP0_repositoryName = ((0<args.Length) ? args[0] : "");
         
         string aP1_repositoryGuid;
         aP1_repositoryGuid = ((1<args.Length) ? args[1] : "");
         
         bool aP2_IsOK;
         // The values read for positions 2 to 4 only initialise locals that execute overwrites
         // through its out parameters.
         aP2_IsOK = ((2<args.Length) ? BooleanUtil.Val(args[2]) : false);
         
         string aP3_Error;
         aP3_Error = ((3<args.Length) ? args[3] : "");
         
         short aP4_ErrorCode;
         // The text is parsed as a number with "." as decimal separator and then cast to short.
         aP4_ErrorCode = ((4<args.Length) ? (short)(NumberUtil.Val( args[4], ".")) : (short)0) ;
         
         // The outputs are not printed; only GXRuntime.ExitCode reaches the caller.
         execute(aP0_repositoryName, aP1_repositoryGuid, out  aP2_IsOK, out  aP3_Error, out  aP4_ErrorCode );
	     return GXRuntime.ExitCode;

      }

      /// <summary>
      /// Both overrides make the GeneXus runtime demand an authenticated GAM session at high
      /// security before the procedure runs.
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

      /// <summary>
      /// Standalone construction: it creates its own context and data stores and marks itself main,
      /// so cleanup closes the connections.
      /// </summary>
      public acmdgamupdatesecuritypolicy()
      {
         context = new GxContext( );
	      DataStoreUtil.LoadDataStores( context);
         IsMain = true;
	      context.SetDefaultTheme("IDE_WEB", false );
      }

      /// <summary>
      /// Nested construction shares the caller's context; IsMain false leaves the caller's
      /// connections open.
      /// </summary>
      public acmdgamupdatesecuritypolicy( IGxContext context )
      {
         this.context = context;	
         IsMain = false;
      }

	  /// <summary>
	  /// Outputs are reset before the run and copied from the fields afterwards, so the out values
	  /// are whatever executePrivate leaves in AV21IsOK, AV9Error and AV10ErrorCode.
	  /// </summary>
	  public void execute( string aP0_repositoryName ,
                           string aP1_repositoryGuid ,
                           out bool aP2_IsOK ,
                           out string aP3_Error ,
                           out short aP4_ErrorCode )
      {
         this.AV23repositoryName = aP0_repositoryName;
         this.AV8repositoryGuid = aP1_repositoryGuid;
         this.AV21IsOK = false ;
         this.AV9Error = "" ;
         this.AV10ErrorCode = 0 ;
         initialize();
         executePrivate();
         aP2_IsOK=this.AV21IsOK;
         aP3_Error=this.AV9Error;
         aP4_ErrorCode=this.AV10ErrorCode;
      }

      /// <summary>
      /// Same as execute, but returns the error code; the code is also stored in the aP4_ErrorCode
      /// field.
      /// </summary>
      public short executeUdp( string aP0_repositoryName ,
                               string aP1_repositoryGuid ,
                               out bool aP2_IsOK ,
                               out string aP3_Error )
      {
         execute(aP0_repositoryName, aP1_repositoryGuid, out aP2_IsOK, out aP3_Error, out  aP4_ErrorCode );
         return AV10ErrorCode ;
      }

      /// <summary>
      /// initialize must run first, because the filter and collections used here are created there.
      /// </summary>
      private void executePrivate( )
      {
         AV18GAMRepositoryFilter.gxTpr_Guid = AV8repositoryGuid;
         AV18GAMRepositoryFilter.gxTpr_Name = AV23repositoryName;
         // Both the GUID and the name are set on the filter, so the lookup is narrowed by both
         // values; any lookup errors are collected in AV12GAMErrors.
         AV13GAMRepositories = new SdtGAM(context).getallrepositories(AV18GAMRepositoryFilter, out  AV12GAMErrors);
         ((SdtGAMRepository)AV13GAMRepositories.Item(1)).gxTpr_Defaultsecuritypolicyid = 1;
         // Errors from the update are added to the same AV12GAMErrors collection through ref.
         new SdtGAM(context).updaterepository(((SdtGAMRepository)AV13GAMRepositories.Item(1)), ref AV12GAMErrors) ;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context; ExitApp then ends the
      /// procedure.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the filter and the typed GAM collections that executePrivate fills in.
      /// </summary>
      public override void initialize( )
      {
         AV9Error = "";
         AV18GAMRepositoryFilter = new SdtGAMRepositoryFilter(context);
         AV13GAMRepositories = new GXExternalCollection<SdtGAMRepository>( context, "GeneXus.Programs.genexussecurity.SdtGAMRepository", "Jalnora.NormeTra");
         AV12GAMErrors = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
      }

      private short AV10ErrorCode ;
      private string AV23repositoryName ;
      private string AV8repositoryGuid ;
      private string AV9Error ;
      private bool AV21IsOK ;
      private bool aP2_IsOK ;
      private string aP3_Error ;
      private short aP4_ErrorCode ;
      private GXExternalCollection<SdtGAMError> AV12GAMErrors ;
      private GXExternalCollection<SdtGAMRepository> AV13GAMRepositories ;
      private SdtGAMRepositoryFilter AV18GAMRepositoryFilter ;
   }

   /// <summary>
   /// Thin wrapper that opens the GXSVer2, GAM and Default data stores and either runs the
   /// procedure in-process through ClassLoader or submits it to the queued component.
   /// </summary>
   public class cmdgamupdatesecuritypolicy : GXProcedure
   {
      public cmdgamupdatesecuritypolicy( )
      {
         context = new GxContext( );
	     DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = this.context.GetDataStore("GXSVer2");
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
      }

      public cmdgamupdatesecuritypolicy( IGxContext context )
      {
         this.context = context;	
         IsMain = false;
         dsGXSVer2 = this.context.GetDataStore("GXSVer2");
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");
      }

	  /// <summary>
	  /// Same input and output contract as the inner procedure; the results come back through the
	  /// args array filled by executePrivate.
	  /// </summary>
	  public void execute( string aP0_repositoryName ,
                           string aP1_repositoryGuid ,
                           out bool aP2_IsOK ,
                           out string aP3_Error ,
                           out short aP4_ErrorCode )
      {
         this.AV2repositoryName = aP0_repositoryName;
         this.AV3repositoryGuid = aP1_repositoryGuid;
         this.AV4IsOK = false ;
         this.AV5Error = "" ;
         this.AV6ErrorCode = 0 ;
         initialize();
         executePrivate();
         aP2_IsOK=this.AV4IsOK;
         aP3_Error=this.AV5Error;
         aP4_ErrorCode=this.AV6ErrorCode;
      }

      public short executeUdp( string aP0_repositoryName ,
                               string aP1_repositoryGuid ,
                               out bool aP2_IsOK ,
                               out string aP3_Error )
      {
         execute(aP0_repositoryName, aP1_repositoryGuid, out aP2_IsOK, out aP3_Error, out  aP4_ErrorCode );
         return AV6ErrorCode ;
      }

      /// <summary>
      /// Submits the work asynchronously through COM+ queuing, so the queued call returns no
      /// results.
      /// </summary>
      public void executeSubmit( string aP0_repositoryName ,
                                 string aP1_repositoryGuid ,
                                 out bool aP2_IsOK ,
                                 out string aP3_Error ,
                                 out short aP4_ErrorCode )
      {
         aP2_IsOK = false;
         aP3_Error = "";
         aP4_ErrorCode = 0;
         IacmdgamupdatesecuritypolicyQC stubHelper = null;
         try
         {
            object obj = System.Runtime.InteropServices.Marshal.BindToMoniker("new:Jalnora.NormeTra.acmdgamupdatesecuritypolicyQC");
            // The "queue:/new:" moniker returns a recorder proxy; calls on it are queued rather
            // than run at once.
            stubHelper = (IacmdgamupdatesecuritypolicyQC) System.Runtime.InteropServices.Marshal.BindToMoniker ("queue:/new:Jalnora.NormeTra.acmdgamupdatesecuritypolicyQC") ;
            stubHelper.execute( aP0_repositoryName,aP1_repositoryGuid, aP2_IsOK, aP3_Error, aP4_ErrorCode );
         }
         finally
         {
            // The COM proxy is released even if binding or the call throws.
            if (stubHelper != null)
            {
               System.Runtime.InteropServices.Marshal.ReleaseComObject(stubHelper) ;
            }
         }
         // These outputs come from this instance's fields, not from the queued run.
         aP2_IsOK=this.AV4IsOK;
         aP3_Error=this.AV5Error;
         aP4_ErrorCode=this.AV6ErrorCode;
      }

      /// <summary>
      /// The outputs are packed as array entries so that the reflective execute can write its out
      /// values back into the same array.
      /// </summary>
      private void executePrivate( )
      {
         args = new Object[] {AV2repositoryName, AV3repositoryGuid, AV4IsOK, AV5Error, AV6ErrorCode} ;
         // The target is loaded by class name and built with the shared context, so it runs as a
         // nested, non-main procedure.
         ClassLoader.Execute("acmdgamupdatesecuritypolicy","Jalnora.NormeTra","acmdgamupdatesecuritypolicy", new Object[] {context }, "execute", args);
         // Results are read back only if the array still has its five slots, at indexes 2 to 4.
         if ( ( args != null ) && ( args.Length == 5 ) )
         {
            AV4IsOK = (bool)(args[2]) ;
            AV5Error = (string)(args[3]) ;
            AV6ErrorCode = (short)(args[4]) ;
         }
         cleanup();
      }

      /// <summary>
      /// Unlike the inner procedure, this does not call ExitApp; it only closes connections when it
      /// owns the context.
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
         AV5Error = "";
      }

      private short AV6ErrorCode ;
      private string AV2repositoryName ;
      private string AV3repositoryGuid ;
      private string AV5Error ;
      private bool AV4IsOK ;
		private GeneXus.Data.IGxDataStore dsGXSVer2;
		private GeneXus.Data.IGxDataStore dsGAM;
		private GeneXus.Data.IGxDataStore dsDefault;
      private Object[] args ;
		private bool aP2_IsOK ;
      private string aP3_Error ;
      private short aP4_ErrorCode ;
   }

   /// <summary>
   /// Marks the interface for COM+ queuing; its method has only by-value parameters, because queued
   /// calls cannot return values.
   /// </summary>
   [InterfaceQueuing()]
   public interface IacmdgamupdatesecuritypolicyQC
   {
      void execute( string aP0_repositoryName ,
                    string aP1_repositoryGuid ,
                    bool aP2_IsOK ,
                    string aP3_Error ,
                    short aP4_ErrorCode );
   }

}
