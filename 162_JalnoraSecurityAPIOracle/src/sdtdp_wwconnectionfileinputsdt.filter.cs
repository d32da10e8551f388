/*
 * Data-contract view of SdtDP_WWConnectionFileInputSDT_Filter that reads and writes Repository and
 * ConnectionName straight through to the wrapped instance.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Mime;
using System.Runtime.Serialization;
using GeneXus.Procedure;
using GeneXus.Reorg;
namespace Jalnora.Security.API
{
			[DataContract(Name = @"DP_WWConnectionFileInputSDT.Filter", Namespace = "jalnora.security")]
			public class SdtDP_WWConnectionFileInputSDT_Filter_RESTInterface : GxGenericCollectionItem<SdtDP_WWConnectionFileInputSDT_Filter>, System.Web.SessionState.IRequiresSessionState
			{
				public SdtDP_WWConnectionFileInputSDT_Filter_RESTInterface( ) : base()
				{
				}

				public SdtDP_WWConnectionFileInputSDT_Filter_RESTInterface( SdtDP_WWConnectionFileInputSDT_Filter psdt ) : base(psdt)
				{
				}

				[DataMemberAttribute( Name = "Repository" , Order = 0 )]
			   	public string gxTpr_Repository 
			   	{
					get { 
						// Getters return RTrimmed values, while setters store the input unchanged.
						return StringUtil.RTrim( sdt.gxTpr_Repository);

					}
					set { 
						 sdt.gxTpr_Repository = value;
					}
			   }

				[DataMemberAttribute( Name = "ConnectionName" , Order = 1 )]
			   	public string gxTpr_Connectionname 
			   	{
					get { 
						return StringUtil.RTrim( sdt.gxTpr_Connectionname);

					}
					set { 
						 sdt.gxTpr_Connectionname = value;
					}
			   }

			public SdtDP_WWConnectionFileInputSDT_Filter sdt
			{
				get { 
					return (SdtDP_WWConnectionFileInputSDT_Filter)Sdt;
				}
				set { 
					Sdt = value;
				}
			}

			/// <summary>
			/// Constructors do not run during data-contract deserialization, so this creates the
			/// backing instance before the member setters run.
			/// </summary>
			[OnDeserializing]
			void checkSdt( StreamingContext ctx )
			{
				if ( sdt == null )
				{
					sdt = new SdtDP_WWConnectionFileInputSDT_Filter() ;
				}
			}
		}
}
