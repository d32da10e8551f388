/*
 * Turns XML replies from the management service into object models of hosted services. Create
 * reads one hosted service with its properties, its deployments and each deployment's role
 * instances, handing each section to SetProperties, AddDeployments and AddRoleInstances by element
 * name. CreateMany reads a list of services into lightweight headers that hold only the name and
 * URL. Label and Configuration values arrive base64-encoded and are stored as decoded text.
 * Unrecognised property, deployment and role elements are logged as warnings and skipped, so extra
 * fields in a reply do not stop parsing.
 */
using Jalnora.Architecture.Common.Deployment;
using System;
using System.Collections.Generic;
using System.Xml;
using Jalnora.Common.Tracing;
using System.Xml.Linq;
using Jalnora.Packages.Deployment.Utils;

namespace Jalnora.Packages.Deployment.Azure
{
    public class HostedService
    {
        /// <summary>
        /// Element names matched against the XML. Create and its helpers compare XmlElement.Name,
        /// which includes any prefix, whereas CreateMany matches these names inside the Azure
        /// namespace.
        /// </summary>
        private const string HOSTED_SERVICE = "HostedService";
        private const string URL = "Url";
        private const string SERVICE_NAME = "ServiceName";

        private const string HOSTED_SERVICE_PROPERTIES = "HostedServiceProperties";
        private const string DESCRIPTION = "Description";
        private const string AFFINITY_GROUP = "AffinityGroup";
        private const string LOCATION = "Location";
        private const string LABEL = "Label";

        private const string DEPLOYMENTS = "Deployments";
        private const string DEPLOYMENT = "Deployment";
        private const string DEPLOYMENT_SLOT = "DeploymentSlot";
        private const string NAME = "Name";
        private const string PRIVATEID = "PrivateID";
        private const string STATUS = "Status";
        private const string CONFIGURATION = "Configuration";
        private const string UPGRADE_DOMAIN_COUNT = "UpgradeDomainCount";
        private const string ROLLBACKALLOWED = "RollbackAllowed";
        private const string LOCKED = "Locked";
        private const string SDKVERSION = "SdkVersion";

        //Role instances
        private const string ROLE_INSTANCE_LIST = "RoleInstanceList";
        private const string ROLE_INSTANCE = "RoleInstance";
        private const string ROLE_NAME = "RoleName";
        private const string INSTANCE_NAME = "InstanceName";
        private const string INSTANCE_STATUS = "InstanceStatus";

        public const string URL_TEMPLATE = "http://{0}.cloudapp.net";

        public string Url { get; set; }
        public string ServiceName { get; set; }

        public string Description { get; set; }
        public string AffinityGroup { get; set; }
        public string Location { get; set; }
        public string Label { get; set; }

        public List<Deployment> Deployments { get; set; }
        /// <summary>
        /// Deployments starts as an empty list so AddDeployments can append without checking for
        /// null.
        /// </summary>
        public HostedService()
        {

            this.Deployments = new List<Deployment>();
        }

        /// <summary>
        /// Parses one hosted service. Only direct children of the root are read: Url and
        /// ServiceName are copied as text, the properties and deployments sections go to the
        /// helpers, and other children are skipped. Any exception raised while parsing is traced
        /// together with the source XML and turns into a null return, so callers must check for
        /// null. Such exceptions include malformed XML or an enum, number or boolean value that
        /// does not parse.
        /// </summary>
        public static HostedService Create(string xmlSource)
        {
            try
            {
                HostedService service = new HostedService();

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xmlSource);
                XmlElement root = doc.DocumentElement;
                //Recorremos los elementos del documento XML
                foreach (XmlElement el in root.ChildNodes)
                {
                    switch (el.Name)
                    {
                        case URL:
                            service.Url = el.InnerText;
                            break;
                        case SERVICE_NAME:
                            service.ServiceName = el.InnerText;
                            break;
                        case HOSTED_SERVICE_PROPERTIES:
                            SetProperties(service, el.ChildNodes);
                            break;
                        case DEPLOYMENTS:
                            AddDeployments(service, el.ChildNodes);
                            break;
                    }
                }
                return service;

            }
            catch (Exception ex)
            {
                TraceManager.Error(string.Format("Could not create Hosted Service. Data:'{0}'",
                                                 xmlSource), ex);
                return null;
            }
        }

