/*
 * Runs the inherited property-value check once per variable of a Transaction, Web Panel or
 * Procedure, reading each variable's PropertyName value as a string and reporting against the
 * owning object.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using GeneXus.SecurityScanner.Common;
using Jalnora.Architecture.Common.Services;

namespace EldeRen.SecurityScanner.Commands
{
    public class CheckVariablePropertyValue : CheckPropertyValue, ISecurityObjectCommand
    {
        #region Overrides of Command

        public bool Do(KBObject obj, IScannerOuput output)
        {
            // An object without a Variables part has nothing to check and passes.
            if (!obj.Parts.ContainsKey(PartType.Variables))
                return true;
            foreach(Variable var in ((VariablesPart)obj.Parts[PartType.Variables]).Variables)
            {
                string ptyValue = var.GetPropertyValueString(PropertyName);
                CheckValue(this, ptyValue, output, obj);
            }  
            // CheckValue results are not collected, so Do returns true whether or not any variable
            // failed.
            return true;
        }

        public bool Apply(Guid guid)
        {
            return Utils.Functions.HasVariables(guid);
        }

        public bool Apply(KBObject obj)
        {
            return Apply(obj.Type);
        }

        #endregion

    }
}
