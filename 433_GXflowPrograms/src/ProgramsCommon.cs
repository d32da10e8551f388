/*
 * Wraps workflow data objects in thin DataContract adapters for the REST layer, one class per
 * wrapped type, each deriving from GxGenericCollectionItem of that type. Each adapter keeps the
 * wrapped object in the base Sdt slot and reaches it through a typed sdt property, so field reads
 * and writes pass straight through to that object rather than to a copy held by the adapter.
 * Classes whose contract name has no dot expose one field of the wrapped object plus a uri member,
 * while the dotted item classes declare neither. Deserialization does not run constructors, so an
 * OnDeserializing hook in every class puts a fresh wrapped object in place before members are
 * assigned, giving the pass-through setters a target.
 */
using System;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using PelnoDor.Programs;
namespace GXflow.Programs
{
	/// <summary>
	/// Name and Namespace fix the serialized contract name, so renaming the C# class does not
	/// change the wire format, but changing these strings does.
	/// </summary>
	[DataContract(Name="TWFProcess", Namespace="kbaux")]
	public class SdtTWFProcess_RESTLInterface : GxGenericCollectionItem<SdtTWFProcess>, IRequiresSessionState
	{
		/// <summary>
		/// Deserialization creates instances without calling this constructor, which is why
		/// checkSdt has to supply the wrapped object in that path.
		/// </summary>
		public SdtTWFProcess_RESTLInterface() : base (  )
		{
		}

		/// <summary>
		/// Hands psdt to the base, where the sdt property later reads it back out of Sdt.
		/// </summary>
		public SdtTWFProcess_RESTLInterface( SdtTWFProcess psdt ) : base (psdt)
		{
		}
		/// <summary>
		/// Order 0 keeps this field ahead of uri in the serialized output; both accessors go
		/// through sdt, so they depend on the wrapped object being present.
		/// </summary>
		[GxSeudo()]
		[DataMember(Name="WFPrcName", Order=0)]
		public string gxTpr_Wfprcname
		{
			get
			{
				return this.sdt.gxTpr_Wfprcname ;
			}
			set
			{
				this.sdt.gxTpr_Wfprcname = value;
			}
		}
		/// <summary>
		/// Always serializes as an empty string, and the setter discards incoming values, so a
		/// payload carrying uri deserializes without error and without changing any state.
		/// </summary>
		[DataMember(Name="uri", Order=1)]
		public  string Uri
		{
			get
			{
				return "" ;
			}
			set
			{
			}
		}
		/// <summary>
		/// Casts the base Sdt slot to the concrete type; a null Sdt yields null, and an object of
		/// another type makes the cast throw InvalidCastException.
		/// </summary>
		public SdtTWFProcess sdt
		{
			get
			{
				 return ((SdtTWFProcess)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		/// <summary>
		/// Runs before any member is assigned during deserialization; without it the field setter
		/// would dereference a null sdt, and because it only creates when sdt is null it never
		/// replaces an existing object.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFProcess() ;
			}
		}
	}
	/// <summary>
	/// Same adapter shape as TWFProcess, exposing only the preference name plus the empty uri.
	/// </summary>
	[DataContractAttribute(Name="TWFPreferences", Namespace="kbaux")]
	public class SdtTWFPreferences_RESTLInterface : GxGenericCollectionItem<SdtTWFPreferences>, IRequiresSessionState
	{
		public SdtTWFPreferences_RESTLInterface() : base (  )
		{
		}

