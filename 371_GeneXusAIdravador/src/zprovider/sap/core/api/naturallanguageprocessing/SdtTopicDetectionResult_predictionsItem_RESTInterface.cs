/*
 * Exposes a topic-detection prediction item to DataContract serialization using the "wrapped" JSON
 * style. Every property forwards to the wrapped sdt object. The keywords, scores and topics
 * collections come back as null when the item says they should not be written, and
 * EmitDefaultValue=false then drops them from the output.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web.Services;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Security;
namespace GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing{
	[GxJsonSerialization("wrapped")]
	[DataContract(Name="TopicDetectionResult.predictionsItem", Namespace="DravaDor")]
	public class SdtTopicDetectionResult_predictionsItem_RESTInterface : GxGenericCollectionItem<SdtTopicDetectionResult_predictionsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTopicDetectionResult_predictionsItem_RESTInterface() : base()
		{
		}

		public SdtTopicDetectionResult_predictionsItem_RESTInterface( SdtTopicDetectionResult_predictionsItem psdt ) : base(psdt)
		{
		}


		[DataMember(Name="docName", Order=0)]
		public  string gxTpr_Docname
		{
			get { 
				return sdt.gxTpr_Docname;

			}
			set { 
				 sdt.gxTpr_Docname = value;
			}
		}

		/// <summary>
		/// keywords is returned and replaced as the same collection object, with no conversion.
		/// </summary>
		[DataMember(Name="keywords", Order=1, EmitDefaultValue=false)]
		public  GxSimpleCollection<string> gxTpr_Keywords
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Keywords_GxSimpleCollection_Json())
					return sdt.gxTpr_Keywords;
				else
					return null;

			}
			set { 
				sdt.gxTpr_Keywords = value;
			}
		}

		[DataMember(Name="scores", Order=2, EmitDefaultValue=false)]
		public  GxSimpleCollection<string> gxTpr_Scores
		{
			// Scores are turned into strings with ToStringCollection(10, 0) on the way out. On the
			// way in they are loaded into the existing collection through FromStringCollection
			// instead of replacing it.
			get { 
				if (sdt.ShouldSerializegxTpr_Scores_GxSimpleCollection_Json())
					return sdt.gxTpr_Scores.ToStringCollection(10, 0);
				else
					return null;
			}
			set { 
				sdt.gxTpr_Scores.FromStringCollection(value);
			}
		}

		[DataMember(Name="topics", Order=3, EmitDefaultValue=false)]
		public  GxSimpleCollection<string> gxTpr_Topics
		{
			// Topics use the same string conversion in both directions as scores.
			get { 
				if (sdt.ShouldSerializegxTpr_Topics_GxSimpleCollection_Json())
					return sdt.gxTpr_Topics.ToStringCollection(10, 0);
				else
					return null;
			}
			set { 
				sdt.gxTpr_Topics.FromStringCollection(value);
			}
		}

		public SdtTopicDetectionResult_predictionsItem sdt
		{
			get { 
				return (SdtTopicDetectionResult_predictionsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// Deserialization runs no constructor, so an empty item is created here before any member
		/// is assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTopicDetectionResult_predictionsItem() ;
			}
		}
	}
}
