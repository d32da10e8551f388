/*
 * Exposes a WFSDTOOAData object as a REST data contract by wrapping it and forwarding every
 * property to the wrapped instance, which the base class holds as Sdt. Reads hand out
 * right-trimmed text (except Message), nullable numbers, and dates rendered as text. Writes store
 * values back, turning a missing number into 0 and parsing date text. The three list properties
 * build wrapper collections over the wrapped object's lists, using the item wrapper types declared
 * alongside. Before data-contract deserialization fills the properties, checkSdt makes sure there
 * is a wrapped object to write into.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization;

namespace GXflow.Programs
{
	#region Rest interface
	/// <summary>
	/// SDT: WFSDTOOAData
	/// </summary>
	[DataContractAttribute(Name="WFSDTOOAData", Namespace="GXflow")]
	public class SdtWFSDTOOAData_RESTInterface : GxGenericCollectionItem<SdtWFSDTOOAData>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTOOAData_RESTInterface( ) : base()
		{	
		}

		/// <summary>
		/// Passes the object to the base class, whose Sdt the sdt property reads back for every
		/// property access.
		/// </summary>
		public SdtWFSDTOOAData_RESTInterface( SdtWFSDTOOAData psdt ) : base(psdt)
		{	
		}

	#region Rest Properties
		[DataMember(Name="User", Order=0)]
		public  string gxTpr_User
		{
			get{ 
				// Trailing blanks in the stored value are removed on the way out, while the setter
				// stores text as received, so trimming happens only on reads.
				return StringUtil.RTrim(sdt.gxTpr_User);
			}
			set{ 
				sdt.gxTpr_User = value;
			}
		}

		[DataMember(Name="AutomaticUpdate", Order=1)]
		public Nullable<short> gxTpr_Automaticupdate
		{
			get{ 
				return sdt.gxTpr_Automaticupdate;
			}
			set{ 
				// A JSON null or absent value becomes 0, so this setter never leaves the wrapped
				// field unset; the other numeric setters follow the same rule.
				sdt.gxTpr_Automaticupdate = (short)(value.GetValueOrDefault(0));
			}
		}

		[DataMember(Name="ReassignWorkitems", Order=2)]
		public Nullable<short> gxTpr_Reassignworkitems
		{
			get{ 
				return sdt.gxTpr_Reassignworkitems;
			}
			set{ 
				sdt.gxTpr_Reassignworkitems = (short)(value.GetValueOrDefault(0));
			}
		}

		[DataMember(Name="ReassignAll", Order=3)]
		public Nullable<short> gxTpr_Reassignall
		{
			get{ 
				return sdt.gxTpr_Reassignall;
			}
			set{ 
				sdt.gxTpr_Reassignall = (short)(value.GetValueOrDefault(0));
			}
		}

		[DataMember(Name="AssType", Order=4)]
		public  string gxTpr_Asstype
		{
			get{ 
				return StringUtil.RTrim(sdt.gxTpr_Asstype);
			}
			set{ 
				sdt.gxTpr_Asstype = value;
			}
		}

		[DataMember(Name="AssUser", Order=5)]
		public  string gxTpr_Assuser
		{
			get{ 
				return StringUtil.RTrim(sdt.gxTpr_Assuser);
			}
			set{ 
				sdt.gxTpr_Assuser = value;
			}
		}

		[DataMember(Name="AssRole", Order=6)]
		public Nullable<int> gxTpr_Assrole
		{
			get{ 
				return sdt.gxTpr_Assrole;
			}
			set{ 
				sdt.gxTpr_Assrole = value.GetValueOrDefault(0);
			}
		}

		[DataMember(Name="UpdateRoles", Order=7)]
		public Nullable<short> gxTpr_Updateroles
		{
			get{ 
				return sdt.gxTpr_Updateroles;
			}
			set{ 
				sdt.gxTpr_Updateroles = (short)(value.GetValueOrDefault(0));
			}
		}

		[DataMember(Name="UpdateRestrictions", Order=8)]
		public Nullable<short> gxTpr_Updaterestrictions
		{
			get{ 
				return sdt.gxTpr_Updaterestrictions;
			}
			set{ 
				sdt.gxTpr_Updaterestrictions = (short)(value.GetValueOrDefault(0));
			}
		}

		[DataMember(Name="RedirectWorklist", Order=9)]
		public Nullable<short> gxTpr_Redirectworklist
		{
			get{ 
				return sdt.gxTpr_Redirectworklist;
			}
			set{ 
				sdt.gxTpr_Redirectworklist = (short)(value.GetValueOrDefault(0));
			}
		}

		[DataMember(Name="Message", Order=10)]
		public  string gxTpr_Message
		{
			get{ 
				// Unlike the other text properties, Message is returned without RTrim, so trailing
				// blanks reach the client.
				return sdt.gxTpr_Message;
			}
			set{ 
				sdt.gxTpr_Message = value;
			}
		}

		[DataMember(Name="StartDate", Order=11)]
		public  string gxTpr_Startdate
		{
			get{ 
				// The stored date goes out as text through DateTimeUtil.DToC2 and comes back
				// through CToD2, so clients exchange this field as a string; ReturnDate takes the
				// same path.
				return DateTimeUtil.DToC2(sdt.gxTpr_Startdate);
			}
			set{ 
				sdt.gxTpr_Startdate = DateTimeUtil.CToD2(value);
			}
		}

		[DataMember(Name="ReturnDate", Order=12)]
		public  string gxTpr_Returndate
		{
			get{ 
				return DateTimeUtil.DToC2(sdt.gxTpr_Returndate);
			}
			set{ 
				sdt.gxTpr_Returndate = DateTimeUtil.CToD2(value);
			}
		}

		[DataMember(Name="PersonalSubstitute", Order=13)]
		public  string gxTpr_Personalsubstitute
		{
			get{ 
				return StringUtil.RTrim(sdt.gxTpr_Personalsubstitute);
			}
			set{ 
				sdt.gxTpr_Personalsubstitute = value;
			}
		}

		[DataMember(Name="RoleSubstitute", Order=14)]
		public Nullable<int> gxTpr_Rolesubstitute
		{
			get{ 
				return sdt.gxTpr_Rolesubstitute;
			}
			set{ 
				sdt.gxTpr_Rolesubstitute = value.GetValueOrDefault(0);
			}
		}

		[DataMember(Name="ActiveSubstitution", Order=15)]
		public Nullable<short> gxTpr_Activesubstitution
		{
			get{ 
				return sdt.gxTpr_Activesubstitution;
			}
			set{ 
				sdt.gxTpr_Activesubstitution = (short)(value.GetValueOrDefault(0));
			}
		}

		[DataMember(Name="OutOfOffice", Order=16)]
		public Nullable<short> gxTpr_Outofoffice
		{
			get{ 
				return sdt.gxTpr_Outofoffice;
			}
			set{ 
				sdt.gxTpr_Outofoffice = (short)(value.GetValueOrDefault(0));
			}
		}

		[DataMember(Name="ReassignedWorkitems", Order=17)]
		public GxGenericCollection<SdtWFSDTOOAData_ReassignedWorkitem_RESTInterface> gxTpr_Reassignedworkitems
		{
			get {
				// Each read builds a new wrapper collection over the wrapped list, so two reads
				// return different collection objects over the same data.
				return new GxGenericCollection<SdtWFSDTOOAData_ReassignedWorkitem_RESTInterface>(sdt.gxTpr_Reassignedworkitems);
			}
			set {
				// The wrapped object's own list is passed to LoadCollection on the incoming value;
				// the list reference held by the wrapped object is never replaced here.
				value.LoadCollection(sdt.gxTpr_Reassignedworkitems);
			}
		}

		[DataMember(Name="RolesSubstitution", Order=18)]
		public GxGenericCollection<SdtWFSDTOOAData_RoleSubstitution_RESTInterface> gxTpr_Rolessubstitution
		{
			get {
				return new GxGenericCollection<SdtWFSDTOOAData_RoleSubstitution_RESTInterface>(sdt.gxTpr_Rolessubstitution);
			}
			set {
				value.LoadCollection(sdt.gxTpr_Rolessubstitution);
			}
		}

		[DataMember(Name="RestrictionsSubstitution", Order=19)]
		public GxGenericCollection<SdtWFSDTOOAData_RestrictionsSubstitution_RESTInterface> gxTpr_Restrictionssubstitution
		{
			get {
				return new GxGenericCollection<SdtWFSDTOOAData_RestrictionsSubstitution_RESTInterface>(sdt.gxTpr_Restrictionssubstitution);
			}
			set {
				value.LoadCollection(sdt.gxTpr_Restrictionssubstitution);
			}
		}


		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt; the cast requires the base to hold a WFSDTOOAData or
		/// null.
		/// </summary>
		public SdtWFSDTOOAData sdt
		{
			get { 
				return (SdtWFSDTOOAData)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so without this callback the
		/// property setters would dereference a null wrapped object; it runs before any member is
		/// assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTOOAData() ;
			}
		}
	}
	#endregion
}
