/*
 * Exposes a user-role membership record (SdtUserMemRoles_Gam3) as a flat set of JSON data members
 * for REST transport. Every property reads from and writes to the wrapped instance reached through
 * sdt, so this class stores none of the values itself. Most members pass strings through
 * unchanged. Date-times are turned into text and back with DateTimeUtil, and Initialized is
 * formatted as a decimal string. The members form three runs: plain values (Order 0–13), a _Z copy
 * of the first twelve (Order 14–25) and short _N members (Order 26–34). A deserialization hook
 * creates the wrapped instance before any setter can reach it.
 */
using System.Web.Script.Serialization;

using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using System.Runtime.Serialization;


namespace Jalnora.NormeTra.conversion.gam20to306
{
    /// <summary>
    /// The DataContract Name and Namespace give the contract name used when this type is
    /// serialized. The class carries the ASP.NET session-state marker interface, and its type
    /// argument ties the base item to SdtUserMemRoles_Gam3.
    /// </summary>
    [GeneXus.Utils.GxUnWrappedJson]
	[System.Runtime.Serialization.DataContractAttribute(Name="UserMemRoles_Gam3", Namespace="Jalnora.NormeTra")]
	public class SdtUserMemRoles_Gam3_RESTInterface : GxGenericCollectionItem<SdtUserMemRoles_Gam3>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Parameterless constructor for serializers. Whether a wrapped instance exists afterwards
		/// is left to the base constructor, and checkSdt covers the case where none does.
		/// </summary>
		public SdtUserMemRoles_Gam3_RESTInterface( ) : base()
		{	
		}

