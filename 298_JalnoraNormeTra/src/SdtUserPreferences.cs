/*
 * Holds one user preference record, keyed by GAMUser plus UserPreferencesPreference, with a
 * last-change time, a value, a Mode string, an Initialized flag and _Z copies of the four data
 * fields. It serializes the record to XML, SOAP and JSON. The context constructor binds the object
 * to a transaction object found by name, and Load works through that binding. Setters clear
 * sdtIsNull and record dirty names, and changing either key field resets Mode to INS and blanks
 * every _Z value. Two DataContract wrappers expose the record to REST callers: one with all
 * fields, and one with only the timestamp and an empty uri.
 */
using System;
using System.Reflection;
using System.Collections;
using Jalnora.Elderen.WebIdeProxy;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Metadata;

namespace Jalnora.NormeTra
{
	[XmlRoot(ElementName = "UserPreferences")]
	[XmlType(TypeName="UserPreferences" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtUserPreferences : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Leaves every field at its type default and attaches no transaction, since initialize is
		/// not called; the REST wrappers create records this way when deserializing.
		/// </summary>
		public SdtUserPreferences( )
		{
		}

		public SdtUserPreferences( IGxContext context )
		{
			this.context = context;
			// Records the assembly that called this constructor, which initialize passes to
			// ClassLoader.FindInstance, so it has to be set before initialize runs.
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Creates the shared static table on first use; nothing in this class adds entries to it,
		/// so every lookup returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string) mapper[value]; ;
		}

		/// <summary>
		/// Loads the stored row for the given user and preference through the attached transaction,
		/// passing the two keys in the order GetBCKey declares.
		/// </summary>
		public void Load( string AV31GAMUser ,
						  string AV35UserPreferencesPreference )
		{
			IGxSilentTrn obj;
			obj = getTransaction() ;
			obj.LoadKey(new Object[] {(string)AV31GAMUser,(string)AV35UserPreferencesPreference});
			return  ;
		}

		/// <summary>
		/// Declares the composite key as name and type pairs, GAMUser first and
		/// UserPreferencesPreference second, the same order Load passes them.
		/// </summary>
		public override Object[][] GetBCKey( )
		{
			return (Object[][])(new Object[][]{new Object[]{"GAMUser", typeof(string)}, new Object[]{"UserPreferencesPreference", typeof(string)}}) ;
		}

		/// <summary>
		/// Describes the record: its name, its base table, the two-part primary key as a JSON array
		/// string, and that inserts, updates and deletes are all allowed.
		/// </summary>
		public override PrireNor GetMetadata( )
		{
			PrireNor metaData = new PrireNor();
			metaData.Set("Name", "UserPreferences");
			metaData.Set("BT", "UserPreferences");
			metaData.Set("PK", "[ \"GAMUser\",\"UserPreferencesPreference\" ]");
			metaData.Set("AllowInsert", "True");
			metaData.Set("AllowUpdate", "True");
			metaData.Set("AllowDelete", "True");
			return metaData ;
		}

		/// <summary>
		/// Names the accessors that carry transaction state rather than data; the old last-change
		/// value is listed under its nullable string form.
		/// </summary>
		public override GxStringCollection StateAttributes( )
		{
			GxStringCollection state = new GxStringCollection();
			state.Add("gxTpr_Mode");
			state.Add("gxTpr_Initialized");
			state.Add("gxTpr_Gamuser_Z");
			state.Add("gxTpr_Userpreferenceslastchange_Z_Nullable");
			state.Add("gxTpr_Userpreferencespreference_Z");
			state.Add("gxTpr_Userpreferencesvalue_Z");
			return state ;
		}

		/// <summary>
		/// Copies all ten data and state fields from source, whose cast throws if it is not a
		/// SdtUserPreferences; sdtIsNull is not touched and no field is marked dirty here.
		/// </summary>
		public override void Copy( GxUserType source )
		{
			SdtUserPreferences sdt;
			sdt = (SdtUserPreferences)(source);
			gxTv_SdtUserPreferences_Gamuser = sdt.gxTv_SdtUserPreferences_Gamuser ;
			gxTv_SdtUserPreferences_Userpreferenceslastchange = sdt.gxTv_SdtUserPreferences_Userpreferenceslastchange ;
			gxTv_SdtUserPreferences_Userpreferencespreference = sdt.gxTv_SdtUserPreferences_Userpreferencespreference ;
			gxTv_SdtUserPreferences_Userpreferencesvalue = sdt.gxTv_SdtUserPreferences_Userpreferencesvalue ;
			gxTv_SdtUserPreferences_Mode = sdt.gxTv_SdtUserPreferences_Mode ;
			gxTv_SdtUserPreferences_Initialized = sdt.gxTv_SdtUserPreferences_Initialized ;
			gxTv_SdtUserPreferences_Gamuser_Z = sdt.gxTv_SdtUserPreferences_Gamuser_Z ;
			gxTv_SdtUserPreferences_Userpreferenceslastchange_Z = sdt.gxTv_SdtUserPreferences_Userpreferenceslastchange_Z ;
			gxTv_SdtUserPreferences_Userpreferencespreference_Z = sdt.gxTv_SdtUserPreferences_Userpreferencespreference_Z ;
			gxTv_SdtUserPreferences_Userpreferencesvalue_Z = sdt.gxTv_SdtUserPreferences_Userpreferencesvalue_Z ;
		}

		/// <summary>
		/// Serializes with both state fields and uninitialized fields included.
		/// </summary>
		public override void ToJSON( )
		{
			ToJSON( true) ;
			return  ;
		}

		public override void ToJSON( bool includeState )
		{
			ToJSON(includeState, true);
			return;
		}

		/// <summary>
		/// Writes the four data fields and, only when includeState is set, Mode, Initialized and
		/// the four _Z copies; both timestamps are formatted by hand before being added.
		/// </summary>
		public override void ToJSON(bool includeState, bool includeNonInitialized)
		{
			AddObjectProperty("GAMUser", gxTv_SdtUserPreferences_Gamuser, false, includeNonInitialized);
			// Builds a yyyy-MM-ddTHH:mm:ss string with no zone suffix, each part turned into
			// digits and left-padded with zeros; datetime_STZ, sDateCnv and sNumToPad are scratch
			// fields overwritten on every call.
			datetime_STZ = gxTv_SdtUserPreferences_Userpreferenceslastchange;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			// Pads the year to four digits: 2024 has length 4 and takes nothing from "0000", while
			// 987 has length 3, takes one zero and becomes 0987; month 3 likewise takes one zero
			// from "00" and becomes 03.
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			AddObjectProperty("UserPreferencesLastChange", sDateCnv, false, includeNonInitialized);
			AddObjectProperty("UserPreferencesPreference", gxTv_SdtUserPreferences_Userpreferencespreference, false, includeNonInitialized);
			AddObjectProperty("UserPreferencesValue", gxTv_SdtUserPreferences_Userpreferencesvalue, false, includeNonInitialized);
			// ToJSON(false) therefore gives just the four data properties.
			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtUserPreferences_Mode, false, includeNonInitialized);
				AddObjectProperty("Initialized", gxTv_SdtUserPreferences_Initialized, false, includeNonInitialized);
				AddObjectProperty("GAMUser_Z", gxTv_SdtUserPreferences_Gamuser_Z, false, includeNonInitialized);
				// Repeats the same padded formatting for the old timestamp, reusing the same
				// scratch fields.
				datetime_STZ = gxTv_SdtUserPreferences_Userpreferenceslastchange_Z;
				sDateCnv = "";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += "T";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				AddObjectProperty("UserPreferencesLastChange_Z", sDateCnv, false, includeNonInitialized);
				AddObjectProperty("UserPreferencesPreference_Z", gxTv_SdtUserPreferences_Userpreferencespreference_Z, false, includeNonInitialized);
				AddObjectProperty("UserPreferencesValue_Z", gxTv_SdtUserPreferences_Userpreferencesvalue_Z, false, includeNonInitialized);
			}
			return;
		}
		/// <summary>
		/// Merges a partial update: copies only the data fields the source reports dirty and clears
		/// sdtIsNull for each one copied; Mode, Initialized and the _Z copies are never taken from
		/// the source.
		/// </summary>
		public void UpdateDirties( SdtUserPreferences sdt )
		{
			if(sdt.IsDirty("GAMUser"))
			{
				sdtIsNull = 0;
				gxTv_SdtUserPreferences_Gamuser = sdt.gxTv_SdtUserPreferences_Gamuser ;
			}
			if(sdt.IsDirty("UserPreferencesLastChange"))
			{
				sdtIsNull = 0;
				gxTv_SdtUserPreferences_Userpreferenceslastchange = sdt.gxTv_SdtUserPreferences_Userpreferenceslastchange ;
			}
			if(sdt.IsDirty("UserPreferencesPreference"))
			{
				sdtIsNull = 0;
				gxTv_SdtUserPreferences_Userpreferencespreference = sdt.gxTv_SdtUserPreferences_Userpreferencespreference ;
			}
			if(sdt.IsDirty("UserPreferencesValue"))
			{
				sdtIsNull = 0;
				gxTv_SdtUserPreferences_Userpreferencesvalue = sdt.gxTv_SdtUserPreferences_Userpreferencesvalue ;
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "GAMUser")]
		[SoapElement(ElementName = "GAMUser" )]
		public string gxTpr_Gamuser
		{
			get {
				return gxTv_SdtUserPreferences_Gamuser;
			}

			// A different user value starts a new key, so Mode becomes INS and all four _Z copies
			// are blanked before the value is stored; assigning the same value keeps Mode and the
			// _Z copies as they are.
			set {
				sdtIsNull = 0;
				if ( StringUtil.StrCmp(gxTv_SdtUserPreferences_Gamuser, value) != 0 )
				{
					gxTv_SdtUserPreferences_Mode = "INS";
					this.gxTv_SdtUserPreferences_Gamuser_Z_SetNull( );
					this.gxTv_SdtUserPreferences_Userpreferenceslastchange_Z_SetNull( );
					this.gxTv_SdtUserPreferences_Userpreferencespreference_Z_SetNull( );
					this.gxTv_SdtUserPreferences_Userpreferencesvalue_Z_SetNull( );
				}
				gxTv_SdtUserPreferences_Gamuser = value;
				SetDirty("Gamuser");
			}

		}