		public SdtTWFPreferences_RESTLInterface( SdtTWFPreferences psdt ) : base (psdt)
		{
		}
		/// <summary>
		/// Pass-through to the wrapped preference name, with no trimming or conversion in either
		/// direction.
		/// </summary>
		[GxSeudo()]
		[DataMember(Name="WFPrefName", Order=0)]
		public string gxTpr_Wfprefname
		{
			get
			{
				return this.sdt.gxTpr_Wfprefname ;
			}
			set
			{
				this.sdt.gxTpr_Wfprefname = value;
			}
		}
		[DataMember(Name="uri", Order=1)]
		public  string Uri
		{
			get
			{
				return "" ;
			}
			set
			{
			}
		}
		/// <summary>
		/// Typed access to the wrapped preferences object held in the base Sdt slot.
		/// </summary>
		public SdtTWFPreferences sdt
		{
			get
			{
				 return ((SdtTWFPreferences)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		/// <summary>
		/// Supplies an empty preferences object so the WFPrefName setter has a target when the
		/// payload is read.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFPreferences() ;
			}
		}
	}
	/// <summary>
	/// Adapter for the item type nested under TWFPreferences; it declares no data members of its
	/// own, so this class adds nothing to the serialized output beyond what the base may
	/// contribute.
	/// </summary>
	[DataContractAttribute(Name="TWFPreferences.Level1Item", Namespace="kbaux")]
	public class SdtTWFPreferences_Level1Item_RESTLInterface : GxGenericCollectionItem<SdtTWFPreferences_Level1Item>, IRequiresSessionState
	{
		public SdtTWFPreferences_Level1Item_RESTLInterface() : base (  )
		{
		}

		public SdtTWFPreferences_Level1Item_RESTLInterface( SdtTWFPreferences_Level1Item psdt ) : base (psdt)
		{
		}
		public SdtTWFPreferences_Level1Item sdt
		{
			get
			{
				 return ((SdtTWFPreferences_Level1Item)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		/// <summary>
		/// Kept even without declared members so the typed sdt is never null after deserialization
		/// for code that reads it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFPreferences_Level1Item() ;
			}
		}
	}
	/// <summary>
	/// Adapter for the numerator type, whose single exposed field is numeric rather than a string.
	/// </summary>
	[DataContractAttribute(Name="TWFNumerator", Namespace="kbaux")]
	public class SdtTWFNumerator_RESTLInterface : GxGenericCollectionItem<SdtTWFNumerator>, IRequiresSessionState
	{
		public SdtTWFNumerator_RESTLInterface() : base (  )
		{
		}

		public SdtTWFNumerator_RESTLInterface( SdtTWFNumerator psdt ) : base (psdt)
		{
		}
		/// <summary>
		/// The getter turns the wrapped value into text and parses it back with short.Parse, so it
		/// never returns null; the setter maps null to 0 through GetValueOrDefault, for example
		/// writing null and then reading gives 0.
		/// </summary>
		[GxSeudo()]
		[DataMember(Name="WFNum4LastAssig", Order=0)]
		public short? gxTpr_Wfnum4lastassig
		{
			get
			{
				return (short?)(short.Parse(this.sdt.gxTpr_Wfnum4lastassig.ToString())) ;
			}
			set
			{
				this.sdt.gxTpr_Wfnum4lastassig = (short)value.GetValueOrDefault();
			}
		}
		[DataMember(Name="uri", Order=1)]
		public  string Uri
		{
			get
			{
				return "" ;
			}
			set
			{
			}
		}
		/// <summary>
		/// Typed access to the wrapped numerator; the numeric field accessors above both go through
		/// it.
		/// </summary>
		public SdtTWFNumerator sdt
		{
			get
			{
				 return ((SdtTWFNumerator)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		/// <summary>
		/// Ensures the numeric setter, which runs during deserialization, writes into a real
		/// object.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFNumerator() ;
			}
		}
	}
	/// <summary>
	/// Adapter for notification templates, exposing the template name unchanged.
	/// </summary>
	[DataContractAttribute(Name="TWFNotificationTemplates", Namespace="kbaux")]
	public class SdtTWFNotificationTemplates_RESTLInterface : GxGenericCollectionItem<SdtTWFNotificationTemplates>, IRequiresSessionState
	{
		public SdtTWFNotificationTemplates_RESTLInterface() : base (  )
		{
		}

