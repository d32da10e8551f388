/*
 * Wraps an SdtEmotionResponse for data-contract JSON serialization and forwards every property
 * read and write to the wrapped object. The nested data part is exposed as an
 * SdtEmotionResponse_data_RESTInterface around the same inner object. checkSdt makes sure a
 * wrapped instance exists before a deserializer starts calling setters. The Order values fix the
 * JSON member order: data, Recommend, Message, RequestId, HostId, Code.
 */
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Web.SessionState;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.nlp
{
	[GxJsonSerialization(@"default")]
	[DataContract(Name = @"EmotionResponse", Namespace = "DravaDor")]
	public class SdtEmotionResponse_RESTInterface : GxGenericCollectionItem<SdtEmotionResponse>, IRequiresSessionState
	{
		public SdtEmotionResponse_RESTInterface() : base()
		{
		}

		public SdtEmotionResponse_RESTInterface(SdtEmotionResponse psdt) : base(psdt)
		{
		}

		#region Json
		/// <summary>
		/// Left out of the output when the wrapped object's ShouldSerializegxTpr_Data_Json returns
		/// false: the getter then yields null, and EmitDefaultValue is false.
		/// </summary>
		[DataMember(Name = @"data", Order = 0, EmitDefaultValue = false)]
		public SdtEmotionResponse_data_RESTInterface gxTpr_Data
		{
			get {
				if (sdt.ShouldSerializegxTpr_Data_Json())
					return new SdtEmotionResponse_data_RESTInterface(sdt.gxTpr_Data);
				else
					return null;
			}

			set {
				// Stores the inner object of the given wrapper rather than a copy, so later edits
				// through that wrapper change this response's data directly.
				sdt.gxTpr_Data = value.sdt;
			}
		}

		[DataMember(Name = @"Recommend", Order = 1)]
		public string gxTpr_Recommend
		{
			get { 
				return sdt.gxTpr_Recommend;
			}
			set { 
				sdt.gxTpr_Recommend = value;
			}
		}

		[DataMember(Name = @"Message", Order = 2)]
		public string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message;
			}
			set { 
				sdt.gxTpr_Message = value;
			}
		}

		[DataMember(Name = @"RequestId", Order = 3)]
		public string gxTpr_Requestid
		{
			get { 
				return sdt.gxTpr_Requestid;
			}
			set { 
				sdt.gxTpr_Requestid = value;
			}
		}

		[DataMember(Name = @"HostId", Order = 4)]
		public string gxTpr_Hostid
		{
			get { 
				return sdt.gxTpr_Hostid;
			}
			set { 
				sdt.gxTpr_Hostid = value;
			}
		}

		[DataMember(Name = @"Code", Order = 5)]
		public string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;
			}
			set { 
				sdt.gxTpr_Code = value;
			}
		}

		#endregion

		public SdtEmotionResponse sdt
		{
			get { 
				return (SdtEmotionResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are assigned during deserialization. Without it, a wrapper built
		/// with the parameterless constructor would leave each setter with no wrapped object to
		/// write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtEmotionResponse() ;
			}
		}
	}
}
