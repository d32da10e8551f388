/*
 * Exposes a bounding box's Height, Left, Top and Width to DataContract JSON as strings. The values
 * are read from and written to a wrapped bounding-box object held by the GxGenericCollectionItem
 * base. Each getter formats the stored number, and each setter parses text back into it. The
 * OnDeserializing hook creates a wrapped object before any setter runs.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
	[DataContract(Name = @"DetectTextResponse.TextDetectionsItem.Geometry.BoundingBox", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_RESTInterface : GxGenericCollectionItem<SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox>, IRequiresSessionState
	{
		public SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_RESTInterface( ) : base()
		{
		}

		public SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox_RESTInterface( SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox psdt ) : base(psdt)
		{
		}

		#region Json
		[DataMember(Name="Height", Order=0)]

		public  string gxTpr_Height
		{
			// StringUtil.Str formats the value at width 10 with 5 decimals, and LTrim then removes
			// the left padding, so JSON carries a numeric string rather than a number. Left, Top
			// and Width below follow the same pattern.
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Height, 10, 5));
			}

			set {
				// Parses with "." as the decimal separator, whatever the current culture is.
				sdt.gxTpr_Height = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="Left", Order=1)]

		public  string gxTpr_Left
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Left, 10, 5));
			}

			set {
				sdt.gxTpr_Left = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="Top", Order=2)]

		public  string gxTpr_Top
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Top, 10, 5));
			}

			set {
				sdt.gxTpr_Top = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="Width", Order=3)]

		public  string gxTpr_Width
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Width, 10, 5));
			}

			set {
				sdt.gxTpr_Width = NumberUtil.Val( value, ".");
			}
		}

		#endregion

		public SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox sdt
		{
			get { 
				return (SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so the wrapped object would be
		/// null when the property setters above dereference it. Creating it here, before members
		/// are read, avoids that.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDetectTextResponse_TextDetectionsItem_Geometry_BoundingBox() ;
			}
		}
	}
}
