/*
 * Serves one level of a lazily expanded tree as JSON. The request's node id decides which children
 * to return, and each child becomes a tree-view node with an id, text, icon, drag and drop flags,
 * and property data. Three entry points set the four parameters and call initialize before
 * executePrivate: webExecute for HTTP, execute for in-process calls, and executeSubmit for
 * background runs. executePrivate loads the design model for the metadata id, picks the
 * knowledge-base objects for the node, and passes them to S1151 through the shared GxKBObjects
 * field. S1151 reads results that S12102, the user preferences and the translation type leave in
 * fields, so those must run first.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Encryption;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Web.SessionState;
namespace GeneXus.Programs {
   /// <summary>
   /// Fields are per instance and refilled by initialize, so one instance serves one request or
   /// call. executeSubmit builds a fresh instance instead of reusing this one.
   /// </summary>
   public class agetattributestreelevelajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// These three overrides turn on integrated security for this procedure, at the low level and
      /// with an empty permission name.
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
            return GAMSecurityLevel.SecurityLow ;
         }

      }

      protected override String IntegratedSecurityPermissionName
      {
         get {
            return "" ;
         }

      }

      public override void webExecute( )
      {
         context.SetDefaultTheme("GXquery") ;
         initialize( ) ;
         // When no session cookie is present, one is set to the encryption key encrypted with the
         // server key. The next line decrypts the cookie with that same server key to get GXKey.
         if ( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")) == "")
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(0));
         }
         GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // Parameters are read by position from the request, and the first is the metadata id.
         // When it is "viewer", the filter, the attribute-name JSON and the editable flag are
         // never read and stay unset.
         if ( ( nGotPars == 0 ) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            if ( ! entryPointCalled )
            {
               AV33MetaId = gxfirstwebparm;
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV14Filter = GetNextPar( );
                  AV10AttNamesJSON = GetNextPar( );
                  // The flag arrives as text and is converted by BooleanUtil.Val. It later sets
                  // node Editable and Allowdrop.
                  AV38Editable = (bool)(BooleanUtil.Val(GetNextPar( )));
               }
            }
         }
         // The work runs only when no web error was recorded, but cleanup runs either way.
         if ( ( GxWebError == 0 ) )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores. IsMain is
      /// true, so cleanup closes the connections.
      /// </summary>
      public agetattributestreelevelajax( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery") ;
      }

      /// <summary>
      /// Constructor for calls from other programs: it shares the caller's context. IsMain is
      /// false, so cleanup leaves that context's connections open.
      /// </summary>
      public agetattributestreelevelajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// In-process entry that stores the parameters and resets the working fields through
      /// initialize. It then builds the tree synchronously in the caller's context.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_Filter ,
                           string aP2_AttNamesJSON ,
                           bool aP3_Editable )
      {
         this.AV33MetaId = aP0_MetaId;
         this.AV14Filter = aP1_Filter;
         this.AV10AttNamesJSON = aP2_AttNamesJSON;
         this.AV38Editable = aP3_Editable;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Background entry that copies the parameters into a new instance, seeded from this
      /// context's submit configuration. It queues that instance's executePrivate on the thread
      /// pool, so the caller returns before the tree is built.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_Filter ,
                                 string aP2_AttNamesJSON ,
                                 bool aP3_Editable )
      {
         agetattributestreelevelajax objagetattributestreelevelajax;
         objagetattributestreelevelajax = new agetattributestreelevelajax();
         objagetattributestreelevelajax.AV33MetaId = aP0_MetaId;
         objagetattributestreelevelajax.AV14Filter = aP1_Filter;
         objagetattributestreelevelajax.AV10AttNamesJSON = aP2_AttNamesJSON;
         objagetattributestreelevelajax.AV38Editable = aP3_Editable;
         objagetattributestreelevelajax.context.SetSubmitInitialConfig(context);
         objagetattributestreelevelajax.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objagetattributestreelevelajax);
      }

      /// <summary>
      /// Thread-pool callback that writes any exception to the event log under the shown source
      /// name and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((agetattributestreelevelajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas. */
         AV23NodeId = AV21HttpRequest.GetValue("node");
         // Nothing is built unless a knowledge base is selected and a metadata id was given.
         // Otherwise the still-empty node collection is serialized and sent.
         new getgxcontext(context ).execute( out  AV17GXContext) ;
         if ( AV17GXContext.gxTpr_Kbselected && ( StringUtil.StrCmp(AV33MetaId, "") != 0 ) )
         {
            GXt_SdtGxKBModel1 = AV13DesignModel;
            // The design model for this metadata id is used for permission checks, category
            // lookups and the related-attribute calculation.
            new getdesignmodel(context ).execute(  AV33MetaId,  AV17GXContext, out  GXt_SdtGxKBModel1) ;
            AV13DesignModel = GXt_SdtGxKBModel1;
            // A root request returns one special node. Users who pass the admin-or-permission
            // check for View on the shown name get the all-attributes node, and all others get the
            // allowed-attributes node. Example: a user without that permission expanding
            // gxplRootNode gets the single child gxplAllowedAttributesNode.
            if ( StringUtil.StrCmp(AV23NodeId, "gxplRootNode") == 0 )
            {
               if ( new ismetadataadminorhaspermission(context).executeUdp(  AV33MetaId,  AV13DesignModel, "00000000-0000-0000-0000-000000000006", "1AllAttributes", "View") )
               {
                  GXt_SdtgxuiTreeviewNode2 = AV26TreeNode;
                  new getspecialtreenode(context ).execute(  "gxplAllAttributesNode", out  GXt_SdtgxuiTreeviewNode2) ;
                  AV26TreeNode = GXt_SdtgxuiTreeviewNode2;
               }
               else
               {
                  GXt_SdtgxuiTreeviewNode2 = AV26TreeNode;
                  new getspecialtreenode(context ).execute(  "gxplAllowedAttributesNode", out  GXt_SdtgxuiTreeviewNode2) ;
                  AV26TreeNode = GXt_SdtgxuiTreeviewNode2;
               }
               AV27TreeNodeCollection.Add(AV26TreeNode, 0);
            }
            else
            {
               // Preferences, related attributes and translation type are loaded here because
               // S1151 reads all three from fields while building nodes.
               GXt_SdtUserPreferencesSDT3 = AV29UserPreferences;
               new getloggeduserpreferences(context ).execute( out  GXt_SdtUserPreferencesSDT3) ;
               AV29UserPreferences = GXt_SdtUserPreferencesSDT3;
               S12102 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               GXt_char4 = AV39TranslationType;
               new gettranslationtype(context ).execute(  AV33MetaId,  AV17GXContext, out  GXt_char4) ;
               AV39TranslationType = GXt_char4;
               // All-attributes node. The root categories become nodes first, skipping built-in
               // and dynamic ones and the gxplWithoutCategory category. Then, if that category
               // exists, its members are added to the same collection, so they sit at the same
               // level as the category nodes.
               if ( StringUtil.StrCmp(AV23NodeId, "gxplAllAttributesNode") == 0 )
               {
                  GxKBObjects.Clear();
                  AV45GXV2 = 1;
                  AV44GXV1 = AV13DesignModel.getrootcategories();
                  while ( AV45GXV2 <= AV44GXV1.Count )
                  {
                     GxCategory = ((SdtGxCategory)AV44GXV1.Item(AV45GXV2));
                     if ( ! ( GxCategory.gxTpr_Isbuiltin || GxCategory.gxTpr_Isdynamic ) && ( StringUtil.StrCmp(GxCategory.asgxkbobject().gxTpr_Name, "gxplWithoutCategory") != 0 ) )
                     {
                        GxKBObjects.Add(GxCategory.asgxkbobject(), 0);
                     }
                     AV45GXV2 = (int)(AV45GXV2+1);
                  }
                  S1151 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  GxKBObject = AV13DesignModel.getbytypename( "00000000-0000-0000-0000-000000000006", "gxplWithoutCategory") ;
                  if ( ! GxKBObject.gxTpr_Isnull )
                  {
                     GxCategoryParent = GxCategory.castfromkbobject(GxKBObject);
                     // GxKBObjects is replaced by the member list. The second S1151 call therefore
                     // appends these members after the category nodes already in
                     // AV27TreeNodeCollection.
                     GxKBObjects = GxCategoryParent.getmembers();
                     S1151 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
               else
               {
                  // Allowed-attributes node: getallowedattributesforuser supplies the objects for
                  // this metadata id, and those objects become the children.
                  if ( StringUtil.StrCmp(AV23NodeId, "gxplAllowedAttributesNode") == 0 )
                  {
                     GXt_objcol_SdtGxKBObject5 = GxKBObjects;
                     new getallowedattributesforuser(context ).execute(  AV33MetaId, out  AV40GXqueryErrors, out  GXt_objcol_SdtGxKBObject5) ;
                     GxKBObjects = GXt_objcol_SdtGxKBObject5;
                     S1151 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  else
                  {
                     // Any other id has the type,name form built in S1151. Splitting on the comma
                     // and taking item 2 of the 1-based collection gives the name. Example:
                     // "T,Sales" yields "Sales", which is looked up under the fixed type id, and
                     // its members become the children.
                     AV30ColStrAux = GxRegex.Split( AV23NodeId,",");
                     AV31ObjectName = AV30ColStrAux.GetString(2);
                     GxCategoryParent = GxCategory.castfromkbobject(AV13DesignModel.getbytypename( "00000000-0000-0000-0000-000000000006", AV31ObjectName));
                     GxKBObjects = GxCategoryParent.getmembers();
                     S1151 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
            }
         }
         // The collection is serialized even when empty. Only non-ajax requests get the text/xml
         // content type here; ajax requests get the string with no header set by this code.
         AV25StrTree = AV27TreeNodeCollection.ToJSonString(false);
         if ( ! context.isAjaxRequest( ) )
         {
            AV22HttpResponse.AppendHeader("Content-Type", "text/xml");
         }
         AV22HttpResponse.AddString(AV25StrTree);
         // If a redirect location was set on the context during the run, the client is redirected
         // and the location is cleared.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Turns each object in GxKBObjects that passes the checks into a node appended to
      /// AV27TreeNodeCollection. Callers set GxKBObjects before each call, and the output
      /// collection is never cleared here, so repeated calls accumulate.
      /// </summary>
      protected void S1151( )
      {
         /* 'NODESFORCOLLECTION' Routine */
         GXt_boolean6 = AV41PropertiesAreReadOnly;
         // Folder properties are read-only for anyone who is not a metadata administrator. The
         // flag is computed once per call and passed only to calculateattributefolderproperties.
         new currentuserismetadataadministrator(context ).execute( out  GXt_boolean6) ;
         AV41PropertiesAreReadOnly = (bool)(!GXt_boolean6);
         AV46GXV3 = 1;
         while ( AV46GXV3 <= GxKBObjects.Count )
         {
            GxKBObject = ((SdtGxKBObject)GxKBObjects.Item(AV46GXV3));
            // Under the all-attributes and allowed-attributes nodes, every object is visible.
            // Under any other node, each object must pass the admin-or-permission check for View
            // on its own type and name.
            if ( StringUtil.StrCmp(AV23NodeId, "gxplAllAttributesNode") == 0 )
            {
               AV36Visible = true;
            }
            else
            {
               if ( StringUtil.StrCmp(AV23NodeId, "gxplAllowedAttributesNode") == 0 )
               {
                  AV36Visible = true;
               }
               else
               {
                  GXt_boolean6 = AV36Visible;
                  new ismetadataadminorhaspermission(context ).execute(  AV33MetaId,  AV13DesignModel,  GxKBObject.gxTpr_Type,  GxKBObject.gxTpr_Name,  "View", out  GXt_boolean6) ;
                  AV36Visible = GXt_boolean6;
               }
            }
            if ( AV36Visible )
            {
               AV12Continue = false;
               GXt_char4 = GxKBObjectDsc;
               new getgxkbobjectdescription(context ).execute(  GxKBObject,  AV39TranslationType, out  GXt_char4) ;
               GxKBObjectDsc = GXt_char4;
               // Objects of this type must match the filter on name or translated description,
               // case-insensitively; for example, filter "cust" matches "CustomerId". When
               // attribute names were passed in, the filter result is overwritten and only
               // membership in AV11AttNamesRelated counts. IndexOf is 1-based, so > 0 means found.
               // Objects of any other type are always kept.
               if ( StringUtil.StrCmp(GxKBObject.gxTpr_Type, "adbb33c9-0906-4971-833c-998de27e0676") == 0 )
               {
                  AV12Continue = (bool)(( StringUtil.StringSearch( StringUtil.Upper( GxKBObject.gxTpr_Name), StringUtil.Upper( AV14Filter), 1) > 0 ) || ( StringUtil.StringSearch( StringUtil.Upper( GxKBObjectDsc), StringUtil.Upper( AV14Filter), 1) > 0 ));
                  if ( AV9AttNames.Count > 0 )
                  {
                     AV12Continue = (bool)(AV11AttNamesRelated.IndexOf(GxKBObject.gxTpr_Name) > 0);
                  }
               }
               else
               {
                  AV12Continue = true;
               }
               if ( AV12Continue )
               {
                  AV26TreeNode = new SdtgxuiTreeviewNode(context);
                  // The id uses the type,name form that executePrivate splits when this node is
                  // expanded later.
                  AV26TreeNode.gxTpr_Id = GxKBObject.gxTpr_Type+","+GxKBObject.gxTpr_Name;
                  // Each property change below is followed by the same ajax assignment of the
                  // whole node.
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26TreeNode", AV26TreeNode);
                  // The text follows the user's preference: either the name or the translated
                  // description fetched above.
                  AV26TreeNode.gxTpr_Text = (AV29UserPreferences.gxTpr_Showobjectsbyname ? GxKBObject.gxTpr_Name : GxKBObjectDsc);
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26TreeNode", AV26TreeNode);
                  if ( StringUtil.StrCmp(GxKBObject.gxTpr_Type, "adbb33c9-0906-4971-833c-998de27e0676") == 0 )
                  {
                     // Objects of the fixed type get attribute properties, and all others get
                     // folder properties with the read-only flag. Either result is turned into the
                     // node's data through its JSON form.
                     new calculateattributeproperties(context ).execute(  GxKBObject,  AV39TranslationType, out  AV24Properties) ;
                  }
                  else
                  {
                     new calculateattributefolderproperties(context ).execute(  GxKBObject,  AV39TranslationType,  AV41PropertiesAreReadOnly, out  AV24Properties) ;
                  }
                  new calculatetreedropdata(context ).execute(  AV24Properties.ToJSonString(false), out  AV28TreeNodeData) ;
                  AV26TreeNode.gxTpr_Data = AV28TreeNodeData;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26TreeNode", AV26TreeNode);
                  // Nodes of the fixed type are leaves, get a fixed theme icon and are never
                  // editable. All other nodes are expandable and editable only when Editable was
                  // passed as true.
                  if ( StringUtil.StrCmp(GxKBObject.gxTpr_Type, "adbb33c9-0906-4971-833c-998de27e0676") == 0 )
                  {
                     AV26TreeNode.gxTpr_Leaf = true;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26TreeNode", AV26TreeNode);
                     AV26TreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "815204c2-3eea-4be3-bcaf-c092268cc4b4", "", context.GetTheme( )));
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26TreeNode", AV26TreeNode);
                     AV26TreeNode.gxTpr_Editable = false;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26TreeNode", AV26TreeNode);
                  }
                  else
                  {
                     AV26TreeNode.gxTpr_Leaf = false;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26TreeNode", AV26TreeNode);
                     AV26TreeNode.gxTpr_Editable = AV38Editable;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26TreeNode", AV26TreeNode);
                  }
                  // Every node can be dragged, but drops are accepted only when Editable is true.
                  AV26TreeNode.gxTpr_Allowdrag = true;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26TreeNode", AV26TreeNode);
                  AV26TreeNode.gxTpr_Allowdrop = AV38Editable;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26TreeNode", AV26TreeNode);
                  AV27TreeNodeCollection.Add(AV26TreeNode, 0);
               }
            }
            AV46GXV3 = (int)(AV46GXV3+1);
         }
      }

      /// <summary>
      /// Fills AV11AttNamesRelated from the JSON list of attribute names. Each name is looked up,
      /// the found objects go through calculaterelatedattributes with the design model, and the
      /// names of the returned objects are kept. With an empty list nothing is computed, and S1151
      /// skips the related check because it tests AV9AttNames.Count first.
      /// </summary>
      protected void S12102( )
      {
         /* 'CALCULATERELATEDATTRIBUTES' Routine */
         AV9AttNames.FromJSonString(AV10AttNamesJSON);
         if ( AV9AttNames.Count > 0 )
         {
            GxKBObjectCollection.Clear();
            AV47GXV4 = 1;
            while ( AV47GXV4 <= AV9AttNames.Count )
            {
               AV8AttName = AV9AttNames.GetString(AV47GXV4);
               // The lookup uses the working model of the current version from the GX context,
               // while the calculation below uses the design model loaded for the metadata id.
               GxKBObject = AV17GXContext.gxTpr_Currentversion.gxTpr_Workingmodel.getbytypename( "adbb33c9-0906-4971-833c-998de27e0676", AV8AttName) ;
               GxKBObjectCollection.Add(GxKBObject, 0);
               AV47GXV4 = (int)(AV47GXV4+1);
            }
            GxKBObjectCollection = GxQueryStructurePart.calculaterelatedattributes(AV13DesignModel, GxKBObjectCollection);
            AV11AttNamesRelated.Clear();
            AV48GXV5 = 1;
            while ( AV48GXV5 <= GxKBObjectCollection.Count )
            {
               GxKBObject = ((SdtGxKBObject)GxKBObjectCollection.Item(AV48GXV5));
               AV11AttNamesRelated.Add(GxKBObject.gxTpr_Name, 0);
               AV48GXV5 = (int)(AV48GXV5+1);
            }
         }
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context (IsMain), and
      /// exitApplication then ends the run. executePrivate calls this at its end, and webExecute
      /// calls it again afterwards.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets each working field to an empty value or a fresh object bound to the current
      /// context, so no state from an earlier run remains. The four input fields are not touched,
      /// which is why execute can assign them before calling this.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV23NodeId = "";
         AV21HttpRequest = new GxHttpRequest( context);
         AV17GXContext = new SdtGxContext(context);
         AV13DesignModel = new SdtGxKBModel(context);
         GXt_SdtGxKBModel1 = new SdtGxKBModel(context);
         AV26TreeNode = new SdtgxuiTreeviewNode(context);
         GXt_SdtgxuiTreeviewNode2 = new SdtgxuiTreeviewNode(context);
         AV27TreeNodeCollection = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs");
         AV29UserPreferences = new SdtUserPreferencesSDT(context);
         GXt_SdtUserPreferencesSDT3 = new SdtUserPreferencesSDT(context);
         AV39TranslationType = "";
         GxKBObjects = new GxExternalCollection( context, "SdtGxKBObject", "GeneXus.Programs");
         AV44GXV1 = new GxExternalCollection( context, "SdtGxCategory", "GeneXus.Programs");
         GxCategory = new SdtGxCategory(context);
         GxKBObject = new SdtGxKBObject(context);
         GxCategoryParent = new SdtGxCategory(context);
         GXt_objcol_SdtGxKBObject5 = new GxExternalCollection( context, "SdtGxKBObject", "GeneXus.Programs");
         AV40GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         AV30ColStrAux = new GxSimpleCollection();
         AV31ObjectName = "";
         AV25StrTree = "";
         AV22HttpResponse = new GxHttpResponse( context);
         GxKBObjectDsc = "";
         GXt_char4 = "";
         AV9AttNames = new GxSimpleCollection();
         AV11AttNamesRelated = new GxSimpleCollection();
         AV24Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "gxui", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV28TreeNodeData = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "gxui", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         GxKBObjectCollection = new GxExternalCollection( context, "SdtGxKBObject", "GeneXus.Programs");
         AV8AttName = "";
         GxQueryStructurePart = new SdtGxQueryStructurePart(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Loop counters for the 1-based collection walks in executePrivate, S1151 and S12102.
      /// </summary>
      private int AV45GXV2 ;
      private int AV46GXV3 ;
      private int AV47GXV4 ;
      private int AV48GXV5 ;
      private String GXKey ;
      private String gxfirstwebparm ;
      private String AV33MetaId ;
      private String AV14Filter ;
      private String AV10AttNamesJSON ;
      private String AV23NodeId ;
      private String AV39TranslationType ;
      private String AV31ObjectName ;
      private String AV25StrTree ;
      private String GxKBObjectDsc ;
      /// <summary>
      /// GXt_ fields are scratch holders for out parameters. GXt_char4 and GXt_boolean6 are reused
      /// by unrelated calls.
      /// </summary>
      private String GXt_char4 ;
      private String AV8AttName ;
      private bool entryPointCalled ;
      private bool AV38Editable ;
      /// <summary>
      /// Checked after each subroutine call to clean up and return early.
      /// </summary>
      private bool returnInSub ;
      private bool AV41PropertiesAreReadOnly ;
      private bool AV36Visible ;
      private bool GXt_boolean6 ;
      private bool AV12Continue ;
      private GxHttpRequest AV21HttpRequest ;
      /// <summary>
      /// Names from the related-attribute calculation. S1151 matches names of the fixed type
      /// against this list whenever AV9AttNames is non-empty.
      /// </summary>
      [ObjectCollection(ItemType=typeof( String ))]
      private IGxCollection AV11AttNamesRelated ;
      private SdtGxQueryStructurePart GxQueryStructurePart ;
      private GxHttpResponse AV22HttpResponse ;
      [ObjectCollection(ItemType=typeof( String ))]
      private IGxCollection AV30ColStrAux ;
      [ObjectCollection(ItemType=typeof( String ))]
      private IGxCollection AV9AttNames ;
      /// <summary>
      /// Shared input for S1151, reassigned by each branch of executePrivate before the call.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGxKBObject ))]
      private IGxCollection GxKBObjects ;
      [ObjectCollection(ItemType=typeof( SdtGxKBObject ))]
      private IGxCollection GXt_objcol_SdtGxKBObject5 ;
      [ObjectCollection(ItemType=typeof( SdtGxKBObject ))]
      private IGxCollection GxKBObjectCollection ;
      [ObjectCollection(ItemType=typeof( SdtGxCategory ))]
      private IGxCollection AV44GXV1 ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV40GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
      private IGxCollection AV24Properties ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
      private IGxCollection AV28TreeNodeData ;
      /// <summary>
      /// The response payload: every node added by executePrivate and S1151, serialized at the end.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtgxuiTreeviewNode ))]
      private IGxCollection AV27TreeNodeCollection ;
      private SdtGxKBModel AV13DesignModel ;
      private SdtGxKBModel GXt_SdtGxKBModel1 ;
      private SdtGxKBObject GxKBObject ;
      private SdtGxCategory GxCategory ;
      private SdtGxCategory GxCategoryParent ;
      private SdtGxContext AV17GXContext ;
      private SdtgxuiTreeviewNode AV26TreeNode ;
      private SdtgxuiTreeviewNode GXt_SdtgxuiTreeviewNode2 ;
      private SdtUserPreferencesSDT AV29UserPreferences ;
      private SdtUserPreferencesSDT GXt_SdtUserPreferencesSDT3 ;
   }

}
