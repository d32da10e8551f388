/*
 * Answers a tree-view request for one node of a knowledge-base model: it reads the node id from
 * the request's "Node" value, picks a loader routine by that id, and writes the child nodes it
 * builds as JavaScript source. webExecute and execute both call initialize before executePrivate,
 * which dispatches to the S-routines. Those routines pass data through instance fields rather than
 * parameters: GxKBObject is the object being rendered, GxKBModel the model, AV23collection a
 * name-sorted buffer and AV15ModelTreeNodeCollection the output list. Routines that list many
 * objects first insert each one in name order with S231, then turn each sorted entry into a node
 * with S111 or S141. Most nodes carry a text, a leaf flag, an icon URL and an info record with
 * object type, id, name, version name and knowledge-base name. Fixed node ids emitted here match
 * the branches in executePrivate, so a later request for one of them reaches the routine that
 * loads its children.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.SessionState;

namespace Jalnora.NormeTra {
   /// <summary>
   /// Implements IRequiresSessionState, so ASP.NET gives each request to this procedure read-write
   /// access to the session.
   /// </summary>
   public class amodeltreeloader : GXWebProcedure, IRequiresSessionState
   {
      /// <summary>
      /// Together with the two overrides below, this supplies the base class with the security
      /// settings for this procedure: integrated security on, the high security level, and the
      /// permission name prefix.
      /// </summary>
      protected override bool IntegratedSecurityEnabled {
         get {
            return true ;
         }
      }

      protected override GAMSecurityLevel IntegratedSecurityLevel {
         get {
            return GAMSecurityLevel.SecurityHigh ;
         }
      }

      protected override string ExecutePermissionPrefix {
         get {
            return "modeltreeloader_Execute" ;
         }
      }

      /// <summary>
      /// HTTP entry point: sets the theme, resets all fields through initialize, makes sure a
      /// session cookie and GXKey exist, reads the first parameter and then runs executePrivate
      /// unless a web error was recorded.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("IDE_WEB", false);
         initialize();
         // RTrim runs before the emptiness test, so a cookie holding only blanks counts as
         // missing. In that case a new GX_SESSION_ID is set, holding the encryption key encrypted
         // with the server key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie("GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie("GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         // GXKey is the cookie value decrypted with the server key, taken on both first and later
         // requests.
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // The first request parameter is read only while nGotPars is zero and is stored in
         // AV17parm. The tree node itself comes from the request's "Node" value, read in
         // executePrivate.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "parm");
            if ( ! entryPointCalled )
            {
               AV17parm = gxfirstwebparm;
            }
         }
         // The loaders run only when no web error is recorded; cleanup runs either way.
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
      /// Stand-alone instance: it builds its own context and loads the data stores. IsMain true
      /// makes cleanup close the context's connections.
      /// </summary>
      public amodeltreeloader( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Instance called from other code: it shares the caller's context, and IsMain false leaves
      /// closing that context's connections to the caller.
      /// </summary>
      public amodeltreeloader( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// Programmatic entry: the node still comes from the HTTP request inside executePrivate, not
      /// from aP0_parm. initialize must run first because executePrivate relies on the objects it
      /// creates.
      /// </summary>
      public void execute( string aP0_parm )
      {
         AV17parm = aP0_parm;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Dispatches on the requested node id, fills AV15ModelTreeNodeCollection through one or more
      /// S-routines, then serializes and writes it to the response.
      /// </summary>
      void executePrivate( )
      {
         /* 'LOADCONTEXT' Routine */
         new contextget(context ).execute( out  GxContext) ;
         // Most loaders read the model from this field instead of fetching the context again, so
         // it must be set before any branch runs.
         GxKBModel = GxContext.gxTpr_Model;
         // The node id comes from the "Node" value of the HTTP request. An empty or unknown value
         // falls through to the final else branch.
         AV16node = AV18Request.GetValue("Node");
         AV20tree = "";
         // The output list is cleared so that only the children of this one node are returned.
         AV15ModelTreeNodeCollection.Clear();
         // Branches are tried in order and exact matches come first. Two branches compare only the
         // first 36 characters of the id. Serialized entity keys start with the 36-character type
         // id (S121 builds one as type, hyphen and id), so every key of that type goes to S131.
         // Any id that matches none of the branches is treated as an entity key and handed to
         // S121.
         if ( StringUtil.StrCmp(AV16node, "ROOT") == 0 )
         {
            /* Execute user subroutine: S211 */
            S211 ();
            // After every subroutine the shared returnInSub flag is checked; if it is set, cleanup
            // runs and nothing is written to the response.
            if (returnInSub) { cleanup(); return; }
            // All three routines append to the output list. The root reply therefore lists the
            // sorted root categories from S211 first, then the root object from S111, then the
            // fixed entries from S151.
            GxKBObject = GxKBModel.getroot();
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) { cleanup(); return; }
            /* Execute user subroutine: S151 */
            S151 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(AV16node, "ReferencesNode") == 0 )
         {
            /* Execute user subroutine: S171 */
            S171 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(AV16node, "CustomizationNode") == 0 )
         {
            /* Execute user subroutine: S161 */
            S161 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(AV16node, "LocalizationNode") == 0 )
         {
            /* Execute user subroutine: S181 */
            S181 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(AV16node, "ThemesNode") == 0 )
         {
            /* Execute user subroutine: S191 */
            S191 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(AV16node, "ColorsNode") == 0 )
         {
            /* Execute user subroutine: S201 */
            S201 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(StringUtil.Substring( AV16node, 1, 36), "00000000-0000-0000-0000-000000000006") == 0 )
         {
            /* Execute user subroutine: S131 */
            S131 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(AV16node, "TablesNode") == 0 )
         {
            /* Execute user subroutine: S221 */
            S221 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(StringUtil.Substring( AV16node, 1, 36), "DocumentationNode") == 0 )
         {
            /* Execute user subroutine: S241 */
            S241 ();
            if (returnInSub) { cleanup(); return; }
         }
         else if ( StringUtil.StrCmp(AV16node, "OrphenDocumentsNode") == 0 )
         {
            /* Execute user subroutine: S251 */
            S251 ();
            if (returnInSub) { cleanup(); return; }
         }
         else
         {
            /* Execute user subroutine: S121 */
            S121 ();
            if (returnInSub) { cleanup(); return; }
         }
         // The whole collection becomes a single JavaScript source string, and that string is the
         // entire response body.
         AV20tree = AV15ModelTreeNodeCollection.ToJavascriptSource();
         // The text/xml content type is set only for requests that are not Ajax; Ajax requests
         // keep the response's default header.
         if ( ! context.isAjaxRequest( ) )
         {
            AV19response.AppendHeader("Content-Type", "text/xml");
         }
         AV19response.AddString(AV20tree);
         // A redirect requested during processing is carried out here, and wjLoc is cleared so it
         // is not issued twice.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Appends one node for the object currently in GxKBObject, so every caller must set that
      /// field first. The node id is the serialized entity key, which brings a later request for
      /// this node back through executePrivate's key-based branches.
      /// </summary>
      protected void S111( )
      {
         /* 'LOADENTITY' Routine */
         returnInSub = false;
         /* 'LOADCONTEXT' Routine */
         new contextget(context ).execute( out  GxContext) ;
         AV14ModelTreeNode = new SdtModelTreeNode(context);
         // The serialized key becomes the id that the client sends back when this node is
         // expanded.
         AV14ModelTreeNode.gxTpr_Id = GxKBObject.gxTpr_Key.serialize();
         AV14ModelTreeNode.gxTpr_Text = GxKBObject.gxTpr_Name;
         // The node is a leaf exactly when the model reports no children for its key, so leaves
         // offer nothing to expand.
         AV14ModelTreeNode.gxTpr_Leaf = !GxKBModel.haschildren(GxKBObject.gxTpr_Key);
         AV28data = new SdtSDTMainTreeViewInfo(context);
         AV28data.gxTpr_Objecttype = GxKBObject.gxTpr_Type;
         AV28data.gxTpr_Objecttypename = GxKBObject.gxTpr_Typename;
         AV28data.gxTpr_Objectid = (long)(GxKBObject.gxTpr_Id);
         AV28data.gxTpr_Objectname = GxKBObject.gxTpr_Name;
         // Version id is fixed at 0 in this routine, whereas S141, S241 and the Domains node in
         // S121 copy the object's own version id.
         AV28data.gxTpr_Versionid = 0;
         AV28data.gxTpr_Haseditor = GxKBObject.haseditor();
         AV30VersionName = GxContext.gxTpr_Currentversion.gxTpr_Name;
         // Substring from position 1 for Len characters returns the whole name unchanged.
         AV30VersionName = StringUtil.Substring( AV30VersionName, 1, StringUtil.Len( AV30VersionName));
         AV28data.gxTpr_Versionname = AV30VersionName;
         AV29KBNameWithSpaces = GxContext.gxTpr_Knowledgebase.gxTpr_Name;
         AV29KBNameWithSpaces = StringUtil.Substring( AV29KBNameWithSpaces, 1, StringUtil.Len( AV29KBNameWithSpaces));
         AV28data.gxTpr_Knowledgebasename = AV29KBNameWithSpaces;
         AV14ModelTreeNode.gxTpr_Data = AV28data;
         // The icon is left unset for one object type when that object has children, and set in
         // every other case. The comparison lower-cases the type first, so the test does not
         // depend on letter case.
         if ( ! ( StringUtil.StrCmp(StringUtil.Lower( GxKBObject.gxTpr_Type), "00000000-0000-0000-0000-000000000008") == 0 && ! AV14ModelTreeNode.gxTpr_Leaf ) )
         {
            GXt_char2 = "";
            // geticonurl returns the icon URL through GXt_char2, which is cleared first so that no
            // URL from an earlier call is carried over.
            new geticonurl(context ).execute(  GxKBObject.gxTpr_Typedescriptor, out  GXt_char2) ;
            AV14ModelTreeNode.gxTpr_Icon = GXt_char2;
         }
         // Add with index 0 appends at the end, so nodes appear in the order their callers visit
         // them. S231 relies on the same rule.
         AV15ModelTreeNodeCollection.Add(AV14ModelTreeNode, 0);
      }

      /// <summary>
      /// Loads the children of an arbitrary entity whose serialized key is the node id. Most
      /// children become nodes through S111, two types are skipped, and children of the domain type
      /// collapse into one "Domains" node.
      /// </summary>
      protected void S121( )
      {
         /* 'LOADREFERENCES' Routine */
         returnInSub = false;
         // The node id is parsed back into an entity key, which is the inverse of the serialize
         // call S111 uses for node ids.
         GxEntityKey.deserialize(AV16node);
         AV31domainNode = false;
         // Collection positions are 1-based, so the loop runs from 1 to Count inclusive. For an
         // empty child list the body never runs.
         AV39GXV2 = 1;
         AV38GXV1 = GxKBModel.getchildren(GxEntityKey);
         while ( AV39GXV2 <= AV38GXV1.Count )
         {
            GxKBObject = ((SdtGxKBObject)AV38GXV1.Item(AV39GXV2));
            // For this one type an entity key is built from the type, a hyphen and the id
            // formatted by Str to 9 digits with 0 decimals. The filter below uses it to look up
            // the object's module.
            if ( StringUtil.StrCmp(GxKBObject.gxTpr_Type, "c88fffcd-b6f8-0000-8fec-00b5497e2117") == 0 )
            {
               GxEntityKeyObject.deserialize(GxKBObject.gxTpr_Type+"-"+StringUtil.Str( (decimal)(GxKBObject.gxTpr_Id), 9, 0));
            }
            // Children of two types are skipped outright. Children of the module type are skipped
            // when their module is a root interface module. Because && short-circuits,
            // GxModule.get runs only for that type, when GxEntityKeyObject has just been set for
            // this same object.
            if ( ( StringUtil.StrCmp(GxKBObject.gxTpr_Type, "faeb588c-dcce-4dad-9af3-cdd11b961a32") != 0 ) && ( StringUtil.StrCmp(GxKBObject.gxTpr_Type, "857ca50e-7905-0000-0007-c5d9ff2975ec") != 0 ) && ! ( ( StringUtil.StrCmp(GxKBObject.gxTpr_Type, "c88fffcd-b6f8-0000-8fec-00b5497e2117") == 0 ) && GxModule.get(GxKBModel,GxEntityKeyObject).gxTpr_Isrootinterfacemodule ) )
            {
               // Domain-type children get no node of their own; only the flag is set and the
               // object is kept in GxDomain. With several such children GxDomain ends up holding
               // the last one.
               if ( StringUtil.StrCmp(GxKBObject.gxTpr_Type, "00972a17-9975-449e-aab1-d26165d51393") != 0 )
               {
                  AV14ModelTreeNode = new SdtModelTreeNode(context);
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if (returnInSub) return;
               }
               else
               {
                  AV31domainNode = true;
                  GxDomain = GxDomain.castfromkbobject(GxKBObject);
               }
            }
            AV39GXV2 = (int)(AV39GXV2+1);
         }
         // At most one Domains node is appended, after all other children. For example, children
         // A, D1 and D2, where D1 and D2 are of the domain type, yield A's node followed by one
         // Domains node built from D2.
         if ( AV31domainNode )
         {
            GxKBObject = GxDomain.asgxkbobject();
            AV14ModelTreeNode = new SdtModelTreeNode(context);
            // The id prefix "DomainsNode_" keeps this node from parsing as a plain entity key; the
            // key that follows is that of the last domain child.
            AV14ModelTreeNode.gxTpr_Id = "DomainsNode_"+GxKBObject.gxTpr_Key.serialize();
            AV14ModelTreeNode.gxTpr_Text = "Domains";
            // The Domains node is always a leaf, however many domain children there were. Its text
            // is the literal "Domains", not passed through GetMessage as in S151.
            AV14ModelTreeNode.gxTpr_Leaf = true;
            GXt_char2 = "";
            new geticonurlfromdescriptor(context ).execute(  "00972a17-9975-449e-aab1-d26165d51393", out  GXt_char2) ;
            AV14ModelTreeNode.gxTpr_Icon = GXt_char2;
            AV28data = new SdtSDTMainTreeViewInfo(context);
            AV30VersionName = GxContext.gxTpr_Currentversion.gxTpr_Name;
            AV30VersionName = StringUtil.Substring( AV30VersionName, 1, StringUtil.Len( AV30VersionName));
            AV28data.gxTpr_Versionname = AV30VersionName;
            AV29KBNameWithSpaces = GxContext.gxTpr_Knowledgebase.gxTpr_Name;
            AV29KBNameWithSpaces = StringUtil.Substring( AV29KBNameWithSpaces, 1, StringUtil.Len( AV29KBNameWithSpaces));
            AV28data.gxTpr_Knowledgebasename = StringUtil.Substring( AV29KBNameWithSpaces, 1, StringUtil.Len( AV29KBNameWithSpaces));
            AV28data.gxTpr_Objecttype = GxKBObject.gxTpr_Type;
            AV28data.gxTpr_Objecttypename = GxKBObject.gxTpr_Typename;
            AV28data.gxTpr_Objectid = (long)(GxKBObject.gxTpr_Id);
            AV28data.gxTpr_Objectname = GxKBObject.gxTpr_Name;
            AV28data.gxTpr_Versionid = (long)(GxKBObject.gxTpr_Versionid);
            AV28data.gxTpr_Haseditor = true;
            AV14ModelTreeNode.gxTpr_Data = AV28data;
            AV15ModelTreeNodeCollection.Add(AV14ModelTreeNode, 0);
         }
      }

      /// <summary>
      /// Lists the members of the category whose key is the node id. Members of the category type
      /// become nested category nodes through S141, and all other members become nodes through
      /// S111. Members keep the order getmembers returns; nothing sorts them.
      /// </summary>
      protected void S131( )
      {
         /* 'LOADCATEGORIES' Routine */
         returnInSub = false;
         /* 'LOADCONTEXT' Routine */
         new contextget(context ).execute( out  GxContext) ;
         // Context and model are fetched again here, because this branch can run without any
         // earlier routine having refreshed them.
         GxKBModel = GxContext.gxTpr_Model;
         GxEntityKey.deserialize(AV16node);
         // The category object is looked up from the parsed key, and its category view then
         // supplies the member list.
         GxKBObject = GxKBObject.get(GxKBModel,GxEntityKey);
         GxCategory = GxCategory.get(GxKBObject,GxKBModel);
         AV41GXV4 = 1;
         AV40GXV3 = GxCategory.getmembers();
         while ( AV41GXV4 <= AV40GXV3.Count )
         {
            GxKBObject = ((SdtGxKBObject)AV40GXV3.Item(AV41GXV4));
            // Members are split by type, and only the type matching the prefix branch in
            // executePrivate goes to S141.
            if ( StringUtil.StrCmp(GxKBObject.gxTpr_Type, "00000000-0000-0000-0000-000000000006") == 0 )
            {
               /* Execute user subroutine: S141 */
               S141 ();
               if (returnInSub) return;
            }
            else
            {
               /* Execute user subroutine: S111 */
               S111 ();
               if (returnInSub) return;
            }
            AV41GXV4 = (int)(AV41GXV4+1);
         }
      }

      /// <summary>
      /// Appends the fixed entries shown under the root, in this order: Domains, References,
      /// Tables, Customization and Documentation.
      /// </summary>
      protected void S151( )
      {
         /* 'LOADROOTENTRIES' Routine */
         returnInSub = false;
         /* 'LOADCONTEXT' Routine */
         new contextget(context ).execute( out  GxContext) ;
         AV14ModelTreeNode = new SdtModelTreeNode(context);
         // This is the only fixed node marked as a leaf, and its id has no branch of its own in
         // executePrivate.
         AV14ModelTreeNode.gxTpr_Id = "DomainsNode";
         AV14ModelTreeNode.gxTpr_Text = context.GetMessage( "Domains", "");
         AV14ModelTreeNode.gxTpr_Leaf = true;
         GXt_char2 = "";
         new geticonurlfromdescriptor(context ).execute( "00972a17-9975-449e-aab1-d26165d51393", out  GXt_char2) ;
         AV14ModelTreeNode.gxTpr_Icon = GXt_char2;
         AV28data = new SdtSDTMainTreeViewInfo(context);
         AV30VersionName = GxContext.gxTpr_Currentversion.gxTpr_Name;
         AV30VersionName = StringUtil.Substring( AV30VersionName, 1, StringUtil.Len( AV30VersionName));
         AV28data.gxTpr_Versionname = AV30VersionName;
         AV29KBNameWithSpaces = GxContext.gxTpr_Knowledgebase.gxTpr_Name;
         AV29KBNameWithSpaces = StringUtil.Substring( AV29KBNameWithSpaces, 1, StringUtil.Len( AV29KBNameWithSpaces));
         AV28data.gxTpr_Knowledgebasename = AV29KBNameWithSpaces;
         AV14ModelTreeNode.gxTpr_Data = AV28data;
         AV15ModelTreeNodeCollection.Add(AV14ModelTreeNode, 0);
         AV14ModelTreeNode = new SdtModelTreeNode(context);
         // These fixed ids must match the literal branches in executePrivate exactly; otherwise a
         // request for them falls through to S121 and is parsed as an entity key.
         AV14ModelTreeNode.gxTpr_Id = "ReferencesNode";
         AV14ModelTreeNode.gxTpr_Text = context.GetMessage( "References", "");
         AV14ModelTreeNode.gxTpr_Leaf = false;
         // Icons for the fixed nodes come either from theme image paths turned into URLs or from
         // geticonurlfromdescriptor for a type descriptor.
         AV14ModelTreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "b73d9b0a-90f9-496d-b9b6-eee1cc17faeb", "", context.GetTheme( )));
         AV15ModelTreeNodeCollection.Add(AV14ModelTreeNode, 0);
         AV14ModelTreeNode = new SdtModelTreeNode(context);
         AV14ModelTreeNode.gxTpr_Id = "TablesNode";
         AV14ModelTreeNode.gxTpr_Text = context.GetMessage( "Tables", "");
         AV14ModelTreeNode.gxTpr_Leaf = false;
         AV14ModelTreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "5e8ea873-4111-4f1b-89ab-9fe9ae47e605", "", context.GetTheme( )));
         AV15ModelTreeNodeCollection.Add(AV14ModelTreeNode, 0);
         AV14ModelTreeNode = new SdtModelTreeNode(context);
         AV14ModelTreeNode.gxTpr_Id = "CustomizationNode";
         AV14ModelTreeNode.gxTpr_Text = context.GetMessage( "Customization", "");
         AV14ModelTreeNode.gxTpr_Leaf = false;
         // The Customization node is appended without an icon.
         AV15ModelTreeNodeCollection.Add(AV14ModelTreeNode, 0);
         AV14ModelTreeNode = new SdtModelTreeNode(context);
         AV14ModelTreeNode.gxTpr_Id = "DocumentationNode";
         AV14ModelTreeNode.gxTpr_Text = context.GetMessage( "Documentation", "");
         AV14ModelTreeNode.gxTpr_Leaf = false;
         GXt_char2 = "";
         new geticonurlfromdescriptor(context ).execute( "faeb588c-dcce-4dad-9af3-cdd11b961a32", out  GXt_char2) ;
         AV14ModelTreeNode.gxTpr_Icon = GXt_char2;
         AV15ModelTreeNodeCollection.Add(AV14ModelTreeNode, 0);
      }

      /// <summary>
      /// Builds the children of the Customization node. Localization, Themes and Colors are
      /// expandable and their ids lead to S181, S191 and S201. Images and Files are leaves.
      /// </summary>
      protected void S161( )
      {
         /* 'LOADCUSTOMIZATIONNODES' Routine */
         returnInSub = false;
         AV14ModelTreeNode = new SdtModelTreeNode(context);
         AV14ModelTreeNode.gxTpr_Id = "LocalizationNode";
         AV14ModelTreeNode.gxTpr_Text = context.GetMessage( "Localization", "");
         AV14ModelTreeNode.gxTpr_Leaf = false;
         AV14ModelTreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "cd691159-4597-4e45-8b68-c9f23bb2b569", "", context.GetTheme( )));
         AV15ModelTreeNodeCollection.Add(AV14ModelTreeNode, 0);
         AV14ModelTreeNode = new SdtModelTreeNode(context);
         AV14ModelTreeNode.gxTpr_Id = "ThemesNode";
         AV14ModelTreeNode.gxTpr_Text = context.GetMessage( "Themes", "");
         AV14ModelTreeNode.gxTpr_Leaf = false;
         GXt_char2 = "";
         new geticonurlfromdescriptor(context ).execute( "c804fdbd-7c0b-440d-8527-4316c92649a6", out  GXt_char2) ;
         AV14ModelTreeNode.gxTpr_Icon = GXt_char2;
         AV15ModelTreeNodeCollection.Add(AV14ModelTreeNode, 0);
         AV14ModelTreeNode = new SdtModelTreeNode(context);
         AV14ModelTreeNode.gxTpr_Id = "ColorsNode";
         AV14ModelTreeNode.gxTpr_Text = context.GetMessage( "Colors", "");
         AV14ModelTreeNode.gxTpr_Leaf = false;
         GXt_char2 = "";
         new geticonurlfromdescriptor(context ).execute( "3affc0b3-494b-4d84-9ec1-3a6ab8349cda", out  GXt_char2) ;
         AV14ModelTreeNode.gxTpr_Icon = GXt_char2;
         AV15ModelTreeNodeCollection.Add(AV14ModelTreeNode, 0);
         AV14ModelTreeNode = new SdtModelTreeNode(context);
         // Images and Files are leaves, so no branch in executePrivate loads children for them.
         AV14ModelTreeNode.gxTpr_Id = "ImagesNode";
         AV14ModelTreeNode.gxTpr_Text = context.GetMessage( "Images", "");
         AV14ModelTreeNode.gxTpr_Leaf = true;
         GXt_char2 = "";
         new geticonurlfromdescriptor(context ).execute( "9fb193d9-64a4-4d30-b129-ff7c76830f7e", out  GXt_char2) ;
         AV14ModelTreeNode.gxTpr_Icon = GXt_char2;
         AV15ModelTreeNodeCollection.Add(AV14ModelTreeNode, 0);
         AV14ModelTreeNode = new SdtModelTreeNode(context);
         AV14ModelTreeNode.gxTpr_Id = "FilesNode";
         AV14ModelTreeNode.gxTpr_Text = context.GetMessage( "Files", "");
         AV14ModelTreeNode.gxTpr_Leaf = true;
         GXt_char2 = "";
         new geticonurlfromdescriptor(context ).execute( "1132ac08-290f-4fd1-bd18-64777b7329d1", out  GXt_char2) ;
         AV14ModelTreeNode.gxTpr_Icon = GXt_char2;
         AV15ModelTreeNodeCollection.Add(AV14ModelTreeNode, 0);
      }

      /// <summary>
      /// Lists the model's references sorted by name. The first loop inserts each one in order into
      /// AV23collection through S231, and the second loop renders each sorted entry through S111.
      /// </summary>
      protected void S171( )
      {
         /* 'LOADREFERENCES' Routine */
         returnInSub = false;
         /* 'LOADCONTEXT' Routine */
         new contextget(context ).execute( out  GxContext) ;
         GxKBModel = GxContext.gxTpr_Model;
         // AV23collection is shared by every sorting routine, so it must be cleared before S231
         // fills it again; otherwise earlier entries would be mixed into this list.
         AV23collection.Clear();
         AV43GXV6 = 1;
         AV42GXV5 = GxKBModel.getreferences();
         while ( AV43GXV6 <= AV42GXV5.Count )
         {
            GxKBObject = ((SdtGxKBObject)AV42GXV5.Item(AV43GXV6));
            /* Execute user subroutine: S231 */
            S231 ();
            if (returnInSub) return;
            AV43GXV6 = (int)(AV43GXV6+1);
         }
         // The second pass may only start after the first is complete, because S231 can insert
         // into any position of the collection.
         AV44GXV7 = 1;
         while ( AV44GXV7 <= AV23collection.Count )
         {
            GxKBObject = ((SdtGxKBObject)AV23collection.Item(AV44GXV7));
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
            AV44GXV7 = (int)(AV44GXV7+1);
         }
      }

      /// <summary>
      /// Same two-pass sort and render as S171, applied to all model objects of one type id. This
      /// routine does not fetch the context again and relies on the GxKBModel set in
      /// executePrivate.
      /// </summary>
      protected void S181( )
      {
         /* 'LOADLOCALIZATIONS' Routine */
         returnInSub = false;
         AV23collection.Clear();
         AV46GXV9 = 1;
         AV45GXV8 = GxKBModel.getbytype("88313f43-5eb2-0000-0028-e8d9f5bf9588");
         while ( AV46GXV9 <= AV45GXV8.Count )
         {
            GxKBObject = ((SdtGxKBObject)AV45GXV8.Item(AV46GXV9));
            /* Execute user subroutine: S231 */
            S231 ();
            if (returnInSub) return;
            AV46GXV9 = (int)(AV46GXV9+1);
         }
         AV47GXV10 = 1;
         while ( AV47GXV10 <= AV23collection.Count )
         {
            GxKBObject = ((SdtGxKBObject)AV23collection.Item(AV47GXV10));
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
            AV47GXV10 = (int)(AV47GXV10+1);
         }
      }

      /// <summary>
      /// Same two-pass pattern as S181 for objects of another type id, which is also the descriptor
      /// used for the Themes icon in S161.
      /// </summary>
      protected void S191( )
      {
         /* 'LOADTHEMES' Routine */
         returnInSub = false;
         AV23collection.Clear();
         AV49GXV12 = 1;
         AV48GXV11 = GxKBModel.getbytype("c804fdbd-7c0b-440d-8527-4316c92649a6");
         while ( AV49GXV12 <= AV48GXV11.Count )
         {
            GxKBObject = ((SdtGxKBObject)AV48GXV11.Item(AV49GXV12));
            /* Execute user subroutine: S231 */
            S231 ();
            if (returnInSub) return;
            AV49GXV12 = (int)(AV49GXV12+1);
         }
         AV50GXV13 = 1;
         while ( AV50GXV13 <= AV23collection.Count )
         {
            GxKBObject = ((SdtGxKBObject)AV23collection.Item(AV50GXV13));
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
            AV50GXV13 = (int)(AV50GXV13+1);
         }
      }

      /// <summary>
      /// Same two-pass pattern as S181 for objects of another type id, which is also the descriptor
      /// used for the Colors icon in S161.
      /// </summary>
      protected void S201( )
      {
         /* 'LOADCOLORS' Routine */
         returnInSub = false;
         AV23collection.Clear();
         AV52GXV15 = 1;
         AV51GXV14 = GxKBModel.getbytype("3affc0b3-494b-4d84-9ec1-3a6ab8349cda");
         while ( AV52GXV15 <= AV51GXV14.Count )
         {
            GxKBObject = ((SdtGxKBObject)AV51GXV14.Item(AV52GXV15));
            /* Execute user subroutine: S231 */
            S231 ();
            if (returnInSub) return;
            AV52GXV15 = (int)(AV52GXV15+1);
         }
         AV53GXV16 = 1;
         while ( AV53GXV16 <= AV23collection.Count )
         {
            GxKBObject = ((SdtGxKBObject)AV23collection.Item(AV53GXV16));
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
            AV53GXV16 = (int)(AV53GXV16+1);
         }
      }

      /// <summary>
      /// Collects the model's categories for the given type id, sorts them by name and renders each
      /// one through S141. The root branch of executePrivate is the only caller.
      /// </summary>
      protected void S211( )
      {
         /* 'LOADROOTCATEGORIES' Routine */
         returnInSub = false;
         /* 'LOADCONTEXT' Routine */
         new contextget(context ).execute( out  GxContext) ;
         // Only this routine sets the flag to true, and initialize never resets it. A request that
         // reaches S131 without S211 keeps the field's previous value, which is false on a fresh
         // instance, so S141 then marks every nested category as a leaf.
         AV35loadSubCategories = true;
         GxKBModel = GxContext.gxTpr_Model;
         AV23collection.Clear();
         AV55GXV18 = 1;
         AV54GXV17 = GxKBModel.getcategories("00000000-0000-0000-0000-000000000006");
         while ( AV55GXV18 <= AV54GXV17.Count )
         {
            GxKBObject = ((SdtGxKBObject)AV54GXV17.Item(AV55GXV18));
            /* Execute user subroutine: S231 */
            S231 ();
            if (returnInSub) return;
            AV55GXV18 = (int)(AV55GXV18+1);
         }
         AV56GXV19 = 1;
         while ( AV56GXV19 <= AV23collection.Count )
         {
            GxKBObject = ((SdtGxKBObject)AV23collection.Item(AV56GXV19));
            /* Execute user subroutine: S141 */
            S141 ();
            if (returnInSub) return;
            AV56GXV19 = (int)(AV56GXV19+1);
         }
      }

      /// <summary>
      /// Appends one category node for GxKBObject. Unlike S111, the leaf flag comes from the
      /// category's members and its Showinmodeltree setting, not from the model's child lookup.
      /// </summary>
      protected void S141( )
      {
         /* 'LOADCATEGORY' Routine */
         returnInSub = false;
         GxCategory = GxCategory.get(GxKBObject,GxKBModel);
         AV14ModelTreeNode = new SdtModelTreeNode(context);
         AV14ModelTreeNode.gxTpr_Id = GxKBObject.gxTpr_Key.serialize();
         AV14ModelTreeNode.gxTpr_Text = GxKBObject.gxTpr_Name;
         if ( GxCategory.gxTpr_Showinmodeltree )
         {
            // For example, a category shown in the tree with 3 members is a leaf only when
            // AV35loadSubCategories is false. With 0 members it is a leaf in any case, and a
            // category not shown in the tree is always a leaf.
            AV14ModelTreeNode.gxTpr_Leaf = GxCategory.getmembers().Count == 0 || ! AV35loadSubCategories;
         }
         else
         {
            AV14ModelTreeNode.gxTpr_Leaf = true;
         }
         GXt_char2 = "";
         new geticonurl(context ).execute(  GxKBObject.gxTpr_Typedescriptor, out  GXt_char2) ;
         AV14ModelTreeNode.gxTpr_Icon = GXt_char2;
         /* 'LOADCONTEXT' Routine */
         new contextget(context ).execute( out  GxContext) ;
         AV28data = new SdtSDTMainTreeViewInfo(context);
         AV28data.gxTpr_Objecttype = GxKBObject.gxTpr_Type;
         AV28data.gxTpr_Objecttypename = GxKBObject.gxTpr_Typename;
         AV28data.gxTpr_Objectid = (long)(GxKBObject.gxTpr_Id);
         AV28data.gxTpr_Objectname = GxKBObject.gxTpr_Name;
         // The object's real version id is copied here, unlike the fixed 0 in S111.
         AV28data.gxTpr_Versionid = (long)(GxKBObject.gxTpr_Versionid);
         AV28data.gxTpr_Haseditor = GxKBObject.haseditor();
         AV30VersionName = GxContext.gxTpr_Currentversion.gxTpr_Name;
         AV30VersionName = StringUtil.Substring( AV30VersionName, 1, StringUtil.Len( AV30VersionName));
         AV28data.gxTpr_Versionname = AV30VersionName;
         AV29KBNameWithSpaces = GxContext.gxTpr_Knowledgebase.gxTpr_Name;
         AV29KBNameWithSpaces = StringUtil.Substring( AV29KBNameWithSpaces, 1, StringUtil.Len( AV29KBNameWithSpaces));
         AV28data.gxTpr_Knowledgebasename = AV29KBNameWithSpaces;
         AV14ModelTreeNode.gxTpr_Data = AV28data;
         AV15ModelTreeNodeCollection.Add(AV14ModelTreeNode, 0);
      }

      /// <summary>
      /// Same two-pass sort and render as S181, applied to objects of the type id that S121 skips
      /// among entity children.
      /// </summary>
      protected void S221( )
      {
         /* 'LOADTABLES' Routine */
         returnInSub = false;
         AV23collection.Clear();
         AV58GXV21 = 1;
         AV57GXV20 = GxKBModel.getbytype("857ca50e-7905-0000-0007-c5d9ff2975ec");
         while ( AV58GXV21 <= AV57GXV20.Count )
         {
            GxKBObject = ((SdtGxKBObject)AV57GXV20.Item(AV58GXV21));
            /* Execute user subroutine: S231 */
            S231 ();
            if (returnInSub) return;
            AV58GXV21 = (int)(AV58GXV21+1);
         }
         AV59GXV22 = 1;
         while ( AV59GXV22 <= AV23collection.Count )
         {
            GxKBObject = ((SdtGxKBObject)AV23collection.Item(AV59GXV22));
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
            AV59GXV22 = (int)(AV59GXV22+1);
         }
      }

      /// <summary>
      /// Inserts GxKBObject into AV23collection in place, ordered by lower-cased name. Together
      /// with the other calls it forms an insertion sort, so the collection stays sorted only if
      /// every element enters through this routine.
      /// </summary>
      protected void S231( )
      {
         /* 'ADDORDERED' Routine */
         returnInSub = false;
         AV25counter = 1;
         AV26found = false;
         // The scan stops at the first element whose name is strictly greater, so equal names land
         // after the ones already present and keep their arrival order.
         while ( ! AV26found && ( AV25counter <= AV23collection.Count ) )
         {
            // Both names are lower-cased, so the comparison ignores letter case: "beta" sorts
            // between "Alpha" and "Delta".
            if ( StringUtil.StrCmp(StringUtil.Lower( GxKBObject.gxTpr_Name), StringUtil.Lower( ((SdtGxKBObject)AV23collection.Item(AV25counter)).gxTpr_Name)) < 0 )
            {
               AV26found = true;
               // The new element goes before the element found. For example, inserting "Beta" into
               // [Alpha, Delta] gives no match at position 1 and a match at 2, so the result is
               // [Alpha, Beta, Delta].
               AV23collection.Add(GxKBObject, (int)(AV25counter));
            }
            AV25counter = (short)(AV25counter+1);
         }
         // When no greater name exists, and also when the collection is empty, the object is
         // appended at the end.
         if ( ! AV26found )
         {
            AV23collection.Add(GxKBObject, 0);
         }
      }

      /// <summary>
      /// Appends two nodes under Documentation: a leaf for the model's main document and an
      /// expandable "Orphan Documents" node.
      /// </summary>
      protected void S241( )
      {
         /* 'LOADDOCUMENTATION' Routine */
         returnInSub = false;
         AV14ModelTreeNode = new SdtModelTreeNode(context);
         GxKBObject = new SdtGxDocument(context).maindocument(GxContext.gxTpr_Model);
         // When the model has no main document, the leaf takes the fixed id "DocumentationNode"
         // instead of a serialized key, and its info fields are read from that null object.
         if ( GxKBObject.gxTpr_Isnull )
         {
            AV14ModelTreeNode.gxTpr_Id = "DocumentationNode";
         }
         else
         {
            AV14ModelTreeNode.gxTpr_Id = GxKBObject.gxTpr_Key.serialize();
         }
         AV14ModelTreeNode.gxTpr_Text = context.GetMessage( "Main Document", "");
         AV14ModelTreeNode.gxTpr_Leaf = true;
         GXt_char2 = "";
         new geticonurlfromdescriptor(context ).execute( "faeb588c-dcce-4dad-9af3-cdd11b961a32", out  GXt_char2) ;
         AV14ModelTreeNode.gxTpr_Icon = GXt_char2;
         /* 'LOADCONTEXT' Routine */
         new contextget(context ).execute( out  GxContext) ;
         AV28data = new SdtSDTMainTreeViewInfo(context);
         AV28data.gxTpr_Objecttype = GxKBObject.gxTpr_Type;
         AV28data.gxTpr_Objecttypename = GxKBObject.gxTpr_Typename;
         AV28data.gxTpr_Objectid = (long)(GxKBObject.gxTpr_Id);
         AV28data.gxTpr_Objectname = GxKBObject.gxTpr_Name;
         AV28data.gxTpr_Versionid = (long)(GxKBObject.gxTpr_Versionid);
         AV28data.gxTpr_Haseditor = GxKBObject.haseditor();
         AV30VersionName = GxContext.gxTpr_Currentversion.gxTpr_Name;
         AV30VersionName = StringUtil.Substring( AV30VersionName, 1, StringUtil.Len( AV30VersionName));
         AV28data.gxTpr_Versionname = AV30VersionName;
         AV29KBNameWithSpaces = GxContext.gxTpr_Knowledgebase.gxTpr_Name;
         AV29KBNameWithSpaces = StringUtil.Substring( AV29KBNameWithSpaces, 1, StringUtil.Len( AV29KBNameWithSpaces));
         AV28data.gxTpr_Knowledgebasename = AV29KBNameWithSpaces;
         AV14ModelTreeNode.gxTpr_Data = AV28data;
         AV15ModelTreeNodeCollection.Add(AV14ModelTreeNode, 0);
         AV14ModelTreeNode = new SdtModelTreeNode(context);
         // This id must keep the exact spelling of the branch in executePrivate that routes to
         // S251.
         AV14ModelTreeNode.gxTpr_Id = "OrphenDocumentsNode";
         AV14ModelTreeNode.gxTpr_Text = context.GetMessage( "Orphan Documents", "");
         AV14ModelTreeNode.gxTpr_Leaf = false;
         GXt_char2 = "";
         new geticonurlfromdescriptor(context ).execute( "faeb588c-dcce-4dad-9af3-cdd11b961a32", out  GXt_char2) ;
         AV14ModelTreeNode.gxTpr_Icon = GXt_char2;
         /* 'LOADCONTEXT' Routine */
         new contextget(context ).execute( out  GxContext) ;
         // The info record of the Orphan Documents node is filled from GxKBObject, which at this
         // point still holds the main document.
         AV28data = new SdtSDTMainTreeViewInfo(context);
         AV28data.gxTpr_Objecttype = GxKBObject.gxTpr_Type;
         AV28data.gxTpr_Objecttypename = GxKBObject.gxTpr_Typename;
         AV28data.gxTpr_Objectid = (long)(GxKBObject.gxTpr_Id);
         AV28data.gxTpr_Objectname = GxKBObject.gxTpr_Name;
         AV28data.gxTpr_Versionid = (long)(GxKBObject.gxTpr_Versionid);
         AV28data.gxTpr_Haseditor = GxKBObject.haseditor();
         AV30VersionName = GxContext.gxTpr_Currentversion.gxTpr_Name;
         AV30VersionName = StringUtil.Substring( AV30VersionName, 1, StringUtil.Len( AV30VersionName));
         AV28data.gxTpr_Versionname = AV30VersionName;
         AV29KBNameWithSpaces = GxContext.gxTpr_Knowledgebase.gxTpr_Name;
         AV29KBNameWithSpaces = StringUtil.Substring( AV29KBNameWithSpaces, 1, StringUtil.Len( AV29KBNameWithSpaces));
         AV28data.gxTpr_Knowledgebasename = AV29KBNameWithSpaces;
         AV14ModelTreeNode.gxTpr_Data = AV28data;
         AV15ModelTreeNodeCollection.Add(AV14ModelTreeNode, 0);
      }

      /// <summary>
      /// Renders each orphan document through S111 in the order the model returns them, without
      /// sorting.
      /// </summary>
      protected void S251( )
      {
         /* 'LOADORPHANDOCUMENTS' Routine */
         returnInSub = false;
         AV61GXV24 = 1;
         AV60GXV23 = GxKBModel.getorphandocuments();
         while ( AV61GXV24 <= AV60GXV23.Count )
         {
            GxKBObject = ((SdtGxKBObject)AV60GXV23.Item(AV61GXV24));
            AV14ModelTreeNode = new SdtModelTreeNode(context);
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
            AV61GXV24 = (int)(AV61GXV24+1);
         }
      }

      /// <summary>
      /// Runs at the end of every path, including the early exits taken when returnInSub is set.
      /// Connections are closed only by the instance that created its own context, and ExitApp is
      /// called last.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
         // An instance built on a caller's context must leave that context's connections open for
         // the caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Holds no cursors to close; cleanup still calls it first.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates a fresh instance of every working object and clears the strings, so each call to
      /// webExecute or execute starts from empty state. The bool flags are not reset here.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         GxContext = new SdtGxContext( context);
         GxKBModel = new SdtGxKBModel( context);
         AV16node = "";
         AV18Request = new GxHttpRequest( context);
         AV20tree = "";
         AV15ModelTreeNodeCollection = new GXBaseCollection<SdtModelTreeNode>( context, "ModelTreeNode", "Jalnora.NormeTra");
         GxKBObject = new SdtGxKBObject( context);
         AV19response = new GxHttpResponse( context);
         AV14ModelTreeNode = new SdtModelTreeNode(context);
         AV28data = new SdtSDTMainTreeViewInfo(context);
         AV30VersionName = "";
         AV29KBNameWithSpaces = "";
         GxEntityKey = new SdtGxEntityKey( context);
         AV38GXV1 = new GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
         GxEntityKeyObject = new SdtGxEntityKey( context);
         GxModule = new SdtGxModule( context);
         GxDomain = new SdtGxDomain( context);
         GxCategory = new SdtGxCategory( context);
         AV40GXV3 = new GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
         AV23collection = new GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
         AV42GXV5 = new GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
         AV45GXV8 = new GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
         AV48GXV11 = new GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
         AV51GXV14 = new GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
         AV54GXV17 = new GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
         AV57GXV20 = new GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
         GXt_char2 = "";
         GXt_SdtGxContext1 = new SdtGxContext( context);
         AV60GXV23 = new GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Position counter used by S231. It is a short, so positions are limited to the short range.
      /// </summary>
      private short AV25counter ;
      private int AV39GXV2 ;
      private int AV41GXV4 ;
      private int AV43GXV6 ;
      private int AV44GXV7 ;
      private int AV46GXV9 ;
      private int AV47GXV10 ;
      private int AV49GXV12 ;
      private int AV50GXV13 ;
      private int AV52GXV15 ;
      private int AV53GXV16 ;
      private int AV55GXV18 ;
      private int AV56GXV19 ;
      private int AV58GXV21 ;
      private int AV59GXV22 ;
      private int AV61GXV24 ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV17parm ;
      private string AV16node ;
      private string AV20tree ;
      private string AV30VersionName ;
      private string AV29KBNameWithSpaces ;
      /// <summary>
      /// Receives icon URLs through out parameters; it is cleared before each call.
      /// </summary>
      private string GXt_char2 ;
      private bool entryPointCalled ;
      /// <summary>
      /// Flag that every S-routine sets to false on entry. Callers test it after each call and stop
      /// when it is set.
      /// </summary>
      private bool returnInSub ;
      private bool AV31domainNode ;
      /// <summary>
      /// Decides in S141 whether shown categories with members can be expanded.
      /// </summary>
      private bool AV35loadSubCategories ;
      private bool AV26found ;
      private GxHttpRequest AV18Request ;
      private GxHttpResponse AV19response ;
      /// <summary>
      /// Output list of the request; it is serialized into the response body at the end of
      /// executePrivate.
      /// </summary>
      private GXBaseCollection<SdtModelTreeNode> AV15ModelTreeNodeCollection ;
      private GXExternalCollection<SdtGxKBObject> AV38GXV1 ;
      private GXExternalCollection<SdtGxKBObject> AV40GXV3 ;
      /// <summary>
      /// Sorting buffer that S171, S181, S191, S201, S211 and S221 share; each one clears it before
      /// use.
      /// </summary>
      private GXExternalCollection<SdtGxKBObject> AV23collection ;
      private GXExternalCollection<SdtGxKBObject> AV42GXV5 ;
      private GXExternalCollection<SdtGxKBObject> AV45GXV8 ;
      private GXExternalCollection<SdtGxKBObject> AV48GXV11 ;
      private GXExternalCollection<SdtGxKBObject> AV51GXV14 ;
      private GXExternalCollection<SdtGxKBObject> AV54GXV17 ;
      private GXExternalCollection<SdtGxKBObject> AV57GXV20 ;
      private GXExternalCollection<SdtGxKBObject> AV60GXV23 ;
      /// <summary>
      /// Current object that S111, S141 and S231 read implicitly; loops set it before each call.
      /// </summary>
      private SdtGxKBObject GxKBObject ;
      private SdtGxEntityKey GxEntityKey ;
      private SdtGxEntityKey GxEntityKeyObject ;
      private SdtGxCategory GxCategory ;
      /// <summary>
      /// Model set in executePrivate and in several routines, then read by the loaders that list
      /// objects.
      /// </summary>
      private SdtGxKBModel GxKBModel ;
      private SdtSDTMainTreeViewInfo AV28data ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext1 ;
      private SdtGxDomain GxDomain ;
      private SdtGxModule GxModule ;
      private SdtModelTreeNode AV14ModelTreeNode ;
   }

}
