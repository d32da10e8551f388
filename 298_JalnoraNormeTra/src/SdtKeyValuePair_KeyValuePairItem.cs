/*
 * Holds a pair of strings, a key and a value, as a serializable user type, and exposes it to REST
 * through a wrapper. SdtKeyValuePair_KeyValuePairItem stores both strings, passes each property
 * write to SetDirty and writes both strings in ToJSON.
 * SdtKeyValuePair_KeyValuePairItem_RESTInterface forwards its data-contract members to the wrapped
 * instance and trims trailing spaces on output. During data-contract deserialization, checkSdt
 * creates the wrapped instance first so the forwarding setters have a target.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;

namespace Jalnora.NormeTra
{
	[XmlRoot(ElementName = "KeyValuePairItem")]
	[XmlType(TypeName = "KeyValuePairItem", Namespace = "Jalnora.NormeTra")]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat()]
	public class SdtKeyValuePair_KeyValuePairItem : GxUserType
	{
		/// <summary>
		/// Private and static, so one table serves every instance. Nothing in this class adds
		/// entries, so JsonMap returns null for every name.
		/// </summary>
		private static Hashtable mapper;
		protected string gxTv_SdtKeyValuePair_KeyValuePairItem_Key;
		protected string gxTv_SdtKeyValuePair_KeyValuePairItem_Value;
		public SdtKeyValuePair_KeyValuePairItem()
		{
			// Without a context both strings start empty, which is the same state initialize gives
			// the context constructor.
			gxTv_SdtKeyValuePair_KeyValuePairItem_Key = "";
			gxTv_SdtKeyValuePair_KeyValuePairItem_Value = "";
		}

		public SdtKeyValuePair_KeyValuePairItem( IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}

		 public override void ToJSON()
		 {
			 ToJSON(true) ;
			 return;
		 }

		 /// <summary>
		 /// includeState is not read, so Key and Value are added every time, even when empty.
		 /// </summary>
		 public override void ToJSON(bool includeState)
		 {
			AddObjectProperty("Key", gxTpr_Key, false);

			AddObjectProperty("Value", gxTpr_Value, false);



		 }

		#region Properties

		[SoapElement(ElementName = "Key" )]
		[XmlElement(ElementName = "Key"   )]
		public string gxTpr_Key
		{
			get { 
				return gxTv_SdtKeyValuePair_KeyValuePairItem_Key; 
			}
			set { 
				gxTv_SdtKeyValuePair_KeyValuePairItem_Key = value;
				SetDirty("Key");
			}
		}



		[SoapElement(ElementName = "Value" )]
		[XmlElement(ElementName = "Value"   )]
		public string gxTpr_Value
		{
			get { 
				return gxTv_SdtKeyValuePair_KeyValuePairItem_Value; 
			}
			set { 
				gxTv_SdtKeyValuePair_KeyValuePairItem_Value = value;
				SetDirty("Value");
			}
		}




		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}




		#endregion

		public void initialize()
		{
			gxTv_SdtKeyValuePair_KeyValuePairItem_Key = "";
			gxTv_SdtKeyValuePair_KeyValuePairItem_Value = "";
			return  ;
		}
	}
	[DataContract(Name = @"KeyValuePairItem", Namespace = "Jalnora.NormeTra")]
	public class SdtKeyValuePair_KeyValuePairItem_RESTInterface : GxGenericCollectionItem<SdtKeyValuePair_KeyValuePairItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtKeyValuePair_KeyValuePairItem_RESTInterface() : base()
		{	
		}

		public SdtKeyValuePair_KeyValuePairItem_RESTInterface( SdtKeyValuePair_KeyValuePairItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Order puts Key before Value in the contract. The getter trims trailing spaces, so a
		/// stored "a  " goes out as "a", while the setter stores input unchanged.
		/// </summary>
		[DataMember(Name="Key", Order=0)]
		public  string gxTpr_Key
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Key);
			}
			set { 
				sdt.gxTpr_Key = value;
			}
		}

		[DataMember(Name="Value", Order=1)]
		public  string gxTpr_Value
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Value);
			}
			set { 
				sdt.gxTpr_Value = value;
			}
		}

		#endregion

		public SdtKeyValuePair_KeyValuePairItem sdt
		{
			get { 
				return (SdtKeyValuePair_KeyValuePairItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so without this the wrapped
		/// instance would be null when the Key and Value setters forward to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtKeyValuePair_KeyValuePairItem() ;
			}
		}
	}
}
