using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Packages;
using System.Reflection;
using Jalnora.AddInManager.Core.Controllers;
using Jalnora.Architecture.Common.Objects;
using System.Windows.Media;
using Jalnora.AddInManager.Core.ServicesConsumers;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.AddInManager.Helpers;
using Jalnora.Architecture.Common;
using System.ComponentModel;
using Jalnora.Common.Helpers.Resources;
using System.IO.Packaging;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Helpers;
using System.IO;
using Jalnora.Common.Helpers.Support;
using Jalnora.Common.Controls;
using Jalnora.AddInManager.Helpers.GeneXus;
using Jalnora.Elderen.Common.Services;
using System.Windows;

namespace Jalnora.AddInManager.Core.Model
{
    /// <summary>
    /// Clase que en una abstraccion de un addin que hay instalado que emula un producto local con uno remoto del marketplace
    /// </summary>
    public class Addin : INotifyPropertyChanged
    {
        #region Fields
        private const int NO_COMPATIBILITY_PACKAGE = 0;
        private PropertyChangedEventHandler _PropertyChangedHandler;
        private AddinProxy _AddinProxy;
        private IGxPackage _IGxPackage;
        private InstalledPackage _InstalledPackage;
        private ExtensionDescriptor? _ExtensionDescriptor;
        private ImageSource _Cover;
        private AddinLocalInfo _LocalInfo = null;
        private bool _OriginalIsEnabled;
        private bool _IsInstalled;
        private bool _IsEnabled;
        private int _CompatibilityPackage;
        private string _InstallationFilePath;
        #endregion

        #region Ctros
        /// <summary>
        /// Ctros para Addin remoto (es para los que se comunican con la capa de persistencia remota del marketplace)
        /// LIKE
        /// </summary>
        internal Addin(string name, string version, string description, string author, string releaseNotes, string coverURL, string license, float price, 
            int downloadQty, int reviewsQty, int likesQty, DateTime date, bool isUpdated, int mainItemSize, string mainItemName, float rating, string ownerId, bool isOwnerUser,
            string viewProductVersionURL, string viewDeveloperURL, string documentationURL, string exampleURL, List<string> productsNames, List<string> imagesUrls, List<string> tags, 
            List<Review> reviews, AddinTypes type)
        {
            this.Company = "";
            this.IsEnabled = false;
            this.IsInstalled = false;
            this.IsOnline = true; //Estoy en modo online (estoy hablando con la capa de persistencia del marketplace).
            _OriginalIsEnabled = false;
            this.Name = name;
            this.Version = version;
            this.Type = type;
            this.GxId = Guid.Empty;
            _IGxPackage = null;
            _InstalledPackage = null;
            _ExtensionDescriptor = null;

            // Only extensions are tied to the running product's compatibility number. Other types
            // get 0, which differs from that number, so IsCompatibilityWithGX is false for them.
            if (type == AddinTypes.Extension)
                _CompatibilityPackage = Jalnora.AddInManager.Helpers.GeneXus.Installed.PackageCompatibilityNumber;
            else
                _CompatibilityPackage = Addin.NO_COMPATIBILITY_PACKAGE; //este tipo de addin es independiente de la version de GX en uso.

            // Cada vez que se caga la info del addin se crea una instancia propia para cargar los datos del markeplace.
            // Asi con cada instancia se maneja la info de un addin
            _AddinProxy = new AddinProxy(this);
            // The handler is attached before the proxy fields are filled in. Every assignment
            // below may therefore raise PropertyChanged on this Addin and refresh IsLoaded.
            _AddinProxy.PropertyChanged += new PropertyChangedEventHandler(AddinProxy_PropertyChanged);
            _AddinProxy.Author = author;
            _AddinProxy.Description = description;
            // The proxy's lists are cleared and refilled rather than replaced. A null argument
            // leaves the list empty instead of null.
            _AddinProxy.ImagesUrls.Clear();
            if (imagesUrls != null)
                _AddinProxy.ImagesUrls.AddRange(imagesUrls);
            _AddinProxy.Reviews.Clear();
            if (reviews != null)
                _AddinProxy.Reviews.AddRange(reviews);
            _AddinProxy.ProductsNames.Clear();
            if (productsNames != null)
                _AddinProxy.ProductsNames.AddRange(productsNames);
            _AddinProxy.Tags.Clear();
            if (tags != null)
                _AddinProxy.Tags.AddRange(tags);
            // en el servicio web no le estoy enviando cual es la ultima version del addin --> la hago igual a la version que me esta llegando
            _AddinProxy.LastVersion = version; 
            _AddinProxy.ReleaseNotes = releaseNotes;
            _AddinProxy.CoverURL = coverURL;
            _AddinProxy.License = license;           
            _AddinProxy.Price = price;
            _AddinProxy.Date = date;
            _AddinProxy.IsUpdated = isUpdated;
            _AddinProxy.DownloadQty = downloadQty;
            _AddinProxy.ReviewsQty = reviewsQty;
            _AddinProxy.MainItemSize = mainItemSize;
            _AddinProxy.MainItemName = mainItemName;
            _AddinProxy.ViewProductVersionURL = viewProductVersionURL;
            _AddinProxy.ViewDeveloperURL = viewDeveloperURL;
            _AddinProxy.Rating = rating;
            _AddinProxy.OwnerId = ownerId;
            _AddinProxy.IsOwnerUser = isOwnerUser;
            _AddinProxy.DocumentationURL = documentationURL;
            _AddinProxy.ExampleURL = exampleURL;
            _AddinProxy.LikesQty = likesQty;
			
            _LocalInfo = null;//info del addin en el SO-->lo crea en LoadFullDataLike...
        }