        /// <summary>
        /// Reads a list reply. Each HostedService element directly under the root, in the Azure
        /// management namespace, becomes a header holding its ServiceName and Url. No root-level
        /// matches give an empty list. Unlike Create, errors are not caught here: malformed XML
        /// throws, and a HostedService lacking either child throws NullReferenceException when
        /// .Value is read.
        /// </summary>
        internal static List<HostedServiceHeader> CreateMany(string xmlSource)
        {
            //We deserialize an array of hosted services
            List<HostedServiceHeader> services = new List<HostedServiceHeader>();
            XDocument doc = XDocument.Parse(xmlSource);
            // Every lookup must carry this namespace; a plain element name would match nothing in
            // the reply.
            XNamespace azureNamespace = "http://schemas.microsoft.com/windowsazure";

            foreach (XElement hs in doc.Root.Elements(azureNamespace + HOSTED_SERVICE))
            {
                services.Add(new HostedServiceHeader
                {
                    ServiceName = hs.Element(azureNamespace + SERVICE_NAME).Value,
                    Url = hs.Element(azureNamespace + URL).Value
                }
                    );
            }

            return services;


        }

        /// <summary>
        /// Copies the known HostedServiceProperties children onto the service, tracing each element
        /// at debug level first. Label is base64 in the reply and is stored decoded.
        /// </summary>
        static private void SetProperties(HostedService service, XmlNodeList nodes)
        {
            foreach (XmlElement el in nodes)
            {
                TraceManager.Debug(string.Format("HS property {0}:{1}", el.Name, el.InnerText));

                switch (el.Name)
                {
                    case DESCRIPTION:
                        service.Description = el.InnerText;
                        break;
                    case AFFINITY_GROUP:
                        service.AffinityGroup = el.InnerText;
                        break;
                    case LOCATION:
                        service.Location = el.InnerText;
                        break;
                    case LABEL:
                        service.Label = Utils.Base64.GetStringFromBase64(el.InnerText);
                        break;
                    // An unknown property only produces a warning, so a reply with extra fields
                    // still parses.
                    default:
                        TraceManager.Warn(string.Format("HS property {0} is new", el.Name));
                        break;

                }
            }
        }

        /// <summary>
        /// Builds one Deployment for each Deployment child and appends it in document order; other
        /// children are skipped. Numeric, boolean and enum values are parsed strictly, so any value
        /// that does not parse throws, and Create then returns null for the whole service.
        /// </summary>
        static private void AddDeployments(HostedService service, XmlNodeList nodes)
        {
            foreach (XmlElement el in nodes)
            {
                if (el.Name == DEPLOYMENT)
                {
                    Deployment dpl = new Deployment();
                    foreach (XmlElement p in el.ChildNodes)
                    {
                        TraceManager.Debug(string.Format("Deployment Property {0}:{1}", p.Name, p.InnerText));
                        switch (p.Name)
                        {
                            case NAME:
                                dpl.Name = p.InnerText;
                                break;
                            case DEPLOYMENT_SLOT:
                                // The slot text is lower-cased before a case-sensitive Enum.Parse,
                                // so 'Production' is looked up as 'production'. The lowered text
                                // must match a DeploymentSlot member name exactly.
                                dpl.Slot = (AzureConstants.DeploymentSlot)Enum.Parse(typeof(AzureConstants.DeploymentSlot), p.InnerText.ToLower());
                                break;
                            case PRIVATEID:
                                dpl.PrivateID = p.InnerText;
                                break;
                            case STATUS:
                                // Parsed case-sensitively: the text must equal a Deployment.Status
                                // member name such as 'Running', or the parse throws.
                                dpl.DeploymentStatus = (Deployment.Status)Enum.Parse(typeof(Deployment.Status), p.InnerText);
                                break;
                            case LABEL:
                                dpl.Label = Jalnora.Packages.Deployment.Utils.Base64.GetStringFromBase64(p.InnerText);
                                break;
                            case URL:
                                dpl.Url = p.InnerText;
                                break;
                            case CONFIGURATION:
                                // The configuration document is kept as decoded text rather than
                                // base64.
                                dpl.Configuration = Jalnora.Packages.Deployment.Utils.Base64.GetStringFromBase64(p.InnerText);
                                break;
                            case ROLE_INSTANCE_LIST:
                                AddRoleInstances(dpl, p.ChildNodes);
                                break;
                            case UPGRADE_DOMAIN_COUNT:
                                dpl.UpgradeDomainCount = int.Parse(p.InnerText);
                                break;
                            case ROLLBACKALLOWED:
                                dpl.RollbackAllowed = bool.Parse(p.InnerText);
                                break;
                            case LOCKED:
                                dpl.Locked = bool.Parse(p.InnerText);
                                break;
                            case SDKVERSION:
                                dpl.SdkVersion = p.InnerText;
                                break;
                            default:
                                TraceManager.Warn(string.Format("Deployment Property {0} is new!", p.Name));
                                break;
                        }
                    }

                    service.Deployments.Add(dpl);
                }
            }
        }

