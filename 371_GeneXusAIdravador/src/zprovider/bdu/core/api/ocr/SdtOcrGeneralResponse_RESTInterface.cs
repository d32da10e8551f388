/*
 * Exposes an SdtOcrGeneralResponse to data-contract JSON as flat fields. Numbers are formatted to
 * strings on output and parsed back on input. The words_result list is wrapped item by item in its
 * own REST interface and left out when it is empty. Every member reads and writes through the
 * wrapped instance held by the base class, and checkSdt creates that instance before
 * deserialization fills the members.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using System.Web.SessionState;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.ocr
{
	[DataContractAttribute(Name = "OcrGeneralResponse", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtOcrGeneralResponse_RESTInterface : GxGenericCollectionItem<SdtOcrGeneralResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOcrGeneralResponse_RESTInterface( ) : base()
		{	
		}

		public SdtOcrGeneralResponse_RESTInterface( SdtOcrGeneralResponse psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMemberAttribute(Name = "error_code", Order = 0)]
		public  string gxTpr_Error_code
		{
			get { 
				// Str pads the value to a width of 10 with no decimals, and LTrim removes the left
				// padding, so 110 is written as "110".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Error_code), 10, 0));

			}
			set {
				// The text is parsed with "." as the decimal point, and the cast to long drops any
				// fraction, so "12.7" stores 12.
				sdt.gxTpr_Error_code = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMemberAttribute(Name = "error_msg", Order = 1)]
		public  string gxTpr_Error_msg
		{
			get { 
				return sdt.gxTpr_Error_msg;

			}
			set {
				sdt.gxTpr_Error_msg = value;
			}
		}

		[DataMemberAttribute(Name = "log_id", Order = 2)]
		public  string gxTpr_Log_id
		{
			get { 
				// Five decimals are kept, so a value of 3 is written as "3.00000" once LTrim
				// removes the padding.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Log_id, 10, 5));

			}
			set {
				sdt.gxTpr_Log_id = NumberUtil.Val( value, ".");
			}

		}

		[DataMemberAttribute(Name = "direction", Order = 3)]
		public  string gxTpr_Direction
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Direction, 10, 5));

			}
			set {
				sdt.gxTpr_Direction = NumberUtil.Val( value, ".");
			}

		}

		[DataMemberAttribute(Name = "exception", Order = 4)]
		public  string gxTpr_Exception
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Exception, 10, 5));

			}
			set {
				sdt.gxTpr_Exception = NumberUtil.Val( value, ".");
			}

		}

		[DataMemberAttribute(Name = "words_result_num", Order = 5)]
		public  string gxTpr_Words_result_num
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Words_result_num, 10, 5));

			}
			set {
				sdt.gxTpr_Words_result_num = NumberUtil.Val( value, ".");
			}

		}
		#endregion

		#region GxGenericCollection Members

		[DataMemberAttribute(Name = "words_result", Order = 6, EmitDefaultValue = false)]
		public GxGenericCollection<SdtOcrGeneralResponse_words_resultItem_RESTInterface> gxTpr_Words_result
		{
			get { 
				// Returning null when the list is missing or empty lets EmitDefaultValue=false
				// leave words_result out of the JSON.
				if (sdt.ShouldSerializegxTpr_Words_result_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtOcrGeneralResponse_words_resultItem_RESTInterface>(sdt.gxTpr_Words_result);
				else {
					return null; 
				}
			}
			set { 
				// The incoming items are loaded into the collection that the wrapped object holds,
				// rather than a new collection being assigned to it.
				value.LoadCollection(sdt.gxTpr_Words_result);

			}
		}
		#endregion

		#region GxUserType wrapper properties

		public SdtOcrGeneralResponse sdt
		{
			get { 
				return (SdtOcrGeneralResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// The data-contract serializer does not run constructors, so without this step the
			// property setters would reach through a null sdt.
			if ( sdt == null )
			{
				sdt = new SdtOcrGeneralResponse() ;
			}
		}
		#endregion
	}
}
