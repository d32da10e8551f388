/*
 * Adapts a SdtUserMemRole_Property for data-contract (REST) serialization, exposing its id, token
 * and value under fixed member names. Each property reads from and writes to the wrapped object
 * held by the base collection item, so the wrapper keeps no copy of its own.
 */
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Mime;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Runtime.Serialization;
namespace Jalnora.Security.API
{
	[DataContractAttribute( Name = "UserMemRole.Property" , Namespace = "jalnora.security" )]
	public class SdtUserMemRole_Property_RESTInterface : GxGenericCollectionItem<SdtUserMemRole_Property>, IRequiresSessionState
	{
	   public SdtUserMemRole_Property_RESTInterface( ) : base()
	   {
	   }

	   public SdtUserMemRole_Property_RESTInterface( SdtUserMemRole_Property psdt ) : base(psdt)
	   {
	   }

		#region Rest Interface


		/// <summary>
		/// Order fixes the member sequence in the serialized output: id, then token, then value.
		/// </summary>
		[DataMember( Name = "UserMemRolePropId" , Order = 0 )]
		[GxSeudo()]
	    public  string gxTpr_Usermemrolepropid
		{
		   get {
				// RTrim drops trailing spaces on output, so "ab  " is serialized as "ab".
				return StringUtil.RTrim( sdt.gxTpr_Usermemrolepropid) ;
		   }

		   set {
			    sdt.gxTpr_Usermemrolepropid = (string)(value);
		   }
		}


		[DataMember( Name = "UserMemRolePropToken" , Order = 1 )]
		[GxSeudo()]
	    public  string gxTpr_Usermemroleproptoken
		{
		   get {
				return StringUtil.RTrim( sdt.gxTpr_Usermemroleproptoken) ;
		   }

		   set {
			    sdt.gxTpr_Usermemroleproptoken = (string)(value);
		   }
		}


		[DataMember( Name = "UserMemRolePropValue" , Order = 2 )]
		[GxSeudo()]
	    public  string gxTpr_Usermemrolepropvalue
		{
		   get {
				// Unlike id and token, the value is returned untrimmed, so trailing spaces
				// survive.
				return sdt.gxTpr_Usermemrolepropvalue ;
		   }

		   set {
			    sdt.gxTpr_Usermemrolepropvalue = (string)(value);
		   }
		}

		#endregion

		public SdtUserMemRole_Property sdt
		{
			get { 
				return (SdtUserMemRole_Property)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer skips constructors, so without this hook the setters would write
		/// into a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUserMemRole_Property() ;
			}
		}
	}
}
