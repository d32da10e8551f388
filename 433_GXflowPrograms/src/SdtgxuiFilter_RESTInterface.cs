/*
 * Exposes an SdtgxuiFilter to DataContract serialization as "gxuiFilter" in the GXflow namespace,
 * with four string members in a fixed order: field, value, type, comparison. Getters right-trim
 * the wrapped values, and setters pass text through unchanged.
 */
using System;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs
{
	[DataContract(Name = @"gxuiFilter", Namespace = "GXflow")]
	public class SdtgxuiFilter_RESTInterface : GxGenericCollectionItem<SdtgxuiFilter>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtgxuiFilter_RESTInterface() : base()
		{	
		}

		public SdtgxuiFilter_RESTInterface(SdtgxuiFilter psdt ) : base(psdt)
		{	
		}


		#region Properties		
		[DataMember(Name=@"field", Order=0)]
		public  String gxTpr_Field
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Field);
			}

			set { 
				 sdt.gxTpr_Field = value;
			}
		}

		[DataMember(Name=@"value", Order=1)]
		public  String gxTpr_Value
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Value);
			}

			set { 
				 sdt.gxTpr_Value = value;
			}
		}

		[DataMember(Name=@"type", Order=2)]
		public  String gxTpr_Type
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Type);
			}

			set { 
				 sdt.gxTpr_Type = value;
			}
		}

		[DataMember(Name=@"comparison", Order=3)]
		public  String gxTpr_Comparison
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Comparison);
			}

			set { 
				 sdt.gxTpr_Comparison = value;
			}
		}


		#endregion

		#region Original Properties

		public SdtgxuiFilter sdt
		{
			get { 
				return (SdtgxuiFilter)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization skips constructors, so this hook creates an SdtgxuiFilter
		/// before the members are assigned. Without it, the setters would find no wrapped object.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtgxuiFilter() ;
			}
		}
		#endregion
	}
}
