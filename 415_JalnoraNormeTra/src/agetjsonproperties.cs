/*
 * Serves a web request that returns, as JavaScript source, the property set of one knowledge-base
 * element chosen by the request's id parameter. contextget first rebuilds a GxContext from the UI
 * context XML that the web session stores under "Context". It opens the KB location that XML
 * names, copies session and user data, and registers the result with the session service.
 * agetjsonproperties.executePrivate calls contextget on the shared context and takes the model
 * from its result. It then parses the id, looks up the matching object, part or member, hands it
 * to one of the properties…loader procedures and writes the resulting properties object to the
 * response. agetjsonpropertiesQC and its interface let the same procedure run as a COM+ queued
 * component.
 */
using System;
using System.Web.SessionState;
using System.Data;
using System.EnterpriseServices;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Xml;
using GeneXus.Services;
namespace Jalnora.NormeTra
{
   /// <summary>
   /// Builds an SdtGxContext from the UI context held in the web session, so callers get the
   /// current knowledge base, version and user data in one object.
   /// </summary>
   public class contextget : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its context, loads data stores and sets IsMain so that
      /// cleanup closes the connections.
      /// </summary>
      public contextget( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Used when called from another procedure: reuses the caller's context and leaves IsMain
      /// false so cleanup does not close the caller's connections.
      /// </summary>
      public contextget( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize must run before executePrivate because it creates the UI context, session, KB
      /// and session-service objects that executePrivate reads. initialize also replaces the
      /// GxContext set on the line before, and the filled one is copied to the out parameter
      /// afterwards.
      /// </summary>
      public void execute( out SdtGxContext aP0_GxContext )
      {
         this.GxContext = new SdtGxContext( context ) ;
         initialize();
         executePrivate();
         aP0_GxContext=this.GxContext;
      }

      /// <summary>
      /// Wraps execute for callers that want a return value; the result passes through the
      /// aP0_GxContext field and is returned from GxContext.
      /// </summary>
      public SdtGxContext executeUdp( )
      {
         execute(out aP0_GxContext);
         return GxContext ;
      }

      /// <summary>
      /// Builds a fresh instance with its own context, copies the submit configuration from this
      /// context and initializes it, then passes it to Submit with executePrivateCatch as the
      /// callback that runs it.
      /// </summary>
      public void executeSubmit( out SdtGxContext aP0_GxContext )
      {
         contextget objcontextget;
         objcontextget = new contextget();
         objcontextget.GxContext = new SdtGxContext( context ) ;
         objcontextget.context.SetSubmitInitialConfig(context);
         objcontextget.initialize();
         Submit( executePrivateCatch,objcontextget);
         aP0_GxContext=this.GxContext;
      }

      /// <summary>
      /// Callback target for Submit: casts the state back to contextget, and on any exception
      /// writes it to the event log and rethrows it unchanged.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((contextget)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The session value is parsed as XML; passing a null message collection means parse
         // messages are not collected here.
         AV17UIContext.FromXml(AV18WebSession.Get("Context"), (GXBaseCollection<SdtMessages_Message>)(null), "", "");
         // A location that is empty or only blanks counts as no knowledge base open.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV17UIContext.gxTpr_Currentkblocation), "") == 0 )
         {
            GxContext.gxTpr_Kbselected = false;
         }
         else
         {
            // A false result from setlocation is the case that fills the version from
            // CurrentVersionId and the knowledge base and sets Kbselected; a true result leaves
            // Kbselected false.
            if ( ! AV10KB.setlocation(AV17UIContext.gxTpr_Currentkblocation, AV17UIContext.gxTpr_Currentkbname) )
            {
               GxContext.gxTpr_Currentversion = AV10KB.getversion((int)(AV17UIContext.gxTpr_Currentversionid));
               GxContext.gxTpr_Knowledgebase = AV10KB;
               GxContext.gxTpr_Kbselected = true;
            }
            else
            {
               GxContext.gxTpr_Kbselected = false;
            }
         }
         // Session and user fields are copied whatever the KB outcome, then the filled context is
         // registered with the session service before cleanup.
         GxContext.gxTpr_Sessionid = AV17UIContext.gxTpr_Sessionid;
         GxContext.gxTpr_Userid = AV17UIContext.gxTpr_Userid;
         GxContext.gxTpr_Username = AV17UIContext.gxTpr_Username;
         AV13SessionSerivce.registersession1(GxContext);
         cleanup();
      }

      /// <summary>
      /// Runs at the end of executePrivate; connections are closed only when this instance created
      /// its own context.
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
         GxContext = new SdtGxContext(context);
         AV17UIContext = new SdtUIContext(context);
         AV18WebSession = context.GetSession();
         AV10KB = new SdtKBEO(context);
         AV13SessionSerivce = new SdtSessionService(context);
      }

