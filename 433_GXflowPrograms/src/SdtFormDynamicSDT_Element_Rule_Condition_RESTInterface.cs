// Written from its caller: the REST view of a rule's condition (see
// SdtFormDynamicSDT_Element_Rule_Condition.cs), through which the rule's REST view gives its
// conditions.
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace GXflow.Programs {
	[GxJsonSerialization("wrapped")]
	[DataContract(Name="FormDynamicSDT.Element.Rule.Condition", Namespace="GXflow_Stable")]
	public class SdtFormDynamicSDT_Element_Rule_Condition_RESTInterface : GxGenericCollectionItem<SdtFormDynamicSDT_Element_Rule_Condition>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFormDynamicSDT_Element_Rule_Condition_RESTInterface( ) : base()
		{	
		}

		public SdtFormDynamicSDT_Element_Rule_Condition_RESTInterface( SdtFormDynamicSDT_Element_Rule_Condition psdt ) : base(psdt)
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

		[DataMember(Name="cndElemId", Order=1)]
		public  int gxTpr_Cndelemid
		{
			get { 
					return sdt.gxTpr_Cndelemid;
			}

			set { 
					sdt.gxTpr_Cndelemid = value;
			}		
		}

		[DataMember(Name="operator", Order=2)]
		public  short gxTpr_Operator
		{
			get { 
					return sdt.gxTpr_Operator;
			}

			set { 
					sdt.gxTpr_Operator = value;
			}		
		}

		[DataMember(Name="cndValue", Order=3)]
		public  string gxTpr_Cndvalue
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Cndvalue);
			}

			set { 
					sdt.gxTpr_Cndvalue = value;
			}		
		}

		[DataMember(Name="cndEval", Order=4)]
		public  short gxTpr_Cndeval
		{
			get { 
					return sdt.gxTpr_Cndeval;
			}

			set { 
					sdt.gxTpr_Cndeval = value;
			}		
		}

		public SdtFormDynamicSDT_Element_Rule_Condition sdt
		{
			get { 
				return (SdtFormDynamicSDT_Element_Rule_Condition)Sdt;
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
				sdt = new SdtFormDynamicSDT_Element_Rule_Condition() ;
			}
		}
	}
}
