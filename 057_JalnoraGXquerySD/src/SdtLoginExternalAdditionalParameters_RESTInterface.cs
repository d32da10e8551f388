/*
 * Exposes a SdtLoginExternalAdditionalParameters to data contract serialization as
 * LoginExternalAdditionalParameters in GXquerySD. Its Properties collection is presented through
 * the per-item REST wrapper type.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Procedure;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace Jalnora.GXquery.SD
{
	/// <summary>
	/// SdtLoginExternalAdditionalParameters_RESTInterface
	/// </summary>
	[DataContract(Name = @"LoginExternalAdditionalParameters", Namespace = "GXquerySD")]
	public class SdtLoginExternalAdditionalParameters_RESTInterface : GxGenericCollectionItem<SdtLoginExternalAdditionalParameters>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtLoginExternalAdditionalParameters_RESTInterface() : base()
		{
		}

		public SdtLoginExternalAdditionalParameters_RESTInterface( SdtLoginExternalAdditionalParameters psdt ) : base(psdt)
		{
		}

		#region  Rest Properties 

		[DataMember( Name = "Properties", Order = 0)]
		public  GxGenericCollection<SdtLoginExternalAdditionalParameters_Property_RESTInterface> gxTpr_Properties
		{
			get { 
				// Builds a new wrapper collection over the wrapped object's Properties on every
				// read.
				return new GxGenericCollection<SdtLoginExternalAdditionalParameters_Property_RESTInterface>( sdt.gxTpr_Properties);
			}
			set { 
				// Passes the wrapped object's collection to LoadCollection on the incoming value;
				// the setter never reassigns it, so the wrapped object keeps the collection
				// instance it already holds.
				value.LoadCollection( sdt.gxTpr_Properties);
			}
		}

		#endregion

		public SdtLoginExternalAdditionalParameters sdt
		{
			get { 
				return (SdtLoginExternalAdditionalParameters)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped object before any member is set, since deserialization skips
		/// constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtLoginExternalAdditionalParameters() ;
			}
		}
	}
}
