/*
 * Keeps a knowledge base's startup settings: a version number and a list of files, each with a
 * path and its last write time in UTC. StartupSettings and StartupFile have the shape that
 * XmlSerializer reads and writes, with each list element named File. KBStartupSettings pairs the
 * knowledge base with the settings file path and a flag for whether the knowledge base came from a
 * template. It also keeps a case-insensitive map from file path to DateTime for pending entries,
 * and a dirty flag. It implements IDisposable, and IsNewer takes a full file path.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Architecture.Common.Objects
{
    internal class KBStartupSettings : IDisposable
    {
        KnowledgeBase _kb;
        string _path;
        /// <summary>
        /// Readonly, so the template flag keeps the value given to the constructor for the
        /// instance's whole life.
        /// </summary>
        readonly bool _createdFromTemplate;

        StartupSettings _settings;
        Dictionary<string, DateTime> _pending;
        bool _isDirty;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public KBStartupSettings(KnowledgeBase kb, string startupPath, bool createdFromTemplate)
        {
            // The knowledge base is stored through the KB property setter, not by writing _kb
            // directly.
            this.KB = kb;
            this._path = startupPath;
            this._createdFromTemplate = createdFromTemplate;
            // OrdinalIgnoreCase makes keys that differ only in letter case share one entry; for
            // example, C:\Kb\Start.xml and c:\kb\start.xml map to the same slot.
            this._pending = new Dictionary<string, DateTime>(global::System.StringComparer.OrdinalIgnoreCase);
        }

        KnowledgeBase KB
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (KnowledgeBase)null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        string GetPath()
        {
            return (string)null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetPath(string value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        bool GetCreatedFromTemplate()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        StartupSettings GetSettings()
        {
            return (StartupSettings)null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetSettings(StartupSettings value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        Dictionary<string, DateTime> GetPending()
        {
            return (Dictionary<string, DateTime>)null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetPending(Dictionary<string, DateTime> value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        bool GetIsDirty()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetIsDirty(bool value)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsNewer(string fullPathFile)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void LoadSettings()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SaveSettings()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Serialized through XmlSerializer, so elements are named after the public properties Version
    /// and Files.
    /// </summary>
    public class StartupSettings
    {
        int _version;
        List<StartupFile> _files;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor like this one to create the
        /// instance while reading.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StartupSettings()
        {
        }

        public int Version
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// With XmlArrayItem, each list entry is written as a File element inside Files instead of
        /// the default StartupFile name.
        /// </summary>
        [XmlArrayItem("File")]
        public List<StartupFile> Files
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (List<StartupFile>)null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
    }

    /// <summary>
    /// One entry in StartupSettings.Files; XmlSerializer writes it with Path and LastWriteUTC child
    /// elements.
    /// </summary>
    public class StartupFile
    {
        string _fullPath;
        DateTime _lastWriteUtc;

        public string Path
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string)null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public DateTime LastWriteUTC
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new DateTime();
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// The public parameterless constructor lets XmlSerializer create entries while reading the
        /// File list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StartupFile()
        {
        }
    }
}
