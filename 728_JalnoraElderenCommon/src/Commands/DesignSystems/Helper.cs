/*
 * Holds constants for the design-system code and resolves a model's spec folder by combining the
 * KB location with the model's spec path. It creates that directory when it is missing, so callers
 * can write into it straight away.
 */
using System.IO;
using System.Xml.Serialization;
using Jalnora.Common.Helpers;
using Jalnora.Common.Exceptions;
using System.ServiceModel;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.Language.Services;


namespace Jalnora.Elderen.Common.Commands.DesignSystems
{
    internal class Helper
    {
        public const string SPEC_EXTENSION = "ari";
        public const string UNKNOWN_SOAPTYPE = "http://www.w3.org/2001/XMLSchema.anyType";

		public static string GetSpecFolder(KBModel model)
		{
			string specPath = Path.Combine(model.KB.Location, model.SpecPath);
			if (!Directory.Exists(specPath))
				Directory.CreateDirectory(specPath);
			return specPath;
		}
    }
}
