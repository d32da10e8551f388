// Written from its callers (SdtMessageQueue's sendmessages and receivemessages, which hand it to
// the queue) and what the queue reads of it: how many messages one receive takes at most (all
// when not above 0) and whether the messages received are deleted from the queue at once.
namespace GeneXus.Programs.genexusmessagingqueue.simplequeue
{
	using System;
	using System.Collections;
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Utils;
	[XmlRoot(ElementName="MessageOptions")]
	[XmlType(TypeName="MessageOptions" , Namespace="GeneXusMessaging" )]
	[Serializable]
	public class SdtMessageOptions : GxUserType
	{
		public SdtMessageOptions( )
		{
			/* Constructor for serialization */
		}

		public SdtMessageOptions(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;public override String JsonMap(String value)
		{
			if (mapper == null) {
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("MaxNumberOfMessages", gxTpr_Maxnumberofmessages, false);

			AddObjectProperty("DeleteConsumedMessages", gxTpr_Deleteconsumedmessages, false);
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="MaxNumberOfMessages")]
		[XmlElement(ElementName="MaxNumberOfMessages")]
		public short gxTpr_Maxnumberofmessages
		{
			get { 
				return gxTv_SdtMessageOptions_Maxnumberofmessages; 
			}

			set { 
				gxTv_SdtMessageOptions_Maxnumberofmessages = value;
				SetDirty("Maxnumberofmessages");
			}

		}

		[SoapElement(ElementName="DeleteConsumedMessages")]
		[XmlElement(ElementName="DeleteConsumedMessages")]
		public bool gxTpr_Deleteconsumedmessages
		{
			get { 
				return gxTv_SdtMessageOptions_Deleteconsumedmessages; 
			}

			set { 
				gxTv_SdtMessageOptions_Deleteconsumedmessages = value;
				SetDirty("Deleteconsumedmessages");
			}

		}

		#endregion

		#region GxUserType
		protected override GXTypeInfo TypeInfo
		{
			set{
				_typeProps = value;
			}
			get{
				return _typeProps;
			}
		}

		#endregion

		public void initialize()
		{
			return  ;
		}

		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected short gxTv_SdtMessageOptions_Maxnumberofmessages;
		protected bool gxTv_SdtMessageOptions_Deleteconsumedmessages;
	}
}
