/*
 * Wraps a Jalnora.Security.GAMConnection so GeneXus code can read and write it as a user type. It
 * exposes name, repository, user name, password, type, language and a property list as gxTpr_
 * properties. The wrapped object is created lazily: each accessor, tostring and the
 * ExternalInstance getter first build one from the inherited context if none is held, then forward
 * the read or write to it. The Properties accessor converts between the wrapped list and a GeneXus
 * external collection whose element type is SdtGAMConnectionProperties. Setting ExternalInstance
 * swaps in another connection object wholesale.
 */
using System;
using System.Collections.Generic;
using GeneXus.Utils;
using System.Reflection;
using System.Collections;
using Jalnora.Security;
using GeneXus.Application;

namespace Jalnora.GXquery.SD
{
	[Serializable]
	public class SdtGAMConnection : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Holds the assembly whose code invoked the constructor; both constructors set it before
		/// initialize runs.
		/// </summary>
		protected System.Reflection.Assembly constructorCallingAssembly;
		/// <summary>
		/// Wrapped connection, null until first access or until ExternalInstance is set. If
		/// ExternalInstance is set to null, the next accessor creates a new connection.
		/// </summary>
		protected GAMConnection GAMConnection_externalReference=null;

		/// <summary>
		/// Static, so one table is shared by all instances; it is created on the first JsonMap
		/// call.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Leaves the inherited context unassigned, so a lazily created connection receives
		/// whatever context holds.
		/// </summary>
		public SdtGAMConnection()
		{
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}
		public SdtGAMConnection(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}
		/// <summary>
		/// Looks the name up in the shared table; Hashtable yields null for a key that is not
		/// present, so unmapped names return null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}
        /// <summary>
        /// Returns the wrapped connection's own ToString text, creating the connection first if
        /// needed.
        /// </summary>
        public string tostring()
        {
            if (GAMConnection_externalReference == null)
            {
                GAMConnection_externalReference = new GAMConnection(context);
            }
            string result = "";
            result = (string)(GAMConnection_externalReference.ToString());
            return result;
        }

        /// <summary>
        /// Each gxTpr_ property from here on follows the same pattern: ensure the wrapped
        /// connection exists, then read or write the matching member on it. A setter called before
        /// any getter therefore still lands on a real object.
        /// </summary>
        public string gxTpr_Name
        {
            get
            {
                if (GAMConnection_externalReference == null)
                {
                    GAMConnection_externalReference = new GAMConnection(context);
                }
                return GAMConnection_externalReference.Name;
            }
            set
            {
                if (GAMConnection_externalReference == null)
                {
                    GAMConnection_externalReference = new GAMConnection(context);
                }
                GAMConnection_externalReference.Name= value;
            }
        }

        public string gxTpr_Repository
        {
            get
            {
                if (GAMConnection_externalReference == null)
                {
                    GAMConnection_externalReference = new GAMConnection(context);
                }
                return GAMConnection_externalReference.Repository;
            }
            set
            {
                if (GAMConnection_externalReference == null)
                {
                    GAMConnection_externalReference = new GAMConnection(context);
                }
                GAMConnection_externalReference.Repository= value;
            }
        }

        public string gxTpr_Username
        {
            get
            {
                if (GAMConnection_externalReference == null)
                {
                    GAMConnection_externalReference = new GAMConnection(context);
                }
                return GAMConnection_externalReference.UserName;
            }
            set
            {
                if (GAMConnection_externalReference == null)
                {
                    GAMConnection_externalReference = new GAMConnection(context);
                }
                GAMConnection_externalReference.UserName= value;
            }
        }

        public string gxTpr_Userpassword
        {
            get
            {
                if (GAMConnection_externalReference == null)
                {
                    GAMConnection_externalReference = new GAMConnection(context);
                }
                return GAMConnection_externalReference.UserPassword;
            }
            set
            {
                if (GAMConnection_externalReference == null)
                {
                    GAMConnection_externalReference = new GAMConnection(context);
                }
                GAMConnection_externalReference.UserPassword= value;
            }
        }

        public string gxTpr_Type
        {
            get
            {
                if (GAMConnection_externalReference == null)
                {
                    GAMConnection_externalReference = new GAMConnection(context);
                }
                return GAMConnection_externalReference.Type;
            }
            set
            {
                if (GAMConnection_externalReference == null)
                {
                    GAMConnection_externalReference = new GAMConnection(context);
                }
                GAMConnection_externalReference.Type= value;
            }
        }

        public string gxTpr_Language
        {
            get
            {
                if (GAMConnection_externalReference == null)
                {
                    GAMConnection_externalReference = new GAMConnection(context);
                }
                return GAMConnection_externalReference.Language;
            }
            set
            {
                if (GAMConnection_externalReference == null)
                {
                    GAMConnection_externalReference = new GAMConnection(context);
                }
                GAMConnection_externalReference.Language= value;
            }
        }

        /// <summary>
        /// The getter builds a fresh GxExternalCollection on each call, typed by element name and
        /// namespace so its items surface as SdtGAMConnectionProperties, and points it at the
        /// converted property list. The setter reverses the conversion and replaces the
        /// connection's list.
        /// </summary>
        public IGxCollection gxTpr_Properties
        {
            get
            {
                if (GAMConnection_externalReference == null)
                {
                    GAMConnection_externalReference = new GAMConnection(context);
                }
                IGxCollection intValue = new GxExternalCollection(context, "SdtGAMConnectionProperties", "Jalnora.GXquery.SD");
				List<Jalnora.Security.GAMConnectionProperties> tempValue = GAMConnection_externalReference.Properties;
				intValue.ExternalInstance = (IList)(CollectionUtils.ConvertToInternal(typeof(List<Jalnora.Security.GAMConnectionProperties>), tempValue));
				return intValue;
            }
            set
            {
                if (GAMConnection_externalReference == null)
                {
                    GAMConnection_externalReference = new GAMConnection(context);
                }
				// This cast throws InvalidCastException if the assigned value is not an
				// IGxCollection.
				IGxCollection intValue = (IGxCollection)value;
				List<Jalnora.Security.GAMConnectionProperties> tempValue = (List<Jalnora.Security.GAMConnectionProperties>)(CollectionUtils.ConvertToExternal(typeof(List<Jalnora.Security.GAMConnectionProperties>), intValue.ExternalInstance));
				GAMConnection_externalReference.Properties = tempValue;
            }
        }

        /// <summary>
        /// The getter exposes the wrapped object itself, creating it if absent; the setter casts,
        /// so a value that is not a GAMConnection throws InvalidCastException.
        /// </summary>
        public Object ExternalInstance
        {
            get
            {
                if (GAMConnection_externalReference == null)
                {
                    GAMConnection_externalReference = new GAMConnection(context);
                }
                return GAMConnection_externalReference;
            }
            set
            {
                GAMConnection_externalReference = (Jalnora.Security.GAMConnection)(value);
            }
        }

		/// <summary>
		/// Empty hook that both constructors call last.
		/// </summary>
		public void initialize()
		{
		}
	}
}