        /// <summary>
        /// Ctros para un Addin que tiene un paquete (ver que puede ser solo IsCore,
        /// o que es un UserControl que no tiene entry point igual puede pasar por aca)
        /// </summary>
        public Addin(IGxPackage package)
        {
            PackageAttribute packageAttribute = TypeInformation.GetAttribute<PackageAttribute>(package.GetType().Assembly);
            AssemblyCompanyAttribute company = (AssemblyCompanyAttribute)Attribute.GetCustomAttribute(package.GetType().Assembly, typeof(AssemblyCompanyAttribute));
            AssemblyDescriptionAttribute description = (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(package.GetType().Assembly, typeof(AssemblyDescriptionAttribute));
            PackageCompatibilityAttribute packageCompatibilityAttribute = (PackageCompatibilityAttribute)Attribute.GetCustomAttribute(package.GetType().Assembly, typeof(PackageCompatibilityAttribute));
            
            this.IsOnline = false;

            this.Company = (company != null) ? company.Company : ""; // Es para establecer si el addin esta en el marketplace o no.
            this.GxId = package.Id;
            this.IsEnabled = true;
            _OriginalIsEnabled = true;

            _CompatibilityPackage = Jalnora.AddInManager.Helpers.GeneXus.Installed.PackageCompatibilityNumber;
            
            this.IsInstalled = true;
            this.Name = package.Name;
            this.Version = package.GetType().Assembly.GetName().Version.ToString();
            this.Type = AddinTypes.Extension; //Apunta a GenexusAdd-ins

            //Propiedades que solo se llenan para este addin.
            _IGxPackage = package; //package local cargado
            _InstalledPackage = null;
            _ExtensionDescriptor = null;

            _AddinProxy = new AddinProxy(this);
            _AddinProxy.PropertyChanged += new PropertyChangedEventHandler(AddinProxy_PropertyChanged);
        }

        /// <summary>
        /// Ctor de los addin activos pero no en uso, esto es porque les falta el entrypoint properties...
        /// Esto pasaria porque falta el properties y no puede saber el entrypoint
        /// </summary>
        public Addin(InstalledPackage package)
        {
            // Loads the assembly from the packages directory and instantiates its package type so
            // name, id and version can be read. A missing assembly or type throws here, and a type
            // that is not an IGxPackage makes pack null and fails on the next line.
            Assembly asm = Assembly.LoadFile(Path.Combine(PackageManager.Manager.PackagesDirectory, package.Assembly));
            Type type = asm.GetType(package.Type);
            IGxPackage pack = Activator.CreateInstance(type) as IGxPackage;
            PackageAttribute packageAttribute = TypeInformation.GetAttribute<PackageAttribute>(pack.GetType().Assembly);
            AssemblyCompanyAttribute company = (AssemblyCompanyAttribute)Attribute.GetCustomAttribute(pack.GetType().Assembly, typeof(AssemblyCompanyAttribute));
            AssemblyDescriptionAttribute description = (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(pack.GetType().Assembly, typeof(AssemblyDescriptionAttribute));
            PackageCompatibilityAttribute packageCompatibilityAttribute = (PackageCompatibilityAttribute)Attribute.GetCustomAttribute(pack.GetType().Assembly, typeof(PackageCompatibilityAttribute));

            this.IsOnline = false;

            this.Company = (company != null) ? company.Company : "";
            this.GxId = pack.Id;
            this.IsEnabled = package.Enabled;
            // The compatibility number comes from the stored package record, not from the running
            // product. CanActivate can therefore reject a package built for another version.
            _CompatibilityPackage = package.CompatibilityVersion;
            _OriginalIsEnabled = false;
            this.IsInstalled = true;
            this.Name = pack.Name;
            this.Version = pack.GetType().Assembly.GetName().Version.ToString();
            this.Type = AddinTypes.Extension;

            //Propiedades que solo se llenan para este addin. (SON MUY PARECIDAS A LA DEL CTOR ARRIBA!!!)
            _IGxPackage = pack; //package inactivo-->no esta en uso!!!
            _InstalledPackage = package;
            _ExtensionDescriptor = null;

            _AddinProxy = new AddinProxy(this);
            _AddinProxy.PropertyChanged += new PropertyChangedEventHandler(AddinProxy_PropertyChanged);
        }

        /// <summary>
        /// Ctro para los addin DE USER CONTROLS -solamente- (no tiene package y no esta instalado en el path de packages ya que no es de typo 'GenexusAdd-ins')
        /// </summary>
        public Addin(ExtensionDescriptor descriptor, AddinTypes type)
        {
            this.Company = descriptor.Manufacturer;
            this.GxId = descriptor.Id;
            this.IsEnabled = true;
            _OriginalIsEnabled = true;
            this.IsInstalled = true;
            this.Name = descriptor.Name;
            this.Version = descriptor.Version.ToString();
            this.Type = type;
            this.IsOnline = false; // todavia no tiene relacion con el remoto marketplace...
            _CompatibilityPackage = Addin.NO_COMPATIBILITY_PACKAGE;

            //Propiedades que solo se llenan para este addin.
            _IGxPackage = null;
            _InstalledPackage = null;
            _ExtensionDescriptor = descriptor;

            // Me fijo a que categoria esta asociado el UC
            ControlDefinition controlDefCategory = null;

            // A user control is matched by both name and id. The first match supplies the
            // category, and its first category wins. No match or an empty category list gives "".
            foreach (ControlDefinition controlDef in Jalnora.Elderen.Common.Services.CalroRaServices.UserControlsManager.ControlDefinitionCollection)
            {
                if (controlDef.Name.Equals(this.Name))
                {
                    if (controlDef.Id.Equals(this.GxId))
                    {
                        controlDefCategory = controlDef;
                        break;
                    }
                }
            }

            this.Category = (controlDefCategory == null) ? "" : ((controlDefCategory.Categories.Count > 0) ? controlDefCategory.Categories[0] : "");

            _AddinProxy = new AddinProxy(this);
            _AddinProxy.PropertyChanged += new PropertyChangedEventHandler(AddinProxy_PropertyChanged);
        }
        #endregion

        #region Properties

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler = _PropertyChangedHandler;
                PropertyChangedEventHandler tmp;
                // Lock-free add. The combined delegate is published only if the field still holds
                // the value it was built from, otherwise the loop retries with the fresher value.
                // This way concurrent subscribers are not lost.
                do
                {
                    tmp = handler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(tmp, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChangedHandler, newHandler, tmp);
                }
                while (handler != tmp);
            }
            remove
            {
                PropertyChangedEventHandler handler = _PropertyChangedHandler;
                PropertyChangedEventHandler tmp;
                // The same compare-and-swap retry as add, so a concurrent add and remove cannot
                // overwrite each other.
                do
                {
                    tmp = handler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(tmp, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChangedHandler, newHandler, tmp);
                }
                while (handler != tmp);
            }
        }


