/*
 * Fetches type definitions, property lists and instance rows from a remote JSON query service over
 * HTTP GET, and turns each JSON reply into PropertiesObject trees. GetTypes runs a prefix search
 * and wraps each hit in a TypeDefinition. GetProperties asks which properties a type has. GetData
 * then pages through instances of that type, adding the chosen properties to the query through a
 * StringTemplate. ReadJSON, ConvertToProperties and ReadArray parse every reply, and
 * PropertiesObjectHelper turns PropertiesObject trees back into JSON for outgoing queries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CommonLoader;
using System.Net;
using System.IO;
using Jalnora.Common.Properties;
using Jayrock.Json;
using Jayrock.Json.Conversion;

namespace FreebaseLoader
{
    public class Loader : IDatasetLoader
    {

        /// <summary>
        /// Base prefix joined onto every request path built below.
        /// </summary>
        static string server = "http://www.freebase.com";
        /// <summary>
        /// CURSOR and QUERY are literal tokens replaced by plain string substitution; the query
        /// sits inside a one-element array, so the reply carries a list under "result".
        /// </summary>
        static string queryUrl = @"/api/service/mqlread?query={""cursor"":CURSOR, ""query"":[QUERY]}";

        /// <summary>
        /// Format slots: {0} search prefix, {1} start offset, {2} page size; hits are limited to
        /// type objects.
        /// </summary>
        static string searchUrl = @"/api/service/search?prefix={0}&start={1}&limit={2}&type=/type/type";

        #region IDatasetLoader Members

        public ITypeDefinition GetType(string id)
        {
            return null;
        }

        /// <summary>
        /// Requests pages of instances of def until the service stops returning a string cursor, at
        /// least count rows have been gathered, or a request fails; the rows of all pages are
        /// concatenated.
        /// </summary>
        public static System.Collections.ArrayList GetData(ITypeDefinition def, List<FreeBasePropertyDefinition> properties, int count)
        {
            string query;
            // With properties, each one's QueryString is appended and comma-separated; for example
            // count 10 and a property "dish" give "limit":10, "name":null, the type id and
            // "dish":[].
            if (properties.Count > 0)
                query = "{\"limit\":" + count.ToString() + ", \"name\":null, \"type\":\"$type.Id$\", $properties:{ prop | $prop.QueryString$ };separator=\",\"$}";
            else
                query = "{ \"limit\":" + count.ToString() + ", \"name\":null, \"type\":\"$type.Id$\"}";

            // The template gets def as "type" and the property array as "properties", matching the
            // $type.Id$ and $properties:...$ references in the query text.
            Antlr4.StringTemplate.Template t = new Antlr4.StringTemplate.Template(query);
            t.Add("type", def);
            t.Add("properties", properties.ToArray());

            // "true" asks for the first page and a cursor; later pages send the quoted cursor
            // string from the previous reply.
            string cursor = "true";

            ArrayList result = new ArrayList();
            while (true)
            {
                // The query is rendered again on every pass, then all spaces in the whole URL are
                // stripped, including any inside names or values.
                string queryString = string.Format("{0}{1}", server, queryUrl.Replace("QUERY", t.ToString())).Replace("CURSOR", cursor).Replace(" ", "");
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(queryString);
                request.Method = "GET";
                request.ContentType = "application/x-www-form-urlencoded";

                try
                {
                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                        {
                            using (JsonTextReader jsonReader = new JsonTextReader(reader))
                            {
                                PropertiesObject readerResult = ReadJSON(jsonReader);
                                result.AddRange(readerResult["result"] as ArrayList);

                                // A string cursor means more pages; any other value, such as
                                // false, ends paging after this page's rows have been kept.
                                if (readerResult["cursor"].GetType() == typeof(string))
                                    cursor = "\"" + (string)readerResult["cursor"] + "\"";
                                else
                                    break;

                                // Each page may return up to count rows, so the result can end up
                                // holding more than count.
                                if (result.Count >= count)
                                    break;
                            }
                        }
                    }
                }
                catch
                {
                    // Any failure in the request or the parsing ends paging, and the rows gathered
                    // so far are still returned.
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Builds an MQL-style query as a PropertiesObject, serializes it with
        /// PropertiesObjectHelper and reads the "properties" list of the first matching type.
        /// </summary>
        public static List<FreeBasePropertyDefinition> GetProperties(ITypeDefinition definition)
        {
            //response: { "result": [ { "id": "title", "properties": [ { "id": "title/contains" }, { "id": "title/cooking_method" }, { "id": "title/date_was_proclaimed" }, { "id": "title/description" }, { "id": "title/dish" }, { "id": "title/film_release_region" }, { "id": "title/film_regional_debut_venue" } ] } ]}
            PropDefinitionCollection col = new PropDefinitionCollection();
            // These definitions fix the members that the outgoing query object has.
            col.Add(new PropDefinition("id", typeof(String)));
            col.Add(new PropDefinition("type", typeof(String)));
            col.Add(new PropDefinition("properties", typeof(ArrayList)));
            PropertiesObject query = new PropertiesObject(col);
            query.SetPropertyValue("id", definition.Id);
            query.SetPropertyValue("type", "/type/type");

            ArrayList propertiesArray = new ArrayList();

            // The single element in "properties" defines only id and name, so the reply lists
            // those two fields for each property.
            PropDefinitionCollection emptyCol = new PropDefinitionCollection();
            emptyCol.Add(new PropDefinition("id", typeof(String)));
            emptyCol.Add(new PropDefinition("name", typeof(String)));
            
            propertiesArray.Add(new PropertiesObject(emptyCol));
            query.SetPropertyValue("properties", propertiesArray);

            string jsonQuery = PropertiesObjectHelper.ToJSON(query);

            // Unlike GetData, spaces are not stripped here, and only the first page is requested.
            string queryString = string.Format("{0}{1}", server, queryUrl.Replace("QUERY", jsonQuery).Replace("CURSOR", "true"));


            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(queryString);
            request.Method = "GET";
            request.ContentType = "application/x-www-form-urlencoded";

            List<FreeBasePropertyDefinition> freeBasePropertyList = new List<FreeBasePropertyDefinition>();
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    {
                        using (JsonTextReader jsonReader = new JsonTextReader(reader))
                        {
                            PropertiesObject result = ReadJSON(jsonReader);

                            ArrayList typeList = ((ArrayList)result["result"]);
                            if (typeList.Count > 0)
                            {
                                PropertiesObject typeObj = typeList[0] as PropertiesObject;
                                foreach (PropertiesObject p in (ArrayList)typeObj["properties"])
                                {
                                    FreeBasePropertyDefinition freeBasePropertyDefinition = new FreeBasePropertyDefinition();
                                    freeBasePropertyDefinition.Name = p.GetPropertyValue<string>("name");
                                    // The type id prefix is removed, so "title/dish" for type
                                    // "title" becomes "dish", the form that QueryString puts into
                                    // GetData queries.
                                    freeBasePropertyDefinition.Id = p.GetPropertyValue<string>("id").Replace(definition.Id + "/", "");

                                    freeBasePropertyList.Add(freeBasePropertyDefinition);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                //empty properties, exception by not implemented properties error, return empty list
            }
            return freeBasePropertyList;
        }

        /// <summary>
        /// Runs one search page; unlike the other queries, network or parse errors are not caught
        /// and reach the caller.
        /// </summary>
        public List<ITypeDefinition> GetTypes(string wildcard, int start, int count)
        {
            List<ITypeDefinition> result = new List<ITypeDefinition>();

            string queryString = string.Format("{0}{1}", server, string.Format(searchUrl, wildcard, start, count));
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(queryString);
            request.Method = "GET";
            request.ContentType = "application/x-www-form-urlencoded";

            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    using (JsonTextReader jsonReader = new JsonTextReader(reader))
                    {
                        PropertiesObject readerResult = ReadJSON(jsonReader);
                        foreach (PropertiesObject p in (ArrayList)readerResult["result"])
                        {
                            result.Add(new TypeDefinition(p));
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Recursively copies a Jayrock JsonObject into a new PropertiesObject with its own
        /// definition collection; members whose value is none of the handled kinds, such as JSON
        /// null, are left out.
        /// </summary>
        public static PropertiesObject ConvertToProperties(JsonObject obj)
        {
            PropDefinitionCollection return_col = new PropDefinitionCollection();
            PropertiesObject return_obj = new PropertiesObject(return_col);
            foreach (string item in obj.Names)
            {

                object val = obj[item];

                // The image list collapses to a single "image" member taken from the id of its
                // first element.
                if (item == "/common/topic/image")
                {
                    JsonObject imageJson = (val as JsonArray)[0] as JsonObject;
                    if (imageJson != null)
                        AddDefinition(return_obj, return_col, new PropDefinition("image", typeof(string)), imageJson["id"]);

                }
                else if (val is string)
                {
                    AddDefinition(return_obj, return_col, new PropDefinition(item, typeof(string)), val);
                }
                else if (val is JsonObject)
                {
                    AddDefinition(return_obj, return_col, new PropDefinition(item, typeof(PropertiesObject)), ConvertToProperties(val as JsonObject));
                }
                else if (val is JsonArray)
                {
                    ArrayList array = ReadArray(val as JsonArray);
                    AddDefinition(return_obj, return_col, new PropDefinition(item, typeof(ArrayList)), array);
                }
                else if (val is JsonNumber)
                {
                    // Numbers keep their JsonNumber type and are not converted to a CLR numeric
                    // type.
                    AddDefinition(return_obj, return_col, new PropDefinition(item, typeof(JsonNumber)), val);
                }
                else if (val is bool)
                {
                    AddDefinition(return_obj, return_col, new PropDefinition(item, typeof(bool)), val);
                }
            }
            return return_obj;

        }

        /// <summary>
        /// Converts array elements the same way: objects become PropertiesObjects, nested arrays
        /// recurse, and any other value is copied as is.
        /// </summary>
        private static ArrayList ReadArray(JsonArray jArray)
        {
            ArrayList result = new ArrayList();

            for (int i = 0; i < jArray.Length; i++)
            {
                if (jArray[i] is JsonObject)
                    result.Add(ConvertToProperties(jArray[i] as JsonObject));
                else if (jArray[i] is JsonArray)
                    result.Add(ReadArray(jArray[i] as JsonArray));
                else
                {
                    result.Add(jArray[i]);
                }
            }
            return result;
        }

        public static PropertiesObject ReadJSON(JsonTextReader reader)
        {
            // The reply must have a JSON object at the top level, or the cast throws.
            JsonObject obj = (JsonObject)JsonConvert.Import(reader);
            return ConvertToProperties(obj);
        }


        /// <summary>
        /// Registers a copy of the definition (name and type name) in col, then stores the value
        /// under that name in obj.
        /// </summary>
        private static void AddDefinition(PropertiesObject obj, PropDefinitionCollection col, PropDefinition def, object value)
        {
            col.Add(new PropDefinition(def.Name, def.TypeName));
            obj[def.Name] = value;
        }
        #endregion
    }
    #region auxiliary classes

    public class PropertiesObjectHelper
    {
        /// <summary>
        /// Writes nested lists and objects recursively; every other element is written as the
        /// string from ToString, so numbers and booleans come out as JSON strings.
        /// </summary>
        public static void ToJSON(ArrayList array, JsonTextWriter writer)
        {
            writer.WriteStartArray();
            foreach (object o in array)
            {
                if (o is ArrayList)
                    ToJSON(o as ArrayList, writer);
                else if (o is PropertiesObject)
                    ToJSON(o as PropertiesObject, writer);
                else
                {
                    writer.WriteString(o.ToString());
                }
            }
            writer.WriteEndArray();
            
        }
        public static string ToJSON(PropertiesObject obj)
        {
            StringBuilder str = new StringBuilder();
            // The writer wraps a StringWriter over str, so the builder holds the full JSON text
            // once the object has been written.
            using (JsonTextWriter writer = new JsonTextWriter(new StringWriter(str)))
            {
                ToJSON(obj, writer);
                return str.ToString();
            }
        }

        public static void ToJSON(PropertiesObject obj, JsonTextWriter writer)
        {
            writer.WriteStartObject();

            foreach (Property p in obj.Properties)
            {
                writer.WriteMember(p.Name);
                
                // Null members are written as JSON null, which in a query asks the service to fill
                // that field.
                if (p.Value == null)
                    writer.WriteNull();
                else
                {
                    if (p.Value is ArrayList)
                        ToJSON(p.Value as ArrayList, writer);
                    else if (p.Value is PropertiesObject)
                        ToJSON(p.Value as PropertiesObject, writer);
                    else
                    {
                        // Same rule as for arrays: scalar values are written as JSON strings.
                        writer.WriteString(p.Value.ToString());
                    }
                }
                
            }
            writer.WriteEndObject();
        }
    }

    /// <summary>
    /// Describes one property of a type: Name for display, Id without the type prefix, and the
    /// fragment inserted into GetData queries.
    /// </summary>
    public class FreeBasePropertyDefinition
    {
        private string name;
        private string id;
        private string queryString;

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public string Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public string QueryString
        {
            get
            {
                // Without an explicit value, the fragment asks for all values of the property, for
                // example Id "dish" gives "dish":[].
                return (queryString != null) ? queryString : "\"" + id + "\":[]";
            }

            set
            {
                queryString = value;
            }
        }

        public override string ToString()
        {
            return Id;
        }
    }

    /// <summary>
    /// Holds the status, code and transaction strings of a reply.
    /// </summary>
    public class SearchResult
    {

        private string m_status;

        private string m_code;

        private string m_transaction;
        public string status
        {
            get
            {
                return this.m_status;
            }
            set
            {
                this.m_status = value;
            }
        }

        public string code
        {
            get
            {
                return this.m_code;
            }
            set
            {
                this.m_code = value;
            }
        }

        public string transaction
        {
            get
            {
                return this.m_transaction;
            }
            set
            {
                this.m_transaction = value;
            }
        }
    }

    public class DataProviderGenerator
    {
        /// <summary>
        /// Renders template once per element of data and joins the outputs with newlines; each
        /// element is exposed to the template as "it".
        /// </summary>
        public static string Generate(string template, object[] data)
        {
            // Every '<' and '>' is rewritten, so "<Name> (<Id>)" becomes "$it.Name$ ($it.Id$)";
            // literal angle brackets cannot remain in the template.
            template = template.Replace("<", "$it.").Replace(">", "$");
            Antlr4.StringTemplate.Template t = new Antlr4.StringTemplate.Template("$datas:{" + template + "};separator=\"\n\"$");
            t.Add("datas", data);
            return t.ToString();

        }
    }

    /// <summary>
    /// Wraps one search hit and reads its fields by name from the underlying PropertiesObject.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Id={Id}, {Json}")]
    public class TypeDefinition : ITypeDefinition
    {
        private PropertiesObject m_Object;
        public TypeDefinition(PropertiesObject def)
        {
            m_Object = def;

        }

        /// <summary>
        /// Pretty-printed JSON of the wrapped object, used by the DebuggerDisplay attribute.
        /// </summary>
        protected string Json
        {
            get
            {
                StringBuilder str = new StringBuilder();
                using (JsonTextWriter writer = new JsonTextWriter(new StringWriter(str)))
                {
                    writer.PrettyPrint = true;
                    PropertiesObjectHelper.ToJSON(m_Object, writer);
                    return str.ToString();
                }
            }
        }
        #region ITypeDefinition Members

        public string Id
        {
            get { return (string)m_Object["id"]; }
        }

        public string Name
        {
            get { return (string)m_Object["name"]; }
        }

        /// <summary>
        /// Appends the image id to the thumbnail base path, or returns an empty string when the hit
        /// has no "image" member.
        /// </summary>
        public string ThumbnailImageUrl
        {
            get
            {
                string uriBase = "http://api.freebase.com/api/trans/image_thumb/";
                PropertiesObject image = (PropertiesObject)m_Object["image"];
                if (image != null)
                {
                    return uriBase + (string)image["id"];
                }
                else
                    return "";
            }
        }

        public Type Type
        {
            get { return null; }
        }

        public PropDefinitionCollection GetProperties()
        {
            return null;
        }

        #endregion
    }


    #endregion
}
