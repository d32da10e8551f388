using Jalnora.Architecture.Common;
using System;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Services;
using Jalnora.MsBuild.Common;

namespace Elderen.MsBuild.Tasks
{
    public class SetConversationalFlowsProperty : JalnoraTask
    {
		/// <summary>
		/// Type GUID that the resolved object must carry to be accepted.
		/// </summary>
		readonly Guid CONVERSATIONAL_FLOW = Guid.Parse("6a4853fc-1ca9-457e-a69f-292718c3f931");
        private const string FILE_PREFIX = "file://";

        public string ObjectName { get; set; }

        public string PropertyName { get; set; }

        public string PropertyValue { get; set; }

        public override bool Execute()
        {
            bool result = true;
            if (this.KB != null)
            {
                OutputSubscribe();
                try
                {
                    CommonServices.Output.StartSection("Modify Conversational Flows Instance");
                    if (!string.IsNullOrEmpty(ObjectName))
                    {
                        KBObject obj = ObjectNameHelper.Get(KB.DesignModel, ObjectName);
                        if (obj == null || obj.Type != CONVERSATIONAL_FLOW)
                            throw new Exception(ObjectName + " not found as a valid Conversational Flow object");

                        string propVal = GetPropertyValue(PropertyValue);
                        // The task result is whatever the service reports for the assignment.
                        result = CalroRaServices.BotGenerator.SetPropertyValue(obj, PropertyName, propVal);

                    }
                    else
                    {
                        result = false;
                        // Thrown so that an empty name goes through the same logging and reporting
                        // as the other failures.
                        throw new Exception("Object Name is empty.");
                    }
                }
                catch (Exception ex)
                {
                    ExceptionManager.LogException(ex);
                    CommonServices.Output.AddErrorLine(ex);
                    result = false;
                }
                finally
                {
                    CommonServices.Output.EndSection("Modify Conversational Flows Instance", result);
                    OutputUnsubscribe();
                }
            }

            return result;
        }

        private string GetPropertyValue(string inValue)
        {
            if (!inValue.StartsWith(FILE_PREFIX)) return inValue;
            return GetPropertyValueFromFile(inValue.Replace(FILE_PREFIX, string.Empty));
        }

        private string GetPropertyValueFromFile(string path)
        {
            if (File.Exists(path))
                return File.ReadAllText(path);

            throw new Exception(path + " does not exists.");
        }
    }
}