        #region Basic data

        public string Id
        {
            // The id is derived from the current name and version, for example "Foo-1.2". Two
            // addins with the same name and version share an id.
            get { return CreateId(this.Name, this.Version); }
        }

        public Guid GxId { get; private set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get
            {
                if (!IsCore)
                {
                    return _AddinProxy.Description;
                }
                else
                {
                    return LocalDescription;
                }
            }
        }

        /// <summary>
        /// Version
        /// </summary>
        public string Version { get; private set; }

        /// <summary>
        /// Autor of the Addin
        /// </summary>
        public string Author
        {
            get
            {
                // Non-core addins show the marketplace author when found there or while the proxy
                // is not yet loaded. Otherwise, and for core addins, the assembly or manifest
                // company is shown.
                if(!IsCore)
                    if(FoundInGXMKP || !IsLoaded)
                        return _AddinProxy.Author;

                return Company;
            }
        }

        /// <summary>
        /// Company
        /// </summary>
        public string Company { get; private set; }

        /// <summary>
        /// Release notes
        /// </summary>
        public string ReleaseNotes
        {
            get
            {
                if (!IsCore)
                {
                    return _AddinProxy.ReleaseNotes;
                }
                else
                {
                    return LocalDescription;
                }
            }
        }

        public string ViewProductVersionURL
        {
            get { return _AddinProxy.ViewProductVersionURL; }
        }