		/// <summary>
		/// String view of the last-change time for XML and SOAP, in which DateTime.MinValue stands
		/// for no value and is read back as null.
		/// </summary>
		[SoapElement(ElementName = "UserPreferencesLastChange" )]
		[XmlElement(ElementName = "UserPreferencesLastChange" , IsNullable=true )]
		public string gxTpr_Userpreferenceslastchange_Nullable
		{
			get {
				if ( gxTv_SdtUserPreferences_Userpreferenceslastchange == DateTime.MinValue)
					return null;
				return new GeneXus.Utils.GxDatetimeString(gxTv_SdtUserPreferences_Userpreferenceslastchange).value ;
			}

			// Empty input or the library's null marker stores DateTime.MinValue; any other text
			// goes through DateTime.Parse, which throws on text it cannot read. This setter clears
			// sdtIsNull but records no dirty mark.
			set {
				sdtIsNull = 0;
				if (string.IsNullOrEmpty(value) || value == GeneXus.Utils.GxDatetimeString.NullValue )
					gxTv_SdtUserPreferences_Userpreferenceslastchange = DateTime.MinValue;
				else
					gxTv_SdtUserPreferences_Userpreferenceslastchange = DateTime.Parse( value);
			}

		}

		/// <summary>
		/// Typed form of the same field, hidden from XML and SOAP; unlike the string form, its
		/// setter records a dirty mark.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Userpreferenceslastchange
		{
			get {
				return gxTv_SdtUserPreferences_Userpreferenceslastchange;
			}

			set {
				sdtIsNull = 0;
				gxTv_SdtUserPreferences_Userpreferenceslastchange = value;
				SetDirty("Userpreferenceslastchange");
			}

		}

