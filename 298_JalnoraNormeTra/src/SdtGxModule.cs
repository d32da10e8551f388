/*
 * Exposes a web IDE proxy GxModule to GeneXus code: lookups by model and key, conversion to a
 * generic KB object, and read-only views of the module's service, data and user-interface object
 * lists. Each call unwraps argument wrappers through their ExternalInstance. It then runs the
 * matching GxModule member on this instance's lazily created reference and wraps the result in a
 * new Sdt object carrying this instance's context. The collections are rebuilt on every read, so
 * each read returns a different collection object.
 */
using Jalnora.Elderen.WebIdeProxy ;
using Jalnora.Elderen.WebIdeProxy.Helpers ;
using Jalnora.Elderen.WebIdeProxy.Objects ;
using Jalnora.Elderen.WebIdeProxy.Parts ;
using GeneXus.Messaging.Framework ;
using GeneXus.Messaging.Event ;
using System ;
using System.Collections ;
using System.Xml.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;
using GeneXus.Utils;
using System.Data.SqlClient ;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
namespace Jalnora.NormeTra
{
	[System.Serializable()]
	public class SdtGxModule : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// The wrapped proxy module. Any member that finds it null creates a default GxModule
		/// first, so get and getversion work even on a wrapper that was never given an instance.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Objects.GxModule GxModule_externalReference = null ;

      public SdtGxModule(  )
      {
      }

      public SdtGxModule( IGxContext context )
      {
         this.context = context;
         initialize();
      }

		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Returns a new wrapper around whatever GxModule.Get returns for the model and key. This
		/// wrapper's own reference field is not reassigned.
		/// </summary>
		public SdtGxModule @get( SdtGxKBModel gxTp_model ,
                               SdtGxEntityKey gxTp_key )
		{
			if ( GxModule_externalReference == null )
			{
				GxModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxModule();
			}
			// The result wrapper receives this instance's context, which this class assigns only
			// in the constructor that takes one.
			SdtGxModule returnSdtGxModule = new SdtGxModule(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxModule externalParm0;
			// A null model or key argument throws NullReferenceException when its ExternalInstance
			// is read, before Get is reached.
			Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm2 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
			externalParm0 = GxModule_externalReference.Get(externalParm1, externalParm2);
			returnSdtGxModule.ExternalInstance = externalParm0;
			return returnSdtGxModule ;
		}

		/// <summary>
		/// Same flow as get, with gxTp_versionId passed unchanged as the third argument of
		/// GetVersion.
		/// </summary>
		public SdtGxModule getversion( SdtGxKBModel gxTp_model ,
                                     SdtGxEntityKey gxTp_key ,
                                     int gxTp_versionId )
		{
			if ( GxModule_externalReference == null )
			{
				GxModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxModule();
			}
			SdtGxModule returnSdtGxModule = new SdtGxModule(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxModule externalParm0;
			Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm2 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
			externalParm0 = GxModule_externalReference.GetVersion(externalParm1, externalParm2, gxTp_versionId);
			returnSdtGxModule.ExternalInstance = externalParm0;
			return returnSdtGxModule ;
		}

		/// <summary>
		/// Wraps the result of asGxKBObject in a new SdtGxKBObject that shares this instance's
		/// context.
		/// </summary>
		public SdtGxKBObject asgxkbobject( )
		{
			if ( GxModule_externalReference == null )
			{
				GxModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxModule();
			}
			SdtGxKBObject returnSdtGxKBObject = new SdtGxKBObject(context);
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm0;
			externalParm0 = GxModule_externalReference.asGxKBObject();
			returnSdtGxKBObject.ExternalInstance = externalParm0;
			return returnSdtGxKBObject ;
		}

		public GeneXus.Utils.GXExternalCollection<SdtGxKBObject> gxTpr_Services
		{
			get { 
				if ( GxModule_externalReference == null )
				{
					GxModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxModule();
				}
				// The type-name and namespace strings name the item wrapper type, SdtGxKBObject in
				// Jalnora.NormeTra.
				GeneXus.Utils.GXExternalCollection<SdtGxKBObject> intValue = new GeneXus.Utils.GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
				List<Jalnora.Elderen.WebIdeProxy.GxKBObject> externalParm = GxModule_externalReference.Services;
				// ConvertToInternal adapts the proxy's List of GxKBObject to the IList the
				// collection holds. Data and Userinterface below repeat this pattern with their
				// own lists.
				intValue.ExternalInstance = (IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof( List<Jalnora.Elderen.WebIdeProxy.GxKBObject>), externalParm));
				return intValue ;
			}

		}

		public GeneXus.Utils.GXExternalCollection<SdtGxKBObject> gxTpr_Data
		{
			get { 
				if ( GxModule_externalReference == null )
				{
					GxModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxModule();
				}
				GeneXus.Utils.GXExternalCollection<SdtGxKBObject> intValue = new GeneXus.Utils.GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
				List<Jalnora.Elderen.WebIdeProxy.GxKBObject> externalParm = GxModule_externalReference.Data;
				intValue.ExternalInstance = (IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof( List<Jalnora.Elderen.WebIdeProxy.GxKBObject>), externalParm));
				return intValue ;
			}

		}

		public GeneXus.Utils.GXExternalCollection<SdtGxKBObject> gxTpr_Userinterface
		{
			get { 
				if ( GxModule_externalReference == null )
				{
					GxModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxModule();
				}
				GeneXus.Utils.GXExternalCollection<SdtGxKBObject> intValue = new GeneXus.Utils.GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
				List<Jalnora.Elderen.WebIdeProxy.GxKBObject> externalParm = GxModule_externalReference.UserInterface;
				intValue.ExternalInstance = (IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof( List<Jalnora.Elderen.WebIdeProxy.GxKBObject>), externalParm));
				return intValue ;
			}

		}

		/// <summary>
		/// Read-only: with no setter, DisplayName and IsRootInterfaceModule can change only through
		/// the wrapped module.
		/// </summary>
		public  string gxTpr_Displayname
		{
			get { 
				if ( GxModule_externalReference == null )
				{
					GxModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxModule();
				}
				return GxModule_externalReference.DisplayName ;
			}

		}

		public  bool gxTpr_Isrootinterfacemodule
		{
			get { 
				if ( GxModule_externalReference == null )
				{
					GxModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxModule();
				}
				return GxModule_externalReference.IsRootInterfaceModule ;
			}

		}

		public Object ExternalInstance
		{
			get { 
				if ( GxModule_externalReference == null )
				{
					GxModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxModule();
				}
				return GxModule_externalReference ;
			}

			// Accepts null or a GxModule, and any other type throws InvalidCastException. A stored
			// null is replaced by a new default module on the next access.
			set { 
				GxModule_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxModule)(value);
			}

		}

		public void initialize( )
		{
			return  ;
		}

	}

}
