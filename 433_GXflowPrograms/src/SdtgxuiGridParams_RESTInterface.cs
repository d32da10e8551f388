/*
 * Exposes SdtgxuiGridParams to DataContract serialization as "gxuiGridParams" in the GXflow
 * namespace. The numeric start and limit travel as text. Sort, dir, query and node are
 * right-trimmed strings. Filters are a collection of SdtgxuiFilter_RESTInterface wrappers.
 */
using System;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs
{
	[DataContract(Name = @"gxuiGridParams", Namespace = "GXflow")]
	public class SdtgxuiGridParams_RESTInterface : GxGenericCollectionItem<SdtgxuiGridParams>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtgxuiGridParams_RESTInterface() : base()
		{	
		}

		public SdtgxuiGridParams_RESTInterface(SdtgxuiGridParams psdt ) : base(psdt)
		{	
		}


		#region Properties		
		[DataMember(Name=@"start", Order=0)]
		public  String gxTpr_Start
		{
			get { 
				// Str formats the number at length 10 with no decimals, and LTrim strips the
				// leading padding, so a start of 25 is sent as "25".
				return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Start), 10, 0));
			}

			set { 
				// Parses the text with "." as the decimal separator. The cast to long drops any
				// fraction, so "12.9" stores 12.
				sdt.gxTpr_Start = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name=@"limit", Order=1)]
		public  String gxTpr_Limit
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Limit), 10, 0));
			}

			set { 
				sdt.gxTpr_Limit = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name=@"sort", Order=2)]
		public  String gxTpr_Sort
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Sort);
			}

			set { 
				 sdt.gxTpr_Sort = value;
			}
		}

		[DataMember(Name=@"dir", Order=3)]
		public  String gxTpr_Dir
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dir);
			}

			set { 
				 sdt.gxTpr_Dir = value;
			}
		}

		[DataMember(Name=@"query", Order=4)]
		public  String gxTpr_Query
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Query);
			}

			set { 
				 sdt.gxTpr_Query = value;
			}
		}

		[DataMember(Name=@"node", Order=5)]
		public  String gxTpr_Node
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Node);
			}

			set { 
				 sdt.gxTpr_Node = value;
			}
		}

		[DataMember(Name=@"filters", Order=6)]
		public GxGenericCollection<SdtgxuiFilter_RESTInterface> gxTpr_Filters
		{
			get { 
				// Every get builds a new wrapper collection over the model's filters. The setter
				// hands the model's own collection to LoadCollection instead of replacing it.
				return new GxGenericCollection<SdtgxuiFilter_RESTInterface>(sdt.gxTpr_Filters);
			}

			set { 
				value.LoadCollection(sdt.gxTpr_Filters);
			}
		}


		#endregion

		#region Original Properties

		public SdtgxuiGridParams sdt
		{
			get { 
				return (SdtgxuiGridParams)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are set during DataContract deserialization, which bypasses
		/// constructors. It creates the wrapped SdtgxuiGridParams so the setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtgxuiGridParams() ;
			}
		}
		#endregion
	}
}
