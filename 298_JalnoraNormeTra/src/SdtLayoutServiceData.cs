/*
 * Carries a numeric Action and a Region string as a serializable user type with a REST wrapper.
 * SdtLayoutServiceData stores both, passes each property name to SetDirty on write and emits both
 * in ToJSON. SdtLayoutServiceData_RESTInterface forwards its data members to the wrapped instance.
 * Its checkSdt creates that instance before data-contract deserialization fills it.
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
	[XmlRoot(ElementName = "LayoutServiceData")]
	[XmlType(TypeName = "LayoutServiceData", Namespace = "Jalnora.NormeTra")]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat()]
	public class SdtLayoutServiceData : GxUserType
	{
		private static Hashtable mapper;
		/// <summary>
		/// A short that is never set explicitly, so both constructors leave Action at 0. Only
		/// Region is initialised.
		/// </summary>
		protected short gxTv_SdtLayoutServiceData_Action;
		protected string gxTv_SdtLayoutServiceData_Region;
		public SdtLayoutServiceData()
		{
			gxTv_SdtLayoutServiceData_Region = "";
		}

		public SdtLayoutServiceData( IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The table is private and never filled in this class, so every lookup returns null.
		/// </summary>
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
		 /// includeState is ignored. Action is always written as a number, even when it is 0, and
		 /// Region is written even when empty.
		 /// </summary>
		 public override void ToJSON(bool includeState)
		 {
			AddObjectProperty("Action", gxTpr_Action, false);

			AddObjectProperty("Region", gxTpr_Region, false);



		 }

		#region Properties

		[SoapElement(ElementName = "Action" )]
		[XmlElement(ElementName = "Action"   )]
		public short gxTpr_Action
		{
			get { 
				return gxTv_SdtLayoutServiceData_Action; 
			}
			set { 
				gxTv_SdtLayoutServiceData_Action = value;
				SetDirty("Action");
			}
		}



		[SoapElement(ElementName = "Region" )]
		[XmlElement(ElementName = "Region"   )]
		public string gxTpr_Region
		{
			get { 
				return gxTv_SdtLayoutServiceData_Region; 
			}
			set { 
				gxTv_SdtLayoutServiceData_Region = value;
				SetDirty("Region");
			}
		}




		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}




		#endregion

		public void initialize()
		{
			gxTv_SdtLayoutServiceData_Region = "";
			return  ;
		}
	}
	[DataContract(Name = @"LayoutServiceData", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtLayoutServiceData_RESTInterface : GxGenericCollectionItem<SdtLayoutServiceData>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtLayoutServiceData_RESTInterface() : base()
		{	
		}

		public SdtLayoutServiceData_RESTInterface( SdtLayoutServiceData psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="Action", Order=0)]
		public  short gxTpr_Action
		{
			// Action passes through unchanged in both directions. Region's getter trims trailing
			// spaces, so "top  " is returned as "top".
			get { 
				return sdt.gxTpr_Action;
			}
			set { 
				sdt.gxTpr_Action = value;
			}
		}

		[DataMember(Name="Region", Order=1)]
		public  string gxTpr_Region
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Region);
			}
			set { 
				sdt.gxTpr_Region = value;
			}
		}

		#endregion

		public SdtLayoutServiceData sdt
		{
			get { 
				return (SdtLayoutServiceData)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization skips constructors, which would leave sdt null for the
		/// forwarding setters; this supplies an empty instance first.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtLayoutServiceData() ;
			}
		}
	}
}
