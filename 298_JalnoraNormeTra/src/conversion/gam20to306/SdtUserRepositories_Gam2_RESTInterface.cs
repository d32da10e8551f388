/*
 * Exposes a wrapped SdtUserRepositories_Gam2 as a JSON data contract for REST, turning each field
 * into a string or short member. Every getter reads from the wrapped instance through the sdt
 * property, and every setter writes back into it, so the wrapper holds no copy of the data.
 * Integer ids travel as trimmed decimal text, datetimes go through the GeneXus TToC2/CToT2 pair,
 * and text fields and _N shorts pass through unchanged. The Order values fix where each member
 * appears in the serialized output. Before deserialization fills any member, checkSdt makes sure
 * an instance exists for the setters to write into.
 */
namespace Jalnora.NormeTra.conversion.gam20to306
{
   [System.Runtime.Serialization.DataContractAttribute(Name="UserRepositories_Gam2", Namespace="Jalnora.NormeTra")]
   [GeneXus.Utils.GxUnWrappedJson()]

	public class SdtUserRepositories_Gam2_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtUserRepositories_Gam2>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The parameterless constructor lets the serializer create the wrapper, and checkSdt then
		/// supplies the wrapped instance if none is set.
		/// </summary>
		public SdtUserRepositories_Gam2_RESTInterface(): base()
		{	
		}

		/// <summary>
		/// Wraps an existing instance, so later setters change psdt itself.
		/// </summary>
		public SdtUserRepositories_Gam2_RESTInterface( SdtUserRepositories_Gam2 psdt ): base(psdt)
		{	
		}

