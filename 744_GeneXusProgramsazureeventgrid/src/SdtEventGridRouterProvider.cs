/*
 * Wraps an Azure Event Grid router provider object from the messaging library so that GeneXus code
 * can connect to an endpoint with an access key. The wrapped provider is created on first use,
 * either by connect or by reading ExternalInstance. connect turns the library's results into
 * GeneXus types: the returned router goes into a new SdtEventRouter, and the library's error list
 * goes into a GeneXus message collection.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Programs.azureeventgrid {
   [Serializable]
	public class SdtEventGridRouterProvider : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Created empty on first call and never filled, so JsonMap returns null for every key.
		/// </summary>
		private static  Hashtable  mapper;
		[System.Xml.Serialization.XmlIgnore]
		static GXTypeInfo _typeProps ;
		/// <summary>
		/// The wrapped library provider; it stays null until connect or the ExternalInstance getter
		/// creates it, or until the setter assigns it.
		/// </summary>
		protected Messaging.GXAzureEventGrid.EventGridRouterProvider AzureEventGrid_EventGridRouterProvider_externalReference=null;
		public SdtEventGridRouterProvider( )
		{
		}

		public SdtEventGridRouterProvider(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper =  new Hashtable();			
			}
			return (String) mapper[value];
		}
		public GeneXus.Programs.genexuseventmessaging.SdtEventRouter connect(  string gxTp_endpoint ,
			string gxTp_accessKey ,
			out GXBaseCollection<SdtMessages_Message> gxTp_errorMessages ,
			out bool gxTp_success )
		{
			// Both out parameters get a value before the external call, so they hold an empty
			// collection and false if nothing else sets them.
			gxTp_errorMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			gxTp_success = false;
			// Creates the provider on first use, so connect works even on an instance built with
			// the parameterless constructor.
			if (AzureEventGrid_EventGridRouterProvider_externalReference == null)
			{
				AzureEventGrid_EventGridRouterProvider_externalReference = new Messaging.GXAzureEventGrid.EventGridRouterProvider();
			}
			genexuseventmessaging.SdtEventRouter equnsx;
			equnsx = new genexuseventmessaging.SdtEventRouter(context);
			Messaging.Common.EventRouterProviderBase AzureEventGrid_EventGridRouterProvider_externalReferenceavariable;
			GXBaseCollection<SdtMessages_Message> gxTp_errorMessagesout;
			// Connect returns the library's base router type, and that object becomes the external
			// instance of the GeneXus SdtEventRouter that this method returns.
			AzureEventGrid_EventGridRouterProvider_externalReferenceavariable = AzureEventGrid_EventGridRouterProvider_externalReference.Connect( gxTp_endpoint, gxTp_accessKey, out gxTp_errorMessagesout, out gxTp_success);
			equnsx.ExternalInstance = AzureEventGrid_EventGridRouterProvider_externalReferenceavariable;
			// The library's error list is converted into the internal list form and stored as the
			// external instance of the message collection.
			gxTp_errorMessages.ExternalInstance =  (System.Collections.IList)CollectionUtils.ConvertToInternal(typeof(GXBaseCollection<SdtMessages_Message>),  gxTp_errorMessagesout);
			return equnsx;
		}

		public Object ExternalInstance
		{
			get{
				// Creating the provider here means the getter never returns null.
				if (AzureEventGrid_EventGridRouterProvider_externalReference == null)
				{
					AzureEventGrid_EventGridRouterProvider_externalReference = new Messaging.GXAzureEventGrid.EventGridRouterProvider();
				}
				return AzureEventGrid_EventGridRouterProvider_externalReference;
			}
			set{
				// The cast throws InvalidCastException for an object of any other type; a null
				// value clears the reference, and the next read creates a new provider.
				AzureEventGrid_EventGridRouterProvider_externalReference = ( Messaging.GXAzureEventGrid.EventGridRouterProvider)(value);
			}
		}

		/// <summary>
		/// Backed by a static field, so every instance of this type shares the same type info.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}
			set{
				_typeProps = value;
			}
		}

		public void initialize( )
		{
			return  ;
		}

	}

}
