/*
 * Runs an inherited property-value check on Transaction, Web Panel and Procedure objects. Apply
 * filters by type and, when Condition is set, by evaluating it against the object. Do then passes
 * the object's PropertyName value, read as a string, to CheckValue.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using EldeRen.SecurityScanner.Commands.ConditionEvaluator;
using EldeRen.SecurityScanner.Common;
using Jalnora.Architecture.Common.Services;

namespace EldeRen.SecurityScanner.Commands
{
    public class CheckObjectPropertyValue : CheckPropertyValue, ISecurityObjectCommand
    {
        #region Overrides of Command


        public bool Do(KBObject obj, IScannerOuput output)
        {
            string ptyValue = obj.GetPropertyValue<string>(PropertyName);
            string name = obj.Name;
            // CheckValue's result is returned unchanged, so a failed check can make Do return
            // false.
            return CheckValue(this, ptyValue, output, obj);
        }

        public bool Apply(Guid guid)
        {
            return (guid == ObjClass.Transaction ||
                    guid == ObjClass.WebPanel  ||
                    guid == ObjClass.Procedure);
        }

        public bool Apply(KBObject obj)
        {
            if (!Apply(obj.Type))
                return false;
            if (!string.IsNullOrEmpty(Condition))
            {
                // The evaluator is asynchronous; blocking on its result keeps Apply synchronous,
                // so the scan waits here for each object that has a Condition.
                var result = EvaluateCondition.Evaluate(Condition, obj).GetAwaiter().GetResult();
                return result;
            }
            return true;
        }
        #endregion
    }
}