        /// <summary>
        /// Appends one RoleInstance for each RoleInstance child, reading its role name, instance
        /// name and status. Other children are skipped, and unknown role properties are only warned
        /// about.
        /// </summary>
        static private void AddRoleInstances(Deployment dpl, XmlNodeList nodes)
        {
            foreach (XmlElement el in nodes)
            {
                if (el.Name == ROLE_INSTANCE)
                {
                    Deployment.RoleInstance role = new Deployment.RoleInstance();
                    foreach (XmlElement p in el.ChildNodes)
                    {
                        TraceManager.Debug(string.Format("Role Property {0}:{1}", p.Name, p.InnerText));


                        switch (p.Name)
                        {
                            case ROLE_NAME:
                                role.RoleName = p.InnerText;
                                break;
                            case INSTANCE_NAME:
                                role.InstanceName = p.InnerText;
                                break;
                            case INSTANCE_STATUS:
                                // An InstanceStatus value that is not a RoleInstance.Status member
                                // name throws, which ends Create with null.
                                role.InstanceStatus = (Deployment.RoleInstance.Status)Enum.Parse(typeof(Deployment.RoleInstance.Status), p.InnerText);
                                break;

                            default:
                                TraceManager.Warn(string.Format("Role Property {0} is new", p.Name));
                                break;
                        }

                    }
                    dpl.RoleInstanceList.Add(role);
                }
            }
        }
        /// <summary>
        /// One deployment of the service in a slot. RoleInstanceList starts empty so
        /// AddRoleInstances can append to it.
        /// </summary>
        public class Deployment
        {
            public string Name { get; set; }
            public string PrivateID { get; set; }
            public Status DeploymentStatus { get; set; }
            public AzureConstants.DeploymentSlot Slot { get; set; }
            public string Label { get; set; }
            public string Url { get; set; }
            public string Configuration { get; set; }
            public List<RoleInstance> RoleInstanceList { get; set; }
            public int UpgradeDomainCount { get; set; }
            public bool RollbackAllowed { get; set; }
            public bool Locked { get; set; }
            public string SdkVersion { get; set; }

            public Deployment()
            {
                this.RoleInstanceList = new List<RoleInstance>();
            }

            /// <summary>
            /// Values accepted for a deployment's Status element; each name must match the XML text
            /// exactly.
            /// </summary>
            public enum Status
            {
                Running,
                Suspended,
                RunningTransitioning,
                SuspendedTransitioning,
                Starting,
                Suspending,
                Deploying,
                Deleting
            }


            public class RoleInstance
            {
                /// <summary>
                /// Accepted InstanceStatus values, matched by exact name.
                /// </summary>
                public enum Status
                {
                    RoleStateUnknown,
                    CreatingVM,
                    StartingVM,
                    CreatingRole,
                    StartingRole,
                    ReadyRole,
                    BusyRole,
                    StoppingRole,
                    StoppingVM,
                    DeletingVM,
                    StoppedVM,
                    RestartingRole,
                    CyclingRole,
                    FailedStartingVM,
                    UnresponsiveRole
                }



                public string RoleName { get; set; }
                public string InstanceName { get; set; }

                public Status InstanceStatus { get; set; }
            }


        }
    }

    /// <summary>
    /// Name and URL of a hosted service as returned by CreateMany, without properties or
    /// deployments.
    /// </summary>
    public class HostedServiceHeader
    {
        public string ServiceName { get; set; }
        public string Url { get; set; }

    }
}
