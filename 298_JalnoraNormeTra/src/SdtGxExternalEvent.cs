/*
 * Wraps one GxExternalEvent from the WebIdeProxy Parts namespace so GeneXus code can read it as an
 * external object. Each member first makes sure an inner event exists, creating a default one if
 * nothing was assigned through ExternalInstance, and then reads from it. Members that return
 * objects or lists build a new wrapper around the inner value on every read, so two reads give two
 * distinct wrapper instances. Callers holding an existing event must assign it to ExternalInstance
 * before reading anything, or the reads see a freshly created default event instead.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using System.Collections.Generic;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using Jalnora.Elderen.WebIdeProxy.Helpers;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy;

namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtGxExternalEvent : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Shared by all instances. JsonMap creates it on first use and nothing in this class adds
		/// entries, so a lookup of any non-null name yields null.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// The wrapped event. It stays null until ExternalInstance sets it or the first member that
		/// needs it creates a default GxExternalEvent.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxExternalEvent GxExternalEvent_externalReference = null;
		/// <summary>
		/// Leaves the inherited context unassigned here, so wrappers this object creates receive
		/// whatever context the base class holds.
		/// </summary>
		public SdtGxExternalEvent( )
		{
		}

		/// <summary>
		/// Stores the context that every wrapper built by this object is given. initialize returns
		/// at once, so all inner-object setup happens lazily in the members below.
		/// </summary>
		public SdtGxExternalEvent( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			// Lazy creation of the shared table. A null value passed in throws
			// ArgumentNullException from Hashtable.
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value] ;
		}

		/// <summary>
		/// Asks the inner event's GetParamenter for the named parameter and returns it in a new
		/// SdtGxExternalParameter with this object's context. Whatever GetParamenter returns,
		/// including null, becomes that wrapper's ExternalInstance unchanged.
		/// </summary>
		public SdtGxExternalParameter getparameter( string gxTp_name )
		{
			if (GxExternalEvent_externalReference == null )
			{
				GxExternalEvent_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalEvent();
			}
			SdtGxExternalParameter returnValue = new SdtGxExternalParameter(context);
			Jalnora.Elderen.WebIdeProxy.Parts.GxExternalParameter intValue;
			intValue = GxExternalEvent_externalReference.GetParamenter(gxTp_name);
			returnValue.ExternalInstance = intValue;
			return returnValue;
		}

		/// <summary>
		/// This and the following scalar properties return the inner event's member directly after
		/// the same lazy creation. Reading them on a wrapper with no assigned event reports the
		/// default event's values.
		/// </summary>
		public string gxTpr_Name
		{
			get {
				if (GxExternalEvent_externalReference == null )
				{
					GxExternalEvent_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalEvent();
				}
				return GxExternalEvent_externalReference.Name ;
			}

		}

		public string gxTpr_Description
		{
			get {
				if (GxExternalEvent_externalReference == null )
				{
					GxExternalEvent_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalEvent();
				}
				return GxExternalEvent_externalReference.Description ;
			}

		}

		public string gxTpr_Internaltype
		{
			get {
				if (GxExternalEvent_externalReference == null )
				{
					GxExternalEvent_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalEvent();
				}
				return GxExternalEvent_externalReference.InternalType ;
			}

		}

		public string gxTpr_Externaltype
		{
			get {
				if (GxExternalEvent_externalReference == null )
				{
					GxExternalEvent_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalEvent();
				}
				return GxExternalEvent_externalReference.ExternalType ;
			}

		}

		public bool gxTpr_Iscollection
		{
			get {
				if (GxExternalEvent_externalReference == null )
				{
					GxExternalEvent_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalEvent();
				}
				return GxExternalEvent_externalReference.IsCollection ;
			}

		}

		public string gxTpr_Datatypestring
		{
			get {
				if (GxExternalEvent_externalReference == null )
				{
					GxExternalEvent_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalEvent();
				}
				return GxExternalEvent_externalReference.DataTypeString ;
			}

		}

		public GXExternalCollection<SdtGxExternalParameter> gxTpr_Parameters
		{
			get {
				if (GxExternalEvent_externalReference == null )
				{
					GxExternalEvent_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalEvent();
				}
				// The two strings name the element wrapper class and this namespace. Keep them in
				// step with those names if either is renamed.
				GXExternalCollection<SdtGxExternalParameter> intValue = new GXExternalCollection<SdtGxExternalParameter>(context, "SdtGxExternalParameter", "Jalnora.NormeTra");
				List<Jalnora.Elderen.WebIdeProxy.Parts.GxExternalParameter> intReturnValue;
				intReturnValue = GxExternalEvent_externalReference.Parameters;
				// The inner list is passed through CollectionUtils.ConvertToInternal and the
				// result is cast to IList. The collection is rebuilt on every read.
				intValue.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(List<Jalnora.Elderen.WebIdeProxy.Parts.GxExternalParameter>), (object)intReturnValue);
				return intValue;
			}

		}

		/// <summary>
		/// Each read wraps the event's current Properties object in a new SdtPrireNorObject.
		/// </summary>
		public SdtPrireNorObject gxTpr_Properties
		{
			get {
				if (GxExternalEvent_externalReference == null )
				{
					GxExternalEvent_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalEvent();
				}
				SdtPrireNorObject intValue = new SdtPrireNorObject(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject intReturnValue;
				intReturnValue = GxExternalEvent_externalReference.Properties;
				intValue.ExternalInstance = intReturnValue;
				return intValue;
			}

		}

		/// <summary>
		/// Same pattern as gxTpr_Properties: each read wraps the inner event's current Definition
		/// in a new SdtPrireNorObjectDefinition.
		/// </summary>
		public SdtPrireNorObjectDefinition gxTpr_Definition
		{
			get {
				if (GxExternalEvent_externalReference == null )
				{
					GxExternalEvent_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalEvent();
				}
				SdtPrireNorObjectDefinition intValue = new SdtPrireNorObjectDefinition(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition intReturnValue;
				intReturnValue = GxExternalEvent_externalReference.Definition;
				intValue.ExternalInstance = intReturnValue;
				return intValue;
			}

		}

		/// <summary>
		/// The getter hands back the inner event itself, creating a default one first if needed.
		/// The setter casts, so a value of another type throws InvalidCastException, and null
		/// clears the reference so the next access creates a default event.
		/// </summary>
		public object ExternalInstance
		{
			get{
				if (GxExternalEvent_externalReference == null )
				{
					GxExternalEvent_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalEvent();
				}
				return GxExternalEvent_externalReference ;
			}

			set{
				GxExternalEvent_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxExternalEvent)(value);
			}

		}

		public void initialize( )
		{
			return  ;
		}

	}

}
