/*
 * Holds one keyword entry (a name, a short numeric type and a key string) as an XML/SOAP type and
 * a JSON object, with each setter reporting its property name to SetDirty. The REST wrapper passes
 * Type through as a number, right-trims the two strings, and creates an empty record before
 * deserialization when none is attached.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// SEKeywordsItem
	/// </summary>
	[XmlRoot(ElementName="SEKeywordsItem")]
	[XmlType(TypeName="SEKeywordsItem" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSEKeywords_SEKeywordsItem : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_SdtSEKeywords_SEKeywordsItem_Name ;
		/// <summary>
		/// Defaults to 0; neither constructor nor initialize assigns it.
		/// </summary>
		protected short gxTv_SdtSEKeywords_SEKeywordsItem_Type ;
		protected string gxTv_SdtSEKeywords_SEKeywordsItem_Keystring ;

		public SdtSEKeywords_SEKeywordsItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtSEKeywords_SEKeywordsItem_Name = "";
			gxTv_SdtSEKeywords_SEKeywordsItem_Keystring = "";
		}

		public SdtSEKeywords_SEKeywordsItem( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// The shared table starts empty and nothing here fills it, so every lookup returns null.
		/// </summary>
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
		}
		/// <summary>
		/// Always writes all three members in this order, including empty strings and a zero Type;
		/// includeState is not read.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTpr_Name, false);


			AddObjectProperty("Type", gxTpr_Type, false);


			AddObjectProperty("KeyString", gxTpr_Keystring, false);
			return;
		}
		#endregion
		#region Properties


		[XmlElement(ElementName="Name")]
		[SoapElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtSEKeywords_SEKeywordsItem_Name ;
			}
			set { 
				gxTv_SdtSEKeywords_SEKeywordsItem_Name = value;
				SetDirty("Name");
			}
		}

		[XmlElement(ElementName="Type")]
		[SoapElement(ElementName="Type")]
		public short gxTpr_Type
		{
			get { 
				return gxTv_SdtSEKeywords_SEKeywordsItem_Type ;
			}
			set { 
				gxTv_SdtSEKeywords_SEKeywordsItem_Type = value;
				SetDirty("Type");
			}
		}

		[XmlElement(ElementName="KeyString")]
		[SoapElement(ElementName="KeyString")]
		public string gxTpr_Keystring
		{
			get { 
				return gxTv_SdtSEKeywords_SEKeywordsItem_Keystring ;
			}
			set { 
				gxTv_SdtSEKeywords_SEKeywordsItem_Keystring = value;
				SetDirty("Keystring");
			}
		}


		#endregion
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Empties the two strings; Type keeps its current value.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSEKeywords_SEKeywordsItem_Name = "";
			gxTv_SdtSEKeywords_SEKeywordsItem_Keystring = "";
			return  ;
		}



	}
	/// <summary>
	/// Unlike the other REST wrappers in these files, this class carries no GxUnWrappedJson
	/// attribute.
	/// </summary>
	[DataContract(Name = @"SEKeywordsItem", Namespace = "Jalnora.NormeTra")]
	public class SdtSEKeywords_SEKeywordsItem_RESTInterface : GxGenericCollectionItem<SdtSEKeywords_SEKeywordsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSEKeywords_SEKeywordsItem_RESTInterface() : base()
		{	
		}

		public SdtSEKeywords_SEKeywordsItem_RESTInterface( SdtSEKeywords_SEKeywordsItem psdt ) : base(psdt)
		{	
		}

		[DataMember( Name = "Name", Order = 0 )]
		public string gxTpr_Name
		{
			get { 

				return StringUtil.RTrim( sdt.gxTpr_Name);
			}

			set { 
				sdt.gxTpr_Name = value;
			}
		
		}

		[DataMember( Name = "Type", Order = 1 )]
		public short gxTpr_Type
		{
			// Type is exchanged as a number with no text conversion, unlike the user record's Id.
			get { 

				return sdt.gxTpr_Type;
			}

			set { 
				sdt.gxTpr_Type = value;
			}
		
		}

		[DataMember( Name = "KeyString", Order = 2 )]
		public string gxTpr_Keystring
		{
			get { 

				return StringUtil.RTrim( sdt.gxTpr_Keystring);
			}

			set { 
				sdt.gxTpr_Keystring = value;
			}
		
		}
	
		public SdtSEKeywords_SEKeywordsItem sdt
		{
			get { 
				return (SdtSEKeywords_SEKeywordsItem)Sdt;
			}

			set { 
				Sdt = value;
			}
		
		}

		/// <summary>
		/// Creates a record before DataContract deserialization, which runs no constructor, so the
		/// setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSEKeywords_SEKeywordsItem() ;
			}
		}
	}
}
