/*
 * Presents one detected face box to data-contract JSON as four string members: bottom, left, right
 * and top. Each member converts to and from the numeric property of the wrapped object, and
 * deserialization first makes sure a wrapped object exists.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing
{
	[GxJsonSerialization("wrapped")]
	[DataContract(Name=@"FaceDetectionResult.predictionsItem.facesItem", Namespace="DravaDor")]
	public class SdtFaceDetectionResult_predictionsItem_facesItem_RESTInterface : GxGenericCollectionItem<SdtFaceDetectionResult_predictionsItem_facesItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFaceDetectionResult_predictionsItem_facesItem_RESTInterface( ) : base()
		{
		}

		public SdtFaceDetectionResult_predictionsItem_facesItem_RESTInterface( SdtFaceDetectionResult_predictionsItem_facesItem psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// Formats with StringUtil.Str at width 10 with 5 decimals, then trims the left padding, so
		/// 0.25 becomes "0.25000". The setter parses with "." as the decimal separator, and left,
		/// right and top follow the same scheme.
		/// </summary>
		[DataMember( Name = "bottom", Order = 0 )]
		public  string gxTpr_Bottom
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Bottom), 10, 5));
			}
			set { 
				sdt.gxTpr_Bottom =  NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name = "left", Order = 1 )]
		public  string gxTpr_Left
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Left), 10, 5));
			}
			set { 
				sdt.gxTpr_Left =  NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name = "right", Order = 2 )]
		public  string gxTpr_Right
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Right), 10, 5));
			}
			set { 
				sdt.gxTpr_Right =  NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name = "top", Order = 3 )]
		public  string gxTpr_Top
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Top), 10, 5));
			}
			set { 
				sdt.gxTpr_Top =  NumberUtil.Val( value, ".");
			}
		}


		public  SdtFaceDetectionResult_predictionsItem_facesItem sdt
		{
			get { 
				return (SdtFaceDetectionResult_predictionsItem_facesItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member is set, because the serializer skips constructors and every
		/// setter above dereferences sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFaceDetectionResult_predictionsItem_facesItem();
			}
		}
	}
}
