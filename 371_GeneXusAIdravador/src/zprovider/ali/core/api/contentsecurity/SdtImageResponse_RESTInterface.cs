/*
 * Exposes an SdtImageResponse to data-contract JSON. Each member forwards its get and set to the
 * wrapped instance held by the base item, and the DataMember orders fix the key order from data
 * through HostId. During deserialization, checkSdt supplies an instance before any member is set.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.Services;
using GeneXus;
using GeneXus.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Xml;
using GeneXus.Web.Security;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity
{
	[DataContract(Name = @"ImageResponse", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtImageResponse_RESTInterface : GxGenericCollectionItem<SdtImageResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtImageResponse_RESTInterface() : base()
		{	
		}

		public SdtImageResponse_RESTInterface( SdtImageResponse psdt ) : base(psdt)
		{	
		}

		#region Json
		/// <summary>
		/// Yields null when the wrapped list is null or empty, and EmitDefaultValue=false then
		/// drops the data key. The setter loads the incoming items into the wrapped list, which the
		/// gxTpr_Data getter creates if needed.
		/// </summary>
		[DataMember(Name="data", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtImageResponse_dataItem_RESTInterface> gxTpr_Data
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Data_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtImageResponse_dataItem_RESTInterface>( sdt.gxTpr_Data) ; 
				else
					return null;
			}
			set {
				value.LoadCollection( sdt.gxTpr_Data);
			}
		}

		[DataMember(Name="Code", Order=1)]
		public  string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;

			}
			set { 
				 sdt.gxTpr_Code = value;
			}
		}

		[DataMember(Name="Message", Order=2)]
		public  string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message;

			}
			set { 
				 sdt.gxTpr_Message = value;
			}
		}

		[DataMember(Name="msg", Order=3)]
		public  string gxTpr_Msg
		{
			get { 
				return sdt.gxTpr_Msg;

			}
			set { 
				 sdt.gxTpr_Msg = value;
			}
		}

		[DataMember(Name="Recommend", Order=4)]
		public  string gxTpr_Recommend
		{
			get { 
				return sdt.gxTpr_Recommend;

			}
			set { 
				 sdt.gxTpr_Recommend = value;
			}
		}

		[DataMember(Name="RequestId", Order=5)]
		public  string gxTpr_Requestid
		{
			get { 
				return sdt.gxTpr_Requestid;

			}
			set { 
				 sdt.gxTpr_Requestid = value;
			}
		}

		[DataMember(Name="HostId", Order=6)]
		public  string gxTpr_Hostid
		{
			get { 
				return sdt.gxTpr_Hostid;

			}
			set { 
				 sdt.gxTpr_Hostid = value;
			}
		}


		#endregion

		/// <summary>
		/// Casts the base Sdt, so it is null until a constructor or checkSdt assigns one.
		/// </summary>
		public SdtImageResponse sdt
		{
			get { 
				return (SdtImageResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data contract serializer does not run constructors, so without this step the
		/// forwarding setters would act on a null sdt. The instance created here has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtImageResponse() ;
			}
		}
	}
}
