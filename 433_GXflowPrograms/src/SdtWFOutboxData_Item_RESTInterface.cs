/*
 * Wraps an SdtWFOutboxData_Item for data-contract serialization. It exposes the item's id,
 * subject, task, state, created and ended values as strings, with fixed wire names and order. Each
 * property reads from and writes to the wrapped item held by the base class, converting numbers
 * and date-times to and from text.
 */
using System.Runtime.Serialization;
using System.Web.Services;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Http;
namespace GXflow.Programs
{
	[DataContract(Name = @"WFOutboxData.Item", Namespace = "GXflow")]
	public class SdtWFOutboxData_Item_RESTInterface : GxGenericCollectionItem<SdtWFOutboxData_Item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFOutboxData_Item_RESTInterface( ) : base()
		{	
		}

		public SdtWFOutboxData_Item_RESTInterface( SdtWFOutboxData_Item psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				// Str formats the id to 10 digits with no decimals, padding on the left, and LTrim
				// removes that padding; for example, 42 becomes "42" rather than "        42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 10, 0));

			}
			set { 
				 // The text is parsed with "." as the decimal separator and then cast to long, so
				 // any fractional part is dropped.
				 sdt.gxTpr_Id = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="subject", Order=1)]
		public  string gxTpr_Subject
		{
			get { 
				// Trailing blanks are trimmed on output only; the setter below stores the incoming
				// text as it is.
				return StringUtil.RTrim( sdt.gxTpr_Subject);

			}
			set { 
				sdt.gxTpr_Subject = (string)(value);
			}
		}

		[DataMember(Name="task", Order=2)]
		public  string gxTpr_Task
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Task);

			}
			set { 
				sdt.gxTpr_Task = (string)(value);
			}
		}

		[DataMember(Name="state", Order=3)]
		public  string gxTpr_State
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_State);

			}
			set { 
				sdt.gxTpr_State = (string)(value);
			}
		}

		[DataMember(Name="created", Order=4)]
		public  string gxTpr_Created
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Created);

			}
			set { 
				sdt.gxTpr_Created = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name="ended", Order=5)]
		public  string gxTpr_Ended
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Ended);

			}
			set { 
				sdt.gxTpr_Ended = DateTimeUtil.CToT2( value);
			}
		}

		#endregion

		#region Rest Service Information
		public SdtWFOutboxData_Item sdt
		{
			get { 
				
				return (SdtWFOutboxData_Item)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// This runs before the deserializer assigns members, so the setters above always have a
		/// wrapped item to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFOutboxData_Item() ;
			}
		}

	

		#endregion
	}
}
