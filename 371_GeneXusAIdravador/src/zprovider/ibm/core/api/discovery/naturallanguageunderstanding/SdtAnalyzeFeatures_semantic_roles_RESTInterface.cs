/*
 * Exposes an SdtAnalyzeFeatures_semantic_roles instance as a DataContract for REST JSON, in the
 * DravaDor namespace used by the other analyze-features wrappers. The entities and keywords flags
 * pass straight through to the wrapped object, and the limit travels as text that is formatted and
 * parsed on each access.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http.Server;
using System.Runtime.Serialization;
using GeneXus.Attributes;
using System.Web.SessionState;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding
{
	[DataContract(Name=@"AnalyzeFeatures.semantic_roles", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtAnalyzeFeatures_semantic_roles_RESTInterface : GxGenericCollectionItem<SdtAnalyzeFeatures_semantic_roles>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnalyzeFeatures_semantic_roles_RESTInterface() : base()
		{
		}

		public SdtAnalyzeFeatures_semantic_roles_RESTInterface( SdtAnalyzeFeatures_semantic_roles psdt ) : base(psdt)
		{
		}

		[DataMember(Name="entities", Order=0 )]
		public bool gxTpr_Entities
		{
			get { 
				return sdt.gxTpr_Entities;

			}
			set { 
				sdt.gxTpr_Entities = value;
			}
		
		}

		[DataMember(Name="keywords", Order=1 )]
		public bool gxTpr_Keywords
		{
			get { 
				return sdt.gxTpr_Keywords;

			}
			set { 
				sdt.gxTpr_Keywords = value;
			}
		
		}

		[DataMember(Name="limit", Order=2 )]
		public string gxTpr_Limit
		{
			get { 
				// Formats with 5 decimals in a 10-character field and left-trims, so a limit of 3
				// becomes "3.00000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Limit, 10, 5));
			}
			set { 
				// Parses with '.' as the decimal separator, so "3.00000" reads back as 3.
				sdt.gxTpr_Limit = NumberUtil.Val( value, ".");
			}
		
		}

		public SdtAnalyzeFeatures_semantic_roles sdt
		{
			get { 
				return (SdtAnalyzeFeatures_semantic_roles)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Deserialization skips constructors, so the wrapped object is created here before the
			// member setters write through sdt.
			if ( sdt == null )
			{
				sdt = new SdtAnalyzeFeatures_semantic_roles() ;
			}
		}
	}
}
