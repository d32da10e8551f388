/*
 * Exposes an SdtActivityLog as a data contract named ActivityLog, so REST serialization reads and
 * writes its fields through the wrapped sdt in a fixed member order. Each property converts
 * between the form sent over the wire and the stored type. The model id travels as text, the
 * timestamp as DateTimeUtil text and the operation as a nullable short. A deserialization hook
 * creates the SdtActivityLog before any setter runs, and a lazily computed hash is sent as the
 * last member.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.Runtime.Serialization;
	using Jalnora.NormeTra;
	using System.Web.SessionState;
	using GeneXus.Utils;
	using System.ServiceModel;
	[DataContract(Name="ActivityLog", Namespace="Jalnora.NormeTra")]
	public class SdtActivityLog_RESTInterface : GxGenericCollectionItem<SdtActivityLog> , IRequiresSessionState{
		/// <summary>
		/// Cache for Hash. It stays null until the first read or until a caller sets it.
		/// </summary>
		private string md5Hash;
		public SdtActivityLog_RESTInterface() : base()
		{}
		public SdtActivityLog_RESTInterface( SdtActivityLog psdt ) : base(psdt)
		{}
		#region Rest Properties
		[DataMember( Name="KBCatalogKBAlias" , Order=0 )]
		[GxSeudo()]
		public String gxTpr_Kbcatalogkbalias
		{
			get {
				return sdt.gxTpr_Kbcatalogkbalias ;
			}
			set {
				sdt.gxTpr_Kbcatalogkbalias = value;
			}
		}

		[DataMember( Name="ActivityLogModelId" , Order=1 )]
		[GxSeudo()]
		public String gxTpr_Activitylogmodelid
		{
			get {
				// Str formats with width 8 and no decimals, and LTrim drops the left padding, so
				// 42 is sent as "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Activitylogmodelid), 8, 0));
			}
			set {
				// Val parses with "." as the decimal point. Rounding to 18 places keeps the
				// fraction, so the int cast truncates it and "7.9" is stored as 7.
				sdt.gxTpr_Activitylogmodelid = (int)(Math.Round(NumberUtil.Val( value, "."), 18, MidpointRounding.ToEven));
			}
		}

		[DataMember( Name="ActivityLogTimestamp" , Order=2 )]
		[GxSeudo()]
        public string gxTpr_Activitylogtimestamp
        {
            get
            {
                return DateTimeUtil.TToC2(sdt.gxTpr_Activitylogtimestamp);
            }
            set
            {
                sdt.gxTpr_Activitylogtimestamp = DateTimeUtil.CToT2(value);
			}
		}

		[DataMember( Name="ActivityLogOperation" , Order=3 )]
		[GxSeudo()]
		public Nullable<short> gxTpr_Activitylogoperation
		{
			get {
				// Reads never yield null, because the stored short is always returned.
				return (short)(sdt.gxTpr_Activitylogoperation) ;
			}
			set {
				// A null operation is stored as 0.
				sdt.gxTpr_Activitylogoperation = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember( Name="ActivityLogUser" , Order=4 )]
		[GxSeudo()]
		public String gxTpr_Activityloguser
		{
			get {
				// Trailing spaces are removed on read only; writes keep the value as given.
				return StringUtil.RTrim( sdt.gxTpr_Activityloguser) ;
			}
			set {
				sdt.gxTpr_Activityloguser = value;
			}
		}

		[DataMember( Name="ActivityLogClientInstance" , Order=5 )]
		[GxSeudo()]
		public Guid gxTpr_Activitylogclientinstance
		{
			get {
				return sdt.gxTpr_Activitylogclientinstance ;
			}
			set {
				sdt.gxTpr_Activitylogclientinstance = value;
			}
		}

		[DataMember( Name="ActivityLogAdditionalInfo" , Order=6 )]
		[GxSeudo()]
		public String gxTpr_Activitylogadditionalinfo
		{
			get {
				return sdt.gxTpr_Activitylogadditionalinfo ;
			}
			set {
				sdt.gxTpr_Activitylogadditionalinfo = value;
			}
		}

		#endregion

		#region Sdt
		public SdtActivityLog sdt
		{
			get { 
				return (SdtActivityLog)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// The data-contract serializer does not run constructors, so without this hook sdt would
		/// be null when the property setters are called during deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtActivityLog() ;
			}
		}
		#endregion
		#region Hash
		[DataMemberAttribute(Name="gx_md5_hash", Order=7)]
		public string Hash
		{
			get { 
				// The inherited getHash computes the value on the first read, and later reads
				// reuse it. A value set by a caller is returned as is.
				if (StringUtil.StrCmp(md5Hash, null) == 0)
				{
					md5Hash = getHash() ;
				}
				return md5Hash ;
			}
			set { 
				md5Hash = value ;
			}
		}
		#endregion
	}
}
