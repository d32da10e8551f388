/*
 * Defines the task activity of a business-process diagram. Class attributes declare the property
 * definition loader, the applications for each role and platform, the dynamic forms and a
 * condition-evaluator application. The properties read and write the element's property bag under
 * keys that match some of those declarations. TaskType stores its value as a one-letter code.
 */
using System;
using System.Runtime.Serialization;
using System.Drawing;

using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	// The application keys declared here are the same strings used by the four application
	// properties below, so renaming one side means renaming the other.
	[Serializable]
    [ObjectPropertyDefinition("Task", DefinitionLoader = "Jalnora.Elderen.Resolvers.TaskDefinitionLoader, Jalnora.Aldanix.Resolvers")]
    [ApplicationDeclaration("PWFTaskBatchPrc")]
    [ApplicationDeclaration("PWFTaskHTMLApp")]
    [ApplicationDeclaration("PWFTaskPreHTMLApp", ApplicationDeclarationType.Preview)]
    [ApplicationDeclaration("PWFTaskCnsHTMLApp", ApplicationDeclarationType.Consult)]
    [ApplicationDeclaration("PWFTaskSDApp", ApplicationDeclarationType.Execution, ApplicationDeclarationPlatform.SD)]
    [ApplicationDeclaration("PWFTaskPreSDApp", ApplicationDeclarationType.Preview, ApplicationDeclarationPlatform.SD)]
    [ApplicationDeclaration("PWFTaskCnsSDApp", ApplicationDeclarationType.Consult, ApplicationDeclarationPlatform.SD)]
    [DynamicFormDeclaration("PWFTaskDynFormApp", DynamicFormDeclarationType.Fixed)]
    [DynamicFormDeclaration("PWFTaskDynFormPreview", DynamicFormDeclarationType.Fixed, DynamicFormType.Preview)]
    [DynamicFormDeclaration("PWFTaskDynFormConsult", DynamicFormDeclarationType.Fixed, DynamicFormType.Consult)]
    [DynamicFormDeclaration("PWFTaskDynFormAppRelevantData", DynamicFormDeclarationType.RelevantData)]
    [DynamicFormDeclaration("PWFTaskDynFormPreviewRelevantData", DynamicFormDeclarationType.RelevantData, DynamicFormType.Preview)]
    [DynamicFormDeclaration("PWFTaskDynFormConsultRelevantData", DynamicFormDeclarationType.RelevantData, DynamicFormType.Consult)]
    [CustomBusinessProcessApplication(CustomBusinessProcessApplicationType.ConditionEvaluator, "PWFTaskPCApp")]
	public class Task : Activity
	{
		#region Constructor

		public Task() 
            : base()
		{
            // Changes the default value of the Size property definition to 130 by 40 rather than
            // assigning a size, whereas TextAnnotation sets its size directly.
            GraphicalProperties.GetPropertyDefinition("Size").DefaultValue = new SizeF(130, 40);
		}

        // Serialization constructor, in which the base class restores all state.
        public Task(SerializationInfo information, StreamingContext context)
            : base(information, context)
        {
        }

		#endregion

        #region Properties

        // Each application property reads and writes the property whose key is the matching
        // ApplicationDeclaration name above.
        public ApplicationDeclaration BatchApplication
        {
            get { return this.GetPropertyValue<ApplicationDeclaration>("PWFTaskBatchPrc"); }
            set { this.SetPropertyValue("PWFTaskBatchPrc", value); }
        }

        public ApplicationDeclaration WebApplication
        {
            get { return this.GetPropertyValue<ApplicationDeclaration>("PWFTaskHTMLApp"); }
            set { this.SetPropertyValue("PWFTaskHTMLApp", value); }
        }

        public ApplicationDeclaration WebPreviewApplication
        {
            get { return this.GetPropertyValue<ApplicationDeclaration>("PWFTaskPreHTMLApp"); }
            set { this.SetPropertyValue("PWFTaskPreHTMLApp", value); }
        }

        public ApplicationDeclaration WebQueryApplication
        {
            get { return this.GetPropertyValue<ApplicationDeclaration> ("PWFTaskCnsHTMLApp"); }
            set { this.SetPropertyValue ("PWFTaskCnsHTMLApp", value); }
        }

        // Stored as "N", "S" or "U" under the key "PWFTaskType". Example: setting User stores "U",
        // and reading "U" returns User.
        public Aldanix.Common.Properties.Task.Type_Enum TaskType
        {
            get
            {
                string type = this.GetPropertyValue<string>("PWFTaskType");
                if (type == "N")
                    return Aldanix.Common.Properties.Task.Type_Enum.None;

                if (type == "S")
                    return Aldanix.Common.Properties.Task.Type_Enum.Script;

                if (type == "U")
                    return Aldanix.Common.Properties.Task.Type_Enum.User;

                // Any other stored value, including null or a lowercase letter, reads as None.
                return Aldanix.Common.Properties.Task.Type_Enum.None;
            }
            set
            {
                // An enum value outside the three cases keeps the default "N", so it is stored as
                // None.
                string type = "N";
                switch (value)
                {
                    case Aldanix.Common.Properties.Task.Type_Enum.None:
                        type = "N";
                        break;
                    case Aldanix.Common.Properties.Task.Type_Enum.Script:
                        type = "S";
                        break;
                    case Aldanix.Common.Properties.Task.Type_Enum.User:
                        type = "U";
                        break;
                }
                this.SetPropertyValue("PWFTaskType", type);
            }
        }

        #endregion

		#region Base class overrides

		#region Public Methods

        // Returns the display name from the resource messages rather than a fixed string.
        public override string Type
        {
            get { return Resources.Messages.Task; }
        }

		#endregion

        #endregion
    }
}
