/*
 * Exposes an event record to data-contract serialization by wrapping an instance held in the
 * GxGenericCollectionItem base. Each data member forwards to the matching property of the wrapped
 * object. Conversion happens in the accessors: Id travels as text, TimeStamp is converted through
 * DateTimeUtil in both directions, text members lose trailing blanks when read, and null numbers
 * are stored as zero. checkSdt supplies an empty wrapped object before members are assigned during
 * deserialization.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
	/// <summary>
	/// RESTful Interface for SdtWFSDTEvents_WFSDTEvent
	/// </summary>
	[DataContract(Name = @"WFSDTEvents.WFSDTEvent", Namespace = "GXflow")]
	public class SdtWFSDTEvents_WFSDTEvent_RESTInterface : GxGenericCollectionItem<SdtWFSDTEvents_WFSDTEvent>, System.Web.SessionState.IRequiresSessionState
	{	
		/// <summary>
		/// Initializes a new instance of the <see cref="SdtWFSDTEvents_WFSDTEvent_RESTInterface"/> class
		/// </summary>
		public SdtWFSDTEvents_WFSDTEvent_RESTInterface() : base()
		{	
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SdtWFSDTEvents_WFSDTEvent_RESTInterface"/> class
		/// </summary>
		/// <param name="psdt"></param>
		public SdtWFSDTEvents_WFSDTEvent_RESTInterface( SdtWFSDTEvents_WFSDTEvent psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Id is sent as text rather than a number. The getter formats with width 10 and no
		/// decimals and then left-trims, so 42 comes out as "42". The setter parses with "." as the
		/// decimal separator and narrows to long.
		/// </summary>
		[DataMember(Name = @"Id", Order = 0)]
		public  string gxTpr_Id
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 10, 0));
			}
			set { 
				sdt.gxTpr_Id = (long)(NumberUtil.Val( value, "."));
			}
		}
	

		/// <summary>
		/// The getter never yields null. A null from the payload is stored as 0 in the wrapped
		/// object.
		/// </summary>
		[DataMember(Name = @"Type", Order = 1)]
		public  Nullable<short> gxTpr_Type
		{
			get { 
				return sdt.gxTpr_Type;

			}
			set { 
				sdt.gxTpr_Type = (short)(value.GetValueOrDefault(0));
			}
		}
	

		/// <summary>
		/// Trailing blanks are dropped when read, and the incoming text is stored as given.
		/// </summary>
		[DataMember(Name = @"TypeDsc", Order = 2 )]
		public  string gxTpr_Typedsc
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Typedsc);
			}
			set { 
				sdt.gxTpr_Typedsc = value;
			}
		}
	

		[DataMember(Name = @"Source", Order = 3 )]
		public  string gxTpr_Source
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Source);
			}
			set { 
				sdt.gxTpr_Source = value;
			}
		}
	

		[DataMember(Name = @"Target", Order = 4)]
		public  Nullable<short> gxTpr_Target
		{
			get { 
				return sdt.gxTpr_Target;

			}
			set { 
				sdt.gxTpr_Target = (short)(value.GetValueOrDefault(0));
			}
		}
	

		[DataMember(Name = @"TargetDsc", Order = 5 )]
		public  string gxTpr_Targetdsc
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Targetdsc);
			}
			set { 
				sdt.gxTpr_Targetdsc = value;
			}
		}
	

		[DataMember(Name = @"Arg", Order = 6 )]
		public  string gxTpr_Arg
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Arg);
			}
			set { 
				sdt.gxTpr_Arg = value;
			}
		}
	

		[DataMember(Name = @"User", Order = 7 )]
		public  string gxTpr_User
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_User);
			}
			set { 
				sdt.gxTpr_User = value;
			}
		}
	

		[DataMember(Name = @"UserName", Order = 8 )]
		public  string gxTpr_Username
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Username);
			}
			set { 
				sdt.gxTpr_Username = value;
			}
		}


		/// <summary>
		/// The timestamp travels as text, formatted by TToC2 on the way out and parsed by CToT2 on
		/// the way in. Any format change must keep these two calls in step.
		/// </summary>
		[DataMember(Name = @"TimeStamp", Order = 9 )]
		public  string gxTpr_Timestamp
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Timestamp);
			}
			set { 
				sdt.gxTpr_Timestamp = DateTimeUtil.CToT2( value);
			}
		}
	

		[DataMember(Name = @"Description", Order = 10 )]
		public  string gxTpr_Description
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Description);
			}
			set { 
				sdt.gxTpr_Description = value;
			}
		}
	

		[DataMember(Name = @"OldState", Order = 11 )]
		public  string gxTpr_Oldstate
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Oldstate);
			}
			set { 
				sdt.gxTpr_Oldstate = value;
			}
		}
	

		[DataMember(Name = @"NewState", Order = 12 )]
		public  string gxTpr_Newstate
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Newstate);
			}
			set { 
				sdt.gxTpr_Newstate = value;
			}
		}
	

		[DataMember(Name = @"Data", Order = 13 )]
		public  string gxTpr_Data
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Data);
			}
			set { 
				sdt.gxTpr_Data = value;
			}
		}
	

		[DataMember(Name = @"OldValue", Order = 14 )]
		public  string gxTpr_Oldvalue
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Oldvalue);
			}
			set { 
				sdt.gxTpr_Oldvalue = value;
			}
		}
	

		[DataMember(Name = @"NewValue", Order = 15 )]
		public  string gxTpr_Newvalue
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Newvalue);
			}
			set { 
				sdt.gxTpr_Newvalue = value;
			}
		}
	

		/// <summary>
		/// Both priority members, like the other numeric ones, map null to 0 on write.
		/// </summary>
		[DataMember(Name = @"OldPriority", Order = 16)]
		public  Nullable<short> gxTpr_Oldpriority
		{
			get { 
				return sdt.gxTpr_Oldpriority;

			}
			set { 
				sdt.gxTpr_Oldpriority = (short)(value.GetValueOrDefault(0));
			}
		}
	

		[DataMember(Name = @"NewPriority", Order = 17)]
		public  Nullable<short> gxTpr_Newpriority
		{
			get { 
				return sdt.gxTpr_Newpriority;

			}
			set { 
				sdt.gxTpr_Newpriority = (short)(value.GetValueOrDefault(0));
			}
		}
	

		[DataMember(Name = @"AssignmentType", Order = 18)]
		public  Nullable<short> gxTpr_Assignmenttype
		{
			get { 
				return sdt.gxTpr_Assignmenttype;

			}
			set { 
				sdt.gxTpr_Assignmenttype = (short)(value.GetValueOrDefault(0));
			}
		}
	

		/// <summary>
		/// Both assigned-entity members trim trailing blanks only when read.
		/// </summary>
		[DataMember(Name = @"OldAssignedEntity", Order = 19 )]
		public  string gxTpr_Oldassignedentity
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Oldassignedentity);
			}
			set { 
				sdt.gxTpr_Oldassignedentity = value;
			}
		}
	

		[DataMember(Name = @"NewAssignedEntity", Order = 20 )]
		public  string gxTpr_Newassignedentity
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Newassignedentity);
			}
			set { 
				sdt.gxTpr_Newassignedentity = value;
			}
		}
	

		[DataMember(Name = @"ActionPerformed", Order = 21 )]
		public  Nullable<short> gxTpr_Actionperformed
		{
			get { 
				return sdt.gxTpr_Actionperformed;

			}
			set { 
				sdt.gxTpr_Actionperformed = (short)(value.GetValueOrDefault(0));
			}
		}
	

		#endregion
		/// <summary>
		/// Typed view of the base class's Sdt. Every member above reads and writes through it, so
		/// it must be set before any of them is used.
		/// </summary>
		public SdtWFSDTEvents_WFSDTEvent sdt
		{
			get { 
				return (SdtWFSDTEvents_WFSDTEvent)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before DataContractSerializer assigns members, because that serializer creates this
		/// wrapper without running its constructors. Without it, the first setter would find no
		/// wrapped object.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTEvents_WFSDTEvent() ;
			}
		}
	}
	#region Rest interface base
	#endregion
}
