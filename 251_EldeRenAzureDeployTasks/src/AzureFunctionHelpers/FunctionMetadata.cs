/*
 * Turns an OpenAPI document into Azure Functions metadata for the isolated .NET worker.
 * ServiceInfo first runs ReadRestMetadata, which loads the file as YAML and re-emits it as JSON
 * for JObject. It then builds one FunctionMetadata per path, with an HTTP trigger and an HTTP
 * output binding. GenerateFunctionsMetadata writes the accumulated metadataList as JSON to
 * functions.metadata in the deploy directory. GxAzMappings separately writes
 * function-name-to-entry-point pairs, and MapGroup and SingleMap only hold data.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static EldeRen.AzureDeploy.Tasks.AzureFunctionHelpers.FunctionMetadata;

namespace EldeRen.AzureDeploy.Tasks.AzureFunctionHelpers
{
    public class ServiceData
    {
        private string mopenAPIdocfile;
        private string DeployFullPath;
        private const string PRIVATE_DIR = "private";

        /// <summary>
        /// Token paths as Newtonsoft reports them; "paths./gxobject" is the token for the
        /// "/gxobject" entry under paths, which gets no function.
        /// </summary>
        private static List<string> rootServices = new List<string>
        {
            "paths./gxobject"
        };

        /// <summary>
        /// Grows with every read and is never cleared, so running ServiceInfo twice on one instance
        /// writes every function twice.
        /// </summary>
        List<FunctionMetadata> metadataList = new List<FunctionMetadata>();

        public ServiceData(string deployPath, string openAPIdocfile)
        {
            mopenAPIdocfile = openAPIdocfile;
            DeployFullPath = deployPath;
        }

        /// <summary>
        /// Reading must come first because the write serializes whatever metadataList holds at that
        /// moment.
        /// </summary>
        public bool ServiceInfo()
        {
            if (!ReadRestMetadata())
            {
                return false;
            }
            return GenerateFunctionsMetadata();
        }

        /// <summary>
        /// A missing file is not an error: the method returns true with an empty list, so the
        /// metadata file is written as "[]".
        /// </summary>
        internal bool ReadRestMetadata()
        {
            if (System.IO.File.Exists(mopenAPIdocfile))
            {
                var jsonObj = System.IO.File.ReadAllText(mopenAPIdocfile);

                var input = new System.IO.StringReader(jsonObj);
                var deserializer = new YamlDotNet.Serialization.Deserializer();
                var yamlObject = deserializer.Deserialize(input);

                // JSON-compatible output lets Newtonsoft parse the YAML object tree, and every
                // later SelectToken query depends on that.
                YamlDotNet.Serialization.ISerializer jsonSerializer = new YamlDotNet.Serialization.SerializerBuilder().JsonCompatible().Build();

                StringBuilder newjsonYaml = new StringBuilder();
                System.IO.StringWriter writer = new System.IO.StringWriter(newjsonYaml);
                jsonSerializer.Serialize(writer, yamlObject);

                Newtonsoft.Json.Linq.JObject jObject = Newtonsoft.Json.Linq.JObject.Parse(newjsonYaml.ToString());
                if (jObject != null)
                {
                    string basePath = string.Empty;
                    Newtonsoft.Json.Linq.JToken basePathToken = jObject.SelectToken(".basePath");
                    if (basePathToken != null)
                    {
                        basePath = (string)((Newtonsoft.Json.Linq.JValue)basePathToken).Value;
                        // Keeps only the last segment with its slash, e.g. "/api/rest" becomes
                        // "/rest"; a value with no '/' makes LastIndexOf return -1, and Substring
                        // then throws.
                        basePath = basePath.Substring(basePath.LastIndexOf('/'));
                    }

                    List<string> methodList = new List<string>();
                    List<string> allMethods = new List<string>();

                    foreach (Newtonsoft.Json.Linq.JToken path in
                        jObject.SelectTokens(".paths.*").Where(p => !rootServices.Contains(p.Path))
                        )//Filter out services at root folder
                    {

                        Newtonsoft.Json.Linq.JProperty property = (Newtonsoft.Json.Linq.JProperty)path.Parent;

                        Newtonsoft.Json.Linq.JProperty propertyUpdated = new Newtonsoft.Json.Linq.JProperty(basePath + property.Name, property.Value);


                        string functionName = "";

                        // Each child of a path item is one operation keyed by its HTTP verb;
                        // functionName takes the value of that operation's second property, in
                        // document order.
                        foreach (Newtonsoft.Json.Linq.JToken p in path.SelectTokens(".*"))
                        {
                            string method = ((Newtonsoft.Json.Linq.JProperty)p.Parent).Name;
                            functionName = ((Newtonsoft.Json.Linq.JProperty)((Newtonsoft.Json.Linq.JToken)((Newtonsoft.Json.Linq.JContainer)p).First.Next)).Value.ToString();
                            methodList.Add(method);// Con cada vuelta de sub-tree inicializo la lista y la agrego
                            allMethods.Add(method);
                        }

                        // allMethods holds only this path's verbs because it is cleared at the end
                        // of each pass, so methodList is rebuilt from it as a fresh list before it
                        // reaches the binding.
                        methodList = new List<string>(allMethods);

                        // With several verbs, the name comes from the path instead:
                        // "/rest/customer/{id}" becomes "rest_customer_{id}", "{" sits at index
                        // 14, and Remove(13) also drops the preceding underscore, giving
                        // "rest_customer".
                        if (methodList.Count > 1)
                        {
                            functionName = property.Name;
                            functionName = functionName.TrimStart('/').Replace("/", "_");
                            int searchParamsPost = functionName.IndexOf("{");
                            if (searchParamsPost >= 0)
                            {
                                functionName = functionName.Remove(searchParamsPost - 1);
                            }
                        }
                        // Dots in the name become underscores; the script file, language and
                        // properties are the same for every function.
                        FunctionMetadata metadata = new FunctionMetadata
                        {
                            name = functionName.Replace(".", "_"),
                            scriptFile = "EldeRen.Deploy.AzureFunctions.Handlers.dll",
                            language = "dotnet-isolated",
                            properties = new FunctionMetadata.PropertyList(false, "config"),

                        };

                        metadata.entryPoint = "EldeRen.Deploy.AzureFunctions.HttpHandler.HttpTriggerHandler.Run";
                        metadata.bindings = new List<FunctionMetadata.Binding>();

                        metadata.bindings = GenerateHttpTriggerConfig(property.Name, methodList);

                        if (metadata != null)
                        {
                            metadataList.Add(metadata);
                        }
                        allMethods.Clear();
                    }
                }
                else
                {
                    return false;
                }

            }
            return true;
        }

        // De momento para la generación del token por url no consideré agregar a los bindings otro http trigger
        private List<FunctionMetadata.Binding> GenerateHttpTriggerConfig(string route, List<string> methods)
        {
            // Generates the https triggers for each function rest service endpoint
            List<FunctionMetadata.Binding> bindingsList = new List<FunctionMetadata.Binding>();

            // The binding name "req", the direction "In" and anonymous access are fixed for every
            // function; only the route and verbs vary.
            FunctionMetadata.HttpInBinding input = new FunctionMetadata.HttpInBinding("HttpTrigger");
            input.name = "req";
            input.direction = "In";
            input.authLevel = "Anonymous";
            // Only one leading slash is stripped, e.g. "/rest/customer" is routed as
            // "rest/customer".
            if (route.StartsWith("/"))
            {
                route = route.Substring(1);
            }
            input.route = route;
            input.methods = methods;
            bindingsList.Add(input);

            FunctionMetadata.HttpOutBinding output = new FunctionMetadata.HttpOutBinding("http");
            bindingsList.Add(output);

            return bindingsList;
        }

        private bool GenerateFunctionsMetadata()
        {
            try
            {
                // Any I/O or serialization exception, including a missing target directory, is
                // written to standard error and turned into false.
                System.IO.File.WriteAllText(System.IO.Path.Combine(DeployFullPath, FunctionReferences.FunctionConfigFileNET), JsonConvert.SerializeObject(metadataList));
                return true;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return false;
            }
        }
    }

    internal class MapGroup
    {
        public String ObjectType { get; set; }
        public String Name { get; set; }
        public String BasePath { get; set; }
        public List<SingleMap> Mappings { get; set; }
    }

    internal class SingleMap
    {
        /// <summary>
        /// Every string defaults to empty and Verb to "GET", so an entry built without setting them
        /// still has non-null values.
        /// </summary>
        public String Name { get; set; } = "";
        public String Path { get; set; } = "";
        public String ServiceMethod { get; set; } = "";
        public String Implementation { get; set; } = "";
        public String Verb { get; set; } = "GET";
    }

    public class GxAzMappings
    {
        public string FunctionName { get; set; }
        public string GXEntrypoint { get; set; }


        /// <summary>
        /// Writes mapList as JSON to gxazmappings.json under DeployFullPath; exceptions are
        /// rethrown, so the method either returns true or throws and never returns false.
        /// </summary>
        internal static bool GenerateMappingFile(List<GxAzMappings> mapList, string DeployFullPath)
        {
            string mapFile = JsonConvert.SerializeObject(mapList);
            try
            {
                System.IO.File.WriteAllText(System.IO.Path.Combine(DeployFullPath, FunctionReferences.MappingsFile), mapFile);
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
