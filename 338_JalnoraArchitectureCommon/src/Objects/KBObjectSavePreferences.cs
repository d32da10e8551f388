/*
 * Extends SavePreferences with three flags: forcing default parts to be saved, skipping validation
 * and skipping the checksum, all false by default. Two static presets return a new instance on
 * each read.
 */
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Objects
{
    public class KBObjectSavePreferences : SavePreferences
    {
        public KBObjectSavePreferences()
        {
            SkipValidation = false;
            SkipChecksum=false;
            ForceSaveDefaultParts = false;
        }
        
        public KBObjectSavePreferences(KBObjectSavePreferences source)
            : base(source)
        {
            // Only ForceSaveDefaultParts is taken from source here; a null source leaves it false.
            ForceSaveDefaultParts = source != null ? source.ForceSaveDefaultParts : false;
        }
        
		public bool ForceSaveDefaultParts { get; set; } = false;
        public bool SkipValidation { get; set; } = false;
        public bool SkipChecksum { get; set; } = false;

        /// <summary>
        /// A fresh object per read, so changing one result leaves later ones untouched.
        /// </summary>
        public static KBObjectSavePreferences ForcedSaveDefaultParts
        {
            get
            {
                KBObjectSavePreferences p = new KBObjectSavePreferences();
                p.ForceSaveDefaultParts = true;
                p.SkipValidation = false;
                p.SkipChecksum = false;
                return p;
            }
        }

        public static KBObjectSavePreferences ForcedSave
        {
            get
            {
                KBObjectSavePreferences p = new KBObjectSavePreferences();
                p.ForceSaveDefaultParts = false;
                p.SkipValidation = false;
                p.SkipChecksum = false;
                // ForceSave comes from SavePreferences; this preset sets it instead of
                // ForceSaveDefaultParts.
                p.ForceSave = true;
                return p;
            }
        }
    }
}
