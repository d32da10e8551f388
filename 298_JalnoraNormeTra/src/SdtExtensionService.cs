/*
 * Wraps one ExtensionService proxy so GeneXus code can use it as an external object, and exposes
 * its installed-extension list as a collection of SdtExtensionDefinition. Both accessors share one
 * proxy field: it is created on first use unless ExternalInstance has already supplied one.
 */
using System;
using System.Collections;
 
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;

namespace Jalnora.NormeTra {
	[Serializable]
	public class SdtExtensionService : GxUserType, IGxExternalObject
	{
		public SdtExtensionService( )
		{
		}

		public SdtExtensionService( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The static mapper starts empty and nothing here adds entries, so every lookup returns
		/// null; a null value makes the Hashtable indexer throw.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}

			return (string)mapper[value]; ;
		}
		#endregion
public GXExternalCollection<SdtExtensionDefinition> gxTpr_Installedextensions
		{
			get {
				if ( ExtensionService_externalReference == null )
				{
					ExtensionService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ExtensionService();
				}
				// A new collection is built on each read and points at the proxy's current
				// InstalledExtensions list through the conversion below.
				GXExternalCollection<SdtExtensionDefinition> intValue = new GXExternalCollection<SdtExtensionDefinition>(context, "SdtExtensionDefinition", "Jalnora.NormeTra");
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.ExtensionDefinition> externalParm0 = ExtensionService_externalReference.InstalledExtensions;
				intValue.ExternalInstance = (IList) CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.ExtensionDefinition>), externalParm0);;
				return intValue;
			}
		}

		public object ExternalInstance
		{
			get {
				if ( ExtensionService_externalReference == null )
				{
					ExtensionService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ExtensionService();
				}
				return ExtensionService_externalReference;
			}
			set {
				// Replaces the shared proxy that both accessors use; a value of any other type
				// throws InvalidCastException here.
				ExtensionService_externalReference = (Jalnora.Elderen.WebIdeProxy.Services.ExtensionService)(value);
			}
		}

		public void initialize( )
		{
			return  ;
		}



		#region ExternalReferences

		protected Jalnora.Elderen.WebIdeProxy.Services.ExtensionService ExtensionService_externalReference=null ;
		#endregion


	}

}
