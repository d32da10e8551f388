/*
 * Serializes InstalledPackage and PackagesCatalog objects to and from XML through custom
 * XmlSerializer subclasses. Each serializer uses a reader or writer passed to its constructor, or
 * else the BaseReader or BaseWriter its abstract base creates. Serialize and Deserialize cast that
 * object and forward to a Write or Read method, which creates a new XmlSerializer for the type
 * over the same XML stream. PackagesCatalogReader adds events raised after objects are read. Each
 * XmlSerializerContract maps its one supported type to a serializer.
 */
namespace Jalnora.Architecture.Common.Packages {
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml;
    
    
    internal sealed class InstalledPackageSerializer : InstalledPackageSerializerBase {
        
        /// <summary>
        /// Optional reader from a constructor; when null, CreateReader falls back to the base
        /// class's BaseReader.
        /// </summary>
        private InstalledPackageReader reader;
        
        private InstalledPackageWriter writer;
        
        /// <summary>
        /// With neither a reader nor a writer given, both directions use the defaults from
        /// InstalledPackageSerializerBase.
        /// </summary>
        public InstalledPackageSerializer() {
        }

        public InstalledPackageSerializer(InstalledPackageReader reader) {
            this.reader = reader;
        }

        public InstalledPackageSerializer(InstalledPackageWriter writer) {
            this.writer = writer;
        }

        public InstalledPackageSerializer(InstalledPackageReader reader, InstalledPackageWriter writer) {
            this.reader = reader;
            this.writer = writer;
        }

