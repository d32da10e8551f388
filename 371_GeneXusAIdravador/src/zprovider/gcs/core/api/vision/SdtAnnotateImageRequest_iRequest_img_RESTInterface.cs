/*
 * Exposes the image part of an annotation request to data-contract (REST) serialization by
 * wrapping a SdtAnnotateImageRequest_iRequest_img held in the base class. Getters return null for
 * unset members so that EmitDefaultValue=false omits them. The nested source passes through its
 * own wrapper type.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[System.Runtime.Serialization.DataContractAttribute(Name="AnnotateImageRequest.iRequest.img" , Namespace = "DravaDor" )]
	[GeneXus.Utils.GxJsonSerialization("default")]
	[GeneXus.Utils.GxJsonName("image")]
	public class SdtAnnotateImageRequest_iRequest_img_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageRequest_iRequest_img>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageRequest_iRequest_img_RESTInterface( ) : base()
		{	
		}

		public SdtAnnotateImageRequest_iRequest_img_RESTInterface( SdtAnnotateImageRequest_iRequest_img psdt ) : base(psdt)
		{	
		}

		#pragma warning disable CS1591

		[System.Runtime.Serialization.DataMemberAttribute(Name="content", Order=0, EmitDefaultValue=false)]
		public string gxTpr_Content
		{
			get{
               if (sdt.ShouldSerializegxTpr_Content_Json())
                  return sdt.gxTpr_Content;
               else 
                  return null;
            }
			set { 
				sdt.gxTpr_Content = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="source", Order=1, EmitDefaultValue=false)]
		public GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageRequest_iRequest_img_source_RESTInterface gxTpr_Source
		{
			// Builds a new source wrapper around sdt.gxTpr_Source on each read, but only when the
			// wrapped image reports a source value.
			get{
               if (sdt.ShouldSerializegxTpr_Source_Json())
                  return new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageRequest_iRequest_img_source_RESTInterface(sdt.gxTpr_Source) ;
               else 
                  return null;
            }
			// Takes the wrapped object out of the incoming wrapper, so the assigned value must be
			// a non-null wrapper.
			set { 
				sdt.gxTpr_Source = value.sdt;
			}
		}

		#pragma warning restore CS1591

		public SdtAnnotateImageRequest_iRequest_img sdt
		{
            get { 
				return (SdtAnnotateImageRequest_iRequest_img)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are assigned during data-contract deserialization, where no
		/// constructor runs, so the setters above find an instance to write to.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		private void checkSdt( StreamingContext ctx )
		{
			if ( ( object)(sdt) == null )
			{
				sdt = new SdtAnnotateImageRequest_iRequest_img() ;
			}
		}
	}

	#pragma warning restore 1591
}
