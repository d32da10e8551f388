/*
 * Registers a string-template function named "getgeneratorname" that turns its key into a
 * generator label.
 */
using Jalnora.Common.Helpers.StringTemplate;
using Jalnora.Elderen.Common;

namespace SolneTo.SmartDevices.Extensions
{
    public class AngularSTLibrary : STLibrary
    {
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public AngularSTLibrary()
        {
            this["getgeneratorname"] = new GetGeneratorName();
        }
    }

    public class GetGeneratorName : STFunctionBase
    {
        public override string this[string key]
        {
            get
            {
                // The key "X" yields "Angular (X)"; setting a value through the indexer throws
                // NotSupportedException.
                return @"Angular (" + key + @")";
            }

            set
            {
                throw new System.NotSupportedException();
            }
        }
    }
}
