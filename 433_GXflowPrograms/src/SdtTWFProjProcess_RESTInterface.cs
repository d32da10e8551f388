/*
 * Makes an SdtTWFProjProcess available to data-contract serialization by wrapping it and passing
 * each data member through to the wrapped object. String members are right-trimmed when read.
 * Nullable numeric members turn a missing value into 0 when written. A cached hash member is
 * emitted after them, and a deserialization hook creates the wrapped object before any setter
 * needs it.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization.Formatters.Binary;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
namespace GXflow.Programs {
[DataContractAttribute(Name = @"TWFProjProcess", Namespace = "GXflow")]
public class SdtTWFProjProcess_RESTInterface : GxGenericCollectionItem<SdtTWFProjProcess>, System.Web.SessionState.IRequiresSessionState
{
	public SdtTWFProjProcess_RESTInterface( ) : base()
	{	
	}

	public SdtTWFProjProcess_RESTInterface( SdtTWFProjProcess psdt ) : base(psdt)
	{	
	}

	[DataMemberAttribute(Name="WFPrjName", Order=0)]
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

	[DataMemberAttribute(Name="WFPrjPrcName", Order=1)]
	[GxSeudo()]
	public  string gxTpr_Wfprjprcname
	{
		get {
			return StringUtil.RTrim( sdt.gxTpr_Wfprjprcname) ;
		}

		set {
			 sdt.gxTpr_Wfprjprcname = value;
		}
	}

	[DataMemberAttribute(Name="WFPrjPrcActVer", Order=2)]
	[GxSeudo()]
	public Nullable<int> gxTpr_Wfprjprcactver
	{
		get {
			return sdt.gxTpr_Wfprjprcactver ;
		}

		// A null sent by the client is stored as 0 rather than left missing; the two setters below
		// follow the same rule.
		set {
			 sdt.gxTpr_Wfprjprcactver = (int)(value.HasValue ? value.Value : 0);
		}
	}

	[DataMemberAttribute(Name="WFPrjPrcLstVer", Order=3)]
	[GxSeudo()]
	public Nullable<int> gxTpr_Wfprjprclstver
	{
		get {
			return sdt.gxTpr_Wfprjprclstver ;
		}

		set {
			 sdt.gxTpr_Wfprjprclstver = (int)(value.HasValue ? value.Value : 0);
		}
	}

	[DataMemberAttribute(Name="WFPrjPrcNumLstVer", Order=4)]
	[GxSeudo()]
	public Nullable<short> gxTpr_Wfprjprcnumlstver
	{
		get {
			return sdt.gxTpr_Wfprjprcnumlstver ;
		}

		set {
			 sdt.gxTpr_Wfprjprcnumlstver = (short)(value.HasValue ? value.Value : 0);
		}
	}

	public SdtTWFProjProcess sdt
	{
		get { 
			return (SdtTWFProjProcess)Sdt;
		}
		set { 
			Sdt = value;
		}
	}

	/// <summary>
	/// DataContractSerializer does not run constructors, so without this hook sdt would still be
	/// null when the first member setter runs.
	/// </summary>
	[OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		if ( sdt == null )
		{
			sdt = new SdtTWFProjProcess();
		}
	}

	/// <summary>
	/// Computed once through getHash on first read and cached in md5Hash. A value assigned through
	/// the setter, for example during deserialization, is returned as given instead.
	/// </summary>
	[DataMember( Name = "gx_md5_hash", Order = 12 )]
	public string Hash
	{
		get {
			if ( StringUtil.StrCmp(md5Hash, null) == 0 )
			{
				md5Hash = (string)(getHash());
			}
			return md5Hash ;
		}

		set { 
			md5Hash = value ;
		}
	}

	private string md5Hash ;
}
}
