/*
 * Exposes one application-data item of a workflow process instance to REST clients as a data
 * contract, delegating every property to the wrapped SdtWFSDTAppData_WFSDTAppDataItem. Numeric
 * fields cross the wire as text or as nullable numbers, and most text fields lose trailing spaces
 * on output. Setters write through immediately, so the wrapper holds no state of its own beyond
 * the wrapped item.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Programs;
using System.Web.SessionState;
namespace GXflow.Programs
{ 
	#region Rest interface
	[DataContract(Name = @"WFSDTAppData.WFSDTAppDataItem", Namespace = "GXflow")]
	public class SdtWFSDTAppData_WFSDTAppDataItem_RESTInterface : GxGenericCollectionItem<SdtWFSDTAppData_WFSDTAppDataItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTAppData_WFSDTAppDataItem_RESTInterface() : base()
		{	
		}

		public SdtWFSDTAppData_WFSDTAppDataItem_RESTInterface( SdtWFSDTAppData_WFSDTAppDataItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="ProcessInstanceId", Order=0)]
		public  string gxTpr_Processinstanceid
		{
			get { 
				// Same text form as other numeric ids here but in a 10-character field: 7 becomes
				// "7" once the left padding is trimmed.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Processinstanceid), 10, 0));
			}

			set { 
				// Parses with "." as the decimal separator, and the cast to long drops any
				// fraction, so "12.9" stores 12.
				sdt.gxTpr_Processinstanceid = (long)(NumberUtil.Val( value, "."));
			}

		}
		[DataMember(Name="Name", Order=1)]
		public  string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Name);
			}

			set { 
				 sdt.gxTpr_Name = value;
			}

		}
		[DataMember(Name="Type", Order=2)]
		public  string gxTpr_Type
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Type);
			}

			set { 
				 sdt.gxTpr_Type = value;
			}

		}
		[DataMember(Name="Length", Order=3)]
		public Nullable<short> gxTpr_Length
		{
			get { 
					// Nullable only on the wire: the stored short always has a value, so clients
					// never receive null here.
					return sdt.gxTpr_Length;
				}

			set { 
					// A null sent by the client is stored as 0, the same for Dimension, IsConstant
					// and ProcessDefinitionId below.
					sdt.gxTpr_Length = (short)(value.HasValue ? value.Value : 0);
				}
		}
		[DataMember(Name="Value", Order=4)]
		public  string gxTpr_Value
		{
			get { 
				// Unlike the other text fields, Value is returned without trimming, so trailing
				// spaces reach the client.
				return sdt.gxTpr_Value;
			}

			set { 
				 sdt.gxTpr_Value = value;
			}

		}
		[DataMember(Name="Dimension", Order=5)]
		public Nullable<short> gxTpr_Dimension
		{
			get { 
					return sdt.gxTpr_Dimension;
				}

			set { 
					sdt.gxTpr_Dimension = (short)(value.HasValue ? value.Value : 0);
				}
		}
		[DataMember(Name="IsConstant", Order=6)]
		public Nullable<short> gxTpr_Isconstant
		{
			get { 
					return sdt.gxTpr_Isconstant;
				}

			set { 
					sdt.gxTpr_Isconstant = (short)(value.HasValue ? value.Value : 0);
				}
		}
		[DataMember(Name="ConstantValue", Order=7)]
		public  string gxTpr_Constantvalue
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Constantvalue);
			}

			set { 
				 sdt.gxTpr_Constantvalue = value;
			}

		}
		[DataMember(Name="ProcessDefinitionId", Order=8)]
		public Nullable<int> gxTpr_Processdefinitionid
		{
			get { 
					return sdt.gxTpr_Processdefinitionid;
				}

			set { 
					sdt.gxTpr_Processdefinitionid = (int)(value.HasValue ? value.Value : 0);
				}
		}
		#endregion

		public SdtWFSDTAppData_WFSDTAppDataItem sdt
		{
			get { 
				return (SdtWFSDTAppData_WFSDTAppDataItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the members are read, because deserialization skips the constructor and the
		/// setters need a wrapped item to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTAppData_WFSDTAppDataItem() ;
			}
		}
	}
	#endregion
}
