/*
 * Wraps an access-service proxy for generated code. ExternalInstance hands out the wrapped proxy
 * and builds one on its first read. getrequirements does not use that instance: it calls the proxy
 * type's static GetRequirements and returns the result inside a new SdtAccessRequirement that
 * shares this context.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	[ Serializable]
	public  class SdtAccessService : GxUserType, GeneXus.Utils.IGxExternalObject
	{
		/// <summary>
		/// Starts empty and nothing in this class adds to it, so JsonMap returns null for any
		/// non-null name; a null name makes the Hashtable indexer throw ArgumentNullException.
		/// </summary>
		private static Hashtable mapper;
		protected Jalnora.Elderen.WebIdeProxy.Services.AccessService AccessService_externalReference=null;
		public  SdtAccessService()
		{
		}

		public  SdtAccessService( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}
		public Object ExternalInstance
		{
			get {
				if (AccessService_externalReference == null )
				{
					AccessService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.AccessService();
				}
				return AccessService_externalReference;
			}
			set {
				AccessService_externalReference = (Jalnora.Elderen.WebIdeProxy.Services.AccessService)value;
			}

		}
		public  SdtAccessRequirement getrequirements(  String gxTp_component )
		{
			SdtAccessRequirement returnobject;
			returnobject = new SdtAccessRequirement(context);
			Jalnora.Elderen.WebIdeProxy.Services.AccessRequirement externalParm11;
			// This is a static call, so the lazily built proxy behind ExternalInstance is neither
			// created nor read; the component string goes through unchanged.
			externalParm11 = Jalnora.Elderen.WebIdeProxy.Services.AccessService.GetRequirements(gxTp_component);
			returnobject.ExternalInstance = externalParm11;
			return returnobject ;
		}

		public void initialize()
		{

		}

	}
}
