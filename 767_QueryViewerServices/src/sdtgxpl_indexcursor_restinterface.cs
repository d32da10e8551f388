/*
 * Adapts an Sdtgxpl_IndexCursor for data-contract JSON by exposing its three long members as
 * strings, in fixed order. Every property forwards to the wrapped object held by the base class
 * and converts between number and text in each direction.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using System.Web.SessionState;

namespace QueryViewer.Services
{
	[DataContract(Name = @"gxpl_IndexCursor", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_IndexCursor_RESTInterface : GxGenericCollectionItem<Sdtgxpl_IndexCursor>, IRequiresSessionState
	{
		public Sdtgxpl_IndexCursor_RESTInterface() : base()
		{
		}

		public Sdtgxpl_IndexCursor_RESTInterface(Sdtgxpl_IndexCursor psdt) : base(psdt)
		{	
		}

		[DataMember(Name="IndexEntryIndex", Order=0)]
		public string gxTpr_Indexentryindex
		{
			get { 
				// Str formats the value 12 wide with no decimals, and LTrim strips the left
				// padding, so 42 is sent as "42".
				return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Indexentryindex), 12, 0));
			}
			set { 
				 // Val parses the text with "." as the decimal separator, and the cast to long
				 // drops any fraction.
				 sdt.gxTpr_Indexentryindex = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="RowNumberIndex", Order=1)]
		public string gxTpr_Rownumberindex
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Rownumberindex), 12, 0));
			}
			set { 
				 sdt.gxTpr_Rownumberindex = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="CurrentRowValue", Order=2)]
		public string gxTpr_Currentrowvalue
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Currentrowvalue), 12, 0));
			}
			set { 
				 sdt.gxTpr_Currentrowvalue = (long)(NumberUtil.Val( value, "."));
			}
		}

		public Sdtgxpl_IndexCursor sdt
		{
			get { 
				return (Sdtgxpl_IndexCursor)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Runs before any member is assigned, so the setters above have a wrapped object to write
		/// into when none was supplied.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_IndexCursor() ;
			}
		}
	}
}
