/*
 * Shared copy step for translation generators: it moves items from a language source into a
 * destination and saves the destination once.
 */
using System.Collections.Generic;

namespace SolneTo.SmartDevices.CustomGenerators.Translation
{
    abstract class ResourcesGenerator
    {
        /// <summary>
        /// Extra key/value pairs go in first, then each named resource found in the source; names
        /// the source returns null for are skipped.
        /// </summary>
        protected void Generate(ILanguageSource source, IEnumerable<string> resources, Dictionary<string, string> extraValues, ILanguageDestination destination)
        {
            if (extraValues != null)
            {
                foreach (var valuePair in extraValues)
                {
                    destination.Add(new LanguageItem(valuePair.Key, valuePair.Value));
                }
            }

            foreach (var item in resources)
            {
                var obj = source.GetItem(item);
                if (obj != null)
                    destination.Add(obj);
            }

            destination.Save();
        }
    }
}