		public SdtTWFNotificationTemplates_RESTLInterface( SdtTWFNotificationTemplates psdt ) : base (psdt)
		{
		}
		/// <summary>
		/// Plain pass-through: a value written here is read back exactly as stored on the wrapped
		/// template.
		/// </summary>
		[GxSeudo()]
		[DataMember(Name="WFNotTplName", Order=0)]
		public string gxTpr_Wfnottplname
		{
			get
			{
				return this.sdt.gxTpr_Wfnottplname ;
			}
			set
			{
				this.sdt.gxTpr_Wfnottplname = value;
			}
		}
		[DataMember(Name="uri", Order=1)]
		public  string Uri
		{
			get
			{
				return "" ;
			}
			set
			{
			}
		}
		public SdtTWFNotificationTemplates sdt
		{
			get
			{
				 return ((SdtTWFNotificationTemplates)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		/// <summary>
		/// Gives the template name setter a wrapped object to write into while deserializing.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFNotificationTemplates() ;
			}
		}
	}
	/// <summary>
	/// Adapter for the recipients item nested under TWFNotificationTemplates; like the other dotted
	/// contracts it exposes no field and no uri.
	/// </summary>
	[DataContractAttribute(Name="TWFNotificationTemplates.Recipients", Namespace="kbaux")]
	public class SdtTWFNotificationTemplates_Recipients_RESTLInterface : GxGenericCollectionItem<SdtTWFNotificationTemplates_Recipients>, IRequiresSessionState
	{
		public SdtTWFNotificationTemplates_Recipients_RESTLInterface() : base (  )
		{
		}

		public SdtTWFNotificationTemplates_Recipients_RESTLInterface( SdtTWFNotificationTemplates_Recipients psdt ) : base (psdt)
		{
		}
		public SdtTWFNotificationTemplates_Recipients sdt
		{
			get
			{
				 return ((SdtTWFNotificationTemplates_Recipients)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		/// <summary>
		/// Creates an empty recipients object so sdt is usable right after deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFNotificationTemplates_Recipients() ;
			}
		}
	}
	/// <summary>
	/// Adapter for notifications; unlike most adapters here, its uri member is assembled in the
	/// getter instead of returned as a constant.
	/// </summary>
	[DataContractAttribute(Name="TWFNotifications", Namespace="kbaux")]
	public class SdtTWFNotifications_RESTLInterface : GxGenericCollectionItem<SdtTWFNotifications>, IRequiresSessionState
	{
		string gxuri;
		public SdtTWFNotifications_RESTLInterface() : base (  )
		{
		}

		public SdtTWFNotifications_RESTLInterface( SdtTWFNotifications psdt ) : base (psdt)
		{
		}
		/// <summary>
		/// Same numeric handling as WFNum4LastAssig: read via ToString and short.Parse, and a null
		/// write is stored as 0.
		/// </summary>
		[GxSeudo()]
		[DataMember(Name="WFNotTrigger", Order=0)]
		public short? gxTpr_Wfnottrigger
		{
			get
			{
				return (short?)(short.Parse(this.sdt.gxTpr_Wfnottrigger.ToString())) ;
			}
			set
			{
				this.sdt.gxTpr_Wfnottrigger = (short)value.GetValueOrDefault();
			}
		}
		[DataMember(Name="uri", Order=1)]
		public  string Uri
		{
			get
			{
				gxuri  = (string.Format("/rest/TWFNotifications/{0},{1},{2}", gxTpr_Wfnottrigger));
				return gxuri ;
			}
			set
			{
			}
		}
		public SdtTWFNotifications sdt
		{
			get
			{
				 return ((SdtTWFNotifications)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		/// <summary>
		/// Must run before the WFNotTrigger setter, which writes straight into sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFNotifications() ;
			}
		}
	}
	/// <summary>
	/// Adapter for the TWFNetwork2 type, exposing its WFNPLab field and an empty uri.
	/// </summary>
	[DataContractAttribute(Name="TWFNetwork2", Namespace="kbaux")]
	public class SdtTWFNetwork2_RESTLInterface : GxGenericCollectionItem<SdtTWFNetwork2>, IRequiresSessionState
	{
		public SdtTWFNetwork2_RESTLInterface() : base (  )
		{
		}

