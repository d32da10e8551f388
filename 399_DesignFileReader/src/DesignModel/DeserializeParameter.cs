using System.Collections.Generic;

namespace DesignModel
{
    /// <summary>
    /// Input for IDesignReader.DeserializeDesignFile(DeserializeParameter).
    /// </summary>
    public class DeserializeParameter
    {
        /// <summary>
        /// file local address or http link
        /// </summary>
        public string FileSource { get; set; }

        /// <summary>
        /// filepath where styles, images and fonts will be saved
        /// </summary>
        public string ResoucesPath { get; set; }
        public IConversionOutput ConvertionOutput { get; set; }

        /// <summary>
        /// Extra settings keyed by names such as ProviderParameters.FigmaToken.
        /// </summary>
        public Dictionary<string, string> ProviderProperties { get; set; }

    }
}
