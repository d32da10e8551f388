/*
 * Presents a GXflow.API.Application as a GeneXus user type with read-only access to its GUID,
 * names, file name, type and parameter list. Each property lazily creates an empty API Application
 * from the context when none is wrapped, then reads the value directly from it. The parameter list
 * is returned as a new collection of SdtWorkflowApplicationParameter wrappers on each get. Other
 * wrappers, such as the activity application and parameter mapping ones, pass their API
 * Application in through ExternalInstance.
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

	public class SdtWorkflowApplication : GxUserType, IGxExternalObject
    {
        /// <summary>
        /// Shared by all instances and created on the first JsonMap call. No code here puts entries
        /// in it, so JsonMap returns null for every non-null name.
        /// </summary>
        private static Hashtable mapper;

        /// <summary>
        /// Null until it is set through ExternalInstance or lazily created by the first property
        /// read.
        /// </summary>
        protected GXflow.API.Application WorkflowApplication_externalReference = null;
        public SdtWorkflowApplication()
        {
            initialize();
        }
        public SdtWorkflowApplication(IGxContext context)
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
        /// Reading any property on a wrapper whose ExternalInstance was set to null silently
        /// replaces it with a new, empty Application.
        /// </summary>
        public string gxTpr_Guid
        {
			get {
				if (WorkflowApplication_externalReference == null)
				{
					WorkflowApplication_externalReference = new GXflow.API.Application(context);
				}
				return WorkflowApplication_externalReference.GUID;
			}

        }

        public string gxTpr_Name
        {
			get {
				if (WorkflowApplication_externalReference == null)
				{
					WorkflowApplication_externalReference = new GXflow.API.Application(context);
				}
				return WorkflowApplication_externalReference.Name;
			}

        }

        public string gxTpr_Fullyqualifiedname
        {
			get {
				if (WorkflowApplication_externalReference == null)
				{
					WorkflowApplication_externalReference = new GXflow.API.Application(context);
				}
				return WorkflowApplication_externalReference.FullyQualifiedName;
			}

        }

        public string gxTpr_Filename
        {
			get {
				if (WorkflowApplication_externalReference == null)
				{
					WorkflowApplication_externalReference = new GXflow.API.Application(context);
				}
				return WorkflowApplication_externalReference.FileName;
			}

        }

        public string gxTpr_Type
        {
			get {
				if (WorkflowApplication_externalReference == null)
				{
					WorkflowApplication_externalReference = new GXflow.API.Application(context);
				}
				return WorkflowApplication_externalReference.Type;
			}

        }

        public IGxCollection gxTpr_Parameters
        {
            get {
				if (WorkflowApplication_externalReference == null)
				{
					WorkflowApplication_externalReference = new GXflow.API.Application(context);
				}
                // The strings name the element wrapper type and its namespace, which match the
                // generic argument.
                GxExternalCollection<SdtWorkflowApplicationParameter> externalParm0 = new GxExternalCollection<SdtWorkflowApplicationParameter>( context, "SdtWorkflowApplicationParameter", "GXflow.Programs");
                System.Collections.Generic.List<GXflow.API.ApplicationParameter> externalParm1 = WorkflowApplication_externalReference.Parameters;
                // The converted list must be an IList, or the cast throws InvalidCastException.
                externalParm0.ExternalInstance = (System.Collections.IList) CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<GXflow.API.ApplicationParameter>), externalParm1);
                return externalParm0;
			}
        }

        /// <summary>
        /// The setter's cast throws for anything other than a GXflow.API.Application. Null is
        /// allowed and leads to lazy re-creation on the next access.
        /// </summary>
        public object ExternalInstance
        {
			get{
				if (WorkflowApplication_externalReference == null)
				{
					WorkflowApplication_externalReference = new GXflow.API.Application(context);
				}
				return WorkflowApplication_externalReference;
			}
			set{
				WorkflowApplication_externalReference = (GXflow.API.Application)(value);
			}
		}

		public void initialize()
		{
		}

    }
}
