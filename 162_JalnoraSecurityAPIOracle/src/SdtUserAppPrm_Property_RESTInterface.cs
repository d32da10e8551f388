/*
 * Exposes one property entry of a user application parameter to REST serialization by wrapping an
 * SdtUserAppPrm_Property and mapping each of its fields to a data member in a fixed order. Reads
 * and writes pass straight through to the wrapped object. The wrapped object has to exist before
 * any setter runs, which the deserialization hook ensures.
 */
using System.Web.SessionState;
using System.Drawing.Imaging;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Message;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server ;
using GeneXus.Http ;
using GeneXus.Management;
using GeneXus.Service ;
using GeneXus.Application;
using GeneXus.Data.ADO;
namespace Jalnora.Security.API
{
	[DataContract(Name = @"UserAppPrm.Property", Namespace = "jalnora.security")]
	public class SdtUserAppPrm_Property_RESTInterface : GxGenericCollectionItem<SdtUserAppPrm_Property>, IRequiresSessionState
	{
		public SdtUserAppPrm_Property_RESTInterface( ) : base()
		{
		}

		/// <summary>
		/// Passes the given object to the base constructor; sdt reads it back from the inherited
		/// Sdt.
		/// </summary>
		public SdtUserAppPrm_Property_RESTInterface( SdtUserAppPrm_Property psdt ) : base(psdt)
		{
		}
		#region Rest Properties
		[DataMember( Name = @"UserAppPrmPropId", Order = 0 )]
		[GxSeudo()]
		public  string gxTpr_Userappprmpropid
		{
			// RTrim cuts trailing spaces on output only; the setter stores the value as given.
			get {
				return StringUtil.RTrim( sdt.gxTpr_Userappprmpropid) ;
			}

			set {
				sdt.gxTpr_Userappprmpropid = value;
			}

		}

		[DataMember( Name = @"UserAppPrmPropToken", Order = 1 )]
		[GxSeudo()]
		public  string gxTpr_Userappprmproptoken
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Userappprmproptoken) ;
			}

			set {
				sdt.gxTpr_Userappprmproptoken = value;
			}

		}

		[DataMember( Name = @"UserAppPrmPropValue", Order = 2 )]
		[GxSeudo()]
		public  string gxTpr_Userappprmpropvalue
		{
			// Unlike the id and token, the value is returned without RTrim, so trailing spaces
			// reach the client.
			get {
				return sdt.gxTpr_Userappprmpropvalue ;
			}

			set {
				sdt.gxTpr_Userappprmpropvalue = value;
			}

		}

		[DataMember( Name = @"UserAppPrmPropCreDate", Order = 3 )]
		[GxSeudo()]
		public  string gxTpr_Userappprmpropcredate
		{
			// Dates travel as text: TToC2 turns the stored date-time into a string on read and
			// CToT2 parses it back on write.
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Userappprmpropcredate) ;
			}

			set {
				sdt.gxTpr_Userappprmpropcredate = DateTimeUtil.CToT2( value);
			}

		}

		[DataMember( Name = @"UserAppPrmPropCreUser", Order = 4 )]
		[GxSeudo()]
		public  string gxTpr_Userappprmpropcreuser
		{
			get {
				return sdt.gxTpr_Userappprmpropcreuser ;
			}

			set {
				sdt.gxTpr_Userappprmpropcreuser = value;
			}

		}

		[DataMember( Name = @"UserAppPrmPropUpdDate", Order = 5 )]
		[GxSeudo()]
		public  string gxTpr_Userappprmpropupddate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Userappprmpropupddate) ;
			}

			set {
				sdt.gxTpr_Userappprmpropupddate = DateTimeUtil.CToT2( value);
			}

		}

		[DataMember( Name = @"UserAppPrmPropUpdUser", Order = 6 )]
		[GxSeudo()]
		public  string gxTpr_Userappprmpropupduser
		{
			get {
				return sdt.gxTpr_Userappprmpropupduser ;
			}

			set {
				sdt.gxTpr_Userappprmpropupduser = value;
			}

		}

		#endregion

		#region Rest Initialization
		#endregion

		/// <summary>
		/// Typed view of the inherited Sdt that every property above reads and writes through.
		/// </summary>
		public SdtUserAppPrm_Property sdt
		{
			get { 
				return (SdtUserAppPrm_Property)Sdt;
			} 
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so without this hook sdt could be null
		/// when the first setter runs during deserialization; an existing sdt is kept.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUserAppPrm_Property() ;
			}
		}

		#region Rest Mapping
		#endregion
	}
}
