/*
 * Holds one entity record of four strings (synonym, weight, word and tag) and is used as the item
 * type of the entity result's collection. Each value is set through a gxTpr_ property that marks
 * it dirty. It is read back by ToJSON, by XML/SOAP serialization or by the DataContract wrapper
 * below. The record has no nested parts and no null flags, so every field is always written, empty
 * strings included.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Service;
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services;
using System.Web.SessionState;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.nlp{
	[XmlRoot(ElementName="EntityResponse.dataItem")]
	[XmlType(TypeName="EntityResponse.dataItem" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtEntityResponse_dataItem : GxUserType
	{
		/// <summary>
		/// Both constructors leave all four strings empty; this one sets no context.
		/// </summary>
		public SdtEntityResponse_dataItem( )
		{
			gxTv_SdtEntityResponse_dataItem_Synonym = "";
			gxTv_SdtEntityResponse_dataItem_Weight = "";
			gxTv_SdtEntityResponse_dataItem_Word = "";
			gxTv_SdtEntityResponse_dataItem_Tag = "";
		}

		/// <summary>
		/// Stores the context and resets the strings through initialize.
		/// </summary>
		public SdtEntityResponse_dataItem (IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, created on first call and never filled here, so JsonMap returns null for every
		/// name.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// All four fields are written unconditionally, in the order synonym, weight, word,
			// tag, using the same lower-case names as the XML elements.
			AddObjectProperty("synonym", gxTpr_Synonym, false);
			AddObjectProperty("weight", gxTpr_Weight, false);
			AddObjectProperty("word", gxTpr_Word, false);
			AddObjectProperty("tag", gxTpr_Tag, false);
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="synonym")]
		[XmlElement(ElementName="synonym")]
		public string gxTpr_Synonym
		{
			get { 
				return gxTv_SdtEntityResponse_dataItem_Synonym ;
			}
			set { 
				gxTv_SdtEntityResponse_dataItem_Synonym = value;
				SetDirty("Synonym");
			}
		}

		/// <summary>
		/// Kept as a string, so whatever text arrives is stored and emitted unchanged; no numeric
		/// conversion happens here.
		/// </summary>
		[SoapElement(ElementName="weight")]
		[XmlElement(ElementName="weight")]
		public string gxTpr_Weight
		{
			get { 
				return gxTv_SdtEntityResponse_dataItem_Weight ;
			}
			set { 
				gxTv_SdtEntityResponse_dataItem_Weight = value;
				SetDirty("Weight");
			}
		}

		[SoapElement(ElementName="word")]
		[XmlElement(ElementName="word")]
		public string gxTpr_Word
		{
			get { 
				return gxTv_SdtEntityResponse_dataItem_Word ;
			}
			set { 
				gxTv_SdtEntityResponse_dataItem_Word = value;
				SetDirty("Word");
			}
		}

		[SoapElement(ElementName="tag")]
		[XmlElement(ElementName="tag")]
		public string gxTpr_Tag
		{
			get { 
				return gxTv_SdtEntityResponse_dataItem_Tag ;
			}
			set { 
				gxTv_SdtEntityResponse_dataItem_Tag = value;
				SetDirty("Tag");
			}
		}
		#endregion

		/// <summary>
		/// Always reports content, whatever the strings hold.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		
		}

		#region Static variables
		/// <summary>
		/// Static, so TypeInfo shares one value among all records.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		private static GeneXus.Utils.GXTypeInfo _typeProps;
		#endregion

		#region Domain Variables 

		protected string gxTv_SdtEntityResponse_dataItem_Synonym;
		protected string gxTv_SdtEntityResponse_dataItem_Weight;
		protected string gxTv_SdtEntityResponse_dataItem_Word;
		protected string gxTv_SdtEntityResponse_dataItem_Tag;
		#endregion
		#region GeneXus Initialize
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}
		public void initialize( )
		{
			gxTv_SdtEntityResponse_dataItem_Synonym = "";
			gxTv_SdtEntityResponse_dataItem_Weight = "";
			gxTv_SdtEntityResponse_dataItem_Word = "";
			gxTv_SdtEntityResponse_dataItem_Tag = "";
		}
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// REST view of one record, used by the entity result's wrapper for its "data" list; it is
	/// marked "wrapped" where the parent is marked "default", and Order fixes member order from 0
	/// to 3.
	/// </summary>
	[DataContract(Name=@"EntityResponse.dataItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtEntityResponse_dataItem_RESTInterface : GxGenericCollectionItem<SdtEntityResponse_dataItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtEntityResponse_dataItem_RESTInterface() : base()
		{
		}

		public SdtEntityResponse_dataItem_RESTInterface(SdtEntityResponse_dataItem psdt) : base(psdt)
		{
		}		
		

		#region Rest Properties
		/// <summary>
		/// Unlike the parent's "data", these members have no EmitDefaultValue=false, so they are
		/// emitted even when empty or null.
		/// </summary>
		[DataMember(Name=@"synonym", Order=0)]
		public  string gxTpr_Synonym
		{
			get { 
				return sdt.gxTpr_Synonym;
			}
			set { 
				sdt.gxTpr_Synonym = value;
			}
		}
        		
		[DataMember(Name=@"weight", Order=1)]
		public  string gxTpr_Weight
		{
			get { 
				return sdt.gxTpr_Weight;
			}
			set { 
				sdt.gxTpr_Weight = value;
			}
		}
        		
		[DataMember(Name=@"word", Order=2)]
		public  string gxTpr_Word
		{
			get { 
				return sdt.gxTpr_Word;
			}
			set { 
				sdt.gxTpr_Word = value;
			}
		}
        		
		[DataMember(Name=@"tag", Order=3)]
		public  string gxTpr_Tag
		{
			get { 
				return sdt.gxTpr_Tag;
			}
			set { 
				sdt.gxTpr_Tag = value;
			}
		}
		#endregion

		#region Sdt
		/// <summary>
		/// Typed view of the base Sdt reference.
		/// </summary>
		public SdtEntityResponse_dataItem sdt
		{
			get { 
				return (SdtEntityResponse_dataItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// DataContractSerializer skips constructors, so sdt may be null; an empty record without
		/// context is created before member setters forward to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtEntityResponse_dataItem() ;
			}
		}
		#endregion
	}
	#endregion
}
