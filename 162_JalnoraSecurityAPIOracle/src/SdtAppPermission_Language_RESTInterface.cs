/*
 * Wraps a SdtAppPermission_Language so it can travel as the AppPermission.Language data contract
 * in the jalnora.security namespace. Each public property reads from or writes straight through to
 * the wrapped object held by the base item, so the wrapper keeps no values of its own. All three
 * text fields are sent with trailing blanks trimmed.
 */
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Web.SessionState;

namespace Jalnora.Security.API
{
	[DataContract(Name = @"AppPermission.Language", Namespace = "jalnora.security")]
	public class SdtAppPermission_Language_RESTInterface : GxGenericCollectionItem<SdtAppPermission_Language>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAppPermission_Language_RESTInterface()
		{
		}

		/// <summary>
		/// Reads and writes through the properties below then go through sdt to the object given to
		/// the base item.
		/// </summary>
		public SdtAppPermission_Language_RESTInterface( SdtAppPermission_Language psdt ) : base(psdt)
		{
		}


		[GxSeudo()]
		[DataMember(Name="AppPrmLngId", Order=0)]
		public  string gxTpr_Appprmlngid
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Appprmlngid) ;
			}
			set {
				sdt.gxTpr_Appprmlngid = value;
			}
		}

		[DataMember(Name="AppPrmNameLng", Order=1)]
		[GxSeudo()]
		public  string gxTpr_Appprmnamelng
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Appprmnamelng) ;
			}
			set {
				sdt.gxTpr_Appprmnamelng = value;
			}
		}

		[DataMember(Name="AppPrmDscLng", Order=2)]
		[GxSeudo()]
		public  string gxTpr_Appprmdsclng
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Appprmdsclng) ;
			}
			set {
				sdt.gxTpr_Appprmdsclng = value;
			}
		}


		#region Original Properties

		public SdtAppPermission_Language sdt
		{
			get { 
				return (SdtAppPermission_Language)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data contract serializer does not run constructors, so without this the setters
		/// would hit a null sdt while incoming fields are assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAppPermission_Language() ;
			}
		}


		#endregion
	}
}