		public SdtTWFNetwork2_RESTLInterface( SdtTWFNetwork2 psdt ) : base (psdt)
		{
		}
		/// <summary>
		/// Reads and writes WFNPLab on the wrapped object directly, with no trimming.
		/// </summary>
		[GxSeudo()]
		[DataMember(Name="WFNPLab", Order=0)]
		public string gxTpr_Wfnplab
		{
			get
			{
				return this.sdt.gxTpr_Wfnplab ;
			}
			set
			{
				this.sdt.gxTpr_Wfnplab = value;
			}
		}
		[DataMember(Name="uri", Order=1)]
		public  string Uri
		{
			get
			{
				return "" ;
			}
			set
			{
			}
		}
		public SdtTWFNetwork2 sdt
		{
			get
			{
				 return ((SdtTWFNetwork2)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		/// <summary>
		/// Creates the wrapped TWFNetwork2 object ahead of member assignment.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFNetwork2() ;
			}
		}
	}
	/// <summary>
	/// Adapter for the TWFNetwork1 type, exposing WFNSLab and an empty uri.
	/// </summary>
	[DataContractAttribute(Name="TWFNetwork1", Namespace="kbaux")]
	public class SdtTWFNetwork1_RESTLInterface : GxGenericCollectionItem<SdtTWFNetwork1>, IRequiresSessionState
	{
		public SdtTWFNetwork1_RESTLInterface() : base (  )
		{
		}

		public SdtTWFNetwork1_RESTLInterface( SdtTWFNetwork1 psdt ) : base (psdt)
		{
		}
		/// <summary>
		/// Pass-through for WFNSLab; the value stored is the value read back.
		/// </summary>
		[GxSeudo()]
		[DataMember(Name="WFNSLab", Order=0)]
		public string gxTpr_Wfnslab
		{
			get
			{
				return this.sdt.gxTpr_Wfnslab ;
			}
			set
			{
				this.sdt.gxTpr_Wfnslab = value;
			}
		}
		[DataMember(Name="uri", Order=1)]
		public  string Uri
		{
			get
			{
				return "" ;
			}
			set
			{
			}
		}
		public SdtTWFNetwork1 sdt
		{
			get
			{
				 return ((SdtTWFNetwork1)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFNetwork1() ;
			}
		}
	}
	/// <summary>
	/// Adapter for the TWFNetwork type, exposing the task name field and an empty uri.
	/// </summary>
	[DataContractAttribute(Name="TWFNetwork", Namespace="kbaux")]
	public class SdtTWFNetwork_RESTLInterface : GxGenericCollectionItem<SdtTWFNetwork>, IRequiresSessionState
	{
		public SdtTWFNetwork_RESTLInterface() : base (  )
		{
		}

		public SdtTWFNetwork_RESTLInterface( SdtTWFNetwork psdt ) : base (psdt)
		{
		}
		/// <summary>
		/// Reads and writes the task name on the wrapped object with no conversion.
		/// </summary>
		[GxSeudo()]
		[DataMember(Name="WFNetTaskName", Order=0)]
		public string gxTpr_Wfnettaskname
		{
			get
			{
				return this.sdt.gxTpr_Wfnettaskname ;
			}
			set
			{
				this.sdt.gxTpr_Wfnettaskname = value;
			}
		}
		[DataMember(Name="uri", Order=1)]
		public  string Uri
		{
			get
			{
				return "" ;
			}
			set
			{
			}
		}
		public SdtTWFNetwork sdt
		{
			get
			{
				 return ((SdtTWFNetwork)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFNetwork() ;
			}
		}
	}
	/// <summary>
	/// Adapter for the first-level item under TWFNetwork; it declares no members, only typed access
	/// and the deserialization guard.
	/// </summary>
	[DataContractAttribute(Name="TWFNetwork.Level1Item", Namespace="kbaux")]
	public class SdtTWFNetwork_Level1Item_RESTLInterface : GxGenericCollectionItem<SdtTWFNetwork_Level1Item>, IRequiresSessionState
	{
		public SdtTWFNetwork_Level1Item_RESTLInterface() : base (  )
		{
		}