        public string ViewDeveloperURL
        {
            get { return _AddinProxy.ViewDeveloperURL; }
        }

        public static string DEFAULT_COVER_URL = ConfigManager.Manager.GetStaticParameter(ConfigManager.ADDIN_DEFAULT_IMAGE);

        /// <summary>
        /// Local Description
        /// </summary>
        public string LocalDescription
        {
            get
            {
                // Returns null, not "", when there is neither a package nor a descriptor. An
                // Extension built from a descriptor alone would dereference a null IGxPackage
                // below.
                if ((this.IGxPackage == null) && (null == ExtensionDescriptor))
                {
                    return null;
                }

                string localDescription = "";
                switch (this.Type)
                {
                    case AddinTypes.Extension:
                        AssemblyDescriptionAttribute description = null;
                        description = (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(this.IGxPackage.GetType().Assembly, typeof(AssemblyDescriptionAttribute));
                        localDescription = (description == null) ? "" : description.Description;
                        break;
                    case AddinTypes.Patterns:
                        localDescription = this.ExtensionDescriptor.Value.Description;
                        break;
                    case AddinTypes.UserControls:
                        localDescription = this.ExtensionDescriptor.Value.Description;
                        break;
                }
                return localDescription;
            }
        }

        public string InstallationFilePath
        {
            get { return _InstallationFilePath; }
            set
            {
                if (_InstallationFilePath == value)
                {
                    return;
                }

                _InstallationFilePath = value;
                Notify("InstallationFilePath");
            }
        }


        /// <summary>
        /// Size
        /// </summary>
        public string Size
        {
            get
            {
                //by default
                string size = "";
                // Sizes shift by powers of 1024 and truncate. For example, 1536 bytes gives 1536
                // >> 10 = 1 "KB", and 5,000,000 gives 5000000 >> 20 = 4 "MB". Since MainItemSize
                // is an int, the GB branch only covers values up to about 2 GB.
                if (this.MainItemSize < 1024)
                    size = this.MainItemSize.ToString() + " B";
                else
                    if (this.MainItemSize < 1048576) //1024 * 1024 = 1048576 -> 1Mb
                        size = (this.MainItemSize >> 10).ToString() + " KB";
                    else
                        if (this.MainItemSize < 1073741824) //1024 * 1024 * 1024 = 1073741824 -> 1Gb
                            size = ((this.MainItemSize >> 20)).ToString() + " MB";
                        else
                            size = ((this.MainItemSize >> 30)).ToString() + " GB";

                return size;
            }
        }

        /// <summary>
        /// Images Urls
        /// </summary>
        public List<string> ImagesUrls
        {
            get { return _AddinProxy.ImagesUrls; }
        }

        /// <summary>
        /// Checked in the user interface if it is Enabled or not
        /// </summary>
        public bool IsEnabled
        {
            get { return _IsEnabled; }
            set
            {
                // A core addin is forced to stay enabled. For example, IsEnabled = false on a core
                // addin stores true. IsCore is set after construction, so a value stored before
                // IsCore became true is not re-evaluated.
                if (_IsEnabled == (value || IsCore))
                {
                    return;
                }

                _IsEnabled = value || IsCore;
                Notify("IsEnabled");
            }
        }

        /// <summary>
        /// He found it locally
        /// </summary>
        public bool IsInstalled
        {
            get
            {
                // Once true the flag sticks. The product-name lookup below runs again on each read
                // only while no match has been found.
                if (_IsInstalled)
                {
                    return _IsInstalled;
                }

                foreach (string productName in this.ProductsNames)
                {
                    // Each product name is looked up among the addins loaded in the IDE. One hit
                    // is enough to treat this marketplace entry as installed. An empty
                    // ProductsNames list leaves the result false.
                    _IsInstalled = (AddinsManager.Manager.GetAddin(productName, AddinsSource.IDE) != null);
                    if (_IsInstalled)
                    {
                        break;
                    }
                }
                return _IsInstalled;
            }
            set
            {
                if (_IsInstalled == value)
                {
                    return;
                }
                _IsInstalled = value;
                Notify("IsInstalled");
            }
        }

        public bool IsOnline { get; private set; }

        /// <summary>
        /// Is this a Core addin
        /// </summary>
        public bool IsCore { get; internal set; }

        /// <summary>
        /// Generic Type (See {AddinTypes}Enum)
        /// </summary>
        public AddinTypes Type { get; private set; }

        /// <summary>
        /// Type
        /// </summary>
        public string StrType
        {
            get { return EnumStringValue.GetStringValue(Type); }
        }

        /// <summary>
        /// Last version
        /// </summary>
        public string LastVersion
        {
            get { return _AddinProxy.LastVersion; }
        }

        /// <summary>
        /// Have New Version
        /// </summary>
        public bool HasNewVersion
        {
            // Compares version strings exactly, so "1.0" and "1.0.0" count as different. This is
            // suppressed when the marketplace has no record.
            get { return (!Version.Equals(LastVersion) && FoundInGXMKP); }
        }

        /// <summary>
        /// Reviews
        /// </summary>
        public List<Review> Reviews
        {
            get { return _AddinProxy.Reviews; }
        }

        /// <summary>
        /// Local copy of the addin as a IGxPackage
        /// </summary>
        public IGxPackage IGxPackage
        {
            get { return _IGxPackage; }
        }

        /// <summary>
        /// The data for the package that is installed (or null if it is not installed)
        /// -Recordar que algunos addins o productos no instalan un IGxPackage-
        /// </summary>
        public InstalledPackage InstalledPackage
        {
            get { return _InstalledPackage; }
        }

        /// <summary>
        /// Extension Descriptor
        /// </summary>
        public ExtensionDescriptor? ExtensionDescriptor
        {
            get { return _ExtensionDescriptor; }
        }

        /// <summary>
        /// Found in GXMKP
        /// </summary>
        public bool FoundInGXMKP
        {
            get { return !_AddinProxy.NotFoundInGXMKP; }

            private set { _AddinProxy.NotFoundInGXMKP = !(value); }
        }

        /// <summary>
        /// Cover URL
        /// </summary>
        public string CoverURL
        {
            get
            {
                // An empty cover URL falls back to the per-type default image.
                return (!string.IsNullOrEmpty(_AddinProxy.CoverURL)) ? _AddinProxy.CoverURL : ImagesCacheController.Manager.GetDefaultImageUri(this.Type);
            }
        }

        public ImageSource Cover
        {
            get
            {
                if (_Cover == null)
                {
                    // Loaded lazily and cached. The last argument tells the cache the URL was
                    // empty.
                    _Cover = ImagesCacheController.Manager.GetBitmapSource(this.CoverURL, this, string.IsNullOrEmpty(this.CoverURL));
                }
                return _Cover;
            }
            internal set
            {
                if (_Cover == value)
                {
                    return;
                }

                _Cover = value;
                Notify("Cover");
            }
        }

        /// <summary>
        /// License
        /// </summary>
        public string License
        {
            get
            {
                return _AddinProxy.License;
            }
        }

        /// <summary>
        /// Price
        /// </summary>
        public float Price
        {
            get { return _AddinProxy.Price; }
        }

        /// <summary>
        /// Number of downloads
        /// </summary>
        public int DownloadQty
        {
            get { return _AddinProxy.DownloadQty; }
        }

        /// <summary>
        /// Number of the Reviews
        /// </summary>
        public int ReviewsQty
        {
            get { return _AddinProxy.ReviewsQty; }
        }

        /// <summary>
        /// Rating
        /// </summary>
        public float Rating
        {
            get { return _AddinProxy.Rating; }
        }

        /// <summary>
        /// Main item size
        /// </summary>
        public int MainItemSize
        {
            get { return _AddinProxy.MainItemSize; }
        }

        /// <summary>
        /// Main item name
        /// </summary>
        public string MainItemName
        {
            get { return _AddinProxy.MainItemName; }
        }

        /// <summary>
        /// Date
        /// </summary>
        public DateTime Date
        {
            get { return _AddinProxy.Date; }
        }

        public bool IsUpdated
        {
            get { return _AddinProxy.IsUpdated; }
        }

        /// <summary>
        /// Is the data loaded
        /// </summary>
        public bool IsLoaded { get; private set; }

        /// <summary>
        /// UserControlCategory
        /// </summary>
        public string Category { get; private set; }

        /// <summary>
        /// Products Names
        /// </summary>
        public List<string> ProductsNames
        {
            get { return _AddinProxy.ProductsNames; }
        }

        /// <summary>
        /// Owner Id
        /// </summary>
        public string OwnerId
        {
            get { return _AddinProxy.OwnerId; }
        }

        public bool IsOwnerUser
        {
            get { return _AddinProxy.IsOwnerUser; }
        }

        /// <summary>
        /// Package compatible with: PackageAttribute
        /// </summary>
        public int CompatibilityPackage
        {
            get { return _CompatibilityPackage; }
        }

        /// <summary>
        /// Is the Addin compatible with the current gx version
        /// </summary>
        public bool IsCompatibilityWithGX
        {
            get { return _CompatibilityPackage == Jalnora.AddInManager.Helpers.GeneXus.Installed.PackageCompatibilityNumber; }
        }

        /// <summary>
        /// Tags
        /// </summary>
        public List<string> Tags
        {
            get { return _AddinProxy.Tags; }
        }

        /// <summary>
        /// Local Info
        /// </summary>
        public AddinLocalInfo LocalInfo
        {
            get { return _LocalInfo; }
            set { _LocalInfo = value; }
        }

        /// <summary>
        /// Documentation URL (HelpURL in the DB)
        /// </summary>
        public string DocumentationURL
        {
            get { return _AddinProxy.DocumentationURL; }
        }

        /// <summary>
        /// Example URL (ExampleLink in the DB)
        /// </summary>
        public string ExampleURL
        {
            get { return _AddinProxy.ExampleURL; }
        }

        /// <summary>
        /// Likes of the addin
        /// </summary>
        public int LikesQty
        {
            get { return _AddinProxy.LikesQty; }
        }

        #endregion

        #endregion

        #region Methods

        public static string CreateId(string name, string version)
        {
            return string.Format("{0}-{1}", name, version);
        }

        /// <summary>
        /// Load addin from WS
        /// </summary>
        public void Load()
        {
            _AddinProxy.Load();
        }

        /// <summary>
        /// Shows if you can remove the addin or not
        /// </summary>
        /// <returns>TRUE/FALSE</returns>
        public bool CanUninstall()
        {
            bool ok = false;
            // Only installed, non-core user controls can be removed. Extensions and patterns are
            // always refused.
            ok = (!this.IsCore) && (this.IsInstalled) && (this.Type == AddinTypes.UserControls);           
            return ok;
        }

        /// <summary>
        /// Determine if the addin can be activated
        /// -Solo activo extensiones y que esten instaladas---> es como si en el IDE loadearan el paquete
        /// </summary>
        /// <returns></returns>
        public bool CanActivate()
        {
            //Me fijo que sea un addin tipo extension si no es asi, lo puedo activar.
            if ((this.Type != AddinTypes.Extension) || this.IsCore || !this.IsInstalled)
            {
                return false;
            }
            
            // Activation requires the package to match the running product's compatibility number
            // exactly.
            return (this.CompatibilityPackage == Jalnora.AddInManager.Helpers.GeneXus.Installed.PackageCompatibilityNumber);
        }

        /// <summary>
        /// Obtiene la review de un Addin para un usuario especifico (solo de la version en uso)
        /// </summary>
        public Review GetReviewByUser(string userId)
        {
            if(userId == null)
                return null;

            Review selectedReview = null;
            if (Reviews != null)
            {
                foreach (Review review in Reviews)
                {
                    // User ids are compared case-insensitively and trimmed, and only reviews for
                    // this exact version count. Null entries are skipped, but a review with a null
                    // UserId would throw.
                    if ((review != null) && (review.UserId.ToLower().Trim().Equals(userId.ToLower().Trim())) && (this.Version == review.Version))
                    {
                        selectedReview = review;
                        break;
                    }
                }
            }
            return selectedReview;
        }

        /// <summary>
        /// Metodo que define si el addin contiene esta palabra clave
        /// -Lo usa el buscador en el marketplace-
        /// </summary>
        public bool Match(string key)
        {
            // Case-insensitive substring match over name, description, author and version. A null
            // key throws, and an empty key matches everything whose fields are non-null.
            string keyClean = key.ToUpper().Trim();
            bool matched = false;

            matched = this.Name.ToUpper().Contains(keyClean);
            matched = matched || this.Description.ToUpper().Contains(keyClean);
            matched = matched || this.Author.ToUpper().Contains(keyClean);
            matched = matched || this.Version.ToUpper().Contains(keyClean);

            return matched;
        }      

        /// <summary>
        /// Copy all the values from an original Addin
        /// EXCEPTO QUE PARECE QUE SI COPIA LA INFO PRESENTE EN EL ADDIN MARKETPLACER PROXY!!!!
        /// </summary>
        /// <param name="anAddin"></param>
        public void CopyFrom(Addin anAddin)
        {
            this.Company = anAddin.Company;
            this.IsEnabled = anAddin.IsEnabled;
            this.IsInstalled = anAddin.IsInstalled;
            this.IsOnline = anAddin.IsOnline;
            this.FoundInGXMKP = anAddin.FoundInGXMKP;
            this._OriginalIsEnabled = anAddin._OriginalIsEnabled;
            this.Name = anAddin.Name;
            this.Version = anAddin.Version;
            this.Type = anAddin.Type;
            this.GxId = anAddin.GxId;
            this._IGxPackage = anAddin._IGxPackage;
            this._InstalledPackage = anAddin._InstalledPackage;
            this._ExtensionDescriptor = anAddin._ExtensionDescriptor;

            // A fresh proxy is created so this instance never shares the source's proxy. The lists
            // are copied into new List instances, while the list elements themselves are shared.
            _AddinProxy = new AddinProxy(this);
            _AddinProxy.PropertyChanged += new PropertyChangedEventHandler(AddinProxy_PropertyChanged);
            _AddinProxy.Author = anAddin.Author;
            _AddinProxy.Tags = new List<string>();
            _AddinProxy.Tags.AddRange(anAddin.Tags);
            _AddinProxy.CoverURL = anAddin.CoverURL;
            _AddinProxy.Date = anAddin.Date;
            // Copies the resolved getters, so a core source hands its local description and
            // company into the proxy's marketplace fields.
            _AddinProxy.Description = anAddin.Description;
            _AddinProxy.DownloadQty = anAddin.DownloadQty;
            _AddinProxy.ImagesUrls = new List<string>();
            _AddinProxy.ImagesUrls.AddRange(anAddin.ImagesUrls);
            _AddinProxy.IsOwnerUser = anAddin.IsOwnerUser;
            _AddinProxy.IsUpdated = anAddin.IsUpdated;
            _AddinProxy.LastVersion = anAddin.LastVersion;
            _AddinProxy.License = anAddin.License;
            _AddinProxy.MainItemSize = anAddin.MainItemSize;
            _AddinProxy.MainItemName = anAddin.MainItemName;
            _AddinProxy.OwnerId = anAddin.OwnerId;
            _AddinProxy.Price = anAddin.Price;
            _AddinProxy.ProductsNames = new List<string>();
            _AddinProxy.ProductsNames.AddRange(anAddin.ProductsNames);
            _AddinProxy.Rating = anAddin.Rating;
            _AddinProxy.ReleaseNotes = anAddin.ReleaseNotes;
            _AddinProxy.Reviews = new List<Review>();
            _AddinProxy.Reviews.AddRange(anAddin.Reviews);
            _AddinProxy.ReviewsQty = anAddin.ReviewsQty;
            _AddinProxy.ViewDeveloperURL = anAddin.ViewDeveloperURL;
            _AddinProxy.ViewProductVersionURL = anAddin.ViewProductVersionURL;
            _AddinProxy.DocumentationURL = anAddin.DocumentationURL;
            _AddinProxy.ExampleURL = anAddin.ExampleURL;
            _AddinProxy.LikesQty = anAddin.LikesQty;

            //Solo si la local info no es null es copia la info, caso contrario voy a mandar un null!!
            if (anAddin.LocalInfo != null)
            {
                this._LocalInfo = new AddinLocalInfo();
                this._LocalInfo.CopyFrom(anAddin.LocalInfo);
            }
            else
            {
                this._LocalInfo = null;
            }
        }

        /// <summary>
        /// Returns a message depending the MessageType
        /// </summary>
        /// <param name="msgType"></param>
        /// <returns></returns>
        public string GetMessage(MessageType msgType)
        {
            string message = "";
            switch (msgType)
            {
                case MessageType.WhyCannotActivate:
                    //Shows why it can't be activated
                    if (!this.CanActivate())
                    {
                        if (this.Type == AddinTypes.Extension)
                        {
                            if (this.IsCore)
                            {
                                message = TranslationManager.Manager["ADDIN_STR4"]; //GeneXus core addins can't disable...
                            }
                            else
                            {
                                // With matching compatibility and no core flag, the only remaining
                                // reason is a missing installation, and that case leaves the
                                // message empty.
                                if (this.CompatibilityPackage != Jalnora.AddInManager.Helpers.GeneXus.Installed.PackageCompatibilityNumber)//{UPDATE_LIBRARY_MESSAGE}
                                {
                                    message = TranslationManager.Manager["ADDIN_STR1"]; //We can't activate it ... Please check the extension compatibility with GeneXus
                                }
                            }                            
                        }
                        else
                        {
                            message = TranslationManager.Manager["ADDIN_STR2"]; //Only Extensions addins can be Activated / Desactivated
                        }
                    }
                    break;
                case MessageType.WhyCannotUninstall:
                    //Shows why it can't be uninstalled
                    if (!this.CanUninstall())
                    {
                        // A user control is refused here only when it is core or not installed.
                        if (this.Type == AddinTypes.UserControls)
                        {
                            message = TranslationManager.Manager["ADDIN_STR5"]; //Only User Controls can be uninstalledd (user controls not in use)
                        }
                        else
                        {
                            message = TranslationManager.Manager["ADDIN_STR3"]; //Only User Controls can be uninstalled...
                        }
                    }
                    break;
                default:
                    message = string.Empty;
                    break;
            }
            return message;
        }

        /// <summary>
        /// To String
        /// </summary>
        public string ToString()
        {
            return Id;
        }

        /// <summary>
        /// Add some review
        /// -Lo usa la ventana de reviews!!!
        /// </summary>
        /// <param name="r"></param>
        public void AddReview(Review r)
        {
            _AddinProxy.AddReview(r);
            Notify("Reviews");
        }

        /// <summary>
        /// Que se fije que addin corresponde en la factoria
        /// luego instale, instale y prenda el addin
        /// y en el final del metodo (con el Notify) informa los cambios que tuvo el addin
        /// (si el addin instalado no es el que acabo de llamar instalar, entonces uso el addin instalado
        /// para que me diga perfectamento todos los cambios que tiene ese otro addin!!!) 
        /// </summary>
        internal InstallationResult Install()
        {
            AddinInstaller installer = AddinInstaller.GetInstaller(this);
            // IsInstalled is set only on success. A failed install leaves the flag as it was.
            InstallationResult result = installer.Install(true);
            if (result.SucessfullyExecuted)
            {
                this.IsInstalled = true;
            }

            return result;
        }

        /// <summary>
        /// Que se fije que addin corresponde en la factoria
        /// luego desinstale, desinstale y prenda el addin
        /// y en el final del metodo (con el Notify) informa los cambios que tuvo el addin
        /// (si el addin instalado no es el que acabo de llamar desinstalar, entonces uso el addin instalado
        /// para que me diga perfectamento todos los cambios que tiene ese otro addin!!!) 
        /// </summary>
        internal InstallationResult Uninstall()
        {
            AddinInstaller installer = AddinInstaller.GetInstaller(this);
            // On success the installed flag is cleared. Because of the sticky getter, a later read
            // can still report true again through the product-name lookup.
            InstallationResult result = installer.Uninstall(true);
            if (result.SucessfullyExecuted)
            {
                this.IsInstalled = false;
            }

            return result;
        }

        /// <summary>
        /// Que se fije que addin corresponde en la factoria
        /// luego instale, instale y prenda el addin
        /// y en el final del metodo (con el Notify) informa los cambios que tuvo el addin
        /// (si el addin instalado no es el que acabo de llamar instalar, entonces uso el addin instalado
        /// para que me diga perfectamento todos los cambios que tiene ese otro addin!!!) 
        /// </summary>
        internal InstallationResult ApplyChange()
        {
            AddinInstaller installer = AddinInstaller.GetInstaller(this);

            // Only a change against the state captured at construction triggers work. The remote
            // and user-control constructors set _OriginalIsEnabled to match IsEnabled, but the
            // InstalledPackage constructor sets it to false, so an enabled inactive package counts
            // as changed until it is toggled off.
            if (_OriginalIsEnabled != _IsEnabled)
            {
                InstallationResult result = (_IsEnabled) ? installer.Activate(true) : installer.Deactivate(true);
                if (!result.SucessfullyExecuted)
                {
                    // On failure the flag is flipped back so IsEnabled again shows the state the
                    // installer left in place. This writes the field directly, so no IsEnabled
                    // change notification is raised for the rollback.
                    _IsEnabled = !_IsEnabled;
                }

                return result;
            }
            // Nothing to do counts as success with NeededExecute false, so callers can skip the
            // restart prompt.
            return new InstallationResult {MustRestartIDE = false, SucessfullyExecuted = true, NeededExecute = false};
        }

        #endregion

        #region Events

        /// <summary>
        /// El proxy me dispara si hay cambios en alguna propiedad del proxy, entonces, me fijo que propiedad cambio
        /// y hago el evento hacia los observers (notas que estoy invocando Notify con el parametro e.PropertyName
        /// y ese parametro viene del evento que disparo el proxy
        /// </summary>
        private void AddinProxy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any proxy change refreshes IsLoaded before observers hear about it, so handlers see
            // the updated state.
            this.IsLoaded = _AddinProxy.IsLoaded;
            Notify(e.PropertyName);
        }

        /// <summary>
        /// Notify PropertyChanged event
        /// </summary>
        private void Notify(string propName)
        {
            // Reads the field twice. A remove on another thread between the check and the call
            // could leave it null.
            if (_PropertyChangedHandler != null)
            {
                _PropertyChangedHandler(this, new PropertyChangedEventArgs(propName));
            }
        }
        #endregion

        #region Enums

        /// <summary>
        /// Kind of message returned by GetMessage
        /// </summary>
        public enum MessageType
        {
            WhyCannotActivate = 1,
            WhyCannotUninstall = 2
        }

        #endregion
    }
}
