/*
 * Rebuilds the property list of an application business component from the values in an
 * application SDT. executePrivate clears the component's Prop collection and then appends one
 * SdtApplication_Property per setting, each with token "*". Text values are trimmed, booleans are
 * stored as "1" or "0", and the menu Id is stored as integer text. The five DelegateAuthorization
 * detail properties are written only when authorization is delegated, so the list ends with 6 or
 * 11 entries. The changed component is handed back through the ref parameter.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Core;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Resources;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Procedure that maps application settings onto the business component's property rows. It
   /// reads no data stores itself.
   /// </summary>
   public class gamapplicationsaveattinproperties : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns a new context, so cleanup closes its connections.
      /// </summary>
      public gamapplicationsaveattinproperties( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested constructor: it uses the caller's context and leaves its connections open at
      /// cleanup.
      /// </summary>
      public gamapplicationsaveattinproperties( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The business component is changed in place, and the same reference is assigned back to the
      /// ref parameter after executePrivate.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtApplicationSDT aP1_Application ,
                           ref SdtApplication aP2_ApplicationBC )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV9Application = aP1_Application;
         this.AV8ApplicationBC = aP2_ApplicationBC;
         initialize();
         executePrivate();
         aP2_ApplicationBC=this.AV8ApplicationBC;
      }

      /// <summary>
      /// Variant that returns the business component as its result instead of through a ref
      /// parameter.
      /// </summary>
      public SdtApplication executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                        SdtApplicationSDT aP1_Application )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV9Application = aP1_Application;
         this.AV8ApplicationBC = aP2_ApplicationBC;
         initialize();
         executePrivate();
         aP2_ApplicationBC=this.AV8ApplicationBC;
         return AV8ApplicationBC ;
      }

      /// <summary>
      /// The queued instance holds the same business component reference that was passed in. Its
      /// Prop collection is therefore rewritten on a thread-pool thread after this method has
      /// returned.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtApplicationSDT aP1_Application ,
                                 ref SdtApplication aP2_ApplicationBC )
      {
         gamapplicationsaveattinproperties objgamapplicationsaveattinproperties;
         objgamapplicationsaveattinproperties = new gamapplicationsaveattinproperties();
         objgamapplicationsaveattinproperties.AV12CacheRepository = aP0_CacheRepository;
         objgamapplicationsaveattinproperties.AV9Application = aP1_Application;
         objgamapplicationsaveattinproperties.AV8ApplicationBC = aP2_ApplicationBC;
         objgamapplicationsaveattinproperties.context.SetSubmitInitialConfig(context);
         objgamapplicationsaveattinproperties.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamapplicationsaveattinproperties);
         aP2_ApplicationBC=this.AV8ApplicationBC;
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log, then rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamapplicationsaveattinproperties)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Clearing first means every save rewrites the full set from the current SDT values.
         // Stale entries, including delegation details from an earlier save, cannot survive.
         AV8ApplicationBC.gxTpr_Prop.Clear();
         // Each entry gets its own new property object. All of them use Apppropid as the key and
         // "*" as the token.
         AV11PropertyBC = new SdtApplication_Property(context);
         AV11PropertyBC.gxTpr_Apppropid = "ClientRepositoryGUID";
         AV11PropertyBC.gxTpr_Appproptoken = "*";
         AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Clientrepositoryguid);
         AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
         AV11PropertyBC = new SdtApplication_Property(context);
         AV11PropertyBC.gxTpr_Apppropid = "UseAbsoluteUrlByEnvironment";
         AV11PropertyBC.gxTpr_Appproptoken = "*";
         // Booleans are written as "1" for true and "0" for false.
         if ( AV9Application.gxTpr_Useabsoluteurlbyenvironment )
         {
            AV11PropertyBC.gxTpr_Apppropvalue = "1";
         }
         else
         {
            AV11PropertyBC.gxTpr_Apppropvalue = "0";
         }
         AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
         AV11PropertyBC = new SdtApplication_Property(context);
         AV11PropertyBC.gxTpr_Apppropid = "HomeObject";
         AV11PropertyBC.gxTpr_Appproptoken = "*";
         AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Homeobject);
         AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
         AV11PropertyBC = new SdtApplication_Property(context);
         AV11PropertyBC.gxTpr_Apppropid = "LogoutObject";
         AV11PropertyBC.gxTpr_Appproptoken = "*";
         AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Logoutobject);
         AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
         AV11PropertyBC = new SdtApplication_Property(context);
         AV11PropertyBC.gxTpr_Apppropid = "MainMenuId";
         AV11PropertyBC.gxTpr_Appproptoken = "*";
         // Str formats the Id as a 12-character number with no decimals, and Trim strips the
         // padding. For example, 57 becomes "57".
         AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV9Application.gxTpr_Mainmenuid), 12, 0));
         AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
         AV11PropertyBC = new SdtApplication_Property(context);
         AV11PropertyBC.gxTpr_Apppropid = "DelegateAuthorization.Enabled";
         AV11PropertyBC.gxTpr_Appproptoken = "*";
         // This flag is written whether or not delegation is on, so readers always find an Enabled
         // entry.
         if ( AV9Application.gxTpr_Isauthorizationdelegated )
         {
            AV11PropertyBC.gxTpr_Apppropvalue = "1";
         }
         else
         {
            AV11PropertyBC.gxTpr_Apppropvalue = "0";
         }
         AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
         // When delegation is off, Version, FileName, Package, ClassName and Method are left out.
         // Only the 6 base entries remain, instead of 11.
         if ( AV9Application.gxTpr_Isauthorizationdelegated )
         {
            AV11PropertyBC = new SdtApplication_Property(context);
            AV11PropertyBC.gxTpr_Apppropid = "DelegateAuthorization.Version";
            AV11PropertyBC.gxTpr_Appproptoken = "*";
            AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Delegateauthorization.gxTpr_Version);
            AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
            AV11PropertyBC = new SdtApplication_Property(context);
            AV11PropertyBC.gxTpr_Apppropid = "DelegateAuthorization.FileName";
            AV11PropertyBC.gxTpr_Appproptoken = "*";
            AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Delegateauthorization.gxTpr_Filename);
            AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
            AV11PropertyBC = new SdtApplication_Property(context);
            AV11PropertyBC.gxTpr_Apppropid = "DelegateAuthorization.Package";
            AV11PropertyBC.gxTpr_Appproptoken = "*";
            AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Delegateauthorization.gxTpr_Package);
            AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
            AV11PropertyBC = new SdtApplication_Property(context);
            AV11PropertyBC.gxTpr_Apppropid = "DelegateAuthorization.ClassName";
            AV11PropertyBC.gxTpr_Appproptoken = "*";
            AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Delegateauthorization.gxTpr_Classname);
            AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
            AV11PropertyBC = new SdtApplication_Property(context);
            AV11PropertyBC.gxTpr_Apppropid = "DelegateAuthorization.Method";
            AV11PropertyBC.gxTpr_Appproptoken = "*";
            AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Delegateauthorization.gxTpr_Method);
            AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Closes the connections only when standalone, then exits.
      /// </summary>
      public override void cleanup( )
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
      /// Creates the working property object and resets Gx_err before executePrivate runs.
      /// </summary>
      public override void initialize( )
      {
         AV11PropertyBC = new SdtApplication_Property(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      SdtApplication aP2_ApplicationBC ;
      SdtApplication AV8ApplicationBC ;
      SdtApplication_Property AV11PropertyBC ;
      SdtApplicationSDT AV9Application ;
      SdtCacheRepository AV12CacheRepository ;
   }

}
