/*
 * Exposes a features entry to data-contract (REST) serialization by wrapping a
 * SdtAnnotateImageRequest_iRequest_iFeat held in the base class. Each member getter returns null
 * for an unset property, and with EmitDefaultValue=false the serializer then leaves that member
 * out. Setters write through to the wrapped object, which clears its null flag.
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
	[GeneXus.Utils.GxJsonSerialization("wrapped")]
	[GeneXus.Utils.GxJsonName("features")]
	[System.Runtime.Serialization.DataContractAttribute(Name="AnnotateImageRequest.iRequest.iFeat" , Namespace = "DravaDor" )]
	public class SdtAnnotateImageRequest_iRequest_iFeat_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageRequest_iRequest_iFeat>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageRequest_iRequest_iFeat_RESTInterface( ) : base()
		{	
		}

		public SdtAnnotateImageRequest_iRequest_iFeat_RESTInterface( SdtAnnotateImageRequest_iRequest_iFeat psdt ) : base(psdt)
		{	
		}

		#pragma warning disable CS1591

		/// <summary>
		/// The getter formats with StringUtil.Str to ten characters and five decimals, then trims
		/// the left padding, so a value of 3 comes out as "3.00000". The setter parses with "." as
		/// the decimal separator.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="maxResults", Order=0, EmitDefaultValue=false)]
		public string gxTpr_Maxresults
		{
			get{
               if (sdt.ShouldSerializegxTpr_Maxresults_Json())
                  return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Maxresults, 10, 5));
               else 
                  return null;
            }
			set { 
				sdt.gxTpr_Maxresults = NumberUtil.Val(value, ".");
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="model", Order=1, EmitDefaultValue=false)]
		public string gxTpr_Model
		{
			get{
               if (sdt.ShouldSerializegxTpr_Model_Json())
                  return sdt.gxTpr_Model;
               else 
                  return null;
            }
			set { 
				sdt.gxTpr_Model = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="type", Order=2, EmitDefaultValue=false)]
		public string gxTpr_Type
		{
			get{
               if (sdt.ShouldSerializegxTpr_Type_Json())
                  return sdt.gxTpr_Type;
               else 
                  return null;
            }
			set { 
				sdt.gxTpr_Type = value;
			}
		}

		#pragma warning restore CS1591

		/// <summary>
		/// Gives typed access to the base Sdt property; the cast expects the base to hold this item
		/// type.
		/// </summary>
		public SdtAnnotateImageRequest_iRequest_iFeat sdt
		{
            get { 
				return (SdtAnnotateImageRequest_iRequest_iFeat)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so without this hook the
		/// setters would meet a null sdt. A fresh instance, built without a context, is created
		/// first.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		private void checkSdt( StreamingContext ctx )
		{
			if ( ( object)(sdt) == null )
			{
				sdt = new SdtAnnotateImageRequest_iRequest_iFeat() ;
			}
		}
	}

	#pragma warning restore 1591
}
