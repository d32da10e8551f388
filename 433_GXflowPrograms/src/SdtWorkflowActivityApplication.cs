/*
 * Wraps a GXflow.API.ActivityApplication so generated GeneXus code can read it as a user type.
 * Each read-only property first makes sure an API object is wrapped, building an empty one from
 * the context if none is, and then reads the value straight from it with no caching. The related
 * Application and the two mapping lists come back in new wrapper objects on every get.
 * ExternalInstance is the single entry point for handing in an existing API object or taking the
 * wrapped one out.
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

	public class SdtWorkflowActivityApplication : GxUserType, IGxExternalObject
    {
        /// <summary>
        /// Static, so every instance shares it. It is created on the first JsonMap call, and
        /// nothing in this class ever adds entries to it.
        /// </summary>
        private static Hashtable mapper;

        /// <summary>
        /// Starts null. It is filled either by the ExternalInstance setter or lazily by the first
        /// member that needs it, which builds an empty API object from context.
        /// </summary>
        protected GXflow.API.ActivityApplication WorkflowActivityApplication_externalReference = null;
        public SdtWorkflowActivityApplication()
        {
            initialize();
        }
        /// <summary>
        /// The context is stored before any member can trigger lazy creation, because every API
        /// object this wrapper builds is given this context.
        /// </summary>
        public SdtWorkflowActivityApplication(IGxContext context)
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
            // The table is always empty here, so the lookup yields null for any non-null name. A
            // null key makes Hashtable throw ArgumentNullException.
            return (string)mapper[value];
        }

        /// <summary>
        /// A new SdtWorkflowApplication is built on every get and pointed at the API object's
        /// Application reference, so two reads give two distinct wrappers over whatever the API
        /// returns. If that reference is null, the setter stores null and the returned wrapper
        /// creates its own empty Application on its first read.
        /// </summary>
        public SdtWorkflowApplication gxTpr_Application
        {
            get {
				if (WorkflowActivityApplication_externalReference == null)
				{
					WorkflowActivityApplication_externalReference = new GXflow.API.ActivityApplication(context);
				}
                SdtWorkflowApplication objSdtWorkflowApplication = new SdtWorkflowApplication(context);
                GXflow.API.Application externalParm0 = WorkflowActivityApplication_externalReference.Application;
                objSdtWorkflowApplication.ExternalInstance = externalParm0;
                return objSdtWorkflowApplication ;
			}

        }

        /// <summary>
        /// Version is read from the API object on each call and is not kept here, so any change to
        /// the wrapped object shows through immediately.
        /// </summary>
        public int gxTpr_Version
        {
			get {
				if (WorkflowActivityApplication_externalReference == null)
				{
					WorkflowActivityApplication_externalReference = new GXflow.API.ActivityApplication(context);
				}
				return WorkflowActivityApplication_externalReference.Version;
			}

        }

        public string gxTpr_Platform
        {
			get {
				if (WorkflowActivityApplication_externalReference == null)
				{
					WorkflowActivityApplication_externalReference = new GXflow.API.ActivityApplication(context);
				}
				return WorkflowActivityApplication_externalReference.Platform;
			}

        }

        public string gxTpr_Action
        {
			get {
				if (WorkflowActivityApplication_externalReference == null)
				{
					WorkflowActivityApplication_externalReference = new GXflow.API.ActivityApplication(context);
				}
				return WorkflowActivityApplication_externalReference.Action;
			}

        }

        public IGxCollection gxTpr_Parametermappings
        {
            get {
				if (WorkflowActivityApplication_externalReference == null)
				{
					WorkflowActivityApplication_externalReference = new GXflow.API.ActivityApplication(context);
				}
                // The type name and namespace strings match the generic argument and this
                // namespace. CollectionUtils.ConvertToInternal must return an IList, or the cast
                // throws InvalidCastException.
                GxExternalCollection<SdtWorkflowApplicationParameterMapping> externalParm1 = new GxExternalCollection<SdtWorkflowApplicationParameterMapping>( context, "SdtWorkflowApplicationParameterMapping", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.ApplicationParameterMapping> externalParm2 = WorkflowActivityApplication_externalReference.ParameterMappings;
                externalParm1.ExternalInstance = (System.Collections.IList) CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.ApplicationParameterMapping>), externalParm2);
                return externalParm1;
			}
        }

        public IGxCollection gxTpr_Dynamicfieldmappings
        {
            get {
				if (WorkflowActivityApplication_externalReference == null)
				{
					WorkflowActivityApplication_externalReference = new GXflow.API.ActivityApplication(context);
				}
                // Follows the same steps as the parameter mappings, but over DynamicFieldMappings.
                // A fresh collection is built on every get.
                GxExternalCollection<SdtWorkflowDynamicFormFieldMapping> externalParm3 = new GxExternalCollection<SdtWorkflowDynamicFormFieldMapping>( context, "SdtWorkflowDynamicFormFieldMapping", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.DynamicFormFieldMapping> externalParm4 = WorkflowActivityApplication_externalReference.DynamicFieldMappings;
                externalParm3.ExternalInstance = (System.Collections.IList) CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.DynamicFormFieldMapping>), externalParm4);
                return externalParm3;
			}
        }

        /// <summary>
        /// The getter never returns null because it creates an empty API object when none is
        /// wrapped. The setter accepts null, which makes the next access build a new object, and it
        /// throws InvalidCastException for any value that is not an ActivityApplication.
        /// </summary>
        public object ExternalInstance
        {
			get{
				if (WorkflowActivityApplication_externalReference == null)
				{
					WorkflowActivityApplication_externalReference = new GXflow.API.ActivityApplication(context);
				}
				return WorkflowActivityApplication_externalReference;
			}
			set{
				WorkflowActivityApplication_externalReference = (GXflow.API.ActivityApplication)(value);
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
