/*
 * Wraps a GXflow.API.ApplicationParameterMapping and exposes the three objects it links: the
 * application, one of its parameters and an application data definition. Each getter ensures an
 * API mapping exists, creating an empty one from the context if needed, then builds a new wrapper
 * for the linked object and hands it the API reference through ExternalInstance. No values are
 * cached, so each read reflects the wrapped mapping's current links. Collections of these wrappers
 * are produced by the activity application wrapper.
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

	public class SdtWorkflowApplicationParameterMapping : GxUserType, IGxExternalObject
    {
        /// <summary>
        /// Shared across instances and never given entries, so JsonMap returns null for any
        /// non-null key.
        /// </summary>
        private static Hashtable mapper;

        /// <summary>
        /// Null until set through ExternalInstance or lazily created by the first getter.
        /// </summary>
        protected GXflow.API.ApplicationParameterMapping WorkflowApplicationParameterMapping_externalReference = null;
        public SdtWorkflowApplicationParameterMapping()
        {
            initialize();
        }
        public SdtWorkflowApplicationParameterMapping(IGxContext context)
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

        /// <summary>
        /// Each get returns a distinct SdtWorkflowApplication. If the mapping's Application is
        /// null, that wrapper later creates its own empty Application instead of staying empty.
        /// </summary>
        public SdtWorkflowApplication gxTpr_Application
        {
            get {
				if (WorkflowApplicationParameterMapping_externalReference == null)
				{
					WorkflowApplicationParameterMapping_externalReference = new GXflow.API.ApplicationParameterMapping(context);
				}
                SdtWorkflowApplication objSdtWorkflowApplication = new SdtWorkflowApplication(context);
                GXflow.API.Application externalParm0 = WorkflowApplicationParameterMapping_externalReference.Application;
                objSdtWorkflowApplication.ExternalInstance = externalParm0;
                return objSdtWorkflowApplication ;
			}

        }

        /// <summary>
        /// This works like the application getter. A null API Parameter leads the returned
        /// SdtWorkflowApplicationParameter to build an empty parameter on its first read.
        /// </summary>
        public SdtWorkflowApplicationParameter gxTpr_Parameter
        {
            get {
				if (WorkflowApplicationParameterMapping_externalReference == null)
				{
					WorkflowApplicationParameterMapping_externalReference = new GXflow.API.ApplicationParameterMapping(context);
				}
                SdtWorkflowApplicationParameter objSdtWorkflowApplicationParameter = new SdtWorkflowApplicationParameter(context);
                GXflow.API.ApplicationParameter externalParm1 = WorkflowApplicationParameterMapping_externalReference.Parameter;
                objSdtWorkflowApplicationParameter.ExternalInstance = externalParm1;
                return objSdtWorkflowApplicationParameter ;
			}

        }

        /// <summary>
        /// A new SdtWorkflowApplicationDataDefinition is built on every read and given the
        /// mapping's ApplicationDataDefinition reference through its ExternalInstance.
        /// </summary>
        public SdtWorkflowApplicationDataDefinition gxTpr_Applicationdatadefinition
        {
            get {
				if (WorkflowApplicationParameterMapping_externalReference == null)
				{
					WorkflowApplicationParameterMapping_externalReference = new GXflow.API.ApplicationParameterMapping(context);
				}
                SdtWorkflowApplicationDataDefinition objSdtWorkflowApplicationDataDefinition = new SdtWorkflowApplicationDataDefinition(context);
                GXflow.API.ApplicationDataDefinition externalParm2 = WorkflowApplicationParameterMapping_externalReference.ApplicationDataDefinition;
                objSdtWorkflowApplicationDataDefinition.ExternalInstance = externalParm2;
                return objSdtWorkflowApplicationDataDefinition ;
			}

        }

        /// <summary>
        /// The getter creates an empty mapping when none is wrapped. The setter's cast throws
        /// InvalidCastException for other types and accepts null.
        /// </summary>
        public object ExternalInstance
        {
			get{
				if (WorkflowApplicationParameterMapping_externalReference == null)
				{
					WorkflowApplicationParameterMapping_externalReference = new GXflow.API.ApplicationParameterMapping(context);
				}
				return WorkflowApplicationParameterMapping_externalReference;
			}
			set{
				WorkflowApplicationParameterMapping_externalReference = (GXflow.API.ApplicationParameterMapping)(value);
			}
		}

		/// <summary>
		/// Empty hook called by both constructors.
		/// </summary>
		public void initialize()
		{
		}

    }
}