      private IGxSession AV18WebSession ;
      private SdtKBEO AV10KB ;
      private SdtGxContext aP0_GxContext ;
      private SdtGxContext GxContext ;
      private SdtSessionService AV13SessionSerivce ;
      private SdtUIContext AV17UIContext ;
   }
   /// <summary>
   /// Runs the component outside any COM+ transaction.
   /// </summary>
   [System.EnterpriseServices.Transaction( System.EnterpriseServices.TransactionOption.NotSupported)]
   public class agetjsonpropertiesQC : System.EnterpriseServices.ServicedComponent, System.Web.SessionState.IRequiresSessionState, IagetjsonpropertiesQC
   {
      /// <summary>
      /// Runs the web procedure through its parameterless constructor, so it gets its own context;
      /// errors are written to the event log and rethrown.
      /// </summary>
      public void execute( )
      {
         try
         {
            new agetjsonproperties().execute();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw ;
         }
      }

   }

   /// <summary>
   /// Web entry point that answers the id request parameter with the properties of the addressed KB
   /// element, serialized as JavaScript source into the HTTP response.
   /// </summary>
   public class agetjsonproperties : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Together with the two properties below, reports integrated security enabled at the high
      /// level and the permission name used for this procedure.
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

      protected override string ExecutePermissionPrefix
      {
         get {
            return "getjsonproperties_Execute" ;
         }

      }

      public override void webExecute( )
      {
         context.SetDefaultTheme("IDE_WEB", false);
         initialize();
         // When the request has no GX_SESSION_ID cookie, or only blanks, one is set holding the
         // encryption key encrypted with the server key; the cookie value is then decrypted with
         // the same server key into GXKey.
         if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // nGotPars is not assigned in the shown code, so the first web parameter is read into
         // gxfirstwebparm here.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
         }
         // The body runs only while GxWebError is zero; cleanup runs in both cases.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      public override bool UseBigStack( )
      {
         return true ;
      }

      /// <summary>
      /// Same two construction modes as contextget: own context with IsMain true here, or the
      /// caller's context with IsMain false below.
      /// </summary>
      public agetjsonproperties( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public agetjsonproperties( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Direct call path used by the queued component; it skips the cookie and parameter handling
      /// of webExecute.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // The Content-Type header is added only for non-Ajax requests.
         if ( ! ( context.isAjaxRequest( ) ) )
         {
            AV15HttpResponse.AppendHeader("Content-Type", "text/xml");
         }
         GXt_SdtGxContext1 = GxContext;
         // contextget receives this context, so it shares the session and connections and leaves
         // them open during its own cleanup.
         new contextget(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         GxKBModel = GxContext.gxTpr_Model;
         // The id takes one of three shapes: "<entity key>-><kind>:<name>" for an element inside
         // an object, an environment or properties identifier, or a bare entity key.
         AV16String = AV11HttpRequest.GetValue("id");
         // StringSearch and Substring count from 1, and StringSearch gives 0 when nothing is
         // found. For "K->2:Total", "->" is found at 2, so the key is Substring(1,1) = "K" and the
         // rest is Substring(4, len) = "2:Total".
         AV17innerPosition = (short)(StringUtil.StringSearch( AV16String, "->", 1));
         if ( AV17innerPosition > 0 )
         {
            GxEntityKey.deserialize( StringUtil.Substring( AV16String, 1, AV17innerPosition-1));
            GxKBObject = GxKBModel.get(GxEntityKey);
            AV16String = StringUtil.Substring( AV16String, AV17innerPosition+2, StringUtil.Len( AV16String));
            // The leading code picks the kind of element; because no branch tests "1" alone, "10"
            // and "11" are not caught by an earlier test. If no prefix matches, the properties
            // object created in initialize is what gets serialized.
            if ( new SdtGxUtil(context).startswith(AV16String, "2") )
            {
               // Everything after the first ":" is the variable name; for "2:Total" that is
               // "Total", looked up in the object's variables part.
               AV18varName = StringUtil.Substring( AV16String, StringUtil.StringSearch( AV16String, ":", 1)+1, StringUtil.Len( AV16String));
               GxVariablesPart = new SdtPartHelper(context).getvariablespart(GxKBObject);
               AV19Variable = GxVariablesPart.get(AV18varName);
               GXt_SdtPropertiesObject2 = AV13PropertiesObject;
               new propertiesvariableloader(context ).execute( AV19Variable, out  GXt_SdtPropertiesObject2) ;
               AV13PropertiesObject = GXt_SdtPropertiesObject2;
            }
            else if ( new SdtGxUtil(context).startswith(AV16String, "7") )
            {
               // Kind 7 names an external property, 6 an external method and 10 an external event,
               // each looked up in the object's external-object structure part.
               AV29propName = StringUtil.Substring( AV16String, StringUtil.StringSearch( AV16String, ":", 1)+1, StringUtil.Len( AV16String));
               GxExoStructurePart = new SdtPartHelper(context).getexostructurepart(GxKBObject);
               AV31ExternalProperty = GxExoStructurePart.getproperty(AV29propName);
               GXt_SdtPropertiesObject2 = AV13PropertiesObject;
               new propertiesexoproploader(context ).execute( AV31ExternalProperty, out  GXt_SdtPropertiesObject2) ;
               AV13PropertiesObject = GXt_SdtPropertiesObject2;
            }
            else if ( new SdtGxUtil(context).startswith(AV16String, "6") )
            {
               AV32methodName = StringUtil.Substring( AV16String, StringUtil.StringSearch( AV16String, ":", 1)+1, StringUtil.Len( AV16String));
               GxExoStructurePart = new SdtPartHelper(context).getexostructurepart(GxKBObject);
               AV33ExternalMethod = GxExoStructurePart.getmethod(AV32methodName);
               GXt_SdtPropertiesObject2 = AV13PropertiesObject;
               new propertiesexomethodloader(context ).execute( AV33ExternalMethod, out  GXt_SdtPropertiesObject2) ;
               AV13PropertiesObject = GXt_SdtPropertiesObject2;
            }
            else if ( new SdtGxUtil(context).startswith(AV16String, "10") )
            {
               AV32methodName = StringUtil.Substring( AV16String, StringUtil.StringSearch( AV16String, ":", 1)+1, StringUtil.Len( AV16String));
               GxExoStructurePart = new SdtPartHelper(context).getexostructurepart(GxKBObject);
               AV43ExternalEvent = GxExoStructurePart.getevent(AV32methodName);
               GXt_SdtPropertiesObject2 = AV13PropertiesObject;
               new propertiesexoeventloader(context ).execute( AV43ExternalEvent, out  GXt_SdtPropertiesObject2) ;
               AV13PropertiesObject = GXt_SdtPropertiesObject2;
            }
            else if ( new SdtGxUtil(context).startswith(AV16String, "8") )
            {
               AV32methodName = StringUtil.Substring( AV16String, StringUtil.StringSearch( AV16String, ":", 1)+1, StringUtil.Len( AV16String));
               AV32methodName = StringUtil.Substring( AV32methodName, 1, StringUtil.StringSearch( AV32methodName, ";", 1)-1);
               AV34paramName = StringUtil.Substring( AV16String, StringUtil.StringSearch( AV16String, ";", 1)+1, StringUtil.Len( AV16String));
               GxExoStructurePart = new SdtPartHelper(context).getexostructurepart(GxKBObject);
               AV33ExternalMethod = GxExoStructurePart.getmethod(AV32methodName);
               AV35ExternalParameter = AV33ExternalMethod.getparamenter(AV34paramName);
               GXt_SdtPropertiesObject2 = AV13PropertiesObject;
               new propertiesexoparameterloader(context ).execute( AV35ExternalParameter, out  GXt_SdtPropertiesObject2) ;
               AV13PropertiesObject = GXt_SdtPropertiesObject2;
            }
            else if ( new SdtGxUtil(context).startswith(AV16String, "11") )
            {
               AV32methodName = StringUtil.Substring( AV16String, StringUtil.StringSearch( AV16String, ":", 1)+1, StringUtil.Len( AV16String));
               AV32methodName = StringUtil.Substring( AV32methodName, 1, StringUtil.StringSearch( AV32methodName, ";", 1)-1);
               AV34paramName = StringUtil.Substring( AV16String, StringUtil.StringSearch( AV16String, ";", 1)+1, StringUtil.Len( AV16String));
               GxExoStructurePart = new SdtPartHelper(context).getexostructurepart(GxKBObject);
               AV43ExternalEvent = GxExoStructurePart.getevent(AV32methodName);
               // Kind 11 takes the parameter from an event rather than a method; both kinds feed
               // the same parameter loader.
               AV35ExternalParameter = AV43ExternalEvent.getparameter(AV34paramName);
               GXt_SdtPropertiesObject2 = AV13PropertiesObject;
               new propertiesexoparameterloader(context ).execute( AV35ExternalParameter, out  GXt_SdtPropertiesObject2) ;
               AV13PropertiesObject = GXt_SdtPropertiesObject2;
            }
            else if ( new SdtGxUtil(context).startswith(AV16String, "4") )
            {
               // Kind 4 reuses AV18varName to hold an attribute name of the transaction structure
               // part.
               AV18varName = StringUtil.Substring( AV16String, StringUtil.StringSearch( AV16String, ":", 1)+1, StringUtil.Len( AV16String));
               AV27TrnStructPart = new SdtPartHelper(context).gettransactionstructurepart(GxKBObject);
               AV28TrnAtt = AV27TrnStructPart.getattribute(AV18varName);
               GXt_SdtPropertiesObject2 = AV13PropertiesObject;
               new propertiestrnattloader(context ).execute( AV28TrnAtt, out  GXt_SdtPropertiesObject2) ;
               AV13PropertiesObject = GXt_SdtPropertiesObject2;
            }
            else if ( new SdtGxUtil(context).startswith(AV16String, "9") )
            {
               // Kind 9 passes the whole pattern part plus the element id, so the loader does the
               // lookup itself.
               AV40elementId = StringUtil.Substring( AV16String, StringUtil.StringSearch( AV16String, ":", 1)+1, StringUtil.Len( AV16String));
               AV41patternPart = new SdtPartHelper(context).getpatternpart(GxKBObject);
               GXt_SdtPropertiesObject2 = AV13PropertiesObject;
               new propertiespatternelementloader(context ).execute( AV41patternPart, AV40elementId, out  GXt_SdtPropertiesObject2) ;
               AV13PropertiesObject = GXt_SdtPropertiesObject2;
            }
            else if ( new SdtGxUtil(context).startswith(AV16String, "5") )
            {
               AV36sdtItemKeyString = StringUtil.Substring( AV16String, StringUtil.StringSearch( AV16String, ":", 1)+1, StringUtil.Len( AV16String));
               // The item key after ":" is deserialized first; if that fails nothing is loaded and
               // the properties object from initialize is serialized.
               if ( AV38sdtItemKey.deserialize(AV36sdtItemKeyString) )
               {
                  AV37SdtStructurePart = new SdtPartHelper(context).getsdtstructurepart(GxKBObject);
                  AV39SdtItem = AV37SdtStructurePart.getitem(AV38sdtItemKey);
                  GXt_SdtPropertiesObject2 = AV13PropertiesObject;
                  new propertiessdtitemloader(context ).execute( AV39SdtItem, out  GXt_SdtPropertiesObject2) ;
                  AV13PropertiesObject = GXt_SdtPropertiesObject2;
               }
            }
            else if ( new SdtGxUtil(context).startswith(AV16String, "3") )
            {
               // Kind 3 addresses a theme style; the path must start with TSCLSS or TSHTMLN to set
               // AV26fullPath, otherwise it keeps the empty value from initialize.
               AV21classFullPath = StringUtil.Substring( AV16String, StringUtil.StringSearch( AV16String, ":", 1)+1, StringUtil.Len( AV16String));
               if ( new SdtGxUtil(context).startswith(AV21classFullPath, "TSCLSS") )
               {
                  AV21classFullPath = StringUtil.StringReplace( AV21classFullPath, "TSCLSS", "");
                  // The marker is removed, then the path is cut from "classes/" onward, taking up
                  // to 9999 characters. For "3:TSCLSSx/classes/Btn" the path becomes
                  // "x/classes/Btn", "classes/" is found at 3 and the style path is "classes/Btn".
                  // Without "classes/", the root "classes/" is used.
                  AV24pathPosition = (short)(StringUtil.StringSearch( AV21classFullPath, "classes/", 1));
                  if ( AV24pathPosition > 0 )
                  {
                     AV26fullPath = StringUtil.Substring( AV21classFullPath, AV24pathPosition, 9999);
                  }
                  else
                  {
                     AV26fullPath = "classes/";
                  }
                  AV25rootType = "TSCLSS";
               }
               else if ( new SdtGxUtil(context).startswith(AV21classFullPath, "TSHTMLN") )
               {
                  AV21classFullPath = StringUtil.StringReplace( AV21classFullPath, "TSHTMLN", "");
                  // Same handling for HTML nodes, cut from "htmlnodes/" or falling back to
                  // "htmlnodes/" alone.
                  AV24pathPosition = (short)(StringUtil.StringSearch( AV21classFullPath, "htmlnodes/", 1));
                  if ( AV24pathPosition > 0 )
                  {
                     AV26fullPath = StringUtil.Substring( AV21classFullPath, AV24pathPosition, 9999);
                  }
                  else
                  {
                     AV26fullPath = "htmlnodes/";
                  }
                  AV25rootType = "TSHTMLN";
               }
               GxThemeStylePart = new SdtPartHelper(context).getthemestylepart(GxKBObject);
               Gx1ThemeStyle1 = GxThemeStylePart.getstyle(AV26fullPath);
               GXt_SdtPropertiesObject2 = AV13PropertiesObject;
               new propertiesthemestyleloader(context ).execute( Gx1ThemeStyle1, out  GXt_SdtPropertiesObject2) ;
               AV13PropertiesObject = GXt_SdtPropertiesObject2;
            }
         }
         else
         {
            // Without "->", an id containing "Root" or any of the listed identifier strings is
            // treated as environment-level; any other id is deserialized as an entity key.
            if ( ( StringUtil.StringSearch( AV16String, "Root", 1) > 0 ) || ( StringUtil.StringSearch( AV16String, "00000000-0000-0000-0000-000000000010", 1) > 0 ) || ( StringUtil.StringSearch( AV16String, "00000000-0000-0000-0000-000000000002", 1) > 0 ) || ( StringUtil.StringSearch( AV16String, "dcdcdcdc-dfe0-4a57-ae8f-c6e31b0dcbc0", 1) > 0 ) || ( StringUtil.StringSearch( AV16String, "ecececec-dfe0-4a57-ae8f-c6e31b0dcbc0", 1) > 0 ) )
            {
               // Ids with none of the four suffixes load that environment by id.
               // "_VersionProperties" and "_KBProperties" load the version and KB property sets,
               // tested in that order. An id with "_Generator" or "_DataStore" but neither of the
               // other two loads nothing.
               if ( ! ( ( StringUtil.StringSearch( AV16String, "_Generator", 1) > 0 ) || ( StringUtil.StringSearch( AV16String, "_DataStore", 1) > 0 ) || ( StringUtil.StringSearch( AV16String, "_KBProperties", 1) > 0 ) || ( StringUtil.StringSearch( AV16String, "_VersionProperties", 1) > 0 ) ) )
               {
                  GxEnvironment = GxKBModel.getenvironment(AV16String);
                  GXt_SdtPropertiesObject2 = AV13PropertiesObject;
                  new propertiesenvironmentloader(context ).execute( GxEnvironment, out  GXt_SdtPropertiesObject2) ;
                  AV13PropertiesObject = GXt_SdtPropertiesObject2;
               }
               else if ( StringUtil.StringSearch( AV16String, "_VersionProperties", 1) > 0 )
               {
                  GxEnvironment = GxKBModel.getversionproperties();
                  GXt_SdtPropertiesObject2 = AV13PropertiesObject;
                  new propertiesenvironmentloader(context ).execute( GxEnvironment, out  GXt_SdtPropertiesObject2) ;
                  AV13PropertiesObject = GXt_SdtPropertiesObject2;
               }
               else if ( StringUtil.StringSearch( AV16String, "_KBProperties", 1) > 0 )
               {
                  GxEnvironment = GxKBModel.getkbproperties();
                  GXt_SdtPropertiesObject2 = AV13PropertiesObject;
                  new propertiesenvironmentloader(context ).execute( GxEnvironment, out  GXt_SdtPropertiesObject2) ;
                  AV13PropertiesObject = GXt_SdtPropertiesObject2;
               }
            }
            else
            {
               // A failed deserialize loads nothing, leaving the properties object from
               // initialize.
               AV44isOK = GxEntityKey.deserialize(AV16String);
               if ( AV44isOK )
               {
                  GxKBObject = GxKBModel.get(GxEntityKey);
                  GXt_SdtPropertiesObject2 = AV13PropertiesObject;
                  new propertiesobjectloader(context ).execute( GxKBObject, out  GXt_SdtPropertiesObject2) ;
                  AV13PropertiesObject = GXt_SdtPropertiesObject2;
               }
            }
         }
         // Every path, including those that loaded nothing, ends here and writes one serialized
         // properties object to the response.
         AV14json = AV13PropertiesObject.ToJavascriptSource();
         AV15HttpResponse.AddString(AV14json);
         // A pending redirect is performed after the body is written, and wjLoc is cleared.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Unlike contextget.cleanup, this also runs the base web-procedure cleanup before closing
      /// connections owned by this instance.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup( );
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
      /// Gives every working field a fresh value per run, so fields not touched by the chosen
      /// branch hold empty strings or new objects.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV15HttpResponse = new GxHttpResponse( context);
         GxContext = new SdtGxContext( context);
         GXt_SdtGxContext1 = new SdtGxContext( context);
         GxKBModel = new SdtGxKBModel( context);
         AV16String = "";
         AV11HttpRequest = new GxHttpRequest( context);
         GxEntityKey = new SdtGxEntityKey( context);
         GxKBObject = new SdtGxKBObject( context);
         AV18varName = "";
         GxVariablesPart = new SdtGxVariablesPart( context);
         AV19Variable = new SdtGxVariable( context);
         AV13PropertiesObject = new SdtPropertiesObject(context);
         AV29propName = "";
         GxExoStructurePart = new SdtGxEXOStructurePart( context);
         AV31ExternalProperty = new SdtGxExternalProperty( context);
         AV32methodName = "";
         AV33ExternalMethod = new SdtGxExternalMethod( context);
         AV43ExternalEvent = new SdtGxExternalEvent( context);
         AV34paramName = "";
         AV35ExternalParameter = new SdtGxExternalParameter( context);
         AV27TrnStructPart = new SdtGxStructurePart( context);
         AV28TrnAtt = new SdtGxTransactionAttribute( context);
         AV40elementId = "";
         AV41patternPart = new SdtGxPatternPart( context);
         AV36sdtItemKeyString = "";
         AV38sdtItemKey = new SdtGxEntityKey( context);
         AV37SdtStructurePart = new SdtGxSDTStructurePart( context);
         AV39SdtItem = new SdtGxSDTStructureItem( context);
         AV21classFullPath = "";
         AV26fullPath = "";
         AV25rootType = "";
         GxThemeStylePart = new SdtGxThemeStylePart( context);
         Gx1ThemeStyle1 = new SdtGxThemeStyle( context);
         GxEnvironment = new SdtGxEnvironment( context);
         GXt_SdtPropertiesObject2 = new SdtPropertiesObject( context);
         AV14json = "";
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private short AV17innerPosition ;
      private short AV24pathPosition ;
      private string GXKey ;
      private string gxfirstwebparm ;
      /// <summary>
      /// Holds the id parameter, then only the part after "-&gt;" once an inner element is
      /// addressed.
      /// </summary>
      private string AV16String ;
      private string AV18varName ;
      private string AV29propName ;
      private string AV32methodName ;
      private string AV34paramName ;
      private string AV40elementId ;
      private string AV36sdtItemKeyString ;
      private string AV21classFullPath ;
      private string AV26fullPath ;
      private string AV25rootType ;
      private string AV14json ;
      private bool entryPointCalled ;
      private bool AV44isOK ;
      private GxHttpRequest AV11HttpRequest ;
      private SdtGxEntityKey AV38sdtItemKey ;
      private GxHttpResponse AV15HttpResponse ;
      private SdtGxExternalMethod AV33ExternalMethod ;
      private SdtGxExternalParameter AV35ExternalParameter ;
      private SdtGxExternalProperty AV31ExternalProperty ;
      private SdtGxThemeStyle Gx1ThemeStyle1 ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext1 ;
      private SdtGxKBModel GxKBModel ;
      private SdtGxKBObject GxKBObject ;
      private SdtGxEntityKey GxEntityKey ;
      private SdtGxEnvironment GxEnvironment ;
      private SdtGxEXOStructurePart GxExoStructurePart ;
      private SdtGxExternalEvent AV43ExternalEvent ;
      private SdtGxThemeStylePart GxThemeStylePart ;
      private SdtGxVariablesPart GxVariablesPart ;
      private SdtGxVariable AV19Variable ;
      private SdtGxPatternPart AV41patternPart ;
      /// <summary>
      /// The result sent to the client; each loader fills it through GXt_SdtPropertiesObject2,
      /// which is copied back after the call.
      /// </summary>
      private SdtPropertiesObject AV13PropertiesObject ;
      private SdtPropertiesObject GXt_SdtPropertiesObject2 ;
      private SdtGxSDTStructureItem AV39SdtItem ;
      private SdtGxSDTStructurePart AV37SdtStructurePart ;
      private SdtGxTransactionAttribute AV28TrnAtt ;
      private SdtGxStructurePart AV27TrnStructPart ;
   }

   /// <summary>
   /// Marks the interface for COM+ queued calls, so execute on agetjsonpropertiesQC can be invoked
   /// through a queue.
   /// </summary>
   [System.EnterpriseServices.InterfaceQueuing]
   public interface IagetjsonpropertiesQC
   {
      void execute();

   }

}
