/*
 * Holds the single text_polarity string of an emotion response's data part and serializes it under
 * that same name as XML, SOAP or GeneXus JSON. Both constructors leave the field as an empty
 * string. The property setter reports each change through SetDirty, so the base type can track
 * which members were assigned.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Reflection;
using System.ServiceModel;
using System.Xml.Serialization;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.nlp
{
	[XmlRoot(ElementName="EmotionResponse.data")]
	[XmlType(TypeName="EmotionResponse.data" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtEmotionResponse_data : GxUserType
	{
		public SdtEmotionResponse_data( )
		{
			/* Constructor for serialization */
			gxTv_SdtEmotionResponse_data_Text_polarity = "";
		}

		/// <summary>
		/// Used when a context is available; initialize resets the field to an empty string,
		/// matching the parameterless constructor.
		/// </summary>
		public SdtEmotionResponse_data(IGxContext context)
		{
			this.context = context;			
			initialize();
		}

		static System.Collections.Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		 public override void ToJSON()
		 {
			 ToJSON(true);
		 }

		 /// <summary>
		 /// Writes only text_polarity; the includeState flag does not change the output here.
		 /// </summary>
		 public override void ToJSON(bool includeState)
		 {
			AddObjectProperty("text_polarity", gxTpr_Text_polarity, false);
		      return  ;
		}



		#region Properties

		[SoapElement(ElementName="text_polarity" )]
		[XmlElement(ElementName="text_polarity"   )]
		public string gxTpr_Text_polarity
		{
			get { 
				return gxTv_SdtEmotionResponse_data_Text_polarity; 
			}
			// Assigning through this setter, unlike writing the backing field directly, marks
			// Text_polarity as dirty.
			set { 
				gxTv_SdtEmotionResponse_data_Text_polarity = value;
				SetDirty("Text_polarity");
			}
		}



		#endregion

		public override bool ShouldSerializeSdtJson(){
			return true;
		}

		#region Attributes

		/// <summary>
		/// Static, so the type information set through TypeInfo is shared by every instance of this
		/// class.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;


		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}
			set{
				_typeProps = value;
			}
		}

		protected string gxTv_SdtEmotionResponse_data_Text_polarity ;
		#endregion
		public void initialize()
		{
			 gxTv_SdtEmotionResponse_data_Text_polarity = "" ;
		}
	}
}
