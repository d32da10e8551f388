/*
 * Wraps the web IDE proxy's architecture services object for GeneXus code, exposing the user
 * control, statistics, extension, pattern manager and module services as their own wrapper types.
 * Each service getter reads a static member of the proxy ArchitectureServices type and hands it to
 * a freshly built wrapper through that wrapper's ExternalInstance setter. Results therefore do not
 * depend on which proxy instance this object holds. The held instance is set, or lazily created,
 * only through ExternalInstance.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebServices;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxSearch = GeneXus.Programs;
using Jalnora.NormeTra;
using GeneXus.Http.Server;
namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtArchitectureServices : GxUserType, IGxExternalObject
	{
		public SdtArchitectureServices( )
		{
		}

		public SdtArchitectureServices( IGxContext context )
		{
			this.context = context;
			initialize();
		}

	    static Hashtable mapper;
		/// <summary>
		/// The map is created empty on first use and this class adds no entries, so the lookup
		/// gives null for every key, which is the Hashtable indexer's result for a missing key.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		public SdtUserControlService gxTpr_Usercontrols
		{
			get {
				// A new wrapper is built on every read, so two reads return two distinct wrapper
				// objects around the same static service value.
				SdtUserControlService value = new SdtUserControlService(context);
				Jalnora.Elderen.WebIdeProxy.Services.UserControlService value1 ;
				value1 = Jalnora.Elderen.WebIdeProxy.Services.ArchitectureServices.UserControls;
				value.ExternalInstance = value1;
				return value ;
			}

		}

		public SdtStatisticsService gxTpr_Statistics
		{
			get {
				SdtStatisticsService value = new SdtStatisticsService(context);
				Jalnora.Elderen.WebIdeProxy.Services.StatisticsService value1 ;
				value1 = Jalnora.Elderen.WebIdeProxy.Services.ArchitectureServices.Statistics;
				value.ExternalInstance = value1;
				return value ;
			}

		}

		public SdtExtensionService gxTpr_Extensions
		{
			get {
				SdtExtensionService value = new SdtExtensionService(context);
				Jalnora.Elderen.WebIdeProxy.Services.ExtensionService value1 ;
				value1 = Jalnora.Elderen.WebIdeProxy.Services.ArchitectureServices.Extensions;
				value.ExternalInstance = value1;
				return value ;
			}

		}

		public SdtPatternManagerService gxTpr_Patternservice
		{
			get {
				SdtPatternManagerService value = new SdtPatternManagerService(context);
				Jalnora.Elderen.WebIdeProxy.Services.PatternManagerService value1 ;
				value1 = Jalnora.Elderen.WebIdeProxy.Services.ArchitectureServices.PatternService;
				value.ExternalInstance = value1;
				return value ;
			}

		}

		public SdtModuleService gxTpr_Modules
		{
			get {
				SdtModuleService value = new SdtModuleService(context);
				Jalnora.Elderen.WebIdeProxy.Services.ModuleService value1 ;
				value1 = Jalnora.Elderen.WebIdeProxy.Services.ArchitectureServices.Modules;
				value.ExternalInstance = value1;
				return value ;
			}

		}

		public Object ExternalInstance
		{
			// A value of any other type throws InvalidCastException here; null is accepted and
			// makes the next get build a fresh proxy instance.
			set {
				ArchitectureServices_externalReference = (Jalnora.Elderen.WebIdeProxy.Services.ArchitectureServices)value;
			}

			get {
				if ( ( ArchitectureServices_externalReference == null ) )
				{
					ArchitectureServices_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ArchitectureServices();
				}
				return ArchitectureServices_externalReference ;
			}

		}

		public void initialize( )
		{
		}



		protected Jalnora.Elderen.WebIdeProxy.Services.ArchitectureServices ArchitectureServices_externalReference=null ;
	}
}