		#region Json
		/// <summary>
		/// The id members share one scheme: the int is widened to decimal for Str, and the setter
		/// parses the text back and narrows it to int.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserId" , Order=0 )]
		public  string gxTpr_Userid
		{
			get { 
				// Str formats to width 9 with no decimals, and LTrim drops the left padding, so 42
				// comes out as "42" instead of a padded field.
				return GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.Str( (decimal)(sdt.gxTpr_Userid), 9, 0));
			}
			set {
				// Val parses with "." as the decimal separator, and the cast to int truncates any
				// fraction toward zero, so "3.7" is stored as 3.
				sdt.gxTpr_Userid = (int)(GeneXus.Utils.NumberUtil.Val( value, "."));
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="RepId" , Order=1 )]
		public  string gxTpr_Repid
		{
			get { 
				return GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
			}
			set {
				sdt.gxTpr_Repid = (int)(GeneXus.Utils.NumberUtil.Val( value, "."));
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="UserSecPolId" , Order=2 )]
		public  string gxTpr_Usersecpolid
		{
			get { 
				return GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.Str( (decimal)(sdt.gxTpr_Usersecpolid), 9, 0));
			}
			set {
				sdt.gxTpr_Usersecpolid = (int)(GeneXus.Utils.NumberUtil.Val( value, "."));
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="UserRoleId" , Order=3 )]
		public  string gxTpr_Userroleid
		{
			get { 
				return GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.Str( (decimal)(sdt.gxTpr_Userroleid), 9, 0));
			}
			set {
				sdt.gxTpr_Userroleid = (int)(GeneXus.Utils.NumberUtil.Val( value, "."));
			}
		}

		/// <summary>
		/// Datetime members are exchanged as text; TToC2 formats the stored value, and CToT2 parses
		/// incoming text back into a datetime.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserRepCreDate" , Order=4 )]
		public  string gxTpr_Userrepcredate
		{
			get { 
				return GeneXus.Utils.DateTimeUtil.TToC2( sdt.gxTpr_Userrepcredate);
			}
			set {
				sdt.gxTpr_Userrepcredate = GeneXus.Utils.DateTimeUtil.CToT2( value);
			}
		}

		/// <summary>
		/// Text members are returned and stored as they are, with no trimming or conversion.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserRepCreUser" , Order=5 )]
		public  string gxTpr_Userrepcreuser
		{
			get { 
				return sdt.gxTpr_Userrepcreuser;
			}
			set {
				sdt.gxTpr_Userrepcreuser = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="UserRepUpdDate" , Order=6 )]
		public  string gxTpr_Userrepupddate
		{
			get { 
				return GeneXus.Utils.DateTimeUtil.TToC2( sdt.gxTpr_Userrepupddate);
			}
			set {
				sdt.gxTpr_Userrepupddate = GeneXus.Utils.DateTimeUtil.CToT2( value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="UserRepUpdUser" , Order=7 )]
		public  string gxTpr_Userrepupduser
		{
			get { 
				return sdt.gxTpr_Userrepupduser;
			}
			set {
				sdt.gxTpr_Userrepupduser = value;
			}
		}

		/// <summary>
		/// Mode is passed through unchanged as text, like the other string members.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="Mode" , Order=8 )]
		public  string gxTpr_Mode
		{
			get { 
				return sdt.gxTpr_Mode;
			}
			set {
				sdt.gxTpr_Mode = value;
			}
		}

		/// <summary>
		/// Unlike the id members, this one is a decimal rather than an int, so it keeps its
		/// fractional part in both directions.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="Initialized" , Order=9 )]
		public  string gxTpr_Initialized
		{
			get { 
				// The width is 10 with 5 decimals, so a value of 1 is written as "1.00000" once
				// the padding is trimmed.
				return GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.Str( sdt.gxTpr_Initialized, 10, 5));
			}
			set {
				// The parsed decimal is stored without a cast, so fractions sent by a client
				// survive.
				sdt.gxTpr_Initialized = GeneXus.Utils.NumberUtil.Val( value, ".");
			}
		}

		/// <summary>
		/// The _Z members repeat the conversions of the matching members above: ids as trimmed
		/// 9-digit text, datetimes through TToC2/CToT2, and text passed through.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserId_Z" , Order=10 )]
		public  string gxTpr_Userid_z
		{
			get { 
				return GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.Str( (decimal)(sdt.gxTpr_Userid_z), 9, 0));
			}
			set {
				sdt.gxTpr_Userid_z = (int)(GeneXus.Utils.NumberUtil.Val( value, "."));
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="RepId_Z" , Order=11 )]
		public  string gxTpr_Repid_z
		{
			get { 
				return GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.Str( (decimal)(sdt.gxTpr_Repid_z), 9, 0));
			}
			set {
				sdt.gxTpr_Repid_z = (int)(GeneXus.Utils.NumberUtil.Val( value, "."));
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="UserSecPolId_Z" , Order=12 )]
		public  string gxTpr_Usersecpolid_z
		{
			get { 
				return GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.Str( (decimal)(sdt.gxTpr_Usersecpolid_z), 9, 0));
			}
			set {
				sdt.gxTpr_Usersecpolid_z = (int)(GeneXus.Utils.NumberUtil.Val( value, "."));
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="UserRoleId_Z" , Order=13 )]
		public  string gxTpr_Userroleid_z
		{
			get { 
				return GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.Str( (decimal)(sdt.gxTpr_Userroleid_z), 9, 0));
			}
			set {
				sdt.gxTpr_Userroleid_z = (int)(GeneXus.Utils.NumberUtil.Val( value, "."));
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="UserRepCreDate_Z" , Order=14 )]
		public  string gxTpr_Userrepcredate_z
		{
			get { 
				return GeneXus.Utils.DateTimeUtil.TToC2( sdt.gxTpr_Userrepcredate_z);
			}
			set {
				sdt.gxTpr_Userrepcredate_z = GeneXus.Utils.DateTimeUtil.CToT2( value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="UserRepCreUser_Z" , Order=15 )]
		public  string gxTpr_Userrepcreuser_z
		{
			get { 
				return sdt.gxTpr_Userrepcreuser_z;
			}
			set {
				sdt.gxTpr_Userrepcreuser_z = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="UserRepUpdDate_Z" , Order=16 )]
		public  string gxTpr_Userrepupddate_z
		{
			get { 
				return GeneXus.Utils.DateTimeUtil.TToC2( sdt.gxTpr_Userrepupddate_z);
			}
			set {
				sdt.gxTpr_Userrepupddate_z = GeneXus.Utils.DateTimeUtil.CToT2( value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="UserRepUpdUser_Z" , Order=17 )]
		public  string gxTpr_Userrepupduser_z
		{
			get { 
				return sdt.gxTpr_Userrepupduser_z;
			}
			set {
				sdt.gxTpr_Userrepupduser_z = value;
			}
		}

		/// <summary>
		/// The _N members are shorts and stay numeric in the JSON, read and written with no
		/// conversion.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="UserSecPolId_N" , Order=18 )]
		public  short gxTpr_Usersecpolid_n
		{
			get { 
				return sdt.gxTpr_Usersecpolid_n;
			}
			set {
				sdt.gxTpr_Usersecpolid_n = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="UserRoleId_N" , Order=19 )]
		public  short gxTpr_Userroleid_n
		{
			get { 
				return sdt.gxTpr_Userroleid_n;
			}
			set {
				sdt.gxTpr_Userroleid_n = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="UserRepCreDate_N" , Order=20 )]
		public  short gxTpr_Userrepcredate_n
		{
			get { 
				return sdt.gxTpr_Userrepcredate_n;
			}
			set {
				sdt.gxTpr_Userrepcredate_n = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="UserRepCreUser_N" , Order=21 )]
		public  short gxTpr_Userrepcreuser_n
		{
			get { 
				return sdt.gxTpr_Userrepcreuser_n;
			}
			set {
				sdt.gxTpr_Userrepcreuser_n = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="UserRepUpdDate_N" , Order=22 )]
		public  short gxTpr_Userrepupddate_n
		{
			get { 
				return sdt.gxTpr_Userrepupddate_n;
			}
			set {
				sdt.gxTpr_Userrepupddate_n = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="UserRepUpdUser_N" , Order=23 )]
		public  short gxTpr_Userrepupduser_n
		{
			get { 
				return sdt.gxTpr_Userrepupduser_n;
			}
			set {
				sdt.gxTpr_Userrepupduser_n = value;
			}
		}

		#endregion

		#region Sdt
		/// <summary>
		/// Each access casts the base class's Sdt to SdtUserRepositories_Gam2, and assigning stores
		/// into the base, so the base and this property always refer to the same object.
		/// </summary>
		public SdtUserRepositories_Gam2 sdt
		{
			get { 
				return (SdtUserRepositories_Gam2)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// OnDeserializing runs before any member setter is called, so the wrapped instance must
		/// exist by then or the first setter would dereference null.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		void checkSdt( System.Runtime.Serialization.StreamingContext ctx )
		{
			// An instance that is already wrapped is kept, so deserialization writes into it
			// instead of replacing it.
			if ( sdt == null )
			{
				sdt = new SdtUserRepositories_Gam2() ;
			}
		}
		#endregion
	}
}
