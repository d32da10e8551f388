/*
 * Wraps a Jalnora.Security.GAMAuthenticationTypeTrusted object so GeneXus code can use it as a
 * user type, forwarding every property read and write to that wrapped object. The wrapped object
 * is created lazily: each accessor, tostring and the ExternalInstance getter build one from the
 * stored context if none exists yet. After that, all of them share the same instance. The
 * Descriptions property converts between a GeneXus collection and the wrapped object's
 * List<GAMDescription> in both directions. ExternalInstance lets callers read or replace the
 * wrapped object directly.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Reflection;
namespace Jalnora.GXquery.SD
{
	[Serializable]
	public class SdtGAMAuthenticationTypeTrusted : GxUserType, IGxExternalObject
	{
		public SdtGAMAuthenticationTypeTrusted()
		{
			// Records the assembly that invoked this constructor; the context-free constructor
			// does not assign context itself.
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtGAMAuthenticationTypeTrusted(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Looks up a JSON name mapping in a static table shared by all instances. The shown code
		/// creates the table empty and never fills it, so any non-null key yields null. A null key
		/// makes Hashtable throw ArgumentNullException.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Lower-case name, so this is not an override of object.ToString; it returns the wrapped
		/// object's ToString result, creating the wrapped object first if needed.
		/// </summary>
		public string tostring()
		{
			if (GAMAuthenticationTypeTrusted_externalReference == null)
			{
				GAMAuthenticationTypeTrusted_externalReference = new Jalnora.Security.GAMAuthenticationTypeTrusted(context);
			}
			string result = "";
			result = GAMAuthenticationTypeTrusted_externalReference.ToString();
			return result;
		}

		/// <summary>
		/// The scalar properties from here on share one pattern: make sure the wrapped object
		/// exists, then read or write the same-named member on it. No value is cached in this
		/// class.
		/// </summary>
		public string gxTpr_Name
		{
			get
			{
				if (GAMAuthenticationTypeTrusted_externalReference == null)
				{
					GAMAuthenticationTypeTrusted_externalReference = new Jalnora.Security.GAMAuthenticationTypeTrusted(context);
				}
				return GAMAuthenticationTypeTrusted_externalReference.Name;
			}

			set
			{
				if (GAMAuthenticationTypeTrusted_externalReference == null)
				{
					GAMAuthenticationTypeTrusted_externalReference = new Jalnora.Security.GAMAuthenticationTypeTrusted(context);
				}
				GAMAuthenticationTypeTrusted_externalReference.Name = value;
			}

		}

		public bool gxTpr_Isenable
		{
			get
			{
				if (GAMAuthenticationTypeTrusted_externalReference == null)
				{
					GAMAuthenticationTypeTrusted_externalReference = new Jalnora.Security.GAMAuthenticationTypeTrusted(context);
				}
				return GAMAuthenticationTypeTrusted_externalReference.IsEnable;
			}

			set
			{
				if (GAMAuthenticationTypeTrusted_externalReference == null)
				{
					GAMAuthenticationTypeTrusted_externalReference = new Jalnora.Security.GAMAuthenticationTypeTrusted(context);
				}
				GAMAuthenticationTypeTrusted_externalReference.IsEnable = value;
			}

		}

		public string gxTpr_Description
		{
			get
			{
				if (GAMAuthenticationTypeTrusted_externalReference == null)
				{
					GAMAuthenticationTypeTrusted_externalReference = new Jalnora.Security.GAMAuthenticationTypeTrusted(context);
				}
				return GAMAuthenticationTypeTrusted_externalReference.Description;
			}

			set
			{
				if (GAMAuthenticationTypeTrusted_externalReference == null)
				{
					GAMAuthenticationTypeTrusted_externalReference = new Jalnora.Security.GAMAuthenticationTypeTrusted(context);
				}
				GAMAuthenticationTypeTrusted_externalReference.Description = value;
			}

		}

		public string gxTpr_Impersonate
		{
			get
			{
				if (GAMAuthenticationTypeTrusted_externalReference == null)
				{
					GAMAuthenticationTypeTrusted_externalReference = new Jalnora.Security.GAMAuthenticationTypeTrusted(context);
				}
				return GAMAuthenticationTypeTrusted_externalReference.Impersonate;
			}

			set
			{
				if (GAMAuthenticationTypeTrusted_externalReference == null)
				{
					GAMAuthenticationTypeTrusted_externalReference = new Jalnora.Security.GAMAuthenticationTypeTrusted(context);
				}
				GAMAuthenticationTypeTrusted_externalReference.Impersonate = value;
			}

		}

		public DateTime gxTpr_Datecreated
		{
			get
			{
				if (GAMAuthenticationTypeTrusted_externalReference == null)
				{
					GAMAuthenticationTypeTrusted_externalReference = new Jalnora.Security.GAMAuthenticationTypeTrusted(context);
				}
				return GAMAuthenticationTypeTrusted_externalReference.DateCreated;
			}

			set
			{
				if (GAMAuthenticationTypeTrusted_externalReference == null)
				{
					GAMAuthenticationTypeTrusted_externalReference = new Jalnora.Security.GAMAuthenticationTypeTrusted(context);
				}
				GAMAuthenticationTypeTrusted_externalReference.DateCreated = value;
			}

		}

		public string gxTpr_Usercreated
		{
			get
			{
				if (GAMAuthenticationTypeTrusted_externalReference == null)
				{
					GAMAuthenticationTypeTrusted_externalReference = new Jalnora.Security.GAMAuthenticationTypeTrusted(context);
				}
				return GAMAuthenticationTypeTrusted_externalReference.UserCreated;
			}

			set
			{
				if (GAMAuthenticationTypeTrusted_externalReference == null)
				{
					GAMAuthenticationTypeTrusted_externalReference = new Jalnora.Security.GAMAuthenticationTypeTrusted(context);
				}
				GAMAuthenticationTypeTrusted_externalReference.UserCreated = value;
			}

		}

		public DateTime gxTpr_Dateupdated
		{
			get
			{
				if (GAMAuthenticationTypeTrusted_externalReference == null)
				{
					GAMAuthenticationTypeTrusted_externalReference = new Jalnora.Security.GAMAuthenticationTypeTrusted(context);
				}
				return GAMAuthenticationTypeTrusted_externalReference.DateUpdated;
			}

			set
			{
				if (GAMAuthenticationTypeTrusted_externalReference == null)
				{
					GAMAuthenticationTypeTrusted_externalReference = new Jalnora.Security.GAMAuthenticationTypeTrusted(context);
				}
				GAMAuthenticationTypeTrusted_externalReference.DateUpdated = value;
			}

		}

		public string gxTpr_Userupdated
		{
			get
			{
				if (GAMAuthenticationTypeTrusted_externalReference == null)
				{
					GAMAuthenticationTypeTrusted_externalReference = new Jalnora.Security.GAMAuthenticationTypeTrusted(context);
				}
				return GAMAuthenticationTypeTrusted_externalReference.UserUpdated;
			}

			set
			{
				if (GAMAuthenticationTypeTrusted_externalReference == null)
				{
					GAMAuthenticationTypeTrusted_externalReference = new Jalnora.Security.GAMAuthenticationTypeTrusted(context);
				}
				GAMAuthenticationTypeTrusted_externalReference.UserUpdated = value;
			}

		}

		/// <summary>
		/// Each get builds a new GxExternalCollection typed as SdtGAMDescription in the
		/// Jalnora.GXquery.SD namespace. Its backing list comes from CollectionUtils converting the
		/// wrapped object's Descriptions list to the internal form.
		/// </summary>
		public IGxCollection gxTpr_Descriptions
		{
			get
			{
				if (GAMAuthenticationTypeTrusted_externalReference == null)
				{
					GAMAuthenticationTypeTrusted_externalReference = new Jalnora.Security.GAMAuthenticationTypeTrusted(context);
				}
				IGxCollection externalParm0 = new GxExternalCollection(context, "SdtGAMDescription", "Jalnora.GXquery.SD");
				System.Collections.Generic.List<Jalnora.Security.GAMDescription> intValue = GAMAuthenticationTypeTrusted_externalReference.Descriptions;
				externalParm0.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Security.GAMDescription>), intValue);
				return externalParm0;
			}

			set
			{
				if (GAMAuthenticationTypeTrusted_externalReference == null)
				{
					GAMAuthenticationTypeTrusted_externalReference = new Jalnora.Security.GAMAuthenticationTypeTrusted(context);
				}
				IGxCollection externalParm1 = value;
				// The value must be non-null, since its ExternalInstance is read here. That
				// instance is converted back to a List<GAMDescription> before it replaces the
				// wrapped object's list.
				System.Collections.Generic.List<Jalnora.Security.GAMDescription> externalParm2 = (System.Collections.Generic.List<Jalnora.Security.GAMDescription>)CollectionUtils.ConvertToExternal(typeof(System.Collections.Generic.List<Jalnora.Security.GAMDescription>), externalParm1.ExternalInstance);
				GAMAuthenticationTypeTrusted_externalReference.Descriptions = externalParm2;
			}

		}

		/// <summary>
		/// Exposes the wrapped object itself, creating it on first read like the other accessors.
		/// </summary>
		public object ExternalInstance
		{
			get
			{
				if (GAMAuthenticationTypeTrusted_externalReference == null)
				{
					GAMAuthenticationTypeTrusted_externalReference = new Jalnora.Security.GAMAuthenticationTypeTrusted(context);
				}
				return GAMAuthenticationTypeTrusted_externalReference;
			}

			set
			{
				// Cast without a check, so an object of another type throws InvalidCastException.
				// Assigning null is accepted, and the next access then builds a fresh wrapped
				// object from context.
				GAMAuthenticationTypeTrusted_externalReference = (Jalnora.Security.GAMAuthenticationTypeTrusted)value;
			}

		}

		/// <summary>
		/// Returns at once; both constructors call it after setting their fields.
		/// </summary>
		public void initialize()
		{
			return;
		}

		/// <summary>
		/// Null until the first accessor call or an ExternalInstance assignment; shared by all
		/// members of the instance once set.
		/// </summary>
		protected Jalnora.Security.GAMAuthenticationTypeTrusted GAMAuthenticationTypeTrusted_externalReference = null;
		/// <summary>
		/// Static, so one table serves every instance; created on the first JsonMap call.
		/// </summary>
		private static Hashtable mapper;
		protected Assembly constructorCallingAssembly;
	}

}
