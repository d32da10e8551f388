/*
 * Maps the instance's form-template setting string to a FormTemplate value. Four fixed names map
 * directly, and "<default>" leaves the choice to DefaultFormHelper, based on the instance's
 * transaction.
 */
using System;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	public static class TemplateManagment
	{
		public static DefaultFormHelper.FormTemplate CalculateTemplate(WorkWithInstance instance)
		{
            switch (instance.Settings.Template.FormTemplate)
            {
                case "Unanimo Template":
                    return DefaultFormHelper.FormTemplate.Unanimo;
                case "Fiori Template":
                    return DefaultFormHelper.FormTemplate.Fiori;
                case "Carmine Template":
                    return DefaultFormHelper.FormTemplate.Carmine;
                case "Flat Template":
                    return DefaultFormHelper.FormTemplate.Flat;
                case "<default>":
                    // The transaction's object is cast to KBObject, so the cast throws
                    // InvalidCastException if it is some other type.
                    return DefaultFormHelper.CalculateTemplate((KBObject)instance.Transaction.Transaction);
                default:
                    // Matching is exact and case-sensitive. A null or unlisted setting string ends
                    // up here.
                    throw new ArgumentOutOfRangeException("idFormLayout");

            }
        }
	}
}