		[System.Xml.Serialization.XmlElement(ElementName = "UserPreferencesPreference")]
		[SoapElement(ElementName = "UserPreferencesPreference" )]
		public string gxTpr_Userpreferencespreference
		{
			get {
				return gxTv_SdtUserPreferences_Userpreferencespreference;
			}

			// Second key field: as with GAMUser, a changed value switches Mode to INS and blanks
			// the _Z copies.
			set {
				sdtIsNull = 0;
				if ( StringUtil.StrCmp(gxTv_SdtUserPreferences_Userpreferencespreference, value) != 0 )
				{
					gxTv_SdtUserPreferences_Mode = "INS";
					this.gxTv_SdtUserPreferences_Gamuser_Z_SetNull( );
					this.gxTv_SdtUserPreferences_Userpreferenceslastchange_Z_SetNull( );
					this.gxTv_SdtUserPreferences_Userpreferencespreference_Z_SetNull( );
					this.gxTv_SdtUserPreferences_Userpreferencesvalue_Z_SetNull( );
				}
				gxTv_SdtUserPreferences_Userpreferencespreference = value;
				SetDirty("Userpreferencespreference");
			}

		}

		[System.Xml.Serialization.XmlElement(ElementName = "UserPreferencesValue")]
		[SoapElement(ElementName = "UserPreferencesValue" )]
		public string gxTpr_Userpreferencesvalue
		{
			get {
				return gxTv_SdtUserPreferences_Userpreferencesvalue;
			}

			// Not part of the key, so a change here leaves Mode and the _Z copies alone.
			set {
				sdtIsNull = 0;
				gxTv_SdtUserPreferences_Userpreferencesvalue = value;
				SetDirty("Userpreferencesvalue");
			}

		}

