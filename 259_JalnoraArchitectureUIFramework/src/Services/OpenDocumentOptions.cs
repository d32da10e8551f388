/*
 * Options for opening a document: read-only, version display, whether to use the model version, an
 * optional part and position, window activation and redirection avoidance. ActivateWindow defaults
 * to true. The static members return fresh instances preset for the object's own version or the
 * model's current version, optionally aimed at a part and position.
 */
using System;
using Jalnora.Common.Location;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public class OpenDocumentOptions
    {
        public OpenDocumentOptions()
        {
            ActivateWindow = true;
        }

        /// <summary>
        /// Copies all seven settings from source, which must be non-null.
        /// </summary>
        public OpenDocumentOptions(OpenDocumentOptions source)
        {
            ReadOnly = source.ReadOnly;
            ShowVersion = source.ShowVersion;
            UseModelVersion = source.UseModelVersion;
            Part = source.Part;
            Position = source.Position;
            ActivateWindow = source.ActivateWindow;
            AvoidRedirection = source.AvoidRedirection;
        }

        /// <summary>
        /// Each read builds a new instance, so callers may change it without affecting later reads.
        /// </summary>
        public static OpenDocumentOptions ObjectVersion
        {
            get
            {
                OpenDocumentOptions options = new OpenDocumentOptions();
                options.UseModelVersion = false;
                return options;
            }
        }

        public static OpenDocumentOptions CurrentVersion
        {
            get
            {
                OpenDocumentOptions options = new OpenDocumentOptions();
                options.UseModelVersion = true;
                return options;
            }
        }

        /// <summary>
        /// Differs from CurrentVersionPart only in setting UseModelVersion to false.
        /// </summary>
        public static OpenDocumentOptions ObjectVersionPart(Guid part, IPosition position)
        {
            OpenDocumentOptions options = new OpenDocumentOptions();
            options.UseModelVersion = false;
            options.Part = part;
            options.Position = position;
            return options;
        }

        public static OpenDocumentOptions CurrentVersionPart(Guid part, IPosition position)
        {
            OpenDocumentOptions options = new OpenDocumentOptions();
            options.UseModelVersion = true;
            options.Part = part;
            options.Position = position;
            return options;
        }

        public bool ReadOnly { get; set; }
        public bool ShowVersion { get; set; }
        public bool UseModelVersion { get; set; }

        /// <summary>
        /// Null unless set by a part factory or the setter.
        /// </summary>
        public Guid? Part { get; set; }
        public IPosition Position { get; set; }

        public bool ActivateWindow { get; set; }
        public bool AvoidRedirection { get; set; }

    }
}
