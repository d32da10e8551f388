/*
 * Presents an SdtTranslateText_error to data-contract (REST) serialization as
 * "TranslateText.error", forwarding code, message, status and errors to the wrapped object held by
 * the base collection item.
 */
using System.Runtime.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web.Services;
using System.Web.SessionState;

namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
	[DataContract(Name = @"TranslateText.error", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTranslateText_error_RESTInterface : GxGenericCollectionItem<SdtTranslateText_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTranslateText_error_RESTInterface() : base()
		{	
		}

		public SdtTranslateText_error_RESTInterface( SdtTranslateText_error psdt ) : base(psdt)
		{	
		}

		[DataMember(Name = "code" , Order = 0 )]
		public string gxTpr_Code
		{
			get { 
					return sdt.gxTpr_Code;
			}
			set { 
				sdt.gxTpr_Code = value;
			}
		}	

		[DataMember(Name = "message" , Order = 1 )]
		public string gxTpr_Message
		{
			get { 
					return sdt.gxTpr_Message;
			}
			set { 
				sdt.gxTpr_Message = value;
			}
		}	

		[DataMember(Name = "status" , Order = 2 )]
		public string gxTpr_Status
		{
			get { 
					return sdt.gxTpr_Status;
			}
			set { 
				sdt.gxTpr_Status = value;
			}
		}	

		/// <summary>
		/// The getter yields null unless the wrapped error reports that its errors list should be
		/// serialized, and EmitDefaultValue=false then drops the member; otherwise it wraps that
		/// list in REST item interfaces. The setter loads incoming items into the wrapped list, so
		/// a null value throws.
		/// </summary>
		[DataMember(Name = "errors", Order = 3, EmitDefaultValue = false )]
		public GxGenericCollection<SdtTranslateText_error_errorsItem_RESTInterface> gxTpr_Errors
		{
			get { 
				if(sdt.ShouldSerializegxTpr_Errors_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtTranslateText_error_errorsItem_RESTInterface>(sdt.gxTpr_Errors);
				return null;
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Errors);
			}
		}
		public SdtTranslateText_error sdt
		{
			get { 
				return (SdtTranslateText_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization skips constructors, so this runs first to give the
		/// property setters a blank SdtTranslateText_error to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTranslateText_error() ;
			}
		}
	}
}
