/*
 * Wraps one process-data item so it can travel as a REST data contract, with each field exposed as
 * a DataMember in a fixed order. Every property reads and writes through sdt, which casts the base
 * class's Sdt to the item type, so the wrapper keeps no data of its own. The properties convert
 * between wire text and the item's typed values: ids become number strings, timestamps go through
 * DateTimeUtil, and absent nullable numbers become 0. The OnDeserializing hook makes sure an item
 * exists before any setter runs.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Programs;
using System.ServiceModel.Channels;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Storage;
namespace GXflow.Programs
{
	[DataContractAttribute(Name="WFProcessData.Item", Namespace="GXflow")]
	public class SdtWFProcessData_Item_RESTInterface : GxGenericCollectionItem<SdtWFProcessData_Item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFProcessData_Item_RESTInterface( ) : base()
		{		
		}

		public SdtWFProcessData_Item_RESTInterface( SdtWFProcessData_Item psdt ) : base(psdt)
		{		
		}

		#region Rest interface
		[DataMember( Name="id" , Order=0)]
		public  string gxTpr_Id 
		{
			get { 
					// The id is formatted as a 10-wide, zero-decimal number string and then
					// left-trimmed to drop the padding, so 42 is sent as "42".
					return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 10, 0));
				}
			set { 
					// The text is parsed with "." as the decimal separator and cast to long, which
					// truncates toward zero: "7.9" is stored as 7.
					sdt.gxTpr_Id = (long)(NumberUtil.Val( value, "."));
				}
		}

		[DataMember( Name="priority" , Order=1)]
		public Nullable<short> gxTpr_Priority
		{
			get { 
					return (sdt.gxTpr_Priority);
				}
			set { 
					// A missing priority is stored as 0, so after a round trip it cannot be told
					// apart from an explicit 0.
					sdt.gxTpr_Priority = (short)(value.HasValue ? value.Value : 0);
				}
		}

		[DataMember( Name="subject" , Order=2)]
		public  string gxTpr_Subject 
		{
			get { 
					// Trailing blanks are removed on output only; the setter stores the incoming
					// text unchanged.
					return StringUtil.RTrim( sdt.gxTpr_Subject);
				}
			set { 
					sdt.gxTpr_Subject = value;
				}
		}

		[DataMember( Name="process" , Order=3)]
		public  string gxTpr_Process 
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Process);
				}
			set { 
					sdt.gxTpr_Process = value;
				}
		}

		[DataMember( Name="version" , Order=4)]
		public Nullable<int> gxTpr_Version
		{
			get { 
					return (sdt.gxTpr_Version);
				}
			set { 
					sdt.gxTpr_Version = (int)(value.HasValue ? value.Value : 0);
				}
		}

		[DataMember( Name="state" , Order=5)]
		public  string gxTpr_State 
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_State);
				}
			set { 
					sdt.gxTpr_State = value;
				}
		}

		[DataMember( Name="owner" , Order=6)]
		public  string gxTpr_Owner 
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Owner);
				}
			set { 
					sdt.gxTpr_Owner = value;
				}
		}

		[DataMember( Name="created" , Order=7)]
		public  string gxTpr_Created 
		{
			get { 
					// The timestamp is sent as text produced by TToC2 and parsed back with CToT2
					// on input.
					return DateTimeUtil.TToC2( sdt.gxTpr_Created);
				}
			set { 
					sdt.gxTpr_Created = DateTimeUtil.CToT2( value);
				}
		}

		[DataMember( Name="ended" , Order=8)]
		public  string gxTpr_Ended 
		{
			get { 
					return DateTimeUtil.TToC2( sdt.gxTpr_Ended);
				}
			set { 
					sdt.gxTpr_Ended = DateTimeUtil.CToT2( value);
				}
		}

		[DataMember( Name="duration" , Order=9)]
		public  string gxTpr_Duration 
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Duration);
				}
			set { 
					sdt.gxTpr_Duration = value;
				}
		}

		#endregion

		public SdtWFProcessData_Item sdt
		{
			get { 
				return (SdtWFProcessData_Item)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so without this hook sdt would
		/// be null when the member setters fire.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFProcessData_Item() ;
			}
		}
	}
}
