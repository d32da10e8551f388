/*
 * Wraps SdtAnnotateImageRequest_iRequest_img_source for data-contract (REST) serialization and
 * exposes imageUri as its one member.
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
	[GeneXus.Utils.GxJsonSerialization("default")]
	[GeneXus.Utils.GxJsonName("source")]
	[System.Runtime.Serialization.DataContractAttribute(Name="AnnotateImageRequest.iRequest.img.source" , Namespace = "DravaDor" )]
	public class SdtAnnotateImageRequest_iRequest_img_source_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageRequest_iRequest_img_source>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageRequest_iRequest_img_source_RESTInterface( ) : base()
		{	
		}

		public SdtAnnotateImageRequest_iRequest_img_source_RESTInterface( SdtAnnotateImageRequest_iRequest_img_source psdt ) : base(psdt)
		{	
		}

		#pragma warning disable CS1591

		/// <summary>
		/// Returns null while the URI is unset, so EmitDefaultValue=false leaves the member out. An
		/// empty string that was explicitly set is still emitted.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="imageUri", Order=0, EmitDefaultValue=false)]
		public string gxTpr_Imageuri
		{
			get{
               if (sdt.ShouldSerializegxTpr_Imageuri_Json())
                  return sdt.gxTpr_Imageuri;
               else 
                  return null;
            }
			set { 
				sdt.gxTpr_Imageuri = value;
			}
		}

		#pragma warning restore CS1591

		/// <summary>
		/// Gives typed access to the base Sdt value; the setter replaces the object the wrapper
		/// points at.
		/// </summary>
		public SdtAnnotateImageRequest_iRequest_img_source sdt
		{
            get { 
				return (SdtAnnotateImageRequest_iRequest_img_source)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates a fresh source, without a context, before deserialization assigns members.
		/// Data-contract deserialization skips constructors, so sdt would otherwise be null.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		private void checkSdt( StreamingContext ctx )
		{
			if ( ( object)(sdt) == null )
			{
				sdt = new SdtAnnotateImageRequest_iRequest_img_source() ;
			}
		}
	}

	#pragma warning restore 1591
}
