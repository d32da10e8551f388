/*
 * Option classes that carry a knowledge base model and its settings into translation export and
 * import. Export options hold the file name, format, a text filter, a language list and object
 * keys. Import options turn both Override and AddNewMsg on by default.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Objects.Translations
{
    public class ExportToFileOptions
    {
        public KBModel Model { get; set; }

        public bool IncludeXRef { get; set; }

        public string FileName { get; set; }

        public TranslationsFormat Format { get; set; }

        public string FilterText { get; set; }

        public bool OnlyUserMessages { get; internal set; }
        public bool OnlyUntranslatedMessages { get; internal set; }

        public List<Language> Languages { get; } = new List<Language>();
        public bool OnlyReferencedMessages { get; internal set; }
        public List<EntityKey> UsedInObjects { get; } = new List<EntityKey>();
    }

    public class ImportFromFileOptions
    {
        public string FileName { get; set; }
        public KBModel Model { get; set; }
        public bool Override { get; set; } = true;
        public bool AddNewMsg { get; set; } = true;
    }
}
