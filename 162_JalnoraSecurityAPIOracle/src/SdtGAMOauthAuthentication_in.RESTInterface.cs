/*
 * Wraps an SdtGAMOauthAuthentication_in so the data-contract serializer can read and write its
 * properties list under the JSON name "properties". Each get builds a new
 * SdtPropertySDT_RESTInterface collection over the wrapped list, and each set calls LoadCollection
 * with the wrapped object's list as the target.
 */
using System.Runtime.Serialization;
using System.Web;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	[DataContract(Name = @"GAMOauthAuthentication_in", Namespace = "jalnora.security")]
	public class SdtGAMOauthAuthentication_in_RESTInterface : GxGenericCollectionItem<SdtGAMOauthAuthentication_in>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGAMOauthAuthentication_in_RESTInterface( ) : base()
		{	
		}

		public SdtGAMOauthAuthentication_in_RESTInterface( SdtGAMOauthAuthentication_in psdt ) : base(psdt)
		{	
		}
		#region Json
		[DataMember(Name="properties", Order=0)]
		public GxGenericCollection<Jalnora.Security.API.SdtPropertySDT_RESTInterface> gxTpr_Properties
		{
			get {
				return new GxGenericCollection<Jalnora.Security.API.SdtPropertySDT_RESTInterface>(sdt.gxTpr_Properties);
			}
			set {
				value.LoadCollection(sdt.gxTpr_Properties);
			}
		}
		#endregion

		public SdtGAMOauthAuthentication_in sdt
		{
			get {
				return (SdtGAMOauthAuthentication_in)Sdt;
			}
			set {
				Sdt = value;
			}
		}
		
        /// <summary>
        /// Runs before any member is filled in, so the gxTpr_Properties setter, which dereferences
        /// sdt, always has an object to write into.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
			if (sdt == null )
			{
					sdt = new SdtGAMOauthAuthentication_in() ;
			}
        }
	}
}
