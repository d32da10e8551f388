// Written from its caller: the REST view of a form field's rule, which no part holds. The field's
// REST view (SdtFormDynamicSDT_Element_RESTInterface in GXflow.Programs.Common.12.cs) gives its
// rules through it; its members are the rule's id, function and conditions, as the value's REST
// view beside it gives the value's.
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace GXflow.Programs {
	[GxJsonSerialization("wrapped")]
	[DataContract(Name="FormDynamicSDT.Element.Rule", Namespace="GXflow_Stable")]
	public class SdtFormDynamicSDT_Element_Rule_RESTInterface : GxGenericCollectionItem<SdtFormDynamicSDT_Element_Rule>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFormDynamicSDT_Element_Rule_RESTInterface( ) : base()
		{	
		}

		public SdtFormDynamicSDT_Element_Rule_RESTInterface( SdtFormDynamicSDT_Element_Rule psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="id", Order=0)]
		public  int gxTpr_Id
		{
			get { 
					return sdt.gxTpr_Id;
			}

			set { 
					sdt.gxTpr_Id = value;
			}		
		}

		[DataMember(Name="function", Order=1)]
		public  string gxTpr_Function
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Function);
			}

			set { 
					sdt.gxTpr_Function = value;
			}		
		}

		[DataMember(Name="Conditions", Order=2, EmitDefaultValue=false)]
		public  GxGenericCollection<SdtFormDynamicSDT_Element_Rule_Condition_RESTInterface> gxTpr_Conditions
		{
			get { 
					if (sdt.ShouldSerializegxTpr_Conditions_GxSimpleCollection_Json())
						return new GxGenericCollection<SdtFormDynamicSDT_Element_Rule_Condition_RESTInterface>(sdt.gxTpr_Conditions);
					else
						return null;
			}

			set { 
					value.LoadCollection(sdt.gxTpr_Conditions);
			}		
		}

		public SdtFormDynamicSDT_Element_Rule sdt
		{
			get { 
				return (SdtFormDynamicSDT_Element_Rule)Sdt;
			}

			set { 
				Sdt = value;
			}		
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFormDynamicSDT_Element_Rule() ;
			}
		}
	}
}
