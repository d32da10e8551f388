/*
 * Builds the tree node for one knowledge-base object permission, with a collapsed "Restrictions"
 * child ready to hold restriction nodes. For the special name "1AllAttributes", a predefined node
 * is used. Otherwise the object is looked up in the design model and labelled by its name or its
 * translated description, depending on the logged-in user's preferences. Its icon depends on the
 * object type.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data.NTier;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public class newtreenodepermission : GXProcedure
   {
      public newtreenodepermission( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public newtreenodepermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtGxKBModel aP0_DesignModel ,
                           String aP1_KBObjectType ,
                           String aP2_KBObjectName ,
                           String aP3_TranslationType ,
                           out SdtgxuiTreeviewNode aP4_TreeNode )
      {
         this.AV22DesignModel = aP0_DesignModel;
         this.AV18KBObjectType = aP1_KBObjectType;
         this.AV19KBObjectName = aP2_KBObjectName;
         this.AV24TranslationType = aP3_TranslationType;
         this.AV13TreeNode = new SdtgxuiTreeviewNode(context) ;
         initialize();
         executePrivate();
         aP4_TreeNode=this.AV13TreeNode;
      }

      /// <summary>
      /// Runs execute with the field aP4_TreeNode as the out target and returns the node that was
      /// built.
      /// </summary>
      public SdtgxuiTreeviewNode executeUdp( SdtGxKBModel aP0_DesignModel ,
                                             String aP1_KBObjectType ,
                                             String aP2_KBObjectName ,
                                             String aP3_TranslationType )
      {
         execute(aP0_DesignModel, aP1_KBObjectType, aP2_KBObjectName, aP3_TranslationType, out aP4_TreeNode);
         return AV13TreeNode ;
      }

      /// <summary>
      /// Queues a separate instance with its own context on the thread pool and returns without
      /// waiting. The out value is taken from this instance, not the queued one.
      /// </summary>
      public void executeSubmit( SdtGxKBModel aP0_DesignModel ,
                                 String aP1_KBObjectType ,
                                 String aP2_KBObjectName ,
                                 String aP3_TranslationType ,
                                 out SdtgxuiTreeviewNode aP4_TreeNode )
      {
         newtreenodepermission objnewtreenodepermission;
         objnewtreenodepermission = new newtreenodepermission();
         objnewtreenodepermission.AV22DesignModel = aP0_DesignModel;
         objnewtreenodepermission.AV18KBObjectType = aP1_KBObjectType;
         objnewtreenodepermission.AV19KBObjectName = aP2_KBObjectName;
         objnewtreenodepermission.AV24TranslationType = aP3_TranslationType;
         objnewtreenodepermission.AV13TreeNode = new SdtgxuiTreeviewNode(context) ;
         objnewtreenodepermission.context.SetSubmitInitialConfig(context);
         objnewtreenodepermission.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objnewtreenodepermission);
         aP4_TreeNode=this.AV13TreeNode;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((newtreenodepermission)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // "1AllAttributes" is a special name that uses the predefined "gxplAllAttributesNode"
         // node and skips the design-model lookup.
         if ( StringUtil.StrCmp(AV19KBObjectName, "1AllAttributes") == 0 )
         {
            new  GeneXus.Programs.getspecialtreenode(context ).execute(  "gxplAllAttributesNode", out  AV13TreeNode) ;
         }
         else
         {
            AV17KBObject = AV22DesignModel.getbytypename(AV18KBObjectType, AV19KBObjectName);
            new  GeneXus.Programs.getloggeduserpreferences(context ).execute( out  AV25UserPreferences) ;
            AV13TreeNode = new SdtgxuiTreeviewNode(context);
            // The node id joins type and name with a comma. For type "T" and name "Customer", the
            // id is "T,Customer".
            AV13TreeNode.gxTpr_Id = AV18KBObjectType+","+AV19KBObjectName;
            // The user preference decides the label: the object name, or its description in the
            // requested translation type.
            if ( AV25UserPreferences.gxTpr_Showobjectsbyname )
            {
               AV13TreeNode.gxTpr_Text = AV17KBObject.gxTpr_Name;
            }
            else
            {
               AV14KBObjectDescription = "";
               new  GeneXus.Programs.getgxkbobjectdescription(context ).execute(  AV17KBObject,  AV24TranslationType, out  AV14KBObjectDescription) ;
               AV13TreeNode.gxTpr_Text = AV14KBObjectDescription;
            }
            // One object type gets its own icon, and every other type shares a second icon.
            if ( StringUtil.StrCmp(AV18KBObjectType, "adbb33c9-0906-4971-833c-998de27e0676") == 0 )
            {
               AV13TreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "815204c2-3eea-4be3-bcaf-c092268cc4b4", "", context.GetTheme( )));
            }
            else
            {
               AV13TreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "2c419e97-f024-4327-874c-cb0ec4a67be2", "", context.GetTheme( )));
            }
            // Leaf is false so the node can be expanded to show its Restrictions child.
            AV13TreeNode.gxTpr_Leaf = false;
         }
         AV13TreeNode.gxTpr_Expanded = false;
         // The Restrictions child's id extends the parent id. "T,Customer" becomes
         // "T,Customer,gxplRestrictionsNode", which keeps it unique per object.
         AV16RestrictionsNode.gxTpr_Id = AV13TreeNode.gxTpr_Id+",gxplRestrictionsNode";
         // The label goes through GetMessage so it can be localized.
         AV16RestrictionsNode.gxTpr_Text = ((String)(context.GetMessage( "Restrictions", "")));
         AV16RestrictionsNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "506a2c2a-40db-413c-9c63-d1ffdb57c028", "", context.GetTheme( )));
         AV16RestrictionsNode.gxTpr_Leaf = false;
         AV16RestrictionsNode.gxTpr_Expanded = false;
         // For a freshly built node this is the first child, which is where
         // aloadpermissionstreeinwebsessionajax looks for it with Children.Item(1).
         AV13TreeNode.gxTpr_Children.Add(AV16RestrictionsNode, 0);
         cleanup();
      }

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
      /// A new Restrictions node is created on each run, so nodes returned by earlier calls do not
      /// share it.
      /// </summary>
      public override void initialize( )
      {
         AV17KBObject = new SdtGxKBObject(context);
         AV25UserPreferences = new SdtUserPreferencesSDT(context);
         AV14KBObjectDescription = "";
         AV16RestrictionsNode = new SdtgxuiTreeviewNode(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private String AV18KBObjectType ;
      private String AV19KBObjectName ;
      private String AV24TranslationType ;
      private String AV14KBObjectDescription ;
      private SdtgxuiTreeviewNode aP4_TreeNode ;
      private SdtGxKBModel AV22DesignModel ;
      private SdtGxKBObject AV17KBObject ;
      private SdtgxuiTreeviewNode AV13TreeNode ;
      private SdtgxuiTreeviewNode AV16RestrictionsNode ;
      private SdtUserPreferencesSDT AV25UserPreferences ;
   }

}