		/// <summary>
		/// Within this class only INS and the empty string are assigned to Mode directly; this
		/// setter stores any value given.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "Mode")]
		[SoapElement(ElementName = "Mode" )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtUserPreferences_Mode;
			}

			set {
				sdtIsNull = 0;
				gxTv_SdtUserPreferences_Mode = value;
				SetDirty("Mode");
			}

		}

		public void gxTv_SdtUserPreferences_Mode_SetNull( )
		{
			gxTv_SdtUserPreferences_Mode = "";
			SetDirty("Mode");
			return  ;
		}

		/// <summary>
		/// Always reports not null, whatever the field holds; every _IsNull method in this class
		/// does the same.
		/// </summary>
		public bool gxTv_SdtUserPreferences_Mode_IsNull( )
		{
			return false ;
		}

		[System.Xml.Serialization.XmlElement(ElementName = "Initialized")]
		[SoapElement(ElementName = "Initialized" )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtUserPreferences_Initialized;
			}

			set {
				sdtIsNull = 0;
				gxTv_SdtUserPreferences_Initialized = value;
				SetDirty("Initialized");
			}

		}

		public void gxTv_SdtUserPreferences_Initialized_SetNull( )
		{
			gxTv_SdtUserPreferences_Initialized = 0;
			SetDirty("Initialized");
			return  ;
		}

		public bool gxTv_SdtUserPreferences_Initialized_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The _Z fields hold old values of the data fields; their setters store the value as given
		/// and never touch Mode.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "GAMUser_Z")]
		[SoapElement(ElementName = "GAMUser_Z" )]
		public string gxTpr_Gamuser_Z
		{
			get {
				return gxTv_SdtUserPreferences_Gamuser_Z;
			}

			set {
				sdtIsNull = 0;
				gxTv_SdtUserPreferences_Gamuser_Z = value;
				SetDirty("Gamuser_Z");
			}

		}

		public void gxTv_SdtUserPreferences_Gamuser_Z_SetNull( )
		{
			gxTv_SdtUserPreferences_Gamuser_Z = "";
			SetDirty("Gamuser_Z");
			return  ;
		}

		public bool gxTv_SdtUserPreferences_Gamuser_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Nullable string view of the old timestamp, with the same MinValue-as-null rule as the
		/// current one and, like it, no dirty mark on set.
		/// </summary>
		[SoapElement(ElementName = "UserPreferencesLastChange_Z" )]
		[XmlElement(ElementName = "UserPreferencesLastChange_Z" , IsNullable=true )]
		public string gxTpr_Userpreferenceslastchange_Z_Nullable
		{
			get {
				if ( gxTv_SdtUserPreferences_Userpreferenceslastchange_Z == DateTime.MinValue)
					return null;
				return new GeneXus.Utils.GxDatetimeString(gxTv_SdtUserPreferences_Userpreferenceslastchange_Z).value ;
			}

			set {
				sdtIsNull = 0;
				if (string.IsNullOrEmpty(value) || value == GeneXus.Utils.GxDatetimeString.NullValue )
					gxTv_SdtUserPreferences_Userpreferenceslastchange_Z = DateTime.MinValue;
				else
					gxTv_SdtUserPreferences_Userpreferenceslastchange_Z = DateTime.Parse( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Userpreferenceslastchange_Z
		{
			get {
				return gxTv_SdtUserPreferences_Userpreferenceslastchange_Z;
			}

			set {
				sdtIsNull = 0;
				gxTv_SdtUserPreferences_Userpreferenceslastchange_Z = value;
				SetDirty("Userpreferenceslastchange_Z");
			}

		}

		/// <summary>
		/// Resets the old timestamp to DateTime.MinValue, which the nullable view then reports as
		/// null.
		/// </summary>
		public void gxTv_SdtUserPreferences_Userpreferenceslastchange_Z_SetNull( )
		{
			gxTv_SdtUserPreferences_Userpreferenceslastchange_Z = (DateTime)(DateTime.MinValue);
			SetDirty("Userpreferenceslastchange_Z");
			return  ;
		}

		public bool gxTv_SdtUserPreferences_Userpreferenceslastchange_Z_IsNull( )
		{
			return false ;
		}

		[System.Xml.Serialization.XmlElement(ElementName = "UserPreferencesPreference_Z")]
		[SoapElement(ElementName = "UserPreferencesPreference_Z" )]
		public string gxTpr_Userpreferencespreference_Z
		{
			get {
				return gxTv_SdtUserPreferences_Userpreferencespreference_Z;
			}

			set {
				sdtIsNull = 0;
				gxTv_SdtUserPreferences_Userpreferencespreference_Z = value;
				SetDirty("Userpreferencespreference_Z");
			}

		}

		public void gxTv_SdtUserPreferences_Userpreferencespreference_Z_SetNull( )
		{
			gxTv_SdtUserPreferences_Userpreferencespreference_Z = "";
			SetDirty("Userpreferencespreference_Z");
			return  ;
		}

		public bool gxTv_SdtUserPreferences_Userpreferencespreference_Z_IsNull( )
		{
			return false ;
		}

		[System.Xml.Serialization.XmlElement(ElementName = "UserPreferencesValue_Z")]
		[SoapElement(ElementName = "UserPreferencesValue_Z" )]
		public string gxTpr_Userpreferencesvalue_Z
		{
			get {
				return gxTv_SdtUserPreferences_Userpreferencesvalue_Z;
			}

			set {
				sdtIsNull = 0;
				gxTv_SdtUserPreferences_Userpreferencesvalue_Z = value;
				SetDirty("Userpreferencesvalue_Z");
			}

		}

		public void gxTv_SdtUserPreferences_Userpreferencesvalue_Z_SetNull( )
		{
			gxTv_SdtUserPreferences_Userpreferencesvalue_Z = "";
			SetDirty("Userpreferencesvalue_Z");
			return  ;
		}

		public bool gxTv_SdtUserPreferences_Userpreferencesvalue_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Resets every field to an empty string or DateTime.MinValue and sets sdtIsNull to 1, then
		/// loads the transaction class by name, initializes it, hands it this object, stores it as
		/// the transaction and puts it in insert mode. If the found object is not an IGxSilentTrn,
		/// the as cast gives null and obj.initialize() throws NullReferenceException.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtUserPreferences_Gamuser = "";
			sdtIsNull = 1;
			gxTv_SdtUserPreferences_Userpreferenceslastchange = (DateTime)(DateTime.MinValue);
			gxTv_SdtUserPreferences_Userpreferencespreference = "";
			gxTv_SdtUserPreferences_Userpreferencesvalue = "";
			gxTv_SdtUserPreferences_Mode = "";
			gxTv_SdtUserPreferences_Gamuser_Z = "";
			gxTv_SdtUserPreferences_Userpreferenceslastchange_Z = (DateTime)(DateTime.MinValue);
			gxTv_SdtUserPreferences_Userpreferencespreference_Z = "";
			gxTv_SdtUserPreferences_Userpreferencesvalue_Z = "";
			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";
			IGxSilentTrn obj ;
			obj = ClassLoader.FindInstance( "userpreferences", "Jalnora.NormeTra.userpreferences_bc", new Object[] {context}, constructorCallingAssembly) as IGxSilentTrn ;
			obj.initialize();
			obj.SetSDT(this, 1);
			setTransaction( obj) ;
			obj.SetMode("INS");
			return  ;
		}

		/// <summary>
		/// Returns 1 after initialize until a setter, or a dirty field merged by UpdateDirties,
		/// sets it to 0; the parameterless constructor leaves it at 0.
		/// </summary>
		public short isNull( )
		{
			return sdtIsNull ;
		}

		/// <summary>
		/// Shared by all instances and never filled here, so JsonMap returns null for every name.
		/// </summary>
		private static Hashtable mapper;
		private short sdtIsNull ;
		private short gxTv_SdtUserPreferences_Initialized=0 ;
		private string gxTv_SdtUserPreferences_Gamuser ;
		private string gxTv_SdtUserPreferences_Userpreferencespreference ;
		private string gxTv_SdtUserPreferences_Userpreferencesvalue ;
		private string gxTv_SdtUserPreferences_Mode ;
		private string gxTv_SdtUserPreferences_Gamuser_Z ;
		private string gxTv_SdtUserPreferences_Userpreferencespreference_Z ;
		private string gxTv_SdtUserPreferences_Userpreferencesvalue_Z ;
		/// <summary>
		/// Scratch fields used only while ToJSON formats timestamps.
		/// </summary>
		private string sDateCnv ;
		private string sNumToPad ;
		private DateTime gxTv_SdtUserPreferences_Userpreferenceslastchange ;
		private DateTime gxTv_SdtUserPreferences_Userpreferenceslastchange_Z ;
		private DateTime datetime_STZ ;
	}

	/// <summary>
	/// Full REST shape of the record: it wraps a SdtUserPreferences and forwards each property to
	/// it, with the member order fixed by DataMember Order.
	/// </summary>
	[DataContract(Name = @"UserPreferences", Namespace = "Jalnora.NormeTra")]
	public class SdtUserPreferences_RESTInterface : GxGenericCollectionItem<SdtUserPreferences>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtUserPreferences_RESTInterface() : base()
		{
		}

		public SdtUserPreferences_RESTInterface( SdtUserPreferences psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="GAMUser", Order=0), GxSeudo()]
		public  string gxTpr_Gamuser
		{
			// Trailing spaces are trimmed on read, while writes go through the wrapped setter as
			// given, so a changed key still resets Mode and the _Z copies.
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Gamuser) ;
			}

			set { 
				sdt.gxTpr_Gamuser = value;
			}

		}

		[DataMember(Name="UserPreferencesLastChange", Order=1), GxSeudo()]
		public  string gxTpr_Userpreferenceslastchange
		{
			// Converted with TToC2 on read and CToT2 on write, through the typed setter so the
			// change is marked dirty.
			get { 
				return DateTimeUtil.TToC2(sdt.gxTpr_Userpreferenceslastchange) ;
			}

			set { 
				sdt.gxTpr_Userpreferenceslastchange = DateTimeUtil.CToT2(value);
			}

		}

		[DataMember(Name="UserPreferencesPreference", Order=2), GxSeudo()]
		public  string gxTpr_Userpreferencespreference
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userpreferencespreference) ;
			}

			set { 
				sdt.gxTpr_Userpreferencespreference = value;
			}

		}

		[DataMember(Name="UserPreferencesValue", Order=3), GxSeudo()]
		public  string gxTpr_Userpreferencesvalue
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userpreferencesvalue) ;
			}

			set { 
				sdt.gxTpr_Userpreferencesvalue = value;
			}

		}

	#endregion

		/// <summary>
		/// Data contract deserialization does not run constructors, so this creates the wrapped
		/// record before members are assigned; it uses the parameterless constructor, so no
		/// transaction is attached.
		/// </summary>
		[OnDeserializing]
		private void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUserPreferences() ;
			}
		}

		public SdtUserPreferences sdt
		{
			get { 
				return (SdtUserPreferences)Sdt;
			}

			set { 
				Sdt = (SdtUserPreferences)value;
			}

		}

		/// <summary>
		/// Computed by getHash the first time it is read while nothing is stored, then kept; a
		/// value written by the caller replaces it and is returned unchanged.
		/// </summary>
		[DataMember(Name="gx_md5_hash", Order=4)]
		public string Hash
		{
			get {
				if ( StringUtil.StrCmp(md5Hash, null) == 0 )
				{
					md5Hash = (string)getHash();
				}
				return md5Hash ;
			}

			set {
				md5Hash = value ;
			}

		}

		#region Rest sdt
		private string md5Hash ;
		#endregion
	}

	/// <summary>
	/// Reduced REST shape, carrying only the last-change time and a uri member.
	/// </summary>
	[DataContract(Name = @"UserPreferences", Namespace = "Jalnora.NormeTra")]
	public class SdtUserPreferences_RESTLInterface : GxGenericCollectionItem<SdtUserPreferences>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtUserPreferences_RESTLInterface() : base()
		{
		}

		public SdtUserPreferences_RESTLInterface( SdtUserPreferences psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="UserPreferencesLastChange", Order=0), GxSeudo()]
		public  string gxTpr_Userpreferenceslastchange
		{
			get { 
				return DateTimeUtil.TToC2(sdt.gxTpr_Userpreferenceslastchange) ;
			}

			set { 
				sdt.gxTpr_Userpreferenceslastchange = DateTimeUtil.CToT2(value);
			}

		}

		[DataMember(Name="uri", Order=1)]
		public string Uri
		{
			// Always serialized as an empty string; values written to it are dropped.
			get {
				return "";
			}

			set {
			}

		}

	#endregion

		[OnDeserializing]
		private void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUserPreferences() ;
			}
		}

		public SdtUserPreferences sdt
		{
			get { 
				return (SdtUserPreferences)Sdt;
			}

			set { 
				Sdt = (SdtUserPreferences)value;
			}

		}

		#region Rest sdt
		#endregion
	}
}
