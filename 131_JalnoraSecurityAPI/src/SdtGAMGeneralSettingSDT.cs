/*
 * Holds general GAM settings: a short tracing flag and a collection of PropertySDT items, with
 * XML, SOAP and JSON serialization plus a REST wrapper. The property collection is created on
 * first read, using the object's context and the item type name "PropertySDT". The REST wrapper
 * exposes that collection as a collection of PropertySDT REST wrappers: it builds a new one on
 * each read and loads incoming items into the existing one on write.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;

namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName=@"GAMGeneralSettingSDT")]
	[XmlType(TypeName =  @"GAMGeneralSettingSDT" , Namespace = @"jalnora.security" )]
	[Serializable]
	public partial class SdtGAMGeneralSettingSDT : GxUserType
	{
		private static Hashtable mapper;
		protected short gxTv_SdtGAMGeneralSettingSDT_Enabletracing;

		/// <summary>
		/// Null until first read. It is created with this object's context, which the parameterless
		/// constructor leaves unset.
		/// </summary>
		protected GXBaseCollection<SdtPropertySDT> gxTv_SdtGAMGeneralSettingSDT_Properties = null;

		/// <summary>
		/// Does not call initialize. Enabletracing keeps its default of 0 and Properties stays
		/// null.
		/// </summary>
		public SdtGAMGeneralSettingSDT()
		{
		}

		public SdtGAMGeneralSettingSDT(IGxContext context)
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
			return (String)mapper[value]; ;
		}

		 override public void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		 override public void ToJSON(bool includeState)
		{
			AddObjectProperty("EnableTracing", gxTpr_Enabletracing, false);


			// Uses the raw field, so Properties goes out as null if it was never read.
			AddObjectProperty("Properties", gxTv_SdtGAMGeneralSettingSDT_Properties, false);
			return;
		}



		[SoapElement(ElementName="EnableTracing")]
		[XmlElement(ElementName="EnableTracing")]
		public short gxTpr_Enabletracing
		{
			get {
				return gxTv_SdtGAMGeneralSettingSDT_Enabletracing; 
			}
			set {
				gxTv_SdtGAMGeneralSettingSDT_Enabletracing = value;
				SetDirty("Enabletracing");
			}
		}







		/// <summary>
		/// XML view that writes each item as an Item element. The setter assigns value as is, null
		/// included, without calling SetDirty.
		/// </summary>
		[XmlArray(ElementName="Properties")]
		[XmlArrayItemAttribute(ElementName="Item" , IsNullable=false)]
		[SoapElement(ElementName="Properties")]
		public GXBaseCollection<SdtPropertySDT> gxTpr_Properties_GXBaseCollection
		{
			get {
				if (gxTv_SdtGAMGeneralSettingSDT_Properties == null)
				{
					gxTv_SdtGAMGeneralSettingSDT_Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "");
				}
				return gxTv_SdtGAMGeneralSettingSDT_Properties; 
			}
			set {
				if (gxTv_SdtGAMGeneralSettingSDT_Properties == null)
				{
					gxTv_SdtGAMGeneralSettingSDT_Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "");
				}
				gxTv_SdtGAMGeneralSettingSDT_Properties = value;
			}
		}


		[XmlIgnore]
		[SoapIgnore]
		
		public GXBaseCollection<SdtPropertySDT> gxTpr_Properties
		{
			get {
				if (gxTv_SdtGAMGeneralSettingSDT_Properties == null)
				{
					gxTv_SdtGAMGeneralSettingSDT_Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "");
				}
				return gxTv_SdtGAMGeneralSettingSDT_Properties; 
			}
			set {
				gxTv_SdtGAMGeneralSettingSDT_Properties = value;
				SetDirty("Properties");
			}
		}








		public void gxTv_SdtGAMGeneralSettingSDT_Properties_SetNull()
		{
			gxTv_SdtGAMGeneralSettingSDT_Properties = null;
		}

		/// <summary>
		/// Checks the field without creating it, so unset properties can be told apart from an
		/// empty collection.
		/// </summary>
		public bool gxTv_SdtGAMGeneralSettingSDT_Properties_IsNull()
		{
			if (gxTv_SdtGAMGeneralSettingSDT_Properties == null)
			{
				return true;
			}
			return false;
		}







		/// <summary>
		/// Nothing here needs resetting: the short flag already defaults to 0 and the collection is
		/// created lazily.
		/// </summary>
		public  void initialize( )
		{
			return  ;
		}



	}
	#region Rest interface
	[DataContract(Name = @"GAMGeneralSettingSDT", Namespace = @"jalnora.security")]
	public class SdtGAMGeneralSettingSDT_RESTInterface : GxGenericCollectionItem<SdtGAMGeneralSettingSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGAMGeneralSettingSDT_RESTInterface() : base()
		{	
		}

		public SdtGAMGeneralSettingSDT_RESTInterface( SdtGAMGeneralSettingSDT psdt ) : base(psdt)
		{	
		}
		/// <summary>
		/// A null flag from the request is stored as 0.
		/// </summary>
		[DataMember(Name="EnableTracing", Order=0)]
		public  Nullable<short> gxTpr_Enabletracing
		{
			get { 
				return sdt.gxTpr_Enabletracing;
			}
			set { 
				 sdt.gxTpr_Enabletracing =(short)(value.GetValueOrDefault());
			}
		}

		[DataMember(Name="Properties", Order=1)]
		public GxGenericCollection<SdtPropertySDT_RESTInterface> gxTpr_Properties
		{
			get { 

				// Each read wraps the SDT's collection in a new generic collection of REST items,
				// creating the underlying collection if it was absent.
				return new GxGenericCollection<SdtPropertySDT_RESTInterface>(sdt.gxTpr_Properties);
			}
			set { 
					// Hands the SDT's collection to value.LoadCollection rather than assigning a
					// new one, so the SDT keeps the same collection instance. value must not be
					// null.
					value.LoadCollection(sdt.gxTpr_Properties);
			}
		}
		#region Sdt
		public SdtGAMGeneralSettingSDT sdt
		{
			get { 
				return (SdtGAMGeneralSettingSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Supplies a wrapped instance before members are set, because DataContract deserialization
		/// skips constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAMGeneralSettingSDT() ;
			}
		}
		#endregion
	}
	#endregion
}
