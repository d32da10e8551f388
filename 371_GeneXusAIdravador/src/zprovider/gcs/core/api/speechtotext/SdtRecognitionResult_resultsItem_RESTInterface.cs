/*
 * Wraps a SdtRecognitionResult_resultsItem for data-contract serialization. It exposes the wrapped
 * object's alternatives collection and resultEndTime under their JSON names, and every read and
 * write goes straight to that object, which the base item holds. The wrapper keeps no state of its
 * own beyond that reference. Before deserialization fills any member, checkSdt supplies an empty
 * wrapped object so the setters always have a target.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.speechtotext
{
	/// <summary>
	/// SdtRecognitionResult_resultsItem_RESTInterface
	/// </summary>
	[DataContract(Name = @"RecognitionResult.resultsItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtRecognitionResult_resultsItem_RESTInterface : GxGenericCollectionItem<SdtRecognitionResult_resultsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRecognitionResult_resultsItem_RESTInterface( ) : base()
		{
		}

		public SdtRecognitionResult_resultsItem_RESTInterface(SdtRecognitionResult_resultsItem psdt ) : base(psdt)
		{
		}

		#region Non-Collection Properties


		[DataMember(Name = @"alternatives", Order = 0, EmitDefaultValue = false)]
		public GxGenericCollection<SdtRecognitionResult_resultsItem_alternativesItem_RESTInterface> gxTpr_Alternatives
		{
			// Returns null rather than an empty collection whenever the wrapped object says its
			// alternatives should not be serialized; because EmitDefaultValue is off, the member
			// is then left out of the output.
			get {
				if (sdt.ShouldSerializegxTpr_Alternatives_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtRecognitionResult_resultsItem_alternativesItem_RESTInterface>(sdt.gxTpr_Alternatives);
				else
					return null;
			}

			// Copies the incoming items into the wrapped object's own alternatives collection
			// instead of replacing that collection.
			set {
				value.LoadCollection(sdt.gxTpr_Alternatives);
			}
		}

		[DataMember(Name = @"resultEndTime", Order = 1)]
		public string gxTpr_Resultendtime
		{
			get {
				return sdt.gxTpr_Resultendtime;
			}

			set {
				 sdt.gxTpr_Resultendtime = value;
			}
		}


		#endregion


		#region Sdt


		public SdtRecognitionResult_resultsItem sdt
		{
			get {
				return (SdtRecognitionResult_resultsItem)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRecognitionResult_resultsItem() ;
			}
		}


		#endregion

	}
}
