/*
 * Keeps one process-wide cache of servers and their knowledge base listings, keyed by server
 * friendly name, and persists it as XML in the user's application data folder. The first
 * GetCachedKnowledgeBases call loads the file under a lock and hooks the main window's Closing
 * event. PersistCache only swaps the in-memory dictionary; the disk write happens when that window
 * closes. The remaining types are XML-serializable shapes for servers, knowledge base items,
 * versions, categories and name-value properties, with images held as base64 PNG text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using Jalnora.Common.Helpers.IO;
using System.Xml;
using System.Text;
using Jalnora.Architecture.UI.Framework.Services;
using System.Windows.Forms;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
    internal class DorveLiaServersCache
    {      
        private const string FILE_NAME = "KnowledgeBasesCache";
        /// <summary>
        /// Null until the first GetCachedKnowledgeBases call; reads and writes of this field take
        /// m_Lock.
        /// </summary>
        private static Dictionary<string, Server> m_ServersCache = null;
        private static object m_Lock = new object();

        public static Dictionary<string, Server> GetCachedKnowledgeBases()
        {
            lock (m_Lock)
            {
                // Loading happens once per process. Later calls return the same dictionary
                // instance, so callers share it.
                if (m_ServersCache == null)
                {
                    string fileName = GetFileName();

                    bool loaded = false;
                    try
                    {
                        if (File.Exists(fileName))
                        {
                            using (XmlTextReader reader = new XmlTextReader(fileName))
                            {
                                reader.DtdProcessing = DtdProcessing.Prohibit;
                                XmlSerializer serializer = new XmlSerializer(typeof(List<Server>));
                                // Null entries are dropped. Two servers with the same friendly
                                // name make ToDictionary throw, which the catch below turns into
                                // an empty cache.
                                m_ServersCache = ((List<Server>)serializer.Deserialize(reader)).Where(item => item != null).ToDictionary(item => item.ServerFriendlyName, item => item);
                                loaded = true;
                            }
                        }
                    }
                    catch { }

                    // Any failure leaves loaded false and starts from an empty cache: a missing,
                    // unreadable or malformed file, or duplicate names.
                    if (!loaded)
                    {
                        m_ServersCache = new Dictionary<string, Server>();
                    }

                    // Writing to disk depends on this handler. If the main window is absent or is
                    // not a Form at load time, the cache is never written back.
                    if (UIServices.Environment.MainWindow != null && UIServices.Environment.MainWindow is Form)
                    {
                        ((Form)UIServices.Environment.MainWindow).Closing += DiskPersistCache;
                    }
                }
            }
            return m_ServersCache;
        }

        static string GetFileName()
        {
            return Path.Combine(PathHelper.UserAppDataPath, $"{FILE_NAME}.Data");
        }

        public static void PersistCache(Dictionary<string, Server> kbs)
        {
            lock (m_Lock)
            {
                // Replaces the cached reference only; nothing is written until the main window
                // closes.
                m_ServersCache = kbs;
            }
        }

        /// <summary>
        /// Writes the values as a flat list, and the next load rebuilds the friendly-name keys from
        /// them. An IOException is ignored without notice.
        /// </summary>
        static void DiskPersistCache(object sender, EventArgs args)
        {
            lock (m_Lock)
            {
                string fileName = GetFileName();
                UTF8Encoding encNoBOM = new UTF8Encoding(false);

                try
                {
                    using (XmlTextWriter writer = new XmlTextWriter(fileName, encNoBOM))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(List<Server>));
                        serializer.Serialize(writer, m_ServersCache.Values.ToList());
                    }
                }
                catch (IOException)
                {
                }
            }
        }
    }


    [Serializable]
    public class SerializableNewKBItem
    {
        public SerializableNewKBItem() { }

        /// <summary>
        /// Flattens a task-side item into serializable form. Versions is not set here and stays
        /// null.
        /// </summary>
        public SerializableNewKBItem(Jalnora.Packages.TeamDevClient.UI.Tasks.BrowseServerKBTask.NewKBItem item)
        {
            this.Name = item.Name;
            this.Description = item.Description;
            this.URL = item.URL;

            this.Categories = item.Categories
                .Select(it => new SerializableCategory(it.Group, it.Name, it.Description))
                .ToList();

            // The image is held as base64 text so XmlSerializer can write it as a plain string.
            this.Image = ImageToBase64String(item.Image);

            this.Properties = item.Properties
                .Select(itm => new SerializableProperty(itm.Key, itm.Value))
                .ToList();

            this.ShowNotificationMessageOnCreate = item.ShowNotificationMessageOnCreate;
            this.ServerURL = item.m_ServerURL;
            // A missing publish date is stored as DateTime.MinValue, because this property is not
            // nullable.
            this.PublishDate = item.m_PublishDate.HasValue ? item.m_PublishDate.Value : DateTime.MinValue;
            this.PublishUser = item.m_PublishUser;
        }

        /// <summary>
        /// Encodes as PNG at 32-bit colour depth. A null image gives an empty string, which
        /// ImageFromBase64String maps back to null.
        /// </summary>
        public static string ImageToBase64String(System.Drawing.Image image)
        {
            if (image == null)
                return string.Empty;

            using (MemoryStream ms = new MemoryStream())
            {
                System.Drawing.Imaging.EncoderParameters encoderParams = new System.Drawing.Imaging.EncoderParameters(1);
                encoderParams.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.ColorDepth, 32L);
                System.Drawing.Imaging.ImageCodecInfo pngCodec = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders().First(c => c.MimeType == "image/png");
                image.Save(ms, pngCodec, encoderParams);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static System.Drawing.Image ImageFromBase64String(string base64String)
        {
            if (string.IsNullOrEmpty(base64String))
            {
                return null;
            }

            using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(base64String)))
            {
                using (System.Drawing.Image myImage = System.Drawing.Image.FromStream(ms))
                {
                    // Copies into a new Bitmap because an image from Image.FromStream needs its
                    // stream to stay open. The copy outlives the disposed stream and source image,
                    // and the caller owns it.
                    System.Drawing.Bitmap myBitmap = new System.Drawing.Bitmap(myImage);
                    return myBitmap;
                }
            }
        }

        /// <summary>
        /// Internal, so XmlSerializer skips it and it is not kept in the cache file.
        /// </summary>
        internal bool ShowNotificationMessageOnCreate { get; set; }
        public List<SerializableCategory> Categories { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string ServerURL { get; set; }
        public string URL { get; set; }
        public string PublishUser { get; set; }
        public DateTime PublishDate { get; set; }
        public string Image { get; set; }
        public List<SerializableProperty> Properties { get; set; }
        public List<SerializableKBVersionHelper> Versions { get; set; }
    }

    /// <summary>
    /// Serializable snapshot of one knowledge base version, with its contextual info held as
    /// name-value pairs.
    /// </summary>
    [Serializable]
    public class SerializableKBVersionHelper
    {
        public SerializableKBVersionHelper()
        {
        }

        public Guid Type { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public Guid Guid { get; set; }
        public bool IsTrunk { get; set; }
        public bool IsFrozen { get; set; }
        public int ParentId { get; set; }
        public List<SerializableProperty> ContextualInfo { get; set; }
    }

    public class SerializableProperty
    {
        /// <summary>
        /// Parameterless constructors here and below let XmlSerializer create instances when
        /// reading.
        /// </summary>
        public SerializableProperty()
        {
        }

        public SerializableProperty(string name, string value)
        {
            this.Name = name;
            this.Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class SerializableCategory
    {
        public SerializableCategory() { }

        public SerializableCategory(string group, string name, string description)
        {
            this.Group = group;
            this.Name = name;
            this.Description = description;
        }

        public string Group { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }

    [Serializable]
    public class Server
    {
        /// <summary>
        /// Starts with an empty list, so a server read from XML without a KBs element still has a
        /// non-null collection.
        /// </summary>
        public Server()
        {
            this.KBs = new List<SerializableNewKBItem>();
        }

        /// <summary>
        /// Stores the given list reference as is.
        /// </summary>
        public Server(string friendlyName, List<SerializableNewKBItem> kbs, DateTime lastModificationDate)
        {
            ServerFriendlyName = friendlyName;
            KBs = kbs;
            LastModificationdDate = lastModificationDate;
        }

        public string ServerFriendlyName { get; set; }
        public DateTime LastModificationdDate { get; set; }
        public List<SerializableNewKBItem> KBs { get; set; }
    }
}
