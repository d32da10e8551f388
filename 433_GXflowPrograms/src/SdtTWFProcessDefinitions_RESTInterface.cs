/*
 * Wraps an SdtTWFProcessDefinitions object as a data contract so its fields can be serialized
 * under the names WFPrcDefUID through WFPrcDefLastVerNum. Every property reads from and writes to
 * the wrapped object through sdt. Before any member is set during deserialization, checkSdt
 * creates that object if it is missing. The hash member is worked out lazily from the wrapped
 * data.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Programs;
using System.Web;
using System.Web.SessionState;
namespace GXflow.Programs
{
	[DataContract(Name = @"TWFProcessDefinitions", Namespace = "GXflow")]
	public class SdtTWFProcessDefinitions_RESTInterface : GxGenericCollectionItem<SdtTWFProcessDefinitions>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFProcessDefinitions_RESTInterface()
		{
		}
		public SdtTWFProcessDefinitions_RESTInterface(SdtTWFProcessDefinitions psdt) : base(psdt)
		{
		}
		[DataMember( Name="WFPrcDefUID", Order=0)]
		[GxSeudo()]
		public  string gxTpr_Wfprcdefuid
		{
			get {
				// Trailing spaces are trimmed on read only, so a stored "Sales   " comes back as
				// "Sales", while the setter stores its value unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Wfprcdefuid) ;
			}

			set {
				sdt.gxTpr_Wfprcdefuid = value;
			}

		}

		[DataMember( Name="WFPrcDefName", Order=1)]
		[GxSeudo()]
		public  string gxTpr_Wfprcdefname
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Wfprcdefname) ;
			}

			set {
				sdt.gxTpr_Wfprcdefname = value;
			}

		}

		[DataMember( Name="WFPrjName", Order=2)]
		[GxSeudo()]
		public  string gxTpr_Wfprjname
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Wfprjname) ;
			}

			set {
				sdt.gxTpr_Wfprjname = value;
			}

		}

		[DataMember( Name="WFPrcDefActVer", Order=3)]
		[GxSeudo()]
		public  Nullable<int> gxTpr_Wfprcdefactver
		{
			get {
				return (sdt.gxTpr_Wfprcdefactver);
			}

			set {
				// A null value is stored as 0, so setting null and reading back gives 0, not null.
				// The two setters below follow the same rule.
				sdt.gxTpr_Wfprcdefactver = (int)(value.HasValue ? value.Value : 0);
			}

		}

		[DataMember( Name="WFPrcDefLastVer", Order=4)]
		[GxSeudo()]
		public  Nullable<int> gxTpr_Wfprcdeflastver
		{
			get {
				return (sdt.gxTpr_Wfprcdeflastver);
			}

			set {
				sdt.gxTpr_Wfprcdeflastver = (int)(value.HasValue ? value.Value : 0);
			}

		}

		[DataMember( Name="WFPrcDefLastVerNum", Order=5)]
		[GxSeudo()]
		public  Nullable<short> gxTpr_Wfprcdeflastvernum
		{
			get {
				return (sdt.gxTpr_Wfprcdeflastvernum);
			}

			set {
				sdt.gxTpr_Wfprcdeflastvernum = (short)(value.HasValue ? value.Value : 0);
			}

		}

		public SdtTWFProcessDefinitions sdt
		{
			get { 
				return (SdtTWFProcessDefinitions)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Deserialization calls the property setters, which write through sdt. Without this
			// object they would fail on a null reference.
			if ( sdt == null )
			{
				sdt = new SdtTWFProcessDefinitions() ;
			}
		}
		[DataMember( Name="gx_md5_hash", Order=14)]
		public string Hash
		{
			get {
				// The hash is computed on the first read and then cached. A value that was
				// assigned or deserialized is returned as it is.
				if ( StringUtil.StrCmp(md5Hash, null) == 0 )
				{
					md5Hash = (string)(getHash());
				}
				return md5Hash ;
			}

			set {
				md5Hash = value;
			}
		}

		#pragma warning disable CS0169
		private string md5Hash ;

		#pragma warning restore CS0169
	}
}
