/*
 * Exposes an event subscription record through a REST data contract by wrapping a
 * SdtEventSubscriptionSDT and forwarding each contract member to the matching member of that
 * wrapped object. The wrapper keeps no values of its own: every read and write goes through the
 * sdt property to the base class's Sdt slot. Text comes back with trailing blanks trimmed, the two
 * dates travel as text converted by DateTimeUtil, and Properties is surfaced as
 * SdtPropertySDT_RESTInterface items.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace Jalnora.Security.API.MySQL
{
	/// <summary>
	/// Name and Namespace fix the contract's element name and namespace, so the class name does not
	/// appear on the wire.
	/// </summary>
	[DataContractAttribute(Name="EventSubscriptionSDT", Namespace="jalnora.security")]
	public  class SdtEventSubscriptionSDT_RESTInterface : GxGenericCollectionItem<SdtEventSubscriptionSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtEventSubscriptionSDT_RESTInterface() : base()
		{
		}

		public SdtEventSubscriptionSDT_RESTInterface( SdtEventSubscriptionSDT psdt ) : base(psdt)
		{
		}
#region Rest Properties
		/// <summary>
		/// Order sets each member's position in the serialized contract, from Id at 0 to Properties
		/// at 11.
		/// </summary>
		[DataMember(Name="Id" , Order=0)]
		public  String gxTpr_Id
		{
			get { 
				// Trailing blanks are dropped on read only; the setter stores the value exactly as
				// given.
				return StringUtil.RTrim( sdt.gxTpr_Id);
			}

			set { 
				sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name="Description" , Order=1)]
		public  String gxTpr_Description
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Description);
			}

			set { 
				sdt.gxTpr_Description = value;
			}
		}

		[DataMember(Name="Status" , Order=2)]
		public  String gxTpr_Status
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Status);
			}

			set { 
				sdt.gxTpr_Status = value;
			}
		}

		[DataMember(Name="Event" , Order=3)]
		public  String gxTpr_Event
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Event);
			}

			set { 
				sdt.gxTpr_Event = value;
			}
		}

		[DataMember(Name="FileName" , Order=4)]
		public  String gxTpr_Filename
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Filename);
			}

			set { 
				sdt.gxTpr_Filename = value;
			}
		}

		[DataMember(Name="ClassName" , Order=5)]
		public  String gxTpr_Classname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Classname);
			}

			set { 
				sdt.gxTpr_Classname = value;
			}
		}

		[DataMember(Name="MethodName" , Order=6)]
		public  String gxTpr_Methodname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Methodname);
			}

			set { 
				sdt.gxTpr_Methodname = value;
			}
		}

		[DataMember(Name="DateCreated" , Order=7)]
		public  String gxTpr_Datecreated
		{
			get { 
				// The stored date-time is turned into text by TToC2 on read and parsed back by
				// CToT2 on write, so the contract carries dates as strings.
				return DateTimeUtil.TToC2( sdt.gxTpr_Datecreated);
			}

			set { 
				sdt.gxTpr_Datecreated = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name="UserCreated" , Order=8)]
		public  String gxTpr_Usercreated
		{
			get { 
				// Returned as stored, without the trailing-blank trim applied to the other text
				// members.
				return sdt.gxTpr_Usercreated;
			}

			set { 
				sdt.gxTpr_Usercreated = value;
			}
		}

		[DataMember(Name="DateUpdated" , Order=9)]
		public  String gxTpr_Dateupdated
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Dateupdated);
			}

			set { 
				sdt.gxTpr_Dateupdated = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name="UserUpdated" , Order=10)]
		public  String gxTpr_Userupdated
		{
			get { 
				return sdt.gxTpr_Userupdated;
			}

			set { 
				sdt.gxTpr_Userupdated = value;
			}
		}

		[DataMember(Name="Properties" , Order=11)]
		public GxGenericCollection<SdtPropertySDT_RESTInterface> gxTpr_Properties
		{
			get { 
				// Each read builds a new GxGenericCollection over the wrapped SDT's Properties, so
				// two reads give two distinct wrapper objects.
				return new GxGenericCollection<SdtPropertySDT_RESTInterface>(sdt.gxTpr_Properties);
			}

			set { 
				// The incoming collection is loaded into the wrapped SDT's existing Properties
				// collection; the wrapped SDT's reference is not reassigned here.
				value.LoadCollection(sdt.gxTpr_Properties);
			}
		}


#endregion

		/// <summary>
		/// Typed view of the base class's Sdt slot; every contract member above reads and writes
		/// through it.
		/// </summary>
		public SdtEventSubscriptionSDT sdt
		{
			get { 
				return (SdtEventSubscriptionSDT)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the serializer sets any member; the deserializer does not run the
		/// constructors, so without this sdt would be null and every setter above would throw.
		/// </summary>
		[OnDeserializing]
		private void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtEventSubscriptionSDT() ;
			}
		}
	}
}