		public SdtTWFNetwork_Level1Item_RESTLInterface( SdtTWFNetwork_Level1Item psdt ) : base (psdt)
		{
		}
		public SdtTWFNetwork_Level1Item sdt
		{
			get
			{
				 return ((SdtTWFNetwork_Level1Item)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFNetwork_Level1Item() ;
			}
		}
	}
	/// <summary>
	/// Adapter for the second-level item under TWFNetwork, built the same way as the first-level
	/// one.
	/// </summary>
	[DataContractAttribute(Name="TWFNetwork.Level2Item", Namespace="kbaux")]
	public class SdtTWFNetwork_Level2Item_RESTLInterface : GxGenericCollectionItem<SdtTWFNetwork_Level2Item>, IRequiresSessionState
	{
		public SdtTWFNetwork_Level2Item_RESTLInterface() : base (  )
		{
		}

		public SdtTWFNetwork_Level2Item_RESTLInterface( SdtTWFNetwork_Level2Item psdt ) : base (psdt)
		{
		}
		public SdtTWFNetwork_Level2Item sdt
		{
			get
			{
				 return ((SdtTWFNetwork_Level2Item)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		/// <summary>
		/// Keeps sdt non-null after deserialization even though no member of this class writes to
		/// it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFNetwork_Level2Item() ;
			}
		}
	}
	/// <summary>
	/// Adapter for event types, whose description field is trimmed on output.
	/// </summary>
	[DataContractAttribute(Name="TWFEvnTypes", Namespace="kbaux")]
	public class SdtTWFEvnTypes_RESTLInterface : GxGenericCollectionItem<SdtTWFEvnTypes>, IRequiresSessionState
	{
		public SdtTWFEvnTypes_RESTLInterface() : base (  )
		{
		}

		public SdtTWFEvnTypes_RESTLInterface( SdtTWFEvnTypes psdt ) : base (psdt)
		{
		}
		/// <summary>
		/// The getter right-trims the stored text but the setter stores input as given, so writing
		/// "Start  " and reading back gives "Start" while the wrapped object still holds the
		/// trailing spaces.
		/// </summary>
		[GxSeudo()]
		[DataMember(Name="WFEvnTypeDsc", Order=0)]
		public string gxTpr_Wfevntypedsc
		{
			get
			{
				return StringUtil.RTrim( this.sdt.gxTpr_Wfevntypedsc) ;
			}
			set
			{
				this.sdt.gxTpr_Wfevntypedsc = value;
			}
		}
		[DataMember(Name="uri", Order=1)]
		public  string Uri
		{
			get
			{
				return "" ;
			}
			set
			{
			}
		}
		public SdtTWFEvnTypes sdt
		{
			get
			{
				 return ((SdtTWFEvnTypes)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFEvnTypes() ;
			}
		}
	}
	/// <summary>
	/// Adapter for event targets, following the same trimmed-description pattern as TWFEvnTypes.
	/// </summary>
	[DataContractAttribute(Name="TWFEvnTargets", Namespace="kbaux")]
	public class SdtTWFEvnTargets_RESTLInterface : GxGenericCollectionItem<SdtTWFEvnTargets>, IRequiresSessionState
	{
		public SdtTWFEvnTargets_RESTLInterface() : base (  )
		{
		}

