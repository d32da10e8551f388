/*
 * Answers an external authorization request given as JSON. awebauthorization parses the request
 * and takes the first underscore-separated segment of the permission name as a component. It
 * grants access only if that component has defined requirements and the requesting user holds
 * every required server permission and every required knowledge-base permission. Each permission
 * check goes through gamuserloginhaspermission, which finds the user by login and calls
 * gamuserhaspermission; that class resolves the application id with gamgetapplicationidbyname and
 * looks for a permission with the same name. contextget rebuilds the current knowledge base and
 * user from the web session, and webauthorization starts awebauthorization by class loading or
 * through a queued component.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;

namespace Jalnora.NormeTra {
   /// <summary>
   /// Builds an SdtGxContext from the serialized UI context held in the web session: the selected
   /// knowledge base and version when its location can be opened, plus session and user identity,
   /// which it then registers with the session service.
   /// </summary>
   public class contextget : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Creates and owns a fresh context with its data stores loaded, so IsMain is true and
      /// cleanup will close that context's connections.
      /// </summary>
      public contextget( )
      {
         context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);

      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public contextget( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The result object is created here and then replaced again by initialize, so the value
      /// returned is the one executePrivate fills.
      /// </summary>
      public void execute( out SdtGxContext aP0_GxContext )
      {
         this.GxContext = new SdtGxContext(context ) ;
         initialize();
         executePrivate();
         aP0_GxContext=this.GxContext;
      }

      /// <summary>
      /// Passes the aP0_GxContext field only as a throwaway out target; the caller gets the filled
      /// GxContext through the return value.
      /// </summary>
      public SdtGxContext executeUdp( )
      {
         this.execute(out aP0_GxContext);
         return GxContext ;
      }

      /// <summary>
      /// Runs the work on a separate instance that copies this context's submit settings, handing
      /// it to Submit with executePrivateCatch as the callback.
      /// </summary>
      public void executeSubmit( out SdtGxContext aP0_GxContext )
      {
         contextget objcontextget;
         objcontextget = new contextget();
         objcontextget.GxContext = new SdtGxContext(context) ;
         objcontextget.context.SetSubmitInitialConfig(context);
         objcontextget.initialize();
         Submit( executePrivateCatch,objcontextget);
         aP0_GxContext=this.GxContext;
      }

      /// <summary>
      /// Runs executePrivate on the submitted instance, and on any exception writes it to the event
      /// log and rethrows it unchanged.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((contextget)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Must run after initialize, which creates the session handle, the KB object and the session
      /// service used here.
      /// </summary>
      void executePrivate( )
      {
         // Reads the session entry "Context" as XML into the UI context; the KB location, KB name,
         // version id, session id and user fields used below all come from it.
         AV17UIContext.FromXml(AV18WebSession.Get("Context"), null, "", "");
         // A blank KB location means no knowledge base is chosen, so Kbselected stays false and
         // neither Knowledgebase nor Currentversion is set; the comparison trims trailing spaces,
         // so a location of only spaces counts as blank.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV17UIContext.gxTpr_Currentkblocation), "") == 0 )
         {
            GxContext.gxTpr_Kbselected = false;
         }
         else if ( AV10KB.setlocation(AV17UIContext.gxTpr_Currentkblocation, AV17UIContext.gxTpr_Currentkbname) )
         {
            // Reached only when setlocation succeeded, so the version is looked up on a knowledge
            // base that is open; the stored version id is cast to int for getversion.
            GxContext.gxTpr_Currentversion = AV10KB.getversion((int)(AV17UIContext.gxTpr_Currentversionid));
            GxContext.gxTpr_Knowledgebase = AV10KB;
            GxContext.gxTpr_Kbselected = true;
         }
         else
         {
            GxContext.gxTpr_Kbselected = false;
         }
         // Session and user identity are copied in every branch, even when no knowledge base could
         // be selected.
         GxContext.gxTpr_Sessionid = AV17UIContext.gxTpr_Sessionid;
         GxContext.gxTpr_Userid = AV17UIContext.gxTpr_Userid;
         GxContext.gxTpr_Username = AV17UIContext.gxTpr_Username;
         // The session is registered with the filled context before cleanup runs.
         AV13SessionSerivce.registersession1(GxContext) ;
         cleanup();
      }

      /// <summary>
      /// Shared by all exit paths: closes cursors, closes connections only when this instance owns
      /// its context, then ends the procedure through ExitApp.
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
      /// Allocates every working object; execute and executeSubmit both call it before
      /// executePrivate runs.
      /// </summary>
      public override void initialize( )
      {
         GxContext = new SdtGxContext(context);
         AV17UIContext = new SdtUIContext(context);
         AV18WebSession = context.GetSession();
         AV10KB = new SdtKBEO(context);
         AV13SessionSerivce = new SdtSessionService(context);
      }

      private SdtKBEO AV10KB ;
      /// <summary>
      /// Used only as the out target in executeUdp.
      /// </summary>
      private SdtGxContext aP0_GxContext ;
      private SdtGxContext GxContext ;
      private GeneXus.Http.IGxSession AV18WebSession ;
      private SdtSessionService AV13SessionSerivce ;
      private SdtUIContext AV17UIContext ;
   }

   /// <summary>
   /// Entry wrapper that runs awebauthorization by name through class loading, or through the
   /// queued component in executeSubmit, and hands back its JSON reply.
   /// </summary>
   public class webauthorization : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Besides creating its own context, this constructor looks up the GXSVer2, GAM and Default
      /// data stores and keeps them in fields.
      /// </summary>
      public webauthorization( )
      {
         context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public webauthorization( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The reply starts as an empty string; if the loaded procedure does not return a two-element
      /// argument array, the caller receives that empty string.
      /// </summary>
      public void execute( string aP0_JsonIn ,
                           out string aP1_JsonOut )
      {
         this.AV2JsonIn = aP0_JsonIn;
         this.AV3JsonOut = "" ;
         initialize();
         executePrivate();
         aP1_JsonOut=this.AV3JsonOut;
      }

      /// <summary>
      /// The aP1_JsonOut field serves only as the out target for execute; the reply comes back
      /// through the return value.
      /// </summary>
      public string executeUdp( string aP0_JsonIn )
      {
         this.execute(aP0_JsonIn, out aP1_JsonOut);
         return AV3JsonOut ;
      }

      /// <summary>
      /// Creates awebauthorizationQC through a queue moniker and calls it with the JSON request;
      /// the finally block releases the COM object whenever one was obtained, even if the call
      /// throws.
      /// </summary>
      public void executeSubmit( string aP0_JsonIn ,
                                 out string aP1_JsonOut )
      {
         aP1_JsonOut = "" ;
         IawebauthorizationQC worker = null;
         try
         {
            object instance = System.Runtime.InteropServices.Marshal.BindToMoniker("new:Jalnora.NormeTra.awebauthorizationQC");
            worker = (Jalnora.NormeTra.IawebauthorizationQC)System.Runtime.InteropServices.Marshal.BindToMoniker("queue:/new:Jalnora.NormeTra.awebauthorizationQC");
            worker.execute( aP0_JsonIn, aP1_JsonOut );
         }
         finally
         {
            if ( worker != null )
            {
               System.Runtime.InteropServices.Marshal.ReleaseComObject( worker );
            }
         }
         aP1_JsonOut=this.AV3JsonOut;
      }

      /// <summary>
      /// Runs awebauthorization inside the shared context by class loading and reads the reply back
      /// from the argument array.
      /// </summary>
      void executePrivate( )
      {
         // Reflection passes arguments through this array, so the out reply can only be read back
         // from slot 1 once the call returns.
         args= new Object[] {(string)AV2JsonIn,(string)AV3JsonOut} ;
         ClassLoader.Execute("awebauthorization","Jalnora.NormeTra","awebauthorization", new Object[] {context }, "execute", args);
         // The reply is copied only when the array still has exactly two entries; otherwise
         // AV3JsonOut keeps the empty string set by initialize.
         if ( ( args != null ) && ( args.Length == 2 ) )
         {
            AV3JsonOut = (string)(args[1]) ;
         }
         cleanup();
      }

      /// <summary>
      /// Unlike the other procedures here, cleanup does not call ExitApp; it only closes cursors
      /// and, for a context it owns, its connections.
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
         AV3JsonOut = "";
      }

      private string AV2JsonIn ;
      private string AV3JsonOut ;
      private string aP1_JsonOut ;
      private GeneXus.Data.IGxDataStore dsGXSVer2 ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private object[] args ;
   }

   /// <summary>
   /// Checks whether the user with a given login holds a named permission in a named application,
   /// returning the result plus the first GAM error's message and code.
   /// </summary>
   public class gamuserloginhaspermission : GeneXus.Procedure.GXProcedure
   {
      public gamuserloginhaspermission( )
      {
         context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);

      }

      public gamuserloginhaspermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Outputs start as false, empty text and 0; the check then sets them in executePrivate.
      /// </summary>
      public void execute( string aP0_AuthType ,
                           string aP1_UserName ,
                           string aP2_ApplicationName ,
                           string aP3_PermissionName ,
                           out bool aP4_result ,
                           out string aP5_Error ,
                           out short aP6_ErrorCode )
      {
         this.AV9AuthType = aP0_AuthType;
         this.AV19UserName = aP1_UserName;
         this.AV8ApplicationName = aP2_ApplicationName;
         this.AV17PermissionName = aP3_PermissionName;
         this.AV18result = false ;
         this.AV10Error = "" ;
         this.AV20ErrorCode = 0 ;
         initialize();
         executePrivate();
         aP4_result=this.AV18result;
         aP5_Error=this.AV10Error;
         aP6_ErrorCode=this.AV20ErrorCode;
      }

      /// <summary>
      /// Returns the error code while result and message come back through out parameters;
      /// aP6_ErrorCode is a throwaway field for the call.
      /// </summary>
      public short executeUdp( string aP0_AuthType ,
                               string aP1_UserName ,
                               string aP2_ApplicationName ,
                               string aP3_PermissionName ,
                               out bool aP4_result ,
                               out string aP5_Error )
      {
         this.execute(aP0_AuthType, aP1_UserName, aP2_ApplicationName, aP3_PermissionName, out aP4_result, out aP5_Error, out aP6_ErrorCode);
         return AV20ErrorCode ;
      }

      public void executeSubmit( string aP0_AuthType ,
                                 string aP1_UserName ,
                                 string aP2_ApplicationName ,
                                 string aP3_PermissionName ,
                                 out bool aP4_result ,
                                 out string aP5_Error ,
                                 out short aP6_ErrorCode )
      {
         gamuserloginhaspermission objgamuserloginhaspermission;
         objgamuserloginhaspermission = new gamuserloginhaspermission();
         objgamuserloginhaspermission.AV9AuthType = aP0_AuthType;
         objgamuserloginhaspermission.AV19UserName = aP1_UserName;
         objgamuserloginhaspermission.AV8ApplicationName = aP2_ApplicationName;
         objgamuserloginhaspermission.AV17PermissionName = aP3_PermissionName;
         objgamuserloginhaspermission.AV18result = false ;
         objgamuserloginhaspermission.AV10Error = "" ;
         objgamuserloginhaspermission.AV20ErrorCode = 0 ;
         objgamuserloginhaspermission.context.SetSubmitInitialConfig(context);
         objgamuserloginhaspermission.initialize();
         Submit( executePrivateCatch,objgamuserloginhaspermission);
         aP4_result=this.AV18result;
         aP5_Error=this.AV10Error;
         aP6_ErrorCode=this.AV20ErrorCode;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamuserloginhaspermission)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Fetches the GAM repository, finds the user by login, then delegates the permission test;
      /// any error forces the result to false.
      /// </summary>
      void executePrivate( )
      {
         AV10Error = "";
         // The repository goes through a temporary because gamsetrepositoryserver returns it as an
         // out parameter.
         GXt_SdtGAMRepository1 = AV14GAMRepository;
         new Jalnora.NormeTra.gamsetrepositoryserver(context ).execute( out  GXt_SdtGAMRepository1) ;
         AV14GAMRepository = GXt_SdtGAMRepository1;
         // A blank authentication type is looked up as "local"; any other value is passed to
         // getuserbylogin as given.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV9AuthType), "") == 0 )
         {
            AV15GAMUser = AV14GAMRepository.getuserbylogin("local", AV19UserName, out  AV11GAMError);
         }
         else
         {
            AV15GAMUser = AV14GAMRepository.getuserbylogin(AV9AuthType, AV19UserName, out  AV11GAMError);
         }
         // The permission test runs only if the user lookup reported no errors;
         // gamuserhaspermission refills the same error collection.
         if ( AV11GAMError.Count == 0 )
         {
            new Jalnora.NormeTra.gamuserhaspermission(context ).execute( AV15GAMUser,  AV8ApplicationName,  AV17PermissionName, out  AV18result, out  AV11GAMError) ;
         }
         // The first error is taken from position 1 because these collections are 1-based; its
         // code is cast to short for the output.
         if ( AV11GAMError.Count > 0 )
         {
            AV10Error = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV11GAMError.Item(1)).gxTpr_Message;
            AV20ErrorCode = (short)(((GeneXus.Programs.genexussecurity.SdtGAMError)AV11GAMError.Item(1)).gxTpr_Code);
            AV18result = false;
         }
         cleanup();
      }

      /// <summary>
      /// Same cleanup pattern as the other procedures: connections close only for an owned context,
      /// then ExitApp.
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

      public override void initialize( )
      {
         AV10Error = "";
         AV14GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         GXt_SdtGAMRepository1 = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV15GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
         AV11GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
      }

      private short AV20ErrorCode ;
      private bool aP4_result ;
      private string aP5_Error ;
      private short aP6_ErrorCode ;
      private string AV10Error ;
      private bool AV18result ;
      private string AV9AuthType ;
      private string AV19UserName ;
      private string AV8ApplicationName ;
      private string AV17PermissionName ;
      private GeneXus.Utils.GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV11GAMError ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV14GAMRepository ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository GXt_SdtGAMRepository1 ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV15GAMUser ;
   }

   /// <summary>
   /// Tests whether a given GAM user holds a permission with an exact name inside one application,
   /// returning a boolean and any GAM errors.
   /// </summary>
   public class gamuserhaspermission : GeneXus.Procedure.GXProcedure
   {
      public gamuserhaspermission( )
      {
         context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);

      }

      public gamuserhaspermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.Programs.genexussecurity.SdtGAMUser aP0_GAMUser ,
                           string aP1_ApplicationName ,
                           string aP2_PermissionName ,
                           out bool aP3_result ,
                           out GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> aP4_GAMErrors )
      {
         this.AV13GAMUser = aP0_GAMUser;
         this.AV8ApplicationName = aP1_ApplicationName;
         this.AV14PermissionName = aP2_PermissionName;
         this.AV15result = false ;
         this.AV16GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra") ;
         initialize();
         executePrivate();
         aP3_result=this.AV15result;
         aP4_GAMErrors=this.AV16GAMErrors;
      }

      public GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> executeUdp( GeneXus.Programs.genexussecurity.SdtGAMUser aP0_GAMUser ,
                                                                                            string aP1_ApplicationName ,
                                                                                            string aP2_PermissionName ,
                                                                                            out bool aP3_result )
      {
         this.execute(aP0_GAMUser, aP1_ApplicationName, aP2_PermissionName, out aP3_result, out aP4_GAMErrors);
         return AV16GAMErrors ;
      }

      public void executeSubmit( GeneXus.Programs.genexussecurity.SdtGAMUser aP0_GAMUser ,
                                 string aP1_ApplicationName ,
                                 string aP2_PermissionName ,
                                 out bool aP3_result ,
                                 out GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> aP4_GAMErrors )
      {
         gamuserhaspermission objgamuserhaspermission;
         objgamuserhaspermission = new gamuserhaspermission();
         objgamuserhaspermission.AV13GAMUser = aP0_GAMUser;
         objgamuserhaspermission.AV8ApplicationName = aP1_ApplicationName;
         objgamuserhaspermission.AV14PermissionName = aP2_PermissionName;
         objgamuserhaspermission.AV15result = false ;
         objgamuserhaspermission.AV16GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra") ;
         objgamuserhaspermission.context.SetSubmitInitialConfig(context);
         objgamuserhaspermission.initialize();
         Submit( executePrivateCatch,objgamuserhaspermission);
         aP3_result=this.AV15result;
         aP4_GAMErrors=this.AV16GAMErrors;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamuserhaspermission)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Builds a permission filter with the name, the application id and access type "A", asks the
      /// user for every permission matching it, then scans the returned list for an exact name
      /// match.
      /// </summary>
      void executePrivate( )
      {
         AV12GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter(context);
         // A request for "Commmit" is filtered and matched as "Commit"; every other name is used
         // unchanged.
         if ( StringUtil.StrCmp(AV14PermissionName, "Commmit") == 0 )
         {
            AV12GAMPermissionFilter.gxTpr_Name = "Commit";
         }
         else
         {
            AV12GAMPermissionFilter.gxTpr_Name = AV14PermissionName;
         }
         AV15result = false;
         GXt_int1 = 0;
         // The application id comes back as a short and is widened to long for the filter; 0 means
         // the name matched no application.
         new Jalnora.NormeTra.gamgetapplicationidbyname(context ).execute(  AV8ApplicationName, out  GXt_int1) ;
         AV12GAMPermissionFilter.gxTpr_Applicationid = (long)(GXt_int1);
         // An application name that is not blank but resolves to id 0 stops the check with GAM
         // error 39 and a message from the error domain; a blank name goes on with application id
         // 0 in the filter.
         if ( ( AV12GAMPermissionFilter.gxTpr_Applicationid == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationName)) )
         {
            AV9GAMError = new GeneXus.Programs.genexussecurity.SdtGAMError(context);
            AV9GAMError.gxTpr_Code = 39;
            AV9GAMError.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(39));
            AV16GAMErrors.Add(AV9GAMError, 0);
            cleanup();
            return  ;
         }
         AV12GAMPermissionFilter.gxTpr_Accesstype = "A";
         // The error collection created in initialize is replaced by the one getallpermissions
         // returns, so only the errors of this call reach the caller.
         AV11GAMPermissionByName = AV13GAMUser.getallpermissions(AV12GAMPermissionFilter, out  AV16GAMErrors);
         // The filter may return more than the requested name, so the loop confirms an exact match
         // and stops at the first; for example a list "Read", "Commit" and a filter name "Commit"
         // gives true on the second item.
         if ( AV11GAMPermissionByName.Count >= 1 )
         {
            AV17GXV1 = 1;
            while ( AV17GXV1 <= AV11GAMPermissionByName.Count )
            {
               AV10GAMPermission = ((GeneXus.Programs.genexussecurity.SdtGAMPermission)AV11GAMPermissionByName.Item(AV17GXV1));
               if ( StringUtil.StrCmp(AV10GAMPermission.gxTpr_Name, AV12GAMPermissionFilter.gxTpr_Name) == 0 )
               {
                  AV15result = true;
                  if (true) break;
               }
               AV17GXV1 = (int)(AV17GXV1+1);
            }
         }
         cleanup();
      }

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

      public override void initialize( )
      {
         AV16GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV12GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter(context);
         AV9GAMError = new GeneXus.Programs.genexussecurity.SdtGAMError(context);
         AV11GAMPermissionByName = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMPermission", "Jalnora.NormeTra");
         AV10GAMPermission = new GeneXus.Programs.genexussecurity.SdtGAMPermission(context);
      }

      private short GXt_int1 ;
      private int AV17GXV1 ;
      private bool AV15result ;
      private bool aP3_result ;
      private string AV8ApplicationName ;
      private string AV14PermissionName ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> aP4_GAMErrors ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMPermission> AV11GAMPermissionByName ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV16GAMErrors ;
      private GeneXus.Programs.genexussecurity.SdtGAMError AV9GAMError ;
      private GeneXus.Programs.genexussecurity.SdtGAMPermission AV10GAMPermission ;
      private GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter AV12GAMPermissionFilter ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV13GAMUser ;
   }

   /// <summary>
   /// Queued serviced component that executeSubmit in webauthorization reaches through a moniker;
   /// the attribute keeps it out of COM+ transactions.
   /// </summary>
   [System.EnterpriseServices.Transaction(System.EnterpriseServices.TransactionOption.NotSupported)]
   public class awebauthorizationQC : System.EnterpriseServices.ServicedComponent, IawebauthorizationQC
   {
      /// <summary>
      /// Runs a new awebauthorization with the JSON request; any exception is logged to the event
      /// log and rethrown to the queue caller.
      /// </summary>
      public void execute( string aP0_JsonIn ,
                           string aP1_JsonOut )
      {
         try
         {
            new Jalnora.NormeTra.awebauthorization().execute(aP0_JsonIn,out aP1_JsonOut);
         }
         catch (Exception ex)
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", ex);
            throw;
         }
         return;
      }

   }

   /// <summary>
   /// Decides an external authorization request: parses the JSON input, resolves the access
   /// requirements of the requested component, checks every required permission for the requesting
   /// user and writes the result as JSON.
   /// </summary>
   public class awebauthorization : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// These two overrides turn on integrated security for this procedure and set its level to
      /// SecurityLow.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }
      }

      protected override GeneXus.Http.GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GeneXus.Http.GAMSecurityLevel.SecurityLow ;
         }
      }

      public awebauthorization( )
      {
         context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);

      }

      public awebauthorization( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_JsonIn ,
                           out string aP1_JsonOut )
      {
         this.AV15JsonIn = aP0_JsonIn;
         this.AV16JsonOut = "" ;
         initialize();
         executePrivate();
         aP1_JsonOut=this.AV16JsonOut;
      }

      public string executeUdp( string aP0_JsonIn )
      {
         this.execute(aP0_JsonIn, out aP1_JsonOut);
         return AV16JsonOut ;
      }

      /// <summary>
      /// Authorized starts true when requirements are defined, and either permission loop can set
      /// it to false; undefined requirements always give false.
      /// </summary>
      void executePrivate( )
      {
         // Everything below reads the request from this parsed object: the permission name for the
         // component and the user's name and authentication type for the checks.
         AV12GAMExternalAuthorizationIn.FromJSonString(AV15JsonIn, null);
         // S111 always leaves returnInSub false, so execution continues to the requirement lookup.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // The component from S111 selects the requirement set; its Defined flag decides whether
         // any permissions are checked.
         AV8AccessRequirement = new SdtAccessService(context).getrequirements(AV9Component);
         if ( AV8AccessRequirement.gxTpr_Defined )
         {
            AV13GAMExternalAuthorizationOut.gxTpr_Authorized = true;
            AV20GXV1 = 1;
            while ( AV20GXV1 <= AV8AccessRequirement.gxTpr_Serverpermissions.Count )
            {
               // Server permissions are checked against the fixed application name "Gx:Server";
               // the first one the user lacks sets Authorized to false and ends the loop.
               AV17Permission = AV8AccessRequirement.gxTpr_Serverpermissions.GetString(AV20GXV1);
               new Jalnora.NormeTra.gamuserloginhaspermission(context).execute( AV12GAMExternalAuthorizationIn.gxTpr_User.gxTpr_Authenticationtypename,  AV12GAMExternalAuthorizationIn.gxTpr_User.gxTpr_Name,  "Gx:Server",  AV17Permission, out  AV18result, out  AV10error, out  AV11errorcode) ;
               if ( ! AV18result )
               {
                  AV13GAMExternalAuthorizationOut.gxTpr_Authorized = false;
                  if (true) break;
               }
               AV20GXV1 = (int)(AV20GXV1+1);
            }
            // The session context is loaded only after the server loop, because the KB checks
            // below need the knowledge base name it supplies.
            AV7WWPContext = GxContext;
            new Jalnora.NormeTra.contextget(context ).execute( out  AV7WWPContext) ;
            GxContext = AV7WWPContext;
            AV21GXV2 = 1;
            // KB permissions are checked against the application named like the current knowledge
            // base; this loop runs even if a server permission already failed, but it can only set
            // Authorized to false, never back to true.
            while ( AV21GXV2 <= AV8AccessRequirement.gxTpr_Kbpermissions.Count )
            {
               AV17Permission = AV8AccessRequirement.gxTpr_Kbpermissions.GetString(AV21GXV2);
               new Jalnora.NormeTra.gamuserloginhaspermission(context).execute( AV12GAMExternalAuthorizationIn.gxTpr_User.gxTpr_Authenticationtypename,  AV12GAMExternalAuthorizationIn.gxTpr_User.gxTpr_Name,  GxContext.gxTpr_Knowledgebase.gxTpr_Name,  AV17Permission, out  AV18result, out  AV10error, out  AV11errorcode) ;
               if ( ! AV18result )
               {
                  AV13GAMExternalAuthorizationOut.gxTpr_Authorized = false;
                  if (true) break;
               }
               AV21GXV2 = (int)(AV21GXV2+1);
            }
         }
         else
         {
            AV13GAMExternalAuthorizationOut.gxTpr_Authorized = false;
         }
         // Serializes the outcome as the reply whichever branch decided Authorized.
         AV16JsonOut = AV13GAMExternalAuthorizationOut.ToJSonString(false, true);
         cleanup();
      }

      /// <summary>
      /// Splits the requested permission name on "_" and keeps the first piece as the component;
      /// for example "Orders_Edit" gives "Orders" (the collection is 1-based), and a name with no
      /// "_" is used whole.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV14Input = GeneXus.Utils.GxRegex.Split(AV12GAMExternalAuthorizationIn.gxTpr_Permission.gxTpr_Name, "_");
         AV9Component = AV14Input.GetString(1);
      }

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

      public override void initialize( )
      {
         AV16JsonOut = "";
         AV12GAMExternalAuthorizationIn = new SdtGAMExternalAuthorizationIn(context);
         AV8AccessRequirement = new SdtAccessRequirement(context);
         AV9Component = "";
         AV13GAMExternalAuthorizationOut = new SdtGAMExternalAuthorizationOut(context);
         AV17Permission = "";
         AV10error = "";
         AV7WWPContext = new SdtGxContext(context);
         GxContext = new SdtGxContext(context);
         AV14Input = new GeneXus.Utils.GxSimpleCollection<string>();
      }

      private short AV11errorcode ;
      private int AV20GXV1 ;
      private int AV21GXV2 ;
      private string AV17Permission ;
      private string AV10error ;
      private bool returnInSub ;
      private bool AV18result ;
      private string AV15JsonIn ;
      private string AV16JsonOut ;
      private string AV9Component ;
      private string aP1_JsonOut ;
      private GeneXus.Utils.GxSimpleCollection<string> AV14Input ;
      private SdtAccessRequirement AV8AccessRequirement ;
      private SdtGAMExternalAuthorizationIn AV12GAMExternalAuthorizationIn ;
      private SdtGAMExternalAuthorizationOut AV13GAMExternalAuthorizationOut ;
      private SdtGxContext AV7WWPContext ;
      private SdtGxContext GxContext ;
   }

   /// <summary>
   /// Resolves a GAM application name to its numeric id, returning 0 when no application matches.
   /// </summary>
   public class gamgetapplicationidbyname : GeneXus.Procedure.GXProcedure
   {
      public gamgetapplicationidbyname( )
      {
         context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);

      }

      public gamgetapplicationidbyname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The id starts at 0 and keeps that value unless a matching application is found.
      /// </summary>
      public void execute( string aP0_Name ,
                           out short aP1_Id )
      {
         this.AV13Name = aP0_Name;
         this.AV12Id = 0 ;
         initialize();
         executePrivate();
         aP1_Id=this.AV12Id;
      }

      public short executeUdp( string aP0_Name )
      {
         this.execute(aP0_Name, out aP1_Id);
         return AV12Id ;
      }

      public void executeSubmit( string aP0_Name ,
                                 out short aP1_Id )
      {
         gamgetapplicationidbyname objgamgetapplicationidbyname;
         objgamgetapplicationidbyname = new gamgetapplicationidbyname();
         objgamgetapplicationidbyname.AV13Name = aP0_Name;
         objgamgetapplicationidbyname.AV12Id = 0 ;
         objgamgetapplicationidbyname.context.SetSubmitInitialConfig(context);
         objgamgetapplicationidbyname.initialize();
         Submit( executePrivateCatch,objgamgetapplicationidbyname);
         aP1_Id=this.AV12Id;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgetapplicationidbyname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Lists applications through a name filter, then takes the first one whose name equals the
      /// input, compared in lower case.
      /// </summary>
      void executePrivate( )
      {
         // Loads the current repository with get before querying its applications; lookup errors
         // land in AV10GAMError and are not returned.
         AV11GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get();
         AV8GAMApplicationFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter(context);
         AV8GAMApplicationFilter.gxTpr_Name = AV13Name;
         AV9GAMApplications = AV11GAMRepository.getapplications(AV8GAMApplicationFilter, out  AV10GAMError);
         if ( AV9GAMApplications.Count > 0 )
         {
            AV15GXV1 = 1;
            while ( AV15GXV1 <= AV9GAMApplications.Count )
            {
               AV14GAMApplication = ((GeneXus.Programs.genexussecurity.SdtGAMApplication)AV9GAMApplications.Item(AV15GXV1));
               // Both sides are lowered, so "gx:server" matches an application named "Gx:Server";
               // the first match wins and the loop stops.
               if ( StringUtil.StrCmp(StringUtil.Lower( AV14GAMApplication.gxTpr_Name), StringUtil.Lower( AV13Name)) == 0 )
               {
                  // The application id is cast down to short to fit the output parameter.
                  AV12Id = (short)(AV14GAMApplication.gxTpr_Id);
                  if (true) break;
               }
               AV15GXV1 = (int)(AV15GXV1+1);
            }
         }
         cleanup();
      }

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

      public override void initialize( )
      {
         AV11GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV8GAMApplicationFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter(context);
         AV9GAMApplications = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplication>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplication", "Jalnora.NormeTra");
         AV10GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV14GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
      }

      private short AV12Id ;
      private int AV15GXV1 ;
      private short aP1_Id ;
      private string AV13Name ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplication> AV9GAMApplications ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV10GAMError ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter AV8GAMApplicationFilter ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplication AV14GAMApplication ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV11GAMRepository ;
   }

}
