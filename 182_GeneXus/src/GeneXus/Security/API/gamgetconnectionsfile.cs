/*
 * Public wrapper that returns repository connection data as XML text for a user name and password,
 * with optional filters. It forwards every argument to gamgetconnectionsfileinternal with an extra
 * false flag. It then hands back that call's XML text, success flag and error list unchanged.
 * Entry points follow the usual pattern of copying arguments into fields, running ExecutePrivate
 * and copying the results out.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data.NTier;
   using GeneXus.Objects;
   using GeneXus.Data;
   using GeneXus.Procedure;
   using GeneXus.Programs;
   using System.Xml.Serialization;
   using System.Web.Services.Protocols;
   using GxWebStd=GeneXus.Web.Security;
   using GeneXus.Security;
   using GeneXus.Encryption;
   using GeneXus.Metadata;
   using GeneXus.Exceptions;
   using Jalnora.Security.API;
   public class gamgetconnectionsfile : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Standalone form: new context, data stores loaded, and IsMain set so cleanup closes the
      /// connections.
      /// </summary>
      public gamgetconnectionsfile( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested form sharing the caller's context, whose connections cleanup leaves open.
      /// </summary>
      public gamgetconnectionsfile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Outputs are preset to empty text, false and an empty list. They are then overwritten by
      /// the inner call's out parameters.
      /// </summary>
      public void execute( string aP0_UserName ,
                           string aP1_UserPassword ,
                           GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> aP2_RepositoryConnectionFileFilter ,
                           out string aP3_TextXML ,
                           out bool aP4_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV8UserName = aP0_UserName;
         this.AV34UserPassword = aP1_UserPassword;
         this.AV33RepositoryConnectionFileFilter = aP2_RepositoryConnectionFileFilter;
         this.AV27TextXML = "" ;
         this.AV22isOK = false ;
         this.AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP3_TextXML=this.AV27TextXML;
         aP4_isOK=this.AV22isOK;
         aP5_Errors=this.AV20Errors;
      }

      /// <summary>
      /// Returns the error list and exposes the XML text and success flag through out parameters.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_UserName ,
                                                       string aP1_UserPassword ,
                                                       GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> aP2_RepositoryConnectionFileFilter ,
                                                       out string aP3_TextXML ,
                                                       out bool aP4_isOK )
      {
         execute(aP0_UserName, aP1_UserPassword, aP2_RepositoryConnectionFileFilter, out aP3_TextXML, out aP4_isOK, out aP5_Errors);
         return AV20Errors ;
      }

      public void executeSubmit( string aP0_UserName ,
                                 string aP1_UserPassword ,
                                 GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> aP2_RepositoryConnectionFileFilter ,
                                 out string aP3_TextXML ,
                                 out bool aP4_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV8UserName = aP0_UserName;
         this.AV34UserPassword = aP1_UserPassword;
         this.AV33RepositoryConnectionFileFilter = aP2_RepositoryConnectionFileFilter;
         this.AV27TextXML = "" ;
         this.AV22isOK = false ;
         this.AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP3_TextXML=this.AV27TextXML;
         aP4_isOK=this.AV22isOK;
         aP5_Errors=this.AV20Errors;
      }

      protected override void ExecutePrivate( )
      {
         // The three out arguments overwrite the fields set by execute and initialize, so the
         // returned error collection is the one the inner procedure supplies. The false argument
         // is fixed here, and callers cannot change it through this wrapper.
         new gamgetconnectionsfileinternal(context ).execute( AV8UserName, AV34UserPassword, AV33RepositoryConnectionFileFilter, false, out  AV27TextXML, out  AV22isOK, out  AV20Errors) ;
         cleanup();
      }

      /// <summary>
      /// Runs at the end of ExecutePrivate; closes cursors, and closes connections only when IsMain
      /// is set.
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
      /// Resets the text and errors after execute has copied the arguments in; the input fields are
      /// untouched.
      /// </summary>
      public override void initialize( )
      {
         AV27TextXML = "";
         AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      }

      private string AV34UserPassword ;
      private bool AV22isOK ;
      private string AV8UserName ;
      private String AV27TextXML ;
      [ObjectCollection(ItemType=typeof( SdtRepositoryConnectionFileFilterSDT ))]
      private GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> AV33RepositoryConnectionFileFilter ;
      [ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
      private GXBaseCollection<SdtErrorSDT> AV20Errors ;
      private string aP3_TextXML ;
      private bool aP4_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
   }

}