		public SdtTWFEvnTargets_RESTLInterface( SdtTWFEvnTargets psdt ) : base (psdt)
		{
		}
		/// <summary>
		/// Output is right-trimmed and input is stored untrimmed, so a value with trailing blanks
		/// does not read back identical to what was written.
		/// </summary>
		[GxSeudo()]
		[DataMember(Name="WFEvnTarDsc", Order=0)]
		public string gxTpr_Wfevntardsc
		{
			get
			{
				return StringUtil.RTrim( this.sdt.gxTpr_Wfevntardsc) ;
			}
			set
			{
				this.sdt.gxTpr_Wfevntardsc = value;
			}
		}
		[DataMember(Name="uri", Order=1)]
		public  string Uri
		{
			get
			{
				return "" ;
			}
			set
			{
			}
		}
		public SdtTWFEvnTargets sdt
		{
			get
			{
				 return ((SdtTWFEvnTargets)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFEvnTargets() ;
			}
		}
	}
	/// <summary>
	/// Adapter for event listeners; like TWFNotifications it assembles its uri in the getter.
	/// </summary>
	[DataContractAttribute(Name="TWFEvnListeners", Namespace="kbaux")]
	public class SdtTWFEvnListeners_RESTLInterface : GxGenericCollectionItem<SdtTWFEvnListeners>, IRequiresSessionState
	{
		string gxuri;
		public SdtTWFEvnListeners_RESTLInterface() : base (  )
		{
		}

		public SdtTWFEvnListeners_RESTLInterface( SdtTWFEvnListeners psdt ) : base (psdt)
		{
		}
		/// <summary>
		/// Returns the listener application value with trailing spaces removed; writes pass through
		/// untouched.
		/// </summary>
		[GxSeudo()]
		[DataMember(Name="WFEvnLisApp", Order=0)]
		public string gxTpr_Wfevnlisapp
		{
			get
			{
				return StringUtil.RTrim( this.sdt.gxTpr_Wfevnlisapp) ;
			}
			set
			{
				this.sdt.gxTpr_Wfevnlisapp = value;
			}
		}
		[DataMember(Name="uri", Order=1)]
		public  string Uri
		{
			get
			{
				gxuri  = (string.Format("/rest/TWFEvnListeners/{0},{1},{2},{3}", StringUtil.RTrim(gxTpr_Wfevnlisapp)));
				return gxuri ;
			}
			set
			{
			}
		}
		public SdtTWFEvnListeners sdt
		{
			get
			{
				 return ((SdtTWFEvnListeners)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		/// <summary>
		/// Must be in place before WFEvnLisApp is assigned during deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFEvnListeners() ;
			}
		}
	}
	/// <summary>
	/// Adapter for the parameters item nested under TWFEvnListeners, exposing no field and no uri.
	/// </summary>
	[DataContractAttribute(Name="TWFEvnListeners.Parameters", Namespace="kbaux")]
	public class SdtTWFEvnListeners_Parameters_RESTLInterface : GxGenericCollectionItem<SdtTWFEvnListeners_Parameters>, IRequiresSessionState
	{
		public SdtTWFEvnListeners_Parameters_RESTLInterface() : base (  )
		{
		}

		public SdtTWFEvnListeners_Parameters_RESTLInterface( SdtTWFEvnListeners_Parameters psdt ) : base (psdt)
		{
		}
		public SdtTWFEvnListeners_Parameters sdt
		{
			get
			{
				 return ((SdtTWFEvnListeners_Parameters)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFEvnListeners_Parameters() ;
			}
		}
	}
	/// <summary>
	/// Adapter for dynamic application fields, exposing only the field name.
	/// </summary>
	[DataContractAttribute(Name="TWFDynAppFields", Namespace="kbaux")]
	public class SdtTWFDynAppFields_RESTLInterface : GxGenericCollectionItem<SdtTWFDynAppFields>, IRequiresSessionState
	{
		public SdtTWFDynAppFields_RESTLInterface() : base (  )
		{
		}

