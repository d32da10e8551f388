/*
 * Wraps a dashboard-pattern object from the Jalnora.Elderen.WebIdeProxy library so that GeneXus
 * code can use it as a GxUserType and IGxExternalObject. Before forwarding, every member creates a
 * default proxy if none is held yet. Proxy results come back inside new wrappers that share this
 * context. Wrapper arguments go the other way: each is unwrapped through ExternalInstance and cast
 * to its proxy type before the call. The held proxy is the only per-instance state.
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
	public class SdtGxDashboardPattern : GxUserType, IGxExternalObject
	{
      public SdtGxDashboardPattern( )
      {
      }

      /// <summary>
      /// Stores the context that every wrapper returned by this instance is built with; the
      /// parameterless constructor leaves it unset.
      /// </summary>
      public SdtGxDashboardPattern( IGxContext context )
      {
         this.context = context;	
         initialize();
         return  ;
      }

      /// <summary>
      /// Looks the name up in a static table shared by all instances. Nothing in this class adds
      /// entries, so every lookup yields null, and a null name makes the Hashtable indexer throw.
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
      /// Loads a pattern by model and key through whichever proxy this wrapper holds. The proxy
      /// returned becomes the ExternalInstance of a fresh wrapper, so this instance's own proxy is
      /// left unchanged.
      /// </summary>
      public SdtGxDashboardPattern get( SdtGxKBModel gxTp_model ,
                                        SdtGxEntityKey gxTp_key )
      {
         if ( GxDashboardPattern_externalReference == null )
         {
            GxDashboardPattern_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDashboardPattern();
         }
         SdtGxDashboardPattern returnobj = new SdtGxDashboardPattern(context);
         Jalnora.Elderen.WebIdeProxy.Objects.GxDashboardPattern executeResult;
         // A null model or key wrapper fails here with a NullReferenceException, and a wrapped
         // object of another type fails the cast.
         Jalnora.Elderen.WebIdeProxy.GxKBModel gxTp_model_cast = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
         Jalnora.Elderen.WebIdeProxy.GxEntityKey gxTp_key_cast = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
         executeResult = GxDashboardPattern_externalReference.Get(gxTp_model_cast, gxTp_key_cast);
         returnobj.ExternalInstance = executeResult;
         return returnobj ;
      }

      /// <summary>
      /// Returns the proxy's asGxKBObject result inside a new SdtGxKBObject on the same context.
      /// </summary>
      public SdtGxKBObject asgxkbobject( )
      {
         if ( GxDashboardPattern_externalReference == null )
         {
            GxDashboardPattern_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDashboardPattern();
         }
         SdtGxKBObject returnobj = new SdtGxKBObject(context);
         Jalnora.Elderen.WebIdeProxy.GxKBObject executeResult;
         executeResult = GxDashboardPattern_externalReference.asGxKBObject();
         returnobj.ExternalInstance = executeResult;
         return returnobj ;
      }

      /// <summary>
      /// Follows the same path as get, with the version number passed unchanged to the proxy's
      /// GetVersion.
      /// </summary>
      public SdtGxDashboardPattern getversion( SdtGxKBModel gxTp_model ,
                                               SdtGxEntityKey gxTp_key ,
                                               int gxTp_versionId )
      {
         if ( GxDashboardPattern_externalReference == null )
         {
            GxDashboardPattern_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDashboardPattern();
         }
         SdtGxDashboardPattern returnobj = new SdtGxDashboardPattern(context);
         Jalnora.Elderen.WebIdeProxy.Objects.GxDashboardPattern executeResult;
         Jalnora.Elderen.WebIdeProxy.GxKBModel gxTp_model_cast = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
         Jalnora.Elderen.WebIdeProxy.GxEntityKey gxTp_key_cast = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
         executeResult = GxDashboardPattern_externalReference.GetVersion(gxTp_model_cast, gxTp_key_cast, (int)(gxTp_versionId));
         returnobj.ExternalInstance = executeResult;
         return returnobj ;
      }

      /// <summary>
      /// Each read builds a new SdtGxEventsPart around the proxy's current EventsPart, so two reads
      /// give two distinct wrapper objects.
      /// </summary>
      public SdtGxEventsPart gxTpr_Eventspart
      {
         get {
            if ( GxDashboardPattern_externalReference == null )
            {
               GxDashboardPattern_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDashboardPattern();
            }
            SdtGxEventsPart returntb = new SdtGxEventsPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxEventsPart intValue;
            intValue = GxDashboardPattern_externalReference.EventsPart;
            returntb.ExternalInstance = intValue;
            return returntb;
         }

      }

      /// <summary>
      /// Built the same way as Eventspart, around the proxy's VariablesPart.
      /// </summary>
      public SdtGxVariablesPart gxTpr_Variablespart
      {
         get {
            if ( GxDashboardPattern_externalReference == null )
            {
               GxDashboardPattern_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDashboardPattern();
            }
            SdtGxVariablesPart returntb = new SdtGxVariablesPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxVariablesPart intValue;
            intValue = GxDashboardPattern_externalReference.VariablesPart;
            returntb.ExternalInstance = intValue;
            return returntb;
         }

      }

      /// <summary>
      /// Built the same way, around the proxy's InstancePart.
      /// </summary>
      public SdtGxPatternPart gxTpr_Instancepart
      {
         get {
            if ( GxDashboardPattern_externalReference == null )
            {
               GxDashboardPattern_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDashboardPattern();
            }
            SdtGxPatternPart returntb = new SdtGxPatternPart(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxPatternPart intValue;
            intValue = GxDashboardPattern_externalReference.InstancePart;
            returntb.ExternalInstance = intValue;
            return returntb;
         }

      }

      /// <summary>
      /// Reading never returns null, because a missing proxy is replaced by a newly constructed
      /// default one that later calls reuse.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( GxDashboardPattern_externalReference == null )
            {
               GxDashboardPattern_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDashboardPattern();
            }
            return GxDashboardPattern_externalReference ;
         }

         set {
            // An object of another type throws InvalidCastException here. Null is accepted, and
            // the next access then creates a default proxy.
            GxDashboardPattern_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxDashboardPattern)(value);
            return  ;
         }

      }

      public  void  initialize( )
      {
         return  ;
      }

      /// <summary>
      /// Starts null and is filled either by the ExternalInstance setter or lazily by the first
      /// member that needs it.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.Objects.GxDashboardPattern GxDashboardPattern_externalReference=null ;
		private static Hashtable mapper;
	}

}
