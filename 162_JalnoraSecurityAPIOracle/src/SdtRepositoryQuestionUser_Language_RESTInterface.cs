/*
 * Exposes a SdtRepositoryQuestionUser_Language object to REST clients as a data contract with
 * three string members, QstUserLngId, QstUserNameLng and QstUserDscLng. Each member reads from and
 * writes to the wrapped object through the sdt property, which casts the base class's Sdt. On
 * read, trailing blanks are removed. On write, the value is stored as given. Before
 * deserialization, checkSdt makes sure there is a wrapped object for the setters to write into.
 */
using System.Web.Services;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using Jalnora.Security.API.Oracle;
using Newtonsoft.Json;
using System.Runtime.Serialization;
namespace Jalnora.Security.API
{
	[DataContract(Name = @"RepositoryQuestionUser.Language", Namespace = "jalnora.security")]
	public class SdtRepositoryQuestionUser_Language_RESTInterface : GxGenericCollectionItem<SdtRepositoryQuestionUser_Language>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRepositoryQuestionUser_Language_RESTInterface( ) : base()
		{
		}

		public SdtRepositoryQuestionUser_Language_RESTInterface( SdtRepositoryQuestionUser_Language psdt ) : base(psdt)
		{
		}

		[DataMember( Name = @"QstUserLngId", Order = 0 )]
		[GxSeudo()]
		public   string gxTpr_Qstuserlngid
		{
			get {
				// RTrim applies only on read and the setter does not trim, so a value stored with
				// trailing spaces comes back shorter than it was written.
				return StringUtil.RTrim( sdt.gxTpr_Qstuserlngid);
			}

			set {
				sdt.gxTpr_Qstuserlngid = value;
			}
		}

		[DataMember( Name = @"QstUserNameLng", Order = 1 )]
		[GxSeudo()]
		public   string gxTpr_Qstusernamelng
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Qstusernamelng);
			}

			set {
				sdt.gxTpr_Qstusernamelng = value;
			}
		}

		[DataMember( Name = @"QstUserDscLng", Order = 2 )]
		[GxSeudo()]
		public   string gxTpr_Qstuserdsclng
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Qstuserdsclng);
			}

			set {
				sdt.gxTpr_Qstuserdsclng = value;
			}
		}



		public SdtRepositoryQuestionUser_Language sdt
		{
			get {
				return (SdtRepositoryQuestionUser_Language)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// The setters write through sdt, so a deserializer that fills this object without
			// running a constructor would otherwise hit a null.
			if ( sdt == null )
			{
				sdt = new SdtRepositoryQuestionUser_Language() ;
			}
		}

	}
}
