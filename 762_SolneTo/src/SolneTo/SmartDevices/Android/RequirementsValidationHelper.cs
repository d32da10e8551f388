/*
 * Checks JDK and Android SDK paths with a supplied validator and turns each failure into an error
 * line on the common output. Both public methods share ExecuteValidator and return the path on
 * success or null on any failure, so callers test for null rather than catching exceptions.
 */
namespace SolneTo.SmartDevices.Android
{
    using Jalnora.Architecture.Common;
    using Jalnora.Architecture.Common.Services;
    using SolneTo.Android.Requirements.Model;
    using SolneTo.Android.Requirements.Validators;
    using System;
    using System.Collections.Generic;
    using System.Text;

    internal class RequirementsValidationHelper
    {
        public static string ValidateJDKPath(IValidator validator, string path, string propertyName)
        {
            ValidationResult validationResult = ExecuteValidator(validator, path, propertyName);

            if (validationResult == null)
                return null;

            if (!validationResult.Success)
            {
                // On failure, the validator's Args are expected to be an object array whose first
                // item is the unmet JDKRequirement.
                var requriement = (JDKRequirement)((object[])validationResult.Args)[0];
                CommonServices.Output.AddErrorLine(Strings.FormatJDKInvalidVersion(requriement));
                return null;
            }

            return path;
        }

        public static string ValidateAndroidSDKPath(IValidator validator, string path, string propertyName)
        {
            ValidationResult validationResult = ExecuteValidator(validator, path, propertyName);

            if (validationResult == null)
                return null;

            if (!validationResult.Success)
            {
                // For the SDK check, the first Args item is instead the collection of missing SDK
                // requirements.
                IEnumerable<AndroidSDKRequirement> missingRequirements = (IEnumerable<AndroidSDKRequirement>)((object[])validationResult.Args)[0];
                string lines = PrepareMissingSDKPackagesString(missingRequirements);
                CommonServices.Output.AddErrorLine(lines);
                return null;
            }

            return path;
        }

        /// <summary>
        /// Only a null path and a missing directory are caught, logged and turned into null; any
        /// other exception reaches the caller.
        /// </summary>
        private static ValidationResult ExecuteValidator(IValidator validator, string path, string propertyName)
        {
            try
            {
                return validator.Validate(path);
            }
            catch (ArgumentNullException)
            {
                CommonServices.Output.AddErrorLine(Strings.FormatMissingRequiredEnvironmentProperty(propertyName));
                return null;
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                CommonServices.Output.AddErrorLine(Strings.FormatDirectoryNotFound(path, propertyName));
                return null;
            }
        }

        /// <summary>
        /// Builds a header line, one line per requirement indented four spaces, then the update
        /// instructions. With two requirements this gives four lines.
        /// </summary>
        private static string PrepareMissingSDKPackagesString(IEnumerable<AndroidSDKRequirement> requirements)
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append(Strings.MissingSDKComponents);
            stringBuilder.Append(Environment.NewLine);

            foreach (var requirement in requirements)
            {
                stringBuilder.Append(string.Format("    {0}", requirement));
                stringBuilder.Append(Environment.NewLine);
            }

            stringBuilder.Append(Strings.UpdateInstructions);

            // Strips trailing carriage-return and line-feed characters so the message does not end
            // in a blank line.
            return stringBuilder.ToString().TrimEnd(System.Environment.NewLine.ToCharArray());
        }
    }
}
