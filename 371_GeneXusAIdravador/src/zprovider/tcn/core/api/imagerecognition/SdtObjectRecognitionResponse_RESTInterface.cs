/*
 * Exposes a SdtObjectRecognitionResponse to DataContract JSON as four members in the order ret,
 * code, msg and data. Each property reads from or writes to the wrapped instance held in the base
 * Sdt. ret travels as text. data is emitted only when the wrapped object reports it should be, and
 * it is then wrapped in the nested data REST interface.
 */
using System;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition {
	[DataContract(Name = "ObjectRecognitionResponse", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtObjectRecognitionResponse_RESTInterface : GxGenericCollectionItem<SdtObjectRecognitionResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtObjectRecognitionResponse_RESTInterface()
		{
		}
		public SdtObjectRecognitionResponse_RESTInterface(SdtObjectRecognitionResponse psdt) : base(psdt)
		{
		}
		[DataMember( Name = "ret", Order = 0 )]
		public String gxTpr_Ret
		{
			get { 
				// ret is formatted as a 15-digit number with no decimals, and the leading padding
				// is stripped, so 42 becomes "42".
				return StringUtil.LTrim(StringUtil.Str((Decimal)(sdt.gxTpr_Ret), 15, 0));
			}

			set { 
				 // The text is parsed with '.' as the decimal separator, and the cast to long
				 // truncates the fraction, so "7.9" stores 7.
				 sdt.gxTpr_Ret = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "code", Order = 1 )]
		public   String gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;
			}

			set { 
				sdt.gxTpr_Code = (String)(value);
			}
		}

		[DataMember( Name = "msg", Order = 2 )]
		public   String gxTpr_Msg
		{
			get { 
				return sdt.gxTpr_Msg;
			}

			set { 
				sdt.gxTpr_Msg = (String)(value);
			}
		}

		[DataMember( Name = "data", Order = 3, EmitDefaultValue=false)]
		public SdtObjectRecognitionResponse_data_RESTInterface gxTpr_Data
		{
			get { 
				// Returning null, together with EmitDefaultValue=false, drops the data member from
				// the output entirely.
				if (sdt.ShouldSerializegxTpr_Data_Json()) return new SdtObjectRecognitionResponse_data_RESTInterface(sdt.gxTpr_Data); else return null;
			}

			set { 
				sdt.gxTpr_Data = value.sdt;
			}
		}

		public SdtObjectRecognitionResponse sdt
		{
			get { 
					return (SdtObjectRecognitionResponse)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// The DataContract serializer can start deserializing without running a constructor,
			// so the wrapped instance is created here before any setter writes through sdt.
			if ( sdt == null )
			{
				sdt = new SdtObjectRecognitionResponse() ;
			}
		}
   }
}
