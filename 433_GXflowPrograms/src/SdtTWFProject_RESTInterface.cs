/*
 * Wraps an SdtTWFProject for data-contract serialization, passing the three project members
 * through to the wrapped object and right-trimming them when read. Writing WFPrjName goes through
 * the SdtTWFProject setter, so a changed name resets that object's Mode to INS and empties its _Z
 * values. A hash member is cached after its first read, and an OnDeserializing hook supplies the
 * wrapped object.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization.Formatters.Binary;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.SessionState;

namespace GXflow.Programs {
[DataContractAttribute(Name = @"TWFProject", Namespace = "GXflow")]
public class SdtTWFProject_RESTInterface : GxGenericCollectionItem<SdtTWFProject>, System.Web.SessionState.IRequiresSessionState
{
	public SdtTWFProject_RESTInterface( ) : base()
	{	
	}

	public SdtTWFProject_RESTInterface( SdtTWFProject psdt ) : base(psdt)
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

	[DataMemberAttribute(Name="WFPrjAppNmspc", Order=1)]
	[GxSeudo()]
	public  string gxTpr_Wfprjappnmspc
	{
		get {
			return StringUtil.RTrim( sdt.gxTpr_Wfprjappnmspc) ;
		}

		set {
			 sdt.gxTpr_Wfprjappnmspc = value;
		}
	}

	[DataMemberAttribute(Name="WFPrjVer", Order=2)]
	[GxSeudo()]
	public  string gxTpr_Wfprjver
	{
		get {
			return StringUtil.RTrim( sdt.gxTpr_Wfprjver) ;
		}

		set {
			 sdt.gxTpr_Wfprjver = value;
		}
	}

	public SdtTWFProject sdt
	{
		get { 
			return (SdtTWFProject)Sdt;
		}
		set { 
			Sdt = value;
		}
	}

	/// <summary>
	/// Runs before any member is filled. The SdtTWFProject created here uses the parameterless
	/// constructor, so it has no transaction attached.
	/// </summary>
	[OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		if ( sdt == null )
		{
			sdt = new SdtTWFProject() ;
		}
	}

	[DataMember( Name = "gx_md5_hash", Order = 8 )]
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
