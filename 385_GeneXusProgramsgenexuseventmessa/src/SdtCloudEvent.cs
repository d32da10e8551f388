// Written from its callers (SdtEventRouter's sendevent and sendevents, which hand it to the event
// router) and from the CloudEvents format that its name gives: one event, with the context
// attributes id, source, type, specversion, datacontenttype, subject and time, and its data.
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.genexuseventdrivenapi {
	[XmlRoot(ElementName="CloudEvent")]
	[XmlType(TypeName="CloudEvent" , Namespace="GeneXusEventDrivenAPI" )]
	[Serializable]
	public class SdtCloudEvent : GxUserType
	{
		private static  Hashtable  mapper;
		[System.Xml.Serialization.XmlIgnore]
		static GXTypeInfo _typeProps ;
		public SdtCloudEvent( )
		{
			gxTv_SdtCloudEvent_Id="";
			gxTv_SdtCloudEvent_Source="";
			gxTv_SdtCloudEvent_Type="";
			gxTv_SdtCloudEvent_Specversion="";
			gxTv_SdtCloudEvent_Datacontenttype="";
			gxTv_SdtCloudEvent_Subject="";
			gxTv_SdtCloudEvent_Time = (DateTime)(DateTime.MinValue);
			gxTv_SdtCloudEvent_Data="";
		}

		public SdtCloudEvent(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper =  new Hashtable();			
			}
			return (String) mapper[value];
		}

		public override void ToJSON()
		{
			 ToJSON( true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);
			AddObjectProperty("source", gxTpr_Source, false);
			AddObjectProperty("type", gxTpr_Type, false);
			AddObjectProperty("specversion", gxTpr_Specversion, false);
			AddObjectProperty("datacontenttype", gxTpr_Datacontenttype, false);
			AddObjectProperty("subject", gxTpr_Subject, false);
			// an unset time is left out
			if (gxTv_SdtCloudEvent_Time != DateTime.MinValue)
			{
				AddObjectProperty("time", gxTpr_Time, false);
			}
			AddObjectProperty("data", gxTpr_Data, false);
			return;
		}

		[XmlElement(ElementName="id")]
		public String gxTpr_Id
		{
			get { return gxTv_SdtCloudEvent_Id; }
			set { gxTv_SdtCloudEvent_Id = value; SetDirty("Id"); }
		}

		[XmlElement(ElementName="source")]
		public String gxTpr_Source
		{
			get { return gxTv_SdtCloudEvent_Source; }
			set { gxTv_SdtCloudEvent_Source = value; SetDirty("Source"); }
		}

		[XmlElement(ElementName="type")]
		public String gxTpr_Type
		{
			get { return gxTv_SdtCloudEvent_Type; }
			set { gxTv_SdtCloudEvent_Type = value; SetDirty("Type"); }
		}

		[XmlElement(ElementName="specversion")]
		public String gxTpr_Specversion
		{
			get { return gxTv_SdtCloudEvent_Specversion; }
			set { gxTv_SdtCloudEvent_Specversion = value; SetDirty("Specversion"); }
		}

		[XmlElement(ElementName="datacontenttype")]
		public String gxTpr_Datacontenttype
		{
			get { return gxTv_SdtCloudEvent_Datacontenttype; }
			set { gxTv_SdtCloudEvent_Datacontenttype = value; SetDirty("Datacontenttype"); }
		}

		[XmlElement(ElementName="subject")]
		public String gxTpr_Subject
		{
			get { return gxTv_SdtCloudEvent_Subject; }
			set { gxTv_SdtCloudEvent_Subject = value; SetDirty("Subject"); }
		}

		[XmlElement(ElementName="time")]
		public DateTime gxTpr_Time
		{
			get { return gxTv_SdtCloudEvent_Time; }
			set { gxTv_SdtCloudEvent_Time = value; SetDirty("Time"); }
		}

		[XmlElement(ElementName="data")]
		public String gxTpr_Data
		{
			get { return gxTv_SdtCloudEvent_Data; }
			set { gxTv_SdtCloudEvent_Data = value; SetDirty("Data"); }
		}

		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}
			set{
				_typeProps = value;
			}
		}

		public void initialize( )
		{
			gxTv_SdtCloudEvent_Id="";
			gxTv_SdtCloudEvent_Source="";
			gxTv_SdtCloudEvent_Type="";
			gxTv_SdtCloudEvent_Specversion="";
			gxTv_SdtCloudEvent_Datacontenttype="";
			gxTv_SdtCloudEvent_Subject="";
			gxTv_SdtCloudEvent_Time = (DateTime)(DateTime.MinValue);
			gxTv_SdtCloudEvent_Data="";
			return  ;
		}

		protected String gxTv_SdtCloudEvent_Id;
		protected String gxTv_SdtCloudEvent_Source;
		protected String gxTv_SdtCloudEvent_Type;
		protected String gxTv_SdtCloudEvent_Specversion;
		protected String gxTv_SdtCloudEvent_Datacontenttype;
		protected String gxTv_SdtCloudEvent_Subject;
		protected DateTime gxTv_SdtCloudEvent_Time;
		protected String gxTv_SdtCloudEvent_Data;
	}
}
