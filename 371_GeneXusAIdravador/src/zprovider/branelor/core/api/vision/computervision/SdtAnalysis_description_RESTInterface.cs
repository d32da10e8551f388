/*
 * Exposes an image description to data-contract serialization as a REST shape with tags and
 * captions. Each member reads and writes through the wrapped sdt. When the sdt says a collection
 * should not be serialized, the getter yields null, and EmitDefaultValue=false then drops the
 * member from output. Captions are rewrapped as caption-item REST wrappers on every read.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GxClasses.Helpers;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Management;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision
{
   [DataContract(Name = @"Analysis.description", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public  class SdtAnalysis_description_RESTInterface : GxGenericCollectionItem<SdtAnalysis_description>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnalysis_description_RESTInterface( ) : base()
		{	
		}

		public SdtAnalysis_description_RESTInterface( SdtAnalysis_description psdt ) : base(psdt)
		{	
		}

        [DataMember(Name = @"tags", Order = 0, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Tags
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Tags_GxSimpleCollection_Json())
					return sdt.gxTpr_Tags;
				else
					return null;
			}
			set {
				sdt.gxTpr_Tags = value;
			}
		}

        [DataMember(Name = @"captions", Order = 1, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAnalysis_description_captItem_RESTInterface> gxTpr_Captions
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Captions_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtAnalysis_description_captItem_RESTInterface>(sdt.gxTpr_Captions);
				else
					return null;
			}
			set {
				// Passes the sdt's own captions collection to the incoming collection's
				// LoadCollection, so the sdt must already exist; during deserialization checkSdt
				// arranges that.
				value.LoadCollection(sdt.gxTpr_Captions);
			}
		}


		#region Original code
		public SdtAnalysis_description sdt
		{
			get { 
				return (SdtAnalysis_description)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Data-contract deserialization builds the object without running a constructor, which
		/// leaves Sdt null. This hook creates an empty description before any member setter
		/// dereferences sdt.
		/// </summary>
		[OnDeserializing]
		private void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtAnalysis_description() ;
			}
		}
		#endregion
	}
}
