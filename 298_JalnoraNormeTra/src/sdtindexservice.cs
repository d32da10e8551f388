/*
 * Gives GeneXus code four status queries on a search index service for a knowledge base location.
 * Each method passes the location string straight to a static method of IndexService and returns
 * its result, so none of them touches the wrapped instance. ExternalInstance still creates or
 * accepts an IndexService object, but the four queries never read it.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra{
	[Serializable]
	public class SdtIndexService : GxUserType, IGxExternalObject
	{
		public SdtIndexService( )
		{
		}

		public SdtIndexService( IGxContext context )
		{
			this.context = context;
			initialize();
		}


		protected Jalnora.Elderen.WebIdeProxy.Services.Search.IndexService IndexService_externalReference=null ;
		private static Hashtable mapper;
		public override string JsonMap(string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value] ;
		}


		public  int queuelength( string gxTp_kblocation )
		{
			int intValue;
			// A static call, so the result depends only on the location passed and not on
			// ExternalInstance.
			intValue = Jalnora.Elderen.WebIdeProxy.Services.Search.IndexService.QueueLength( gxTp_kblocation);
			return intValue ;
		}

		public  bool running( string gxTp_kblocation )
		{
			bool boolValue;
			boolValue = Jalnora.Elderen.WebIdeProxy.Services.Search.IndexService.Running( gxTp_kblocation);
			return boolValue ;
		}

		public  bool paused( string gxTp_kblocation )
		{
			bool boolValue;
			boolValue = Jalnora.Elderen.WebIdeProxy.Services.Search.IndexService.Paused( gxTp_kblocation);
			return boolValue ;
		}

		public  bool idle( string gxTp_kblocation )
		{
			bool boolValue;
			boolValue = Jalnora.Elderen.WebIdeProxy.Services.Search.IndexService.Idle( gxTp_kblocation);
			return boolValue ;
		}

		public object ExternalInstance
		{
			get {
				if ( IndexService_externalReference == null )
				{
					IndexService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.IndexService();
				}
				return IndexService_externalReference ;
			}

			// Assigning an object of another type throws InvalidCastException.
			set { IndexService_externalReference = ( Jalnora.Elderen.WebIdeProxy.Services.Search.IndexService)(value); }
		}

		public  void initialize( )
		{
		}

	}

}
