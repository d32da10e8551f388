/*
 * Turns calls on certain API objects into call statements that describe HTTP requests. Visitor
 * looks only at command statements whose expression is a method call on a GxObjectExpression with
 * a fixed value prefix. For such a call it reads the object's group mapping file and its OpenAPI 3
 * document, picks the mapping whose name equals the method name, and builds a CallStatement with a
 * route, a target name and an HTTP call mode. It then sorts the call's parameters into inputs and
 * outputs, using the operation's path and query parameters and the component schemas named after
 * the mapping. Last, it sets whether the output is unwrapped, based on the schema that the 200
 * response references.
 */
namespace CommonGenerator.WebUIMetadataTransformers.MetadataTransforms.Expressions
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using SolneTo.SmartDevices.Extensions;
    using Jalnora.Generators;
    using Jalnora.Generators.Extensions;
    using Jalnora.Generators.Metadata.WWSD.Common;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// A metadata visitor: a matching method-call statement is replaced through oOut and the method
    /// returns true, while any other node is passed back unchanged with false.
    /// </summary>
    public class ProcessAPIObject : MetadataVisitor
    {
        List<DataDefinition> dataProviders = new List<DataDefinition>();
        /// <summary>
        /// The backend folder that holds the OpenApi3 and private JSON files; it is read again at
        /// the start of every Visitor call.
        /// </summary>
        string webBackendDirectory;

        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            // The input is the default output, so every branch that does not match returns the
            // node untouched.
            oOut = o;

            webBackendDirectory = ((GXAppDataManager)Web.Generator.Services.MainServices.AppDataManager).WebBackendDirectory;

            if (o is Statement st)
            {
                if (st is CommandExpressionStatement ceSt)
                {
                    Expression expr = ceSt.CommandExpression;
                    if (expr is MethodExpression met)
                    {
                        // Only targets whose expression value begins with this fixed prefix are
                        // rewritten; all other method calls fall through to return false.
                        if (met.Target is GxObjectExpression target && target.ExprValue.StartsWith("36e32e2d-023e-4188-95df-d13573bac2e0"))
                        {
                            // For an object type named Customer this gives the group file
                            // private/customer.grp.json and the spec OpenApi3/Customer.json.
                            string objectName = GeneratorType.FromType(met.Target.ExprDataType).Type;
                            string grpName = objectName.ToLower() + ".grp";
                            string fileJson = Path.Combine(webBackendDirectory, "OpenApi3", $"{objectName}.json");

                            string fileGrpContent = File.ReadAllText(Path.Combine(webBackendDirectory, "private", $"{grpName}.json"));
                            APIClientGrp objFileJsonGrp = JsonConvert.DeserializeObject<APIClientGrp>(fileGrpContent);
                            string methodName = string.Empty;
                            string verbService = string.Empty;
                            string basePath = objFileJsonGrp.BasePath;
                            // If no mapping name equals the method name, this empty statement is
                            // still what gets returned.
                            CallStatement callSt = new CallStatement();
                            // Every mapping is checked; if several share the method name, the last
                            // match wins because callSt is rebuilt on each match.
                            foreach (MappingsItem item in objFileJsonGrp.Mappings)
                            {
                                methodName = item.Name;
                                // The comparison is ordinal and case-sensitive.
                                if (met.MethName == methodName)
                                {
                                    verbService = item.Verb;
                                    string fileContent = File.ReadAllText(fileJson);
                                    APIClient objFileJson = JsonConvert.DeserializeObject<APIClient>(fileContent);
                                    // Mapping paths have no leading slash but OpenAPI path keys
                                    // do, so "list" is looked up as "/list".
                                    string pathName = "/" + item.Path;
                                    (JToken pathSelectObject, JToken schemaSelectObjectItemsRef) = readPaths(objFileJson, pathName, verbService);
                                    (JToken schemaItemObjectInput, JToken schemaItemObjectOutput) = readPameters(objFileJson, item);
                                    // Route, target name and call mode come from the mapping; the
                                    // parameter lists are set in the steps below.
                                    callSt = createCallStatement(item, met, basePath, verbService);
                                    // pathSelectObject is the operation's "parameters" array and
                                    // is null when the operation declares none.
                                    if (pathSelectObject != null)
                                    {
                                        JArray jSchemaParameters = JArray.Parse(pathSelectObject.ToString());
                                        // Names are matched case-insensitively; an entry without a
                                        // name adds an empty string.
                                        HashSet<string> InputParameterInPath = new HashSet<string>(jSchemaParameters
                                                                                        .Where(x => x["in"]?.ToString().Equals("path", StringComparison.OrdinalIgnoreCase) == true)
                                                                                        .Select(x => x["name"]?.ToString() ?? ""), StringComparer.OrdinalIgnoreCase
                                                                                        );
                                        HashSet<string> InputParameterInQuery = new HashSet<string>(jSchemaParameters
                                                                                        .Where(x => x["in"]?.ToString().Equals("query", StringComparison.OrdinalIgnoreCase) == true)
                                                                                        .Select(x => x["name"]?.ToString() ?? ""), StringComparer.OrdinalIgnoreCase
                                                                                        );
                                        // Query parameters become inputs. Parameters that are
                                        // neither query nor path parameters become outputs. Path
                                        // parameters land in neither list and are used only for
                                        // the route.
                                        List<CallParameter> parameterInQuerysArray = met.Parameters.Parameter.Where(x => InputParameterInQuery.Contains(x.Name)).ToList();
                                        List<CallParameter> parameterNotInQuerysArray = met.Parameters.Parameter.Where(x => !InputParameterInQuery.Contains(x.Name) && !InputParameterInPath.Contains(x.Name)).ToList();
                                        foreach (CallParameter parameter in parameterInQuerysArray)
                                        {
                                            // For GET and DELETE the name is recased to an upper
                                            // first letter and lower rest, so "customerId" becomes
                                            // "Customerid".
                                            if (IsGetorDeleteCall(callSt))
                                            {
                                                parameter.Name = parameter.Name[0].ToString().ToUpper() + parameter.Name.Substring(1).ToLower();
                                            }
                                            parameter.GeneratorType = parameter.Expression.ExprDataType;
                                            parameter.GeneratorType = parameter.Expression.ExprDataType;
                                        }
                                        foreach (CallParameter parameter in parameterNotInQuerysArray)
                                        {
                                            parameter.GeneratorType = parameter.Expression.ExprDataType;
                                        }
                                        if (InputParameterInPath != null)
                                        {
                                            // Every parameter with a value replaces "{name}" in
                                            // the route, where name is lowercased, so only
                                            // lowercase placeholders match. For example, route
                                            // "api/customer/{id}" and parameter Id with value
                                            // "\"5\"" give "api/customer/5" once the quotes are
                                            // trimmed.
                                            string targetRoute = callSt.TargetRoute;
                                            foreach (CallParameter param in met.Parameters.Parameter)
                                            {
                                                string name = param.Name?.ToString().ToLower();
                                                string value = param.Value?.ToString()?.Trim('\"');

                                                if (!string.IsNullOrEmpty(name) && value != null)
                                                {
                                                    targetRoute = targetRoute.Replace("{" + name + "}", value);
                                                }
                                            }
                                            callSt.TargetRoute = targetRoute;
                                        }
                                        // The schema-based blocks below run afterwards, and each
                                        // one overwrites whichever list it sets.
                                        callSt.InputParameters.Parameter = parameterInQuerysArray;
                                        callSt.OutputParameters.Parameter = parameterNotInQuerysArray;
                                    }
                                    // Parameters whose names exactly match a property of the
                                    // "<mapping>output" schema become the outputs. The properties
                                    // object must exist.
                                    if (schemaItemObjectOutput != null)
                                    {
                                        JObject jSchemaOutput = (JObject)JObject.Parse(schemaItemObjectOutput.ToString())["properties"];
                                        string[] names = jSchemaOutput.Properties().Select(x => x.Name).ToArray();
                                        List<CallParameter> parameters = met.Parameters.Parameter.Where(x => names.Contains(x.Name)).ToList();
                                        foreach (CallParameter parameter in parameters)
                                        {
                                            parameter.GeneratorType = parameter.Expression.ExprDataType;
                                        }
                                        callSt.OutputParameters.Parameter = parameters;
                                    }
                                    // Parameters matching a property of the "<mapping>input"
                                    // schema become the inputs, with the same recasing for GET and
                                    // DELETE.
                                    if (schemaItemObjectInput != null)
                                    {
                                        JObject jSchemaInput = (JObject)JObject.Parse(schemaItemObjectInput.ToString())["properties"];
                                        string[] names = jSchemaInput.Properties().Select(x => x.Name).ToArray();
                                        List<CallParameter> parameters = met.Parameters.Parameter.Where(x => names.Contains(x.Name)).ToList();
                                        foreach (CallParameter parameter in parameters)
                                        {
                                            if (IsGetorDeleteCall(callSt))
                                            {
                                                parameter.Name = parameter.Name[0].ToString().ToUpper() + parameter.Name.Substring(1).ToLower();
                                            }
                                            parameter.GeneratorType = parameter.Expression.ExprDataType;
                                        }
                                        callSt.InputParameters.Parameter = parameters;
                                        // With no output schema and fewer input properties than
                                        // call parameters, the unmatched parameters become
                                        // outputs; for example, 2 properties and 3 parameters
                                        // leave 1 output.
                                        if (schemaItemObjectOutput == null && met.Parameters.Parameter != null && names.Count() < met.Parameters.Parameter.Count)
                                        {
                                            List<CallParameter> parametersInBody = met.Parameters.Parameter.Where(x => !names.Contains(x.Name)).ToList();
                                            foreach (CallParameter parameter in parametersInBody)
                                            {
                                                parameter.GeneratorType = parameter.Expression.ExprDataType;
                                            }
                                            callSt.OutputParameters.Parameter = parametersInBody;
                                        }
                                        else if (schemaItemObjectOutput == null && met.Parameters.Parameter != null && schemaSelectObjectItemsRef != null && names.Count() == met.Parameters.Parameter.Count)
                                        {
                                            // With no output schema, a 200 response body present
                                            // and counts equal, the input parameters also serve as
                                            // the outputs.
                                            callSt.OutputParameters.Parameter = parameters;
                                        }
                                    }
                                    // Fallback when the spec gives no parameter list and neither
                                    // schema exists: all call parameters are outputs.
                                    if (met.Parameters.Parameter != null && pathSelectObject == null && schemaItemObjectInput == null && schemaItemObjectOutput == null)
                                    {

                                        foreach (CallParameter parameter in met.Parameters.Parameter)
                                        {
                                            parameter.GeneratorType = parameter.Expression.ExprDataType;
                                        }
                                        callSt.OutputParameters.Parameter = met.Parameters.Parameter;
                                    }

                                    // Stays null unless the 200 response's application/json schema
                                    // carries a "$ref", such as
                                    // "#/components/schemas/CustomerList".
                                    string itemsSchemaRef = null;
                                    if (schemaSelectObjectItemsRef != null)
                                    {
                                        // Deserialize schemaSelectObjectItemsRef into a JObject
                                        itemsSchemaRef = JObject.Parse(schemaSelectObjectItemsRef["application/json"]["schema"].ToString()).Properties().FirstOrDefault(p => string.Equals(p.Name, "$ref", StringComparison.OrdinalIgnoreCase))?.Value.ToString();
                                    }
                                    Newtonsoft.Json.Linq.JObject objSchemas = JsonConvert.DeserializeObject<JObject>(objFileJson.components.schemas.ToString());
                                    // The output parameter count is read here, so
                                    // OutputParameters.Parameter must be set by this point.
                                    callSt.OutputIsUnwrapped = isUnwrapped(objSchemas, itemsSchemaRef, callSt.OutputParameters.Parameter.Count);
                                }
                            }
                            // Reached after the loop whether or not a mapping matched.
                            oOut = callSt;
                            return true;
                        }
                    }
                }
            }
            // Non-matching nodes report no change; oOut still holds the original object.
            return false;
        }
        /// <summary>
        /// With no schema reference this returns true. Otherwise it returns true only when there is
        /// exactly one output parameter, the referenced schema has an "x-gx-sdt-type" property, and
        /// none of its properties is typed array or object.
        /// </summary>
        private bool isUnwrapped(object objSchemas, string itemsSchemaRef, int paramatersCount)
        {
            Newtonsoft.Json.Linq.JToken schemaItemsRefType = null;
            if (itemsSchemaRef != null)
            {
                // The schema name is the segment after the last "/", compared case-insensitively;
                // "#/components/schemas/Item" matches a key "item".
                schemaItemsRefType = JObject.Parse(objSchemas.ToString()).Properties().FirstOrDefault(p => string.Equals(p.Name.ToLower(), itemsSchemaRef.Substring(itemsSchemaRef.LastIndexOf("/") + 1).ToString(), StringComparison.OrdinalIgnoreCase))?.Value;
            }
            string replace = null;
            if (schemaItemsRefType != null)
            {
                replace = JObject.Parse(schemaItemsRefType.ToString()).Properties().FirstOrDefault(p => string.Equals(p.Name, "x-gx-sdt-type", StringComparison.OrdinalIgnoreCase))?.Value.ToString();
            }
            bool hasArray = false;
            bool hasObject = false;
            if (itemsSchemaRef != null)
            {
                if (paramatersCount == 1)
                {
                    // The same lookup as above. It runs only for a single output, and the found
                    // schema must have a "properties" object.
                    schemaItemsRefType = JObject.Parse(objSchemas.ToString()).Properties().FirstOrDefault(p => string.Equals(p.Name.ToLower(), itemsSchemaRef.Substring(itemsSchemaRef.LastIndexOf("/") + 1).ToString(), StringComparison.OrdinalIgnoreCase))?.Value;
                    hasArray = JObject.Parse(schemaItemsRefType["properties"].ToString()).Properties().Any(p => (string)p.Value["type"] == "array");
                    hasObject = JObject.Parse(schemaItemsRefType["properties"].ToString()).Properties().Any(p => (string)p.Value["type"] == "object");
                    // A schema with the sdt marker counts as unwrapped only when it holds no
                    // nested array or object property.
                    if (replace != null)
                    {
                        if (hasArray || hasObject)
                        {
                            return false;
                        }
                        return true;
                    }
                    return false;
                }
                return false;
            }
            else
            {
                return true;
            }

        }
        /// <summary>
        /// These strings are the call modes that createCallStatement assigns for DELETE and for GET
        /// or unknown verbs.
        /// </summary>
        private bool IsGetorDeleteCall(CallStatement callSt)
        {
            return callSt.CallMode == "apiobject_GET" || callSt.CallMode == "apiobject_DELETE";
        }
        /// <summary>
        /// Finds the path entry case-insensitively, then the operation for the verb. It returns
        /// that operation's "parameters" (null if absent) and the "content" of its "200" response.
        /// The path, the operation and a 200 response must all exist.
        /// </summary>
        private (JToken, JToken) readPaths(APIClient objFileJson, string pathName, string verbService)
        {
            Newtonsoft.Json.Linq.JObject objSchemasPath = JsonConvert.DeserializeObject<JObject>(objFileJson.paths.ToString());
            Newtonsoft.Json.Linq.JToken schemaPathArray = objSchemasPath.Properties().FirstOrDefault(p => string.Equals(p.Name, pathName, StringComparison.OrdinalIgnoreCase))?.Value;

            Newtonsoft.Json.Linq.JToken pathSelectObject = JObject.Parse(schemaPathArray.ToString()).Properties().FirstOrDefault(p => string.Equals(p.Name, verbService, StringComparison.OrdinalIgnoreCase))?.Value;
            Newtonsoft.Json.Linq.JToken jPathSelectObject = JObject.Parse(pathSelectObject.ToString()).Properties().FirstOrDefault(p => string.Equals(p.Name, "parameters", StringComparison.OrdinalIgnoreCase))?.Value;

            //lectura de schema items ref
            Newtonsoft.Json.Linq.JToken schemaSelectObjectItems = JObject.Parse(pathSelectObject.ToString()).Properties().FirstOrDefault(p => string.Equals(p.Name, "responses", StringComparison.OrdinalIgnoreCase))?.Value;
            Newtonsoft.Json.Linq.JToken schemaSelectObjectItemsRef = JObject.Parse(schemaSelectObjectItems["200"].ToString()).Properties().FirstOrDefault(p => string.Equals(p.Name, "content", StringComparison.OrdinalIgnoreCase))?.Value;
            return (jPathSelectObject, schemaSelectObjectItemsRef);
        }
        /// <summary>
        /// Looks up component schemas named after the mapping plus "input" and "output",
        /// case-insensitively; mapping GetCustomer matches "GetCustomerInput". Each value is null
        /// when absent.
        /// </summary>
        private (JToken, JToken) readPameters(APIClient objFileJson, MappingsItem item)
        {
            Newtonsoft.Json.Linq.JObject objSchemas = JsonConvert.DeserializeObject<JObject>(objFileJson.components.schemas.ToString());
            Newtonsoft.Json.Linq.JToken schemaItemObjectOutput = objSchemas.Properties().FirstOrDefault(p => string.Equals(p.Name.ToLower(), item.Name + "output", StringComparison.OrdinalIgnoreCase))?.Value;
            Newtonsoft.Json.Linq.JToken schemaItemObjectInput = objSchemas.Properties().FirstOrDefault(p => string.Equals(p.Name.ToLower(), item.Name + "input", StringComparison.OrdinalIgnoreCase))?.Value;
            return (schemaItemObjectInput, schemaItemObjectOutput);
        }
        /// <summary>
        /// The route is basePath + "/" + item.Path, so "api/v1" and "list" give "api/v1/list". The
        /// target name joins the base path with "/" turned into "_" to the helper's name, with its
        /// first letter upper-cased and dots as underscores.
        /// </summary>
        private CallStatement createCallStatement(MappingsItem item, MethodExpression method, string basePath, string verbService)
        {
            CallStatement callSt = new CallStatement();
            callSt = ExpressionsHelper.CreateCallStatement(item.Name.Replace(".", "_"), method.Parameters);
            callSt.TargetRoute = basePath + "/" + item.Path;
            callSt.TargetName = basePath.Replace("/", "_") + "_" + callSt.TargetName[0].ToString().ToUpper() + callSt.TargetName.Substring(1).Replace(".", "_");
            // The verb is compared case-insensitively. Anything other than post, delete or put,
            // including unknown verbs, becomes apiobject_GET.
            if (verbService.ToLower() == "post")
            {
                callSt.CallMode = "apiobject_POST";
            }
            else if (verbService.ToLower() == "delete")
            {
                callSt.CallMode = "apiobject_DELETE";
            }
            else if (verbService.ToLower() == "put")
            {
                callSt.CallMode = "apiobject_PUT";
            }
            else
            {
                callSt.CallMode = "apiobject_GET";
            }
            return callSt;
        }
    }
}
