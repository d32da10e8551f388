/*
 * Lets GeneXus code load, inspect and save a subtype group through the Jalnora.Elderen.WebIdeProxy
 * library. Members create a default proxy group if none is held, then forward to it. get and
 * getversion load a group through that proxy but return it in a new wrapper, so a caller edits and
 * saves the returned wrapper. Structure, Properties and Definition each return a fresh wrapper
 * around the proxy's current value. ExternalInstance exposes or replaces the held proxy, which is
 * the only per-instance state.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using Jalnora.NormeTra;
namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtGxSubtypeGroup : GxUserType, IGxExternalObject
	{
      public SdtGxSubtypeGroup( )
      {
      }

      public SdtGxSubtypeGroup( IGxContext context )
      {
         this.context = context;	
         initialize();
         return  ;
      }

      /// <summary>
      /// Lookups go to a static table that is created empty and never filled here, so each result
      /// is null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      /// <summary>
      /// Both arguments are unwrapped and cast before the call, so a null wrapper throws
      /// NullReferenceException and a wrong proxy type throws InvalidCastException. This instance's
      /// proxy is not replaced by the loaded group.
      /// </summary>
      public SdtGxSubtypeGroup get( SdtGxKBModel gxTp_model ,
                                    SdtGxEntityKey gxTp_key )
      {
         if ( GxSubtypeGroup_externalReference == null )
         {
            GxSubtypeGroup_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxSubtypeGroup();
         }
         SdtGxSubtypeGroup returnobj = new SdtGxSubtypeGroup(context);
         Jalnora.Elderen.WebIdeProxy.Objects.GxSubtypeGroup executeResult;
         Jalnora.Elderen.WebIdeProxy.GxKBModel gxTp_model_cast = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
         Jalnora.Elderen.WebIdeProxy.GxEntityKey gxTp_key_cast = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
         executeResult = GxSubtypeGroup_externalReference.Get(gxTp_model_cast, gxTp_key_cast);
         returnobj.ExternalInstance = executeResult;
         return returnobj ;
      }

      /// <summary>
      /// Same path as get; the version number is passed unchanged to the proxy's GetVersion.
      /// </summary>
      public SdtGxSubtypeGroup getversion( SdtGxKBModel gxTp_model ,
                                           SdtGxEntityKey gxTp_key ,
                                           int gxTp_versionId )
      {
         if ( GxSubtypeGroup_externalReference == null )
         {
            GxSubtypeGroup_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxSubtypeGroup();
         }
         SdtGxSubtypeGroup returnobj = new SdtGxSubtypeGroup(context);
         Jalnora.Elderen.WebIdeProxy.Objects.GxSubtypeGroup executeResult;
         Jalnora.Elderen.WebIdeProxy.GxKBModel gxTp_model_cast = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
         Jalnora.Elderen.WebIdeProxy.GxEntityKey gxTp_key_cast = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
         executeResult = GxSubtypeGroup_externalReference.GetVersion(gxTp_model_cast, gxTp_key_cast, (int)(gxTp_versionId));
         returnobj.ExternalInstance = executeResult;
         return returnobj ;
      }

      /// <summary>
      /// Saves whatever proxy this wrapper holds. Because get and getversion return the loaded
      /// group in a new wrapper, calling save on the wrapper they were called on saves that
      /// wrapper's own proxy, a default one unless ExternalInstance was set.
      /// </summary>
      public void save( )
      {
         if ( GxSubtypeGroup_externalReference == null )
         {
            GxSubtypeGroup_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxSubtypeGroup();
         }
         GxSubtypeGroup_externalReference.Save();
         return  ;
      }

      /// <summary>
      /// Returns the proxy's asGxKBObject result inside a new SdtGxKBObject on the same context.
      /// </summary>
      public SdtGxKBObject asgxkbobject( )
      {
         if ( GxSubtypeGroup_externalReference == null )
         {
            GxSubtypeGroup_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxSubtypeGroup();
         }
         SdtGxKBObject returnobj = new SdtGxKBObject(context);
         Jalnora.Elderen.WebIdeProxy.GxKBObject executeResult;
         executeResult = GxSubtypeGroup_externalReference.asGxKBObject();
         returnobj.ExternalInstance = executeResult;
         return returnobj ;
      }

      /// <summary>
      /// Every read gives a new SdtGxGroupStructurePart around the proxy's current Structure, so
      /// separate reads return separate wrapper objects.
      /// </summary>
      public SdtGxGroupStructurePart gxTpr_Structure
      {
         get {
            if ( GxSubtypeGroup_externalReference == null )
            {
               GxSubtypeGroup_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxSubtypeGroup();
            }
            SdtGxGroupStructurePart returntb = new SdtGxGroupStructurePart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxGroupStructurePart intValue;
            intValue = GxSubtypeGroup_externalReference.Structure;
            returntb.ExternalInstance = intValue;
            return returntb;
         }

      }

      /// <summary>
      /// Built the same way, a new SdtPrireNorObject around the proxy's Properties on each read.
      /// </summary>
      public SdtPrireNorObject gxTpr_Properties
      {
         get {
            if ( GxSubtypeGroup_externalReference == null )
            {
               GxSubtypeGroup_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxSubtypeGroup();
            }
            SdtPrireNorObject returntb = new SdtPrireNorObject(context);
            Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject intValue;
            intValue = GxSubtypeGroup_externalReference.Properties;
            returntb.ExternalInstance = intValue;
            return returntb;
         }

      }

      /// <summary>
      /// Built the same way, a new SdtPrireNorObjectDefinition around the proxy's Definition on
      /// each read.
      /// </summary>
      public SdtPrireNorObjectDefinition gxTpr_Definition
      {
         get {
            if ( GxSubtypeGroup_externalReference == null )
            {
               GxSubtypeGroup_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxSubtypeGroup();
            }
            SdtPrireNorObjectDefinition returntb = new SdtPrireNorObjectDefinition(context);
            Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition intValue;
            intValue = GxSubtypeGroup_externalReference.Definition;
            returntb.ExternalInstance = intValue;
            return returntb;
         }

      }

      /// <summary>
      /// The getter never returns null: it creates and keeps a default group when none is held.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( GxSubtypeGroup_externalReference == null )
            {
               GxSubtypeGroup_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxSubtypeGroup();
            }
            return GxSubtypeGroup_externalReference ;
         }

         set {
            // A non-null value of another type throws InvalidCastException here. Null makes the
            // next access build a default group.
            GxSubtypeGroup_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxSubtypeGroup)(value);
            return  ;
         }

      }

      public  void  initialize( )
      {
         return  ;
      }

      /// <summary>
      /// Null until it is assigned through ExternalInstance or created by the first member that
      /// needs it.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.Objects.GxSubtypeGroup GxSubtypeGroup_externalReference=null ;
		private static Hashtable mapper;
	}

}
