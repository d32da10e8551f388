/*
 * Holds a step item with three string values (id, text and class) and exposes it to XML, SOAP,
 * JSON and data-contract REST serialization. SdtStepItems_StepItem owns the values and passes each
 * property name to SetDirty when that property is assigned. SdtStepItems_StepItem_RESTInterface
 * wraps one instance and forwards every REST member to it, so both views read and write the same
 * fields. JSON output goes through ToJSON, which emits id, text and class in that order.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.WebControls;
using System.Web;

namespace GeneXus.Programs.genexusunanimo {
   [XmlRoot(ElementName = "StepItem")]
	[XmlType(TypeName =  "StepItem" , Namespace = "GeneXusUnanimo" )]
	[System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtStepItems_StepItem : GxUserType
	{
		private static Hashtable mapper;

		/// <summary>
		/// Builds an item without a context. The three strings start empty rather than null, so a
		/// new item reads back as empty strings.
		/// </summary>
		public SdtStepItems_StepItem () : base()
		{
			gxTv_SdtStepItems_StepItem_Id = "";

			gxTv_SdtStepItems_StepItem_Text = "";

			gxTv_SdtStepItems_StepItem_Class = "";

		}

		/// <summary>
		/// The context is stored before initialize runs. initialize then resets the strings to
		/// empty, which leaves the item in the same state as the parameterless constructor.
		/// </summary>
		public SdtStepItems_StepItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Creates the static mapper on first use, and every instance shares it. Nothing in this
		/// class adds entries, so looking up any non-null key here yields null.
		/// </summary>
		public override	string JsonMap(string value) 
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return mapper[value] as string;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes id, text and class through their getters, always in that fixed order.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);

			AddObjectProperty("text", gxTpr_Text, false);

			AddObjectProperty("class", gxTpr_Class, false);
		}


		[  SoapElement( ElementName = "id" )]
		[  XmlElement( ElementName = "id"   )]
		public string gxTpr_Id
		{
			get { 
				return gxTv_SdtStepItems_StepItem_Id; 
			}
			// Each setter stores the value and then passes the property name to SetDirty. The Text
			// and Class setters follow the same pattern.
			set { 
				gxTv_SdtStepItems_StepItem_Id = value;
				SetDirty("Id");
			}
		}



		[  SoapElement( ElementName = "text" )]
		[  XmlElement( ElementName = "text"   )]
		public string gxTpr_Text
		{
			get { 
				return gxTv_SdtStepItems_StepItem_Text; 
			}
			set { 
				gxTv_SdtStepItems_StepItem_Text = value;
				SetDirty("Text");
			}
		}



		[  SoapElement( ElementName = "class" )]
		[  XmlElement( ElementName = "class"   )]
		public string gxTpr_Class
		{
			get { 
				return gxTv_SdtStepItems_StepItem_Class; 
			}
			set { 
				gxTv_SdtStepItems_StepItem_Class = value;
				SetDirty("Class");
			}
		}



		public override bool ShouldSerializeSdtJson()
        {
			return true;
		}


		#region Declaration

		/// <summary>
		/// Type metadata lives in one static field, so all instances share it. XmlIgnore and
		/// SoapIgnore keep it out of serialized output.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		protected string gxTv_SdtStepItems_StepItem_Id;

		protected string gxTv_SdtStepItems_StepItem_Text;

		protected string gxTv_SdtStepItems_StepItem_Class;

		#endregion

		#region Initialization

		public void initialize()
		{
			gxTv_SdtStepItems_StepItem_Id = "";

			gxTv_SdtStepItems_StepItem_Text = "";

			gxTv_SdtStepItems_StepItem_Class = "";
			return  ;		
		}


		#endregion
	}



	/// <summary>
	/// REST view of a step item. It keeps no values of its own, and DataMember Order places id,
	/// text and class at positions 0 to 2.
	/// </summary>
	[DataContract(Name = @"StepItem", Namespace = "GeneXusUnanimo")]
	[GxJsonSerialization("wrapped")]
	public class SdtStepItems_StepItem_RESTInterface : GxGenericCollectionItem<SdtStepItems_StepItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtStepItems_StepItem_RESTInterface() : base()
		{	
		}

		public SdtStepItems_StepItem_RESTInterface(SdtStepItems_StepItem psdt) : base(psdt)
		{	
		}

		#region Rest Properties 
		[DataMember(Name = "id", Order = 0)]
		public System.String gxTpr_Id
		{
			get { 
						return sdt.gxTpr_Id;

			}
			set { 
						sdt.gxTpr_Id = value;
			}
		}
	

		[DataMember(Name = "text", Order = 1)]
		public System.String gxTpr_Text
		{
			get { 
						return sdt.gxTpr_Text;

			}
			set { 
						sdt.gxTpr_Text = value;
			}
		}
	

		[DataMember(Name = "class", Order = 2)]
		public System.String gxTpr_Class
		{
			get { 
						return sdt.gxTpr_Class;

			}
			set { 
						sdt.gxTpr_Class = value;
			}
		}
	

		#endregion

		/// <summary>
		/// Typed access to the wrapped item, which the base class holds as Sdt.
		/// </summary>
		public SdtStepItems_StepItem sdt
		{
			get { 
				return (SdtStepItems_StepItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Data-contract deserialization creates the wrapper without running a constructor. A fresh
		/// item is therefore attached here before any member setter forwards into sdt; without it,
		/// those setters would dereference null.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		private void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtStepItems_StepItem() ;
			}
		}
	}
}