        /// <summary>
        /// Returns the same injected reader on every call, so repeated deserializations through one
        /// serializer instance reuse it.
        /// </summary>
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
            if (reader != null)
                return reader;
            return base.CreateReader();
        }

        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
            if (writer != null)
                return writer;
            return base.CreateWriter();
        }

        /// <summary>
        /// Accepts any input without inspecting it, so content that is not an InstalledPackage only
        /// fails later, inside Deserialize.
        /// </summary>
        public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
            return true;
        }

        /// <summary>
        /// The writer from CreateWriter must be a BaseWriter or a subclass; any other type makes
        /// this cast throw InvalidCastException.
        /// </summary>
        protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
            ((BaseWriter)writer).Write4_InstalledPackage(objectToSerialize);
        }

        /// <summary>
        /// Likewise the reader must be a BaseReader; the result of Read4_InstalledPackage is
        /// returned as object.
        /// </summary>
        protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
            return ((BaseReader)reader).Read4_InstalledPackage();
        }

        internal class BaseWriter : System.Xml.Serialization.XmlSerializationWriter {
            
            /// <summary>
            /// Starts the document, then a fresh XmlSerializer for InstalledPackage writes the
            /// object to the same underlying XmlWriter.
            /// </summary>
            protected internal void Write4_InstalledPackage(object o) {
                WriteStartDocument();
                new XmlSerializer(typeof(InstalledPackage)).Serialize(Writer, o);
            }

            protected override void InitCallbacks() {
            }
        }

        internal class BaseReader : System.Xml.Serialization.XmlSerializationReader {
            
            private string id1;
            
            private string id2;
            
            private string id3;
            
            private string id4;
            
            private string id5;
            
            private string id6;
            
            private string id7;
            
            private string id8;
            
            /// <summary>
            /// Entry point used by Deserialize; passes true for both isNullable and checkType,
            /// which Read3_InstalledPackage accepts but does not consult.
            /// </summary>
            protected internal object Read4_InstalledPackage() {
                return Read3_InstalledPackage(true, true);
            }

            /// <summary>
            /// Virtual so a subclass can run code around each read; it deserializes with a new
            /// XmlSerializer from the XmlReader this reader was initialized with.
            /// </summary>
            protected virtual InstalledPackage Read3_InstalledPackage(bool isNullable, bool checkType) {
                return (InstalledPackage)new XmlSerializer(typeof(InstalledPackage)).Deserialize(Reader);
            }

            protected override void InitCallbacks() {
            }

            protected override void InitIDs() {
            }
        }

        /// <summary>
        /// Reports InstalledPackage as the only serializable type, for which GetSerializer returns
        /// a new InstalledPackageSerializer.
        /// </summary>
        internal class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
            
            private System.Collections.Hashtable readMethods;
            
            private System.Collections.Hashtable writeMethods;
            
            private System.Collections.Hashtable typedSerializers;
            
            /// <summary>
            /// Each access creates a new BaseReader rather than sharing one.
            /// </summary>
            public override System.Xml.Serialization.XmlSerializationReader Reader {
                get {
                    return new BaseReader();
                }
            }
            
            public override System.Xml.Serialization.XmlSerializationWriter Writer {
                get {
                    return new BaseWriter();
                }
            }
            
            /// <summary>
            /// Created on first access and returned empty; nothing here adds entries to any of the
            /// three tables.
            /// </summary>
            public override System.Collections.Hashtable ReadMethods {
                get {
                    if (readMethods == null)
                        readMethods = new System.Collections.Hashtable();
                    return readMethods;
                }
            }
            
            public override System.Collections.Hashtable WriteMethods {
                get {
                    if (writeMethods == null)
                        writeMethods = new System.Collections.Hashtable();
                    return writeMethods;
                }
            }
            
            public override System.Collections.Hashtable TypedSerializers {
                get {
                    if (typedSerializers == null)
                        typedSerializers = new System.Collections.Hashtable();
                    return typedSerializers;
                }
            }
            
            public override bool CanSerialize(Type type) {
                return type == typeof(InstalledPackage);
            }
            
            /// <summary>
            /// Any other type yields null, in line with CanSerialize returning false.
            /// </summary>
            public override XmlSerializer GetSerializer(Type type) {
                if (type == typeof(InstalledPackage))
                    return new InstalledPackageSerializer();
                return null;
            }
            
            /// <summary>
            ///Initializes a new instance of the XmlSerializerContract class.
            ///</summary>
            public XmlSerializerContract() {
            }
        }
    }
    
    /// <summary>
    /// Supplies the default reader and writer; the derived serializer calls these only when none
    /// was passed to its constructor.
    /// </summary>
    internal abstract class InstalledPackageSerializerBase : System.Xml.Serialization.XmlSerializer {
        
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
            return new InstalledPackageSerializer.BaseReader();
        }
        
        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
            return new InstalledPackageSerializer.BaseWriter();
        }
        
        protected InstalledPackageSerializerBase() {
        }
    }
    
    /// <summary>
    /// Extends the catalog BaseReader with events raised after a catalog or package object is read,
    /// so callers can act on each result.
    /// </summary>
    internal class PackagesCatalogReader : PackagesCatalogSerializer.BaseReader {
        
        /// <summary>
        /// Backing delegates for the explicit event accessors below; null while nobody is
        /// subscribed.
        /// </summary>
        private PackagesCatalogDeserializedHandler packagesCatalogDeserialized;
        
        private InstalledPackageDeserializedHandler installedPackageDeserialized;
        
        /// <summary>
        /// Reads through the base, then raises PackagesCatalogDeserialized with the result before
        /// returning it; the handler is copied to a local first, so an unsubscribe between the null
        /// check and the call cannot leave a null delegate to invoke.
        /// </summary>
        protected override PackagesCatalog Read4_PackagesCatalog(bool isNullable, bool checkType) {
            PackagesCatalog obj = base.Read4_PackagesCatalog(isNullable, checkType);
            PackagesCatalogDeserializedHandler handler = packagesCatalogDeserialized;
            if (handler != null)
                handler(obj);
            return obj;
        }

        /// <summary>
        /// Same pattern for InstalledPackage; the base Read4_PackagesCatalog reads the whole
        /// catalog with its own XmlSerializer without calling this method, so this event is raised
        /// only when Read3_InstalledPackage itself is called.
        /// </summary>
        protected override InstalledPackage Read3_InstalledPackage(bool isNullable, bool checkType) {
            InstalledPackage obj = base.Read3_InstalledPackage(isNullable, checkType);
            InstalledPackageDeserializedHandler handler = installedPackageDeserialized;
            if (handler != null)
                handler(obj);
            return obj;
        }

        /// <summary>
        /// Goes through Read5_PackagesCatalog, whose virtual call reaches the override above, so
        /// PackagesCatalogDeserialized fires; the reader must already be initialized on an XML
        /// input, as XmlSerializer does before calling Deserialize.
        /// </summary>
        internal PackagesCatalog Read() {
            return (PackagesCatalog)Read5_PackagesCatalog();
        }

        /// <summary>
        /// The explicit accessors combine or remove delegates on the private field; removing a
        /// handler that was never added leaves the field unchanged.
        /// </summary>
        public event PackagesCatalogDeserializedHandler PackagesCatalogDeserialized {
            add {
                packagesCatalogDeserialized += value;
            }
            remove {
                packagesCatalogDeserialized -= value;
            }
        }
        
        public event InstalledPackageDeserializedHandler InstalledPackageDeserialized {
            add {
                installedPackageDeserialized += value;
            }
            remove {
                installedPackageDeserialized -= value;
            }
        }

        public PackagesCatalogReader() {
        }
    }
    
    /// <summary>
    /// Typed entry point for writing a catalog; the writer must already be initialized on an
    /// output, as XmlSerializer does before calling Serialize.
    /// </summary>
    internal class PackagesCatalogWriter : PackagesCatalogSerializer.BaseWriter {
        
        internal void Write(PackagesCatalog value) {
            Write5_PackagesCatalog(value);
        }

        public PackagesCatalogWriter() {
        }
    }
    
    /// <summary>
    /// Catalog counterpart of InstalledPackageSerializer: a PackagesCatalogReader or
    /// PackagesCatalogWriter from the constructor takes priority, otherwise the defaults from
    /// PackagesCatalogSerializerBase are used.
    /// </summary>
    internal sealed class PackagesCatalogSerializer : PackagesCatalogSerializerBase {
        
        private PackagesCatalogReader reader;
        
        private PackagesCatalogWriter writer;
        
        public PackagesCatalogSerializer() {
        }

        /// <summary>
        /// Passing a PackagesCatalogReader here is how callers receive its events during
        /// Deserialize.
        /// </summary>
        public PackagesCatalogSerializer(PackagesCatalogReader reader) {
            this.reader = reader;
        }

        public PackagesCatalogSerializer(PackagesCatalogWriter writer) {
            this.writer = writer;
        }

        public PackagesCatalogSerializer(PackagesCatalogReader reader, PackagesCatalogWriter writer) {
            this.reader = reader;
            this.writer = writer;
        }

        /// <summary>
        /// Returns the same injected reader each time, so its event subscriptions stay in effect
        /// across calls on one serializer.
        /// </summary>
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
            if (reader != null)
                return reader;
            return base.CreateReader();
        }

        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
            if (writer != null)
                return writer;
            return base.CreateWriter();
        }

        /// <summary>
        /// Returns true for any input; a document that is not a catalog fails inside Deserialize.
        /// </summary>
        public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
            return true;
        }

        /// <summary>
        /// A PackagesCatalogWriter passes this cast, since it derives from BaseWriter.
        /// </summary>
        protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
            ((BaseWriter)writer).Write5_PackagesCatalog(objectToSerialize);
        }

        protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
            return ((BaseReader)reader).Read5_PackagesCatalog();
        }

        internal class BaseWriter : System.Xml.Serialization.XmlSerializationWriter {
            
            /// <summary>
            /// Starts the document, then a fresh XmlSerializer for PackagesCatalog writes the
            /// object to the same XmlWriter.
            /// </summary>
            protected internal void Write5_PackagesCatalog(object o) {
                WriteStartDocument();
                new XmlSerializer(typeof(PackagesCatalog)).Serialize(Writer, o);
            }

            protected override void InitCallbacks() {
            }
        }

        internal class BaseReader : System.Xml.Serialization.XmlSerializationReader {
            
            private string id1;
            
            private string id2;
            
            private string id3;
            
            private string id4;
            
            private string id5;
            
            private string id6;
            
            private string id7;
            
            private string id8;
            
            private string id9;
            
            private string id10;
            
            protected internal object Read5_PackagesCatalog() {
                return Read4_PackagesCatalog(true, true);
            }

            /// <summary>
            /// Virtual so PackagesCatalogReader can wrap it; reads the entire catalog with a new
            /// XmlSerializer and ignores both flags.
            /// </summary>
            protected virtual PackagesCatalog Read4_PackagesCatalog(bool isNullable, bool checkType) {
                return (PackagesCatalog)new XmlSerializer(typeof(PackagesCatalog)).Deserialize(Reader);
            }

            /// <summary>
            /// Reads one InstalledPackage from the same XmlReader; it is virtual so
            /// PackagesCatalogReader can raise its package event.
            /// </summary>
            protected virtual InstalledPackage Read3_InstalledPackage(bool isNullable, bool checkType) {
                return (InstalledPackage)new XmlSerializer(typeof(InstalledPackage)).Deserialize(Reader);
            }

            protected override void InitCallbacks() {
            }

            protected override void InitIDs() {
            }
        }

        /// <summary>
        /// Reports PackagesCatalog as its only serializable type and hands out a fresh
        /// PackagesCatalogSerializer for it, with a new BaseReader or BaseWriter on each access.
        /// </summary>
        internal class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
            
            private System.Collections.Hashtable readMethods;
            
            private System.Collections.Hashtable writeMethods;
            
            private System.Collections.Hashtable typedSerializers;
            
            public override System.Xml.Serialization.XmlSerializationReader Reader {
                get {
                    return new BaseReader();
                }
            }
            
            public override System.Xml.Serialization.XmlSerializationWriter Writer {
                get {
                    return new BaseWriter();
                }
            }
            
            public override System.Collections.Hashtable ReadMethods {
                get {
                    if (readMethods == null)
                        readMethods = new System.Collections.Hashtable();
                    return readMethods;
                }
            }
            
            public override System.Collections.Hashtable WriteMethods {
                get {
                    if (writeMethods == null)
                        writeMethods = new System.Collections.Hashtable();
                    return writeMethods;
                }
            }
            
            public override System.Collections.Hashtable TypedSerializers {
                get {
                    if (typedSerializers == null)
                        typedSerializers = new System.Collections.Hashtable();
                    return typedSerializers;
                }
            }
            
            public override bool CanSerialize(Type type) {
                return type == typeof(PackagesCatalog);
            }
            
            public override XmlSerializer GetSerializer(Type type) {
                if (type == typeof(PackagesCatalog))
                    return new PackagesCatalogSerializer();
                return null;
            }
            
            /// <summary>
            ///Initializes a new instance of the XmlSerializerContract class.
            ///</summary>
            public XmlSerializerContract() {
            }
        }
    }
    
    /// <summary>
    /// Defaults used when PackagesCatalogSerializer was given no reader or writer; each call
    /// creates a new instance.
    /// </summary>
    internal abstract class PackagesCatalogSerializerBase : System.Xml.Serialization.XmlSerializer {
        
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
            return new PackagesCatalogSerializer.BaseReader();
        }
        
        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
            return new PackagesCatalogSerializer.BaseWriter();
        }
        
        protected PackagesCatalogSerializerBase() {
        }
    }
}
