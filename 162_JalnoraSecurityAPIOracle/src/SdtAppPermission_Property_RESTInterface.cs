/*
 * Exposes a SdtAppPermission_Property as the AppPermission.Property data contract, passing every
 * member through to the wrapped object held by the base item. The id and token are sent with
 * trailing blanks trimmed, and the value and user fields go out as stored. The two timestamps are
 * turned into text on output and parsed back on input by the DateTimeUtil helpers.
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
	[DataContract(Name = @"AppPermission.Property", Namespace = "jalnora.security")]
	public class SdtAppPermission_Property_RESTInterface : GxGenericCollectionItem<SdtAppPermission_Property>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAppPermission_Property_RESTInterface()
		{
		}

		public SdtAppPermission_Property_RESTInterface( SdtAppPermission_Property psdt ) : base(psdt)
		{
		}


		[GxSeudo()]
		[DataMember(Name="AppPrmPropId", Order=0)]
		public  string gxTpr_Appprmpropid
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Appprmpropid) ;
			}
			set {
				sdt.gxTpr_Appprmpropid = value;
			}
		}

		[DataMember(Name="AppPrmPropToken", Order=1)]
		[GxSeudo()]
		public  string gxTpr_Appprmproptoken
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Appprmproptoken) ;
			}
			set {
				sdt.gxTpr_Appprmproptoken = value;
			}
		}

		[DataMember(Name="AppPrmPropValue", Order=2)]
		[GxSeudo()]
		public  string gxTpr_Appprmpropvalue
		{
			get {
				return sdt.gxTpr_Appprmpropvalue ;
			}
			set {
				sdt.gxTpr_Appprmpropvalue = value;
			}
		}

		[DataMember(Name="AppPrmPropCreDate", Order=3)]
		[GxSeudo()]
		public  string gxTpr_Appprmpropcredate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Appprmpropcredate) ;
			}
			set {
				sdt.gxTpr_Appprmpropcredate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name="AppPrmPropCreUser", Order=4)]
		[GxSeudo()]
		public  string gxTpr_Appprmpropcreuser
		{
			get {
				return sdt.gxTpr_Appprmpropcreuser ;
			}
			set {
				sdt.gxTpr_Appprmpropcreuser = value;
			}
		}

		[DataMember(Name="AppPrmPropUpdDate", Order=5)]
		[GxSeudo()]
		public  string gxTpr_Appprmpropupddate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Appprmpropupddate) ;
			}
			set {
				sdt.gxTpr_Appprmpropupddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name="AppPrmPropUpdUser", Order=6)]
		[GxSeudo()]
		public  string gxTpr_Appprmpropupduser
		{
			get {
				return sdt.gxTpr_Appprmpropupduser ;
			}
			set {
				sdt.gxTpr_Appprmpropupduser = value;
			}
		}


		#region Original Properties

		/// <summary>
		/// Typed view of the base item's Sdt; every property above reads and writes through it.
		/// </summary>
		public SdtAppPermission_Property sdt
		{
			get { 
				return (SdtAppPermission_Property)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Deserialization skips constructors, so this supplies an empty wrapped object before any
		/// setter runs.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAppPermission_Property() ;
			}
		}


		#endregion
	}
}
