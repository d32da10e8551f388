/*
 * Exposes a SdtLoginExternalAdditionalParameters_Property to data contract serialization as
 * LoginExternalAdditionalParameters.Property in GXquerySD. Id and Value are ordered members that
 * read and write straight through to the wrapped object.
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
	/// SdtLoginExternalAdditionalParameters_Property_RESTInterface
	/// </summary>
	[DataContract(Name = @"LoginExternalAdditionalParameters.Property", Namespace = "GXquerySD")]
	public class SdtLoginExternalAdditionalParameters_Property_RESTInterface : GxGenericCollectionItem<SdtLoginExternalAdditionalParameters_Property>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtLoginExternalAdditionalParameters_Property_RESTInterface() : base()
		{
		}

		public SdtLoginExternalAdditionalParameters_Property_RESTInterface( SdtLoginExternalAdditionalParameters_Property psdt ) : base(psdt)
		{
		}

		#region  Rest Properties 

		[DataMember( Name = "Id", Order = 0)]
		public  string gxTpr_Id
		{
			get { 
				// Trims on the way out only; the setter stores the value exactly as given.
				return StringUtil.RTrim( sdt.gxTpr_Id); 
			}
			set { 
				 sdt.gxTpr_Id = value;
			}
		}

		[DataMember( Name = "Value", Order = 1)]
		public  string gxTpr_Value
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Value); 
			}
			set { 
				 sdt.gxTpr_Value = value;
			}
		}

		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt, used by every member.
		/// </summary>
		public SdtLoginExternalAdditionalParameters_Property sdt
		{
			get { 
				return (SdtLoginExternalAdditionalParameters_Property)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data contract deserialization does not run constructors, so the wrapped object would
		/// otherwise be null when the member setters run.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtLoginExternalAdditionalParameters_Property() ;
			}
		}
	}
}
