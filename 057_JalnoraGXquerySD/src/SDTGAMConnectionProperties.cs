/*
 * Wraps a Jalnora.Security.GAMConnectionProperties, one id/value pair, so GeneXus code can use it
 * as a user type. It is the element type named by the connection wrapper's Properties collection.
 * Every accessor creates the wrapped object from the inherited context on first use, then forwards
 * reads and writes to its Id and Value.
 */
using System;
using GeneXus.Utils;
using System.Reflection;
using System.Collections;
using Jalnora.Security;
using GeneXus.Application;

namespace Jalnora.GXquery.SD
{
	[Serializable]
	public class SdtGAMConnectionProperties : GxUserType, IGxExternalObject
	{
		protected System.Reflection.Assembly constructorCallingAssembly;
		/// <summary>
		/// Null until first access or assignment through ExternalInstance; a null assignment makes
		/// the next accessor create a fresh pair.
		/// </summary>
		protected GAMConnectionProperties GAMConnectionProperties_externalReference=null;

		/// <summary>
		/// Shared by all instances and created on the first JsonMap call; it is a separate table
		/// from the one in the connection wrapper.
		/// </summary>
		private static Hashtable mapper;
		public SdtGAMConnectionProperties()
		{
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}
		/// <summary>
		/// Only this constructor assigns the inherited context that lazy creation passes on.
		/// </summary>
		public SdtGAMConnectionProperties(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}
		/// <summary>
		/// Unmapped names return null, since Hashtable yields null for missing keys.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}
        public string tostring()
        {
            if (GAMConnectionProperties_externalReference == null)
            {
                GAMConnectionProperties_externalReference = new GAMConnectionProperties(context);
            }
            string result = "";
            result = (string)(GAMConnectionProperties_externalReference.ToString());
            return result;
        }

        /// <summary>
        /// Getter and setter both create the wrapped pair if absent, so Id can be set before
        /// anything is read; Value works the same way.
        /// </summary>
        public string gxTpr_Id
        {
            get
            {
                if (GAMConnectionProperties_externalReference == null)
                {
                    GAMConnectionProperties_externalReference = new GAMConnectionProperties(context);
                }
                return GAMConnectionProperties_externalReference.Id;
            }
            set
            {
                if (GAMConnectionProperties_externalReference == null)
                {
                    GAMConnectionProperties_externalReference = new GAMConnectionProperties(context);
                }
                GAMConnectionProperties_externalReference.Id= value;
            }
        }

        public string gxTpr_Value
        {
            get
            {
                if (GAMConnectionProperties_externalReference == null)
                {
                    GAMConnectionProperties_externalReference = new GAMConnectionProperties(context);
                }
                return GAMConnectionProperties_externalReference.Value;
            }
            set
            {
                if (GAMConnectionProperties_externalReference == null)
                {
                    GAMConnectionProperties_externalReference = new GAMConnectionProperties(context);
                }
                GAMConnectionProperties_externalReference.Value= value;
            }
        }

        /// <summary>
        /// The setter casts the value, throwing InvalidCastException for any other type.
        /// </summary>
        public Object ExternalInstance
        {
            get
            {
                if (GAMConnectionProperties_externalReference == null)
                {
                    GAMConnectionProperties_externalReference = new GAMConnectionProperties(context);
                }
                return GAMConnectionProperties_externalReference;
            }
            set
            {
                GAMConnectionProperties_externalReference = (Jalnora.Security.GAMConnectionProperties)(value);
            }
        }

		public void initialize()
		{
		}
	}
}
