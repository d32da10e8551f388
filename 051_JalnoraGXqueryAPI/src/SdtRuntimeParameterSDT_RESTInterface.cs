/*
 * Data-contract view of SdtRuntimeParameterSDT that exposes Name and Value in that order. Getters
 * right-trim the wrapped value, setters pass it through, and sdt casts the base Sdt to the wrapped
 * type.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.Web;
using System.Drawing.Imaging;
using System.Resources;
using System.Web.Security;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Storage;
using Jalnora.GXquery;
namespace Jalnora.GXquery.API
{
	[DataContractAttribute(Name = "RuntimeParameterSDT" , Namespace = "Knowledgebase")]
	public class SdtRuntimeParameterSDT_RESTInterface : GxGenericCollectionItem<SdtRuntimeParameterSDT> , System.Web.SessionState.IRequiresSessionState
	{ 
		public SdtRuntimeParameterSDT_RESTInterface(): base()
		{	
		}

		public SdtRuntimeParameterSDT_RESTInterface( SdtRuntimeParameterSDT psdt ): base(psdt)
		{	
		}
		[DataMemberAttribute(Name = "Name" , Order = 0 )]
		public string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Name);
			}
			set { 
				sdt.gxTpr_Name = (string)(value);
			}
		}

		[DataMemberAttribute(Name = "Value" , Order = 1 )]
		public string gxTpr_Value
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Value);
			}
			set { 
				sdt.gxTpr_Value = (string)(value);
			}
		}


		public SdtRuntimeParameterSDT sdt
		{
			get { 
				return (SdtRuntimeParameterSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// DataContractSerializer skips constructors, so this creates the wrapped instance before
		/// the Name and Value setters use sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRuntimeParameterSDT() ;
			}
		}
	}
}
