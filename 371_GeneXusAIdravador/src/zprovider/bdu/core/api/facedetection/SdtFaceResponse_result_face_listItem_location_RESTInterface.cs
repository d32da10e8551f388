/*
 * Wraps a location object for data-contract serialization and exchanges its five coordinates as
 * text. Reads format each decimal to five places in a width-10 field and strip the left padding.
 * Writes parse with a dot separator and go through the wrapped object's setters, which call
 * SetDirty. checkSdt supplies an empty location before deserialization sets members, because the
 * serializer does not run constructors.
 */
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.facedetection
{
	[GxJsonSerialization("default")]
	[System.Runtime.Serialization.DataContract(Name="FaceResponse.result.face_listItem.location", Namespace="DravaDor")]
	public class SdtFaceResponse_result_face_listItem_location_RESTInterface : GxGenericCollectionItem<SdtFaceResponse_result_face_listItem_location>, System.Web.SessionState.IRequiresSessionState
	{
		[System.Runtime.Serialization.OnDeserializing]
		private void checkSdt(System.Runtime.Serialization.StreamingContext ctx)
		{
			if (this.sdt==null) {
				this.sdt = new SdtFaceResponse_result_face_listItem_location() ;
			}
		}
		public SdtFaceResponse_result_face_listItem_location_RESTInterface() : base()
		{ 
		} 

		public SdtFaceResponse_result_face_listItem_location_RESTInterface( SdtFaceResponse_result_face_listItem_location psdt ) : base(psdt)
		{ 
		} 

		[DataMember(Name="left", Order=0)]
		public  string gxTpr_Left
		{
			get { 
				// A left of 120.5 reads as "120.50000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Left, 10, 5)) ;

			}
			set { 
				// Parsing always uses ".", so "120.5" reads the same on every locale.
				sdt.gxTpr_Left = NumberUtil.Val( value, ".");
			}
		
		}

		[DataMember(Name="top", Order=1)]
		public  string gxTpr_Top
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Top, 10, 5)) ;

			}
			set { 
				sdt.gxTpr_Top = NumberUtil.Val( value, ".");
			}
		
		}

		[DataMember(Name="width", Order=2)]
		public  string gxTpr_Width
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Width, 10, 5)) ;

			}
			set { 
				sdt.gxTpr_Width = NumberUtil.Val( value, ".");
			}
		
		}

		[DataMember(Name="height", Order=3)]
		public  string gxTpr_Height
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Height, 10, 5)) ;

			}
			set { 
				sdt.gxTpr_Height = NumberUtil.Val( value, ".");
			}
		
		}

		[DataMember(Name="rotation", Order=4)]
		public  string gxTpr_Rotation
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Rotation, 10, 5)) ;

			}
			set { 
				sdt.gxTpr_Rotation = NumberUtil.Val( value, ".");
			}
		
		}

		/// <summary>
		/// Every member above reads and writes through this cast of the base Sdt.
		/// </summary>
		public SdtFaceResponse_result_face_listItem_location sdt
		{
			get { 
				return (SdtFaceResponse_result_face_listItem_location)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
	}

}
