/*
 * Exposes a WFSDTHashDoubleItem as a REST data contract. Its four string members, Key, Value1,
 * Value2 and Key2, are forwarded to the wrapped item held by the generic collection-item base.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Runtime.Serialization;
using System.Web.SessionState;

namespace GXflow.Programs {
	[DataContract(Name="WFSDTHashDoubleItem" , Namespace="GXflow")]
	public class SdtWFSDTHashDoubleItem_RESTInterface : GxGenericCollectionItem<SdtWFSDTHashDoubleItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTHashDoubleItem_RESTInterface( ) : base()
		{	
		}

		public SdtWFSDTHashDoubleItem_RESTInterface( SdtWFSDTHashDoubleItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name="Key" , Order=0 )]
		public  string gxTpr_Key
		{
			get { 
				// Getters return right-trimmed text, so a stored "ab  " is sent as "ab". Setters
				// store their input unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Key);

			}
			set { 
				sdt.gxTpr_Key = value;
			}
		}

		[DataMember( Name="Value1" , Order=1 )]
		public  string gxTpr_Value1
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Value1);

			}
			set { 
				sdt.gxTpr_Value1 = value;
			}
		}

		[DataMember( Name="Value2" , Order=2 )]
		public  string gxTpr_Value2
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Value2);

			}
			set { 
				sdt.gxTpr_Value2 = value;
			}
		}

		[DataMember( Name="Key2" , Order=3 )]
		public  string gxTpr_Key2
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Key2);

			}
			set { 
				sdt.gxTpr_Key2 = value;
			}
		}

		#endregion

		public SdtWFSDTHashDoubleItem sdt
		{
			get { 
				return (SdtWFSDTHashDoubleItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data contract serializer does not run constructors, so this creates the wrapped item
		/// before any member setter writes into it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTHashDoubleItem() ;
			}
		}
	}
}