		public SdtTWFDynAppFields_RESTLInterface( SdtTWFDynAppFields psdt ) : base (psdt)
		{
		}
		/// <summary>
		/// Untrimmed pass-through, unlike the description fields that apply RTrim.
		/// </summary>
		[GxSeudo()]
		[DataMember(Name="WFDynAppFldName", Order=0)]
		public string gxTpr_Wfdynappfldname
		{
			get
			{
				return this.sdt.gxTpr_Wfdynappfldname ;
			}
			set
			{
				this.sdt.gxTpr_Wfdynappfldname = value;
			}
		}
		[DataMember(Name="uri", Order=1)]
		public  string Uri
		{
			get
			{
				return "" ;
			}
			set
			{
			}
		}
		public SdtTWFDynAppFields sdt
		{
			get
			{
				 return ((SdtTWFDynAppFields)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFDynAppFields() ;
			}
		}
	}
	/// <summary>
	/// Adapter for dynamic applications, exposing the application name and an empty uri.
	/// </summary>
	[DataContractAttribute(Name="TWFDynApp", Namespace="kbaux")]
	public class SdtTWFDynApp_RESTLInterface : GxGenericCollectionItem<SdtTWFDynApp>, IRequiresSessionState
	{
		public SdtTWFDynApp_RESTLInterface() : base (  )
		{
		}

		public SdtTWFDynApp_RESTLInterface( SdtTWFDynApp psdt ) : base (psdt)
		{
		}
		/// <summary>
		/// Writes and reads the wrapped application name with no conversion.
		/// </summary>
		[GxSeudo()]
		[DataMember(Name="WFDynAppName", Order=0)]
		public string gxTpr_Wfdynappname
		{
			get
			{
				return this.sdt.gxTpr_Wfdynappname ;
			}
			set
			{
				this.sdt.gxTpr_Wfdynappname = value;
			}
		}
		[DataMember(Name="uri", Order=1)]
		public  string Uri
		{
			get
			{
				return "" ;
			}
			set
			{
			}
		}
		public SdtTWFDynApp sdt
		{
			get
			{
				 return ((SdtTWFDynApp)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFDynApp() ;
			}
		}
	}
	/// <summary>
	/// Adapter for documents, where the exposed name is trimmed on read.
	/// </summary>
	[DataContractAttribute(Name="TWFDocuments", Namespace="kbaux")]
	public class SdtTWFDocuments_RESTLInterface : GxGenericCollectionItem<SdtTWFDocuments>, IRequiresSessionState
	{
		public SdtTWFDocuments_RESTLInterface() : base (  )
		{
		}

		public SdtTWFDocuments_RESTLInterface( SdtTWFDocuments psdt ) : base (psdt)
		{
		}
		/// <summary>
		/// A stored name such as "Invoice   " is returned as "Invoice"; the setter keeps whatever
		/// it receives.
		/// </summary>
		[GxSeudo()]
		[DataMember(Name="WFDocName", Order=0)]
		public string gxTpr_Wfdocname
		{
			get
			{
				return StringUtil.RTrim( this.sdt.gxTpr_Wfdocname) ;
			}
			set
			{
				this.sdt.gxTpr_Wfdocname = value;
			}
		}
		[DataMember(Name="uri", Order=1)]
		public  string Uri
		{
			get
			{
				return "" ;
			}
			set
			{
			}
		}
		public SdtTWFDocuments sdt
		{
			get
			{
				 return ((SdtTWFDocuments)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		/// <summary>
		/// Gives the WFDocName setter a wrapped document to write into during deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFDocuments() ;
			}
		}
	}
	/// <summary>
	/// Adapter for the TWFDocTskRol type, exposing its WFDocTRolDsc field untrimmed.
	/// </summary>
	[DataContractAttribute(Name="TWFDocTskRol", Namespace="kbaux")]
	public class SdtTWFDocTskRol_RESTLInterface : GxGenericCollectionItem<SdtTWFDocTskRol>, IRequiresSessionState
	{
		public SdtTWFDocTskRol_RESTLInterface() : base (  )
		{
		}

