/*
 * Holds one module parameter, a name string and a value string, as a serializable user type, with
 * a REST wrapper. SdtModuleParms_ModuleParm stores both, passes each property name to SetDirty on
 * write and emits both in ToJSON. SdtModuleParms_ModuleParm_RESTInterface forwards its data
 * members to the wrapped instance with trailing spaces trimmed on output. checkSdt creates the
 * instance before data-contract deserialization fills it.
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
	[XmlRoot(ElementName = "ModuleParm")]
	[XmlType(TypeName = "ModuleParm", Namespace = "Jalnora.NormeTra")]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat()]
	public class SdtModuleParms_ModuleParm : GxUserType
	{
		/// <summary>
		/// Private and static. No entries are added in this class, so JsonMap returns null for
		/// every name.
		/// </summary>
		private static Hashtable mapper;
		protected string gxTv_SdtModuleParms_ModuleParm_Name;
		protected string gxTv_SdtModuleParms_ModuleParm_Value;
		public SdtModuleParms_ModuleParm()
		{
			gxTv_SdtModuleParms_ModuleParm_Name = "";
			gxTv_SdtModuleParms_ModuleParm_Value = "";
		}

		public SdtModuleParms_ModuleParm( IGxContext context)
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
		 /// includeState has no effect. Name and Value are written on every call, including empty
		 /// strings.
		 /// </summary>
		 public override void ToJSON(bool includeState)
		 {
			AddObjectProperty("Name", gxTpr_Name, false);

			AddObjectProperty("Value", gxTpr_Value, false);



		 }

		#region Properties

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtModuleParms_ModuleParm_Name; 
			}
			set { 
				gxTv_SdtModuleParms_ModuleParm_Name = value;
				SetDirty("Name");
			}
		}



		[SoapElement(ElementName = "Value" )]
		[XmlElement(ElementName = "Value"   )]
		public string gxTpr_Value
		{
			get { 
				return gxTv_SdtModuleParms_ModuleParm_Value; 
			}
			set { 
				gxTv_SdtModuleParms_ModuleParm_Value = value;
				SetDirty("Value");
			}
		}




		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}




		#endregion

		/// <summary>
		/// The context constructor calls this to start both strings empty, matching the
		/// parameterless constructor.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtModuleParms_ModuleParm_Name = "";
			gxTv_SdtModuleParms_ModuleParm_Value = "";
			return  ;
		}
	}
	[DataContract(Name = @"ModuleParm", Namespace = "Jalnora.NormeTra")]
	public class SdtModuleParms_ModuleParm_RESTInterface : GxGenericCollectionItem<SdtModuleParms_ModuleParm>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtModuleParms_ModuleParm_RESTInterface() : base()
		{	
		}

		public SdtModuleParms_ModuleParm_RESTInterface( SdtModuleParms_ModuleParm psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Order puts Name before Value. A stored name "port  " is returned as "port", while the
		/// setter keeps input as given.
		/// </summary>
		[DataMember(Name="Name", Order=0)]
		public  string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}
			set { 
				sdt.gxTpr_Name = value;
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

		public SdtModuleParms_ModuleParm sdt
		{
			get { 
				return (SdtModuleParms_ModuleParm)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Without this, sdt would be null during data-contract deserialization, because
		/// constructors are not run and the setters forward straight to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtModuleParms_ModuleParm() ;
			}
		}
	}
}