		/// <summary>
		/// Wraps an existing record, so every getter below reads that record's current values.
		/// </summary>
		public SdtUserMemRoles_Gam3_RESTInterface( SdtUserMemRoles_Gam3 psdt ) : base(psdt)
		{	
		}
		#region Json
		/// <summary>
		/// The Order values fix the sequence of members in the serialized output and run from 0 to
		/// 34 with no gaps. Renumbering or inserting a member changes that layout for every client.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserGUID", Order=0)]
		public  string gxTpr_Userguid
		{
			get {
				return sdt.gxTpr_Userguid ;
			}
			set {
				sdt.gxTpr_Userguid = (string)(value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="RepId", Order=1)]
		public  string gxTpr_Repid
		{
			get {
				return sdt.gxTpr_Repid ;
			}
			set {
				sdt.gxTpr_Repid = (string)(value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleRoleId", Order=2)]
		public  string gxTpr_Usermemroleroleid
		{
			get {
				return sdt.gxTpr_Usermemroleroleid ;
			}
			set {
				sdt.gxTpr_Usermemroleroleid = (string)(value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleRoleGUID", Order=3)]
		public  string gxTpr_Usermemroleroleguid
		{
			get {
				return sdt.gxTpr_Usermemroleroleguid ;
			}
			set {
				sdt.gxTpr_Usermemroleroleguid = (string)(value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleRoleDsc", Order=4)]
		public  string gxTpr_Usermemroleroledsc
		{
			get {
				return sdt.gxTpr_Usermemroleroledsc ;
			}
			set {
				sdt.gxTpr_Usermemroleroledsc = (string)(value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleRoleExtId", Order=5)]
		public  string gxTpr_Usermemroleroleextid
		{
			get {
				return sdt.gxTpr_Usermemroleroleextid ;
			}
			set {
				sdt.gxTpr_Usermemroleroleextid = (string)(value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleRoleName", Order=6)]
		public  string gxTpr_Usermemrolerolename
		{
			get {
				return sdt.gxTpr_Usermemrolerolename ;
			}
			set {
				sdt.gxTpr_Usermemrolerolename = (string)(value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleRoleSecPolId", Order=7)]
		public  string gxTpr_Usermemrolerolesecpolid
		{
			get {
				return sdt.gxTpr_Usermemrolerolesecpolid ;
			}
			set {
				sdt.gxTpr_Usermemrolerolesecpolid = (string)(value);
			}
		}
		/// <summary>
		/// The record holds a date-time, but the contract exposes it as a string. TToC2 formats it
		/// on read, and CToT2 parses incoming text on write, so values only survive a round trip in
		/// the text form those two helpers share.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleCreDate", Order=8)]
		public  string gxTpr_Usermemrolecredate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Usermemrolecredate) ;
			}
			set {
				sdt.gxTpr_Usermemrolecredate = DateTimeUtil.CToT2( value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleCreUser", Order=9)]
		public  string gxTpr_Usermemrolecreuser
		{
			get {
				return sdt.gxTpr_Usermemrolecreuser ;
			}
			set {
				sdt.gxTpr_Usermemrolecreuser = (string)(value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleUpdDate", Order=10)]
		public  string gxTpr_Usermemroleupddate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Usermemroleupddate) ;
			}
			set {
				sdt.gxTpr_Usermemroleupddate = DateTimeUtil.CToT2( value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleUpdUser", Order=11)]
		public  string gxTpr_Usermemroleupduser
		{
			get {
				return sdt.gxTpr_Usermemroleupduser ;
			}
			set {
				sdt.gxTpr_Usermemroleupduser = (string)(value);
			}
		}
		/// <summary>
		/// Mode is forwarded unchanged, with no validation of the incoming text.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="Mode", Order=12)]
		public  string gxTpr_Mode
		{
			get {
				return sdt.gxTpr_Mode ;
			}
			set {
				sdt.gxTpr_Mode = (string)(value);
			}
		}
		/// <summary>
		/// Str renders the number right-aligned in 10 characters with 5 decimals, and LTrim removes
		/// the left padding. For example, 1 becomes "1.00000". On write, NumberUtil.Val parses with
		/// "." as the decimal separator, so clients must send that separator whatever the server
		/// culture.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="Initialized", Order=13)]
		public  string gxTpr_Initialized
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Initialized), 10, 5)) ;
			}
			set {
				sdt.gxTpr_Initialized = NumberUtil.Val( value, ".");
			}
		}
		/// <summary>
		/// The _Z run starts here. It mirrors the twelve members at Order 0–11, from UserGUID to
		/// UserMemRoleUpdUser, in the same order and with the same conversions. Mode and
		/// Initialized have no _Z counterpart.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserGUID_Z", Order=14)]
		public  string gxTpr_Userguid_z
		{
			get {
				return sdt.gxTpr_Userguid_z ;
			}
			set {
				sdt.gxTpr_Userguid_z = (string)(value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="RepId_Z", Order=15)]
		public  string gxTpr_Repid_z
		{
			get {
				return sdt.gxTpr_Repid_z ;
			}
			set {
				sdt.gxTpr_Repid_z = (string)(value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleRoleId_Z", Order=16)]
		public  string gxTpr_Usermemroleroleid_z
		{
			get {
				return sdt.gxTpr_Usermemroleroleid_z ;
			}
			set {
				sdt.gxTpr_Usermemroleroleid_z = (string)(value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleRoleGUID_Z", Order=17)]
		public  string gxTpr_Usermemroleroleguid_z
		{
			get {
				return sdt.gxTpr_Usermemroleroleguid_z ;
			}
			set {
				sdt.gxTpr_Usermemroleroleguid_z = (string)(value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleRoleDsc_Z", Order=18)]
		public  string gxTpr_Usermemroleroledsc_z
		{
			get {
				return sdt.gxTpr_Usermemroleroledsc_z ;
			}
			set {
				sdt.gxTpr_Usermemroleroledsc_z = (string)(value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleRoleExtId_Z", Order=19)]
		public  string gxTpr_Usermemroleroleextid_z
		{
			get {
				return sdt.gxTpr_Usermemroleroleextid_z ;
			}
			set {
				sdt.gxTpr_Usermemroleroleextid_z = (string)(value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleRoleName_Z", Order=20)]
		public  string gxTpr_Usermemrolerolename_z
		{
			get {
				return sdt.gxTpr_Usermemrolerolename_z ;
			}
			set {
				sdt.gxTpr_Usermemrolerolename_z = (string)(value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleRoleSecPolId_Z", Order=21)]
		public  string gxTpr_Usermemrolerolesecpolid_z
		{
			get {
				return sdt.gxTpr_Usermemrolerolesecpolid_z ;
			}
			set {
				sdt.gxTpr_Usermemrolerolesecpolid_z = (string)(value);
			}
		}
		/// <summary>
		/// Uses the same TToC2/CToT2 conversion as UserMemRoleCreDate, so both members accept and
		/// produce the same text form.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleCreDate_Z", Order=22)]
		public  string gxTpr_Usermemrolecredate_z
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Usermemrolecredate_z) ;
			}
			set {
				sdt.gxTpr_Usermemrolecredate_z = DateTimeUtil.CToT2( value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleCreUser_Z", Order=23)]
		public  string gxTpr_Usermemrolecreuser_z
		{
			get {
				return sdt.gxTpr_Usermemrolecreuser_z ;
			}
			set {
				sdt.gxTpr_Usermemrolecreuser_z = (string)(value);
			}
		}
		/// <summary>
		/// Uses the same date-time conversion as UserMemRoleUpdDate.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleUpdDate_Z", Order=24)]
		public  string gxTpr_Usermemroleupddate_z
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Usermemroleupddate_z) ;
			}
			set {
				sdt.gxTpr_Usermemroleupddate_z = DateTimeUtil.CToT2( value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleUpdUser_Z", Order=25)]
		public  string gxTpr_Usermemroleupduser_z
		{
			get {
				return sdt.gxTpr_Usermemroleupduser_z ;
			}
			set {
				sdt.gxTpr_Usermemroleupduser_z = (string)(value);
			}
		}
		/// <summary>
		/// The _N run holds short values and is forwarded without conversion, so these serialize as
		/// JSON numbers, not strings. Only nine fields have an _N member. UserGUID, RepId and
		/// UserMemRoleRoleId have none.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleRoleGUID_N", Order=26)]
		public  short gxTpr_Usermemroleroleguid_n
		{
			get {
				return sdt.gxTpr_Usermemroleroleguid_n ;
			}
			set {
				sdt.gxTpr_Usermemroleroleguid_n = (short)(value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleRoleDsc_N", Order=27)]
		public  short gxTpr_Usermemroleroledsc_n
		{
			get {
				return sdt.gxTpr_Usermemroleroledsc_n ;
			}
			set {
				sdt.gxTpr_Usermemroleroledsc_n = (short)(value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleRoleExtId_N", Order=28)]
		public  short gxTpr_Usermemroleroleextid_n
		{
			get {
				return sdt.gxTpr_Usermemroleroleextid_n ;
			}
			set {
				sdt.gxTpr_Usermemroleroleextid_n = (short)(value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleRoleName_N", Order=29)]
		public  short gxTpr_Usermemrolerolename_n
		{
			get {
				return sdt.gxTpr_Usermemrolerolename_n ;
			}
			set {
				sdt.gxTpr_Usermemrolerolename_n = (short)(value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleRoleSecPolId_N", Order=30)]
		public  short gxTpr_Usermemrolerolesecpolid_n
		{
			get {
				return sdt.gxTpr_Usermemrolerolesecpolid_n ;
			}
			set {
				sdt.gxTpr_Usermemrolerolesecpolid_n = (short)(value);
			}
		}
		/// <summary>
		/// The date members keep an _N member alongside their text conversion, and the two are set
		/// independently. Writing the date string does not change this value.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleCreDate_N", Order=31)]
		public  short gxTpr_Usermemrolecredate_n
		{
			get {
				return sdt.gxTpr_Usermemrolecredate_n ;
			}
			set {
				sdt.gxTpr_Usermemrolecredate_n = (short)(value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleCreUser_N", Order=32)]
		public  short gxTpr_Usermemrolecreuser_n
		{
			get {
				return sdt.gxTpr_Usermemrolecreuser_n ;
			}
			set {
				sdt.gxTpr_Usermemrolecreuser_n = (short)(value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleUpdDate_N", Order=33)]
		public  short gxTpr_Usermemroleupddate_n
		{
			get {
				return sdt.gxTpr_Usermemroleupddate_n ;
			}
			set {
				sdt.gxTpr_Usermemroleupddate_n = (short)(value);
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserMemRoleUpdUser_N", Order=34)]
		public  short gxTpr_Usermemroleupduser_n
		{
			get {
				return sdt.gxTpr_Usermemroleupduser_n ;
			}
			set {
				sdt.gxTpr_Usermemroleupduser_n = (short)(value);
			}
		}

		#endregion

		/// <summary>
		/// Casts the base item's untyped Sdt to the concrete record type, and every forwarding
		/// property above goes through it. Assigning a record of another type would make the cast
		/// in the getter throw on the next read.
		/// </summary>
		public SdtUserMemRoles_Gam3 sdt
		{
			get { 
				return (SdtUserMemRoles_Gam3)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// OnDeserializing runs before any member setter during data-contract deserialization.
		/// DataContractSerializer builds objects without running their constructors, so this is the
		/// only point where the wrapped record is sure to be created. Without it, the first setter
		/// would dereference a null sdt and throw NullReferenceException.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// The null check keeps a record that is already present instead of replacing it.
			if ( sdt == null )
			{
				sdt = new SdtUserMemRoles_Gam3() ;
			}
		}
	}
}
