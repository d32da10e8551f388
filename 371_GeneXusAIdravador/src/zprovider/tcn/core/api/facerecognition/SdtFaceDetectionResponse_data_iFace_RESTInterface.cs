/*
 * Exposes one detected face from a face detection response to the REST layer as a data contract.
 * It wraps an SdtFaceDetectionResponse_data_iFace and forwards every property to it. Numeric
 * values travel as strings: getters format the wrapped number, and setters parse the incoming text
 * back into it. The face_shape member is wrapped in its own REST interface type and is left out
 * when the wrapped object reports nothing to serialize. Before deserialization fills the
 * properties, a hook makes sure a backing object exists for the setters to write into.
 */
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition
{
	using System;
	using System.Web.SessionState;
	using GeneXus.Application;
	using GeneXus.Properties;
	using GeneXus.Utils;
	using GeneXus.Mime;
	using GeneXus.Resources;
	using GeneXus;
	using GeneXus.Procedure;
	using GeneXus.XML;
	using GeneXus.Search;
	using System.Xml.Serialization;
	using GeneXus.Encryption;
	using GeneXus.WebControls;
	using GeneXus.Http;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using System.Data.SqlTypes;
	using System.Runtime.Serialization;
	using System.ServiceModel;

	using GeneXus.AI.dravador;

	/// <summary>
	/// Sets the contract name and namespace that data contract serializers use for this type,
	/// whatever the C# class is called.
	/// </summary>
	[DataContract(Name = @"FaceDetectionResponse.data.iFace", Namespace = "DravaDor")]


	[GxJsonSerialization("wrapped")]
	public class SdtFaceDetectionResponse_data_iFace_RESTInterface : GxGenericCollectionItem<SdtFaceDetectionResponse_data_iFace>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFaceDetectionResponse_data_iFace_RESTInterface() : base()
		{
		}

		public SdtFaceDetectionResponse_data_iFace_RESTInterface(SdtFaceDetectionResponse_data_iFace psdt) : base(psdt)
		{
		}

		[DataMember(Name = "face_id", Order = 0)]

		#region GeneXus exclusive properties
		public String gxTpr_Faceid
		{
			get
			{
				return sdt.gxTpr_Faceid;
			}

			set
			{
				sdt.gxTpr_Faceid = value;
			}
		}

		[DataMember(Name = "x", Order = 1)]

		public string gxTpr_X
		{
			get
			{
				// Str formats the value with a total length of 10 and 5 decimals, padding on the
				// left, and LTrim drops that padding, so 12.5 becomes "12.50000". Every numeric
				// member below repeats this pattern.
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_X, 10, 5));

			}

			set
			{
				// Parses the text with "." as the decimal separator, so "0.75" is read as three
				// quarters. Every numeric setter below does the same.
				sdt.gxTpr_X = NumberUtil.Val(value, ".");
			}
		}

		[DataMember(Name = "y", Order = 2)]

		public string gxTpr_Y
		{
			get
			{
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Y, 10, 5));

			}

			set
			{
				sdt.gxTpr_Y = NumberUtil.Val(value, ".");
			}
		}

		[DataMember(Name = "width", Order = 3)]

		public string gxTpr_Width
		{
			get
			{
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Width, 10, 5));

			}

			set
			{
				sdt.gxTpr_Width = NumberUtil.Val(value, ".");
			}
		}

		[DataMember(Name = "height", Order = 4)]

		public string gxTpr_Height
		{
			get
			{
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Height, 10, 5));

			}

			set
			{
				sdt.gxTpr_Height = NumberUtil.Val(value, ".");
			}
		}

		[DataMember(Name = "gender", Order = 5)]

		public string gxTpr_Gender
		{
			get
			{
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Gender, 10, 5));

			}

			set
			{
				sdt.gxTpr_Gender = NumberUtil.Val(value, ".");
			}
		}

		[DataMember(Name = "age", Order = 6)]

		public string gxTpr_Age
		{
			get
			{
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Age, 10, 5));

			}

			set
			{
				sdt.gxTpr_Age = NumberUtil.Val(value, ".");
			}
		}

		[DataMember(Name = "expression", Order = 7)]

		public string gxTpr_Expr
		{
			get
			{
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Expr, 10, 5));

			}

			set
			{
				sdt.gxTpr_Expr = NumberUtil.Val(value, ".");
			}
		}

		[DataMember(Name = "beauty", Order = 8)]

		public string gxTpr_Beauty
		{
			get
			{
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Beauty, 10, 5));

			}

			set
			{
				sdt.gxTpr_Beauty = NumberUtil.Val(value, ".");
			}
		}

		[DataMember(Name = "glass", Order = 9)]

		public string gxTpr_Glass
		{
			get
			{
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Glass, 10, 5));

			}

			set
			{
				sdt.gxTpr_Glass = NumberUtil.Val(value, ".");
			}
		}

		[DataMember(Name = "pitch", Order = 10)]

		public string gxTpr_Pitch
		{
			get
			{
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Pitch, 10, 5));

			}

			set
			{
				sdt.gxTpr_Pitch = NumberUtil.Val(value, ".");
			}
		}

		[DataMember(Name = "yaw", Order = 11)]

		public string gxTpr_Yaw
		{
			get
			{
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Yaw, 10, 5));

			}

			set
			{
				sdt.gxTpr_Yaw = NumberUtil.Val(value, ".");
			}
		}

		[DataMember(Name = "roll", Order = 12)]

		public string gxTpr_Roll
		{
			get
			{
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Roll, 10, 5));

			}

			set
			{
				sdt.gxTpr_Roll = NumberUtil.Val(value, ".");
			}
		}

		[DataMember(Name = "face_shape", Order = 13, EmitDefaultValue = false)]

		public  SdtFaceDetectionResponse_data_iFace_faceShape_RESTInterface gxTpr_Faceshape
		{
			get
			{
				// Returns null when the wrapped object says face_shape has nothing to serialize.
				// Because EmitDefaultValue is false, the key is then left out of the output
				// instead of being written as null.
				if ( sdt.ShouldSerializegxTpr_Faceshape_Json() )
				return new SdtFaceDetectionResponse_data_iFace_faceShape_RESTInterface(sdt.gxTpr_Faceshape) ;
				return null;
			}

			set
			{
				// Stores the backing object of the incoming wrapper, not the wrapper itself.
				sdt.gxTpr_Faceshape = value.sdt;
			}
		}


		#endregion

		public SdtFaceDetectionResponse_data_iFace sdt
		{
			get
			{
				// Casts the untyped backing object held by the base class to the face type. Every
				// property accessor above goes through this.
				return (SdtFaceDetectionResponse_data_iFace)Sdt;
			}

			set
			{
				Sdt = value;
			}
		}

		/// <summary>
		/// Data contract deserialization does not run constructors, so without this hook sdt would
		/// still be null when the first property setter ran, and that setter would throw.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null )
			{
				sdt = new SdtFaceDetectionResponse_data_iFace() ;
			}
		}
	}
}