		public SdtTWFDocTskRol_RESTLInterface( SdtTWFDocTskRol psdt ) : base (psdt)
		{
		}
		/// <summary>
		/// Pass-through for WFDocTRolDsc; unlike the document name it does not apply RTrim on read.
		/// </summary>
		[GxSeudo()]
		[DataMember(Name="WFDocTRolDsc", Order=0)]
		public string gxTpr_Wfdoctroldsc
		{
			get
			{
				return this.sdt.gxTpr_Wfdoctroldsc ;
			}
			set
			{
				this.sdt.gxTpr_Wfdoctroldsc = value;
			}
		}
		[DataMember(Name="uri", Order=1)]
		public  string Uri
		{
			get
			{
				return "" ;
			}
			set
			{
			}
		}
		public SdtTWFDocTskRol sdt
		{
			get
			{
				 return ((SdtTWFDocTskRol)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFDocTskRol() ;
			}
		}
	}
	/// <summary>
	/// Adapter for the item under TWFDocTskRol, with typed access and the deserialization guard
	/// only.
	/// </summary>
	[DataContractAttribute(Name="TWFDocTskRol.Level1Item", Namespace="kbaux")]
	public class SdtTWFDocTskRol_Level1Item_RESTLInterface : GxGenericCollectionItem<SdtTWFDocTskRol_Level1Item>, IRequiresSessionState
	{
		public SdtTWFDocTskRol_Level1Item_RESTLInterface() : base (  )
		{
		}

		public SdtTWFDocTskRol_Level1Item_RESTLInterface( SdtTWFDocTskRol_Level1Item psdt ) : base (psdt)
		{
		}
		public SdtTWFDocTskRol_Level1Item sdt
		{
			get
			{
				 return ((SdtTWFDocTskRol_Level1Item)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFDocTskRol_Level1Item() ;
			}
		}
	}
	/// <summary>
	/// Adapter for the TWFDocRol type, exposing WFDocRRolDsc and an empty uri.
	/// </summary>
	[DataContractAttribute(Name="TWFDocRol", Namespace="kbaux")]
	public class SdtTWFDocRol_RESTLInterface : GxGenericCollectionItem<SdtTWFDocRol>, IRequiresSessionState
	{
		public SdtTWFDocRol_RESTLInterface() : base (  )
		{
		}

		public SdtTWFDocRol_RESTLInterface( SdtTWFDocRol psdt ) : base (psdt)
		{
		}
		/// <summary>
		/// Reads and writes WFDocRRolDsc on the wrapped object with no trimming.
		/// </summary>
		[GxSeudo()]
		[DataMember(Name="WFDocRRolDsc", Order=0)]
		public string gxTpr_Wfdocrroldsc
		{
			get
			{
				return this.sdt.gxTpr_Wfdocrroldsc ;
			}
			set
			{
				this.sdt.gxTpr_Wfdocrroldsc = value;
			}
		}
		[DataMember(Name="uri", Order=1)]
		public  string Uri
		{
			get
			{
				return "" ;
			}
			set
			{
			}
		}
		public SdtTWFDocRol sdt
		{
			get
			{
				 return ((SdtTWFDocRol)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFDocRol() ;
			}
		}
	}
	/// <summary>
	/// Adapter for the item under TWFDocRol, declaring no serialized members of its own.
	/// </summary>
	[DataContractAttribute(Name="TWFDocRol.Level1Item", Namespace="kbaux")]
	public class SdtTWFDocRol_Level1Item_RESTLInterface : GxGenericCollectionItem<SdtTWFDocRol_Level1Item>, IRequiresSessionState
	{
		public SdtTWFDocRol_Level1Item_RESTLInterface() : base (  )
		{
		}

		public SdtTWFDocRol_Level1Item_RESTLInterface( SdtTWFDocRol_Level1Item psdt ) : base (psdt)
		{
		}
		public SdtTWFDocRol_Level1Item sdt
		{
			get
			{
				 return ((SdtTWFDocRol_Level1Item)Sdt) ;
			}
			set
			{
				Sdt=value;
			}
		}

		/// <summary>
		/// Same null guard as the other adapters, so code reading sdt after deserialization gets an
		/// object rather than null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFDocRol_Level1Item() ;
			}
		}
	}
}
