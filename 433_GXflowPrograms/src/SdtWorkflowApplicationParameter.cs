/*
 * Exposes a GXflow.API.ApplicationParameter, meaning its name, index, type and in/out setting, as
 * a read-only GeneXus user type. Every getter lazily creates an empty API parameter from the
 * context if none is wrapped and then reads directly from it. Instances are usually pointed at an
 * existing API object through ExternalInstance, for example by the parameter mapping wrapper.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
using System.Collections;
namespace GXflow.Programs
{
	[Serializable]

	public class SdtWorkflowApplicationParameter : GxUserType, IGxExternalObject
    {
        /// <summary>
        /// Static and shared. It is created on first use and never filled here, so lookups always
        /// give null.
        /// </summary>
        private static Hashtable mapper;

        /// <summary>
        /// Filled by the ExternalInstance setter or by the first getter that finds it null.
        /// </summary>
        protected GXflow.API.ApplicationParameter WorkflowApplicationParameter_externalReference = null;
        public SdtWorkflowApplicationParameter()
        {
            initialize();
        }
        public SdtWorkflowApplicationParameter(IGxContext context)
        {
            this.context = context;
            initialize();
        }
        public override string JsonMap(string value)
        {
            if (mapper == null)
            {
                mapper = new Hashtable();
            }
            return (string)mapper[value];
        }

        public string gxTpr_Name
        {
			get {
				if (WorkflowApplicationParameter_externalReference == null)
				{
					WorkflowApplicationParameter_externalReference = new GXflow.API.ApplicationParameter(context);
				}
				return WorkflowApplicationParameter_externalReference.Name;
			}

        }

        /// <summary>
        /// The value is a short, as on the API object, so indexes range from -32768 to 32767.
        /// </summary>
        public short gxTpr_Index
        {
			get {
				if (WorkflowApplicationParameter_externalReference == null)
				{
					WorkflowApplicationParameter_externalReference = new GXflow.API.ApplicationParameter(context);
				}
				return WorkflowApplicationParameter_externalReference.Index;
			}

        }

        public string gxTpr_Type
        {
			get {
				if (WorkflowApplicationParameter_externalReference == null)
				{
					WorkflowApplicationParameter_externalReference = new GXflow.API.ApplicationParameter(context);
				}
				return WorkflowApplicationParameter_externalReference.Type;
			}

        }

        public string gxTpr_Inout
        {
			get {
				if (WorkflowApplicationParameter_externalReference == null)
				{
					WorkflowApplicationParameter_externalReference = new GXflow.API.ApplicationParameter(context);
				}
				return WorkflowApplicationParameter_externalReference.InOut;
			}

        }

        /// <summary>
        /// The getter never yields null. The setter casts, so a non-ApplicationParameter value
        /// throws InvalidCastException, and null makes the next read create an empty parameter.
        /// </summary>
        public object ExternalInstance
        {
			get{
				if (WorkflowApplicationParameter_externalReference == null)
				{
					WorkflowApplicationParameter_externalReference = new GXflow.API.ApplicationParameter(context);
				}
				return WorkflowApplicationParameter_externalReference;
			}
			set{
				WorkflowApplicationParameter_externalReference = (GXflow.API.ApplicationParameter)(value);
			}
		}

		/// <summary>
		/// Empty hook run by both constructors.
		/// </summary>
		public void initialize()
		{
		}

    }
}
