/*
 * Wraps a web IDE proxy property descriptor so GeneXus code can read a property's name, display
 * name, flags and value, and write that value in three forms. Every accessor lazily creates a
 * default proxy descriptor when none is held, then reads or writes the matching proxy member
 * directly, so no state is kept in this wrapper. The three setters also report the changed field
 * name through SetDirty, which the read-only members never do. ExternalInstance is how a caller
 * binds this wrapper to a specific descriptor.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebServices;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxSearch = GeneXus.Programs;
using Jalnora.NormeTra;
namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtGxPropertyDescriptor : GxUserType, IGxExternalObject
	{
		public SdtGxPropertyDescriptor( )
		{
		}

		public SdtGxPropertyDescriptor( IGxContext context )
		{
			this.context = context;
			initialize();
		}

	    static Hashtable mapper;
		/// <summary>
		/// The map is created empty on first use and this class adds no entries, so the lookup
		/// gives null for every key.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Forwards to the proxy's Reset on the held descriptor, creating a default one first if
		/// none is held, so calling it on an unbound wrapper acts on that fresh object.
		/// </summary>
		public void reset( )
		{
			if ( ( GxPropertyDescriptor_externalReference == null ) )
			{
				GxPropertyDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDescriptor();
			}
			GxPropertyDescriptor_externalReference.Reset() ;
			return  ;
		}

		/// <summary>
		/// Read-only; with no bound descriptor it returns whatever a newly constructed proxy
		/// descriptor reports.
		/// </summary>
		public String gxTpr_Name
		{
			get {
				if ( ( GxPropertyDescriptor_externalReference == null ) )
				{
					GxPropertyDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDescriptor();
				}
				return GxPropertyDescriptor_externalReference.Name ;
			}

		}

		public String gxTpr_Displayname
		{
			get {
				if ( ( GxPropertyDescriptor_externalReference == null ) )
				{
					GxPropertyDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDescriptor();
				}
				return GxPropertyDescriptor_externalReference.DisplayName ;
			}

		}

		/// <summary>
		/// The boolean flags below are pass-through reads with no caching, so each read sees the
		/// descriptor's current state.
		/// </summary>
		public bool gxTpr_Isreadonly
		{
			get {
				if ( ( GxPropertyDescriptor_externalReference == null ) )
				{
					GxPropertyDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDescriptor();
				}
				return GxPropertyDescriptor_externalReference.IsReadonly ;
			}

		}

		public bool gxTpr_Isvisible
		{
			get {
				if ( ( GxPropertyDescriptor_externalReference == null ) )
				{
					GxPropertyDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDescriptor();
				}
				return GxPropertyDescriptor_externalReference.IsVisible ;
			}

		}

		public bool gxTpr_Isapplicable
		{
			get {
				if ( ( GxPropertyDescriptor_externalReference == null ) )
				{
					GxPropertyDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDescriptor();
				}
				return GxPropertyDescriptor_externalReference.IsApplicable ;
			}

		}

		public bool gxTpr_Isdefault
		{
			get {
				if ( ( GxPropertyDescriptor_externalReference == null ) )
				{
					GxPropertyDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDescriptor();
				}
				return GxPropertyDescriptor_externalReference.IsDefault ;
			}

		}

		/// <summary>
		/// The getter returns the proxy's Value typed as Object; this wrapper makes no copy of it.
		/// </summary>
		public Object gxTpr_Value
		{
			get {
				if ( ( GxPropertyDescriptor_externalReference == null ) )
				{
					GxPropertyDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDescriptor();
				}
				Object value = new Object();
				Object value1  = (Object) (GxPropertyDescriptor_externalReference.Value );
				value = value1;
				return value;
			}

			set {
				if ( ( GxPropertyDescriptor_externalReference == null ) )
				{
					GxPropertyDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDescriptor();
				}
				// The dirty mark is set only after the proxy accepts the value, so if the proxy's
				// setter throws, no field is marked.
				GxPropertyDescriptor_externalReference.Value = value;
				SetDirty("Value");
			}

		}

		/// <summary>
		/// Writes pass straight to the proxy and mark Stringvalue dirty; the dirty key is the
		/// wrapper's property name, not the proxy member name StringValue.
		/// </summary>
		public String gxTpr_Stringvalue
		{
			get {
				if ( ( GxPropertyDescriptor_externalReference == null ) )
				{
					GxPropertyDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDescriptor();
				}
				return GxPropertyDescriptor_externalReference.StringValue ;
			}

			set {
				if ( ( GxPropertyDescriptor_externalReference == null ) )
				{
					GxPropertyDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDescriptor();
				}
				GxPropertyDescriptor_externalReference.StringValue = value;
				SetDirty("Stringvalue");
			}

		}

		/// <summary>
		/// Uses the same write-through pattern, with the dirty key Invariantstringvalue.
		/// </summary>
		public String gxTpr_Invariantstringvalue
		{
			get {
				if ( ( GxPropertyDescriptor_externalReference == null ) )
				{
					GxPropertyDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDescriptor();
				}
				return GxPropertyDescriptor_externalReference.InvariantStringValue ;
			}

			set {
				if ( ( GxPropertyDescriptor_externalReference == null ) )
				{
					GxPropertyDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDescriptor();
				}
				GxPropertyDescriptor_externalReference.InvariantStringValue = value;
				SetDirty("Invariantstringvalue");
			}

		}

		/// <summary>
		/// Reported by the descriptor; reset() does not check it before calling the proxy's Reset.
		/// </summary>
		public bool gxTpr_Canreset
		{
			get {
				if ( ( GxPropertyDescriptor_externalReference == null ) )
				{
					GxPropertyDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDescriptor();
				}
				return GxPropertyDescriptor_externalReference.CanReset ;
			}

		}

		/// <summary>
		/// These are read-only pass-throughs for the descriptor's standard-values flags.
		/// </summary>
		public bool gxTpr_Hasstandardvalues
		{
			get {
				if ( ( GxPropertyDescriptor_externalReference == null ) )
				{
					GxPropertyDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDescriptor();
				}
				return GxPropertyDescriptor_externalReference.HasStandardValues ;
			}

		}

		public bool gxTpr_Standardvaluesexclusives
		{
			get {
				if ( ( GxPropertyDescriptor_externalReference == null ) )
				{
					GxPropertyDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDescriptor();
				}
				return GxPropertyDescriptor_externalReference.StandardValuesExclusives ;
			}

		}

		/// <summary>
		/// The setter throws InvalidCastException for anything but the proxy descriptor type; null
		/// is accepted and leads to a fresh default descriptor on the next access.
		/// </summary>
		public Object ExternalInstance
		{
			set {
				GxPropertyDescriptor_externalReference = (Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDescriptor)value;
			}

			get {
				if ( ( GxPropertyDescriptor_externalReference == null ) )
				{
					GxPropertyDescriptor_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDescriptor();
				}
				return GxPropertyDescriptor_externalReference ;
			}

		}

		public void initialize( )
		{
		}



		/// <summary>
		/// Shared by every accessor and replaced only through the ExternalInstance setter.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDescriptor GxPropertyDescriptor_externalReference=null ;
	}
}
