/*
 * Models the response to a connection-file request: the connection file content as text, a status
 * made of a code and errors, and for each repository a list of named, typed connections.
 * ToJsonObject and FromJsonObject use the same keys in both directions, and ToJson and FromJson
 * wrap them with Jayrock export and import. Each nested list is created in a constructor and has a
 * private setter, so callers add to it instead of replacing it. Strings are stored as they are,
 * with no Enquote, unlike the input class.
 */
using System.Collections.Generic;
using Jayrock.Json;
using Jayrock.Json.Conversion;

namespace Jalnora.Gam.Common
{
    public class WWConnectionFileOutput
    {
        /// <summary>
        /// Status.Code is a plain int, so these values have to be cast when they are compared with
        /// it.
        /// </summary>
        public enum StatusCodes
        {
            Success = 0,
            Error = 1,
            Exception = -1
        }

        public WWConnectionFileOutput()
        {
            RepConnections = new List<RepConnectionsItem>();
        }

        public string ConnectionFileXML { get; set; }
        /// <summary>
        /// The constructor does not create Status. When it is null, ToJsonObject writes code 0 with
        /// no errors, and FromJsonObject always creates one.
        /// </summary>
        public ResponseStatus Status { get; set; }
        public List<RepConnectionsItem> RepConnections { get; private set; }

        public class RepConnectionsItem
        {
            public RepConnectionsItem()
            {
                Repository = string.Empty;
                this.RepositoryName = string.Empty;
                Connections = new List<Connection>();
            }

            public RepConnectionsItem(string repository, string repositoryName)
                : this()
            {
                Repository = repository;
                this.RepositoryName = repositoryName;
            }

            public string Repository { get; set; }
            public string RepositoryName { get; set; }
            /// <summary>
            /// This list is created by the constructor; callers add connections to it rather than
            /// assigning a new one.
            /// </summary>
            public List<Connection> Connections { get; private set; }

            public class Connection
            {
                public Connection()
                {
                    // Empty strings are the defaults, so an unset connection exports empty strings
                    // rather than null.
                    ConnectionName = string.Empty;
                    ConnectionType = string.Empty;
                }

                public Connection(string connectionName, string connectionType)
                    : this()
                {
                    ConnectionName = connectionName;
                    ConnectionType = connectionType;
                }

                public string ConnectionName { get; set; }
                public string ConnectionType { get; set; }
            }
        }

        public class ResponseStatus
        {
            public ResponseStatus()
            {
                Errors = new List<Error>();
            }

            public int Code { get; set; }

            public List<Error> Errors { get; private set; }

            /// <summary>
            /// Inside ResponseStatus, this nested Error hides Jalnora.Gam.Common.Error. Errors
            /// holds this nested type, not the shared one.
            /// </summary>
            public class Error
            {
                public Error()
                {
                    Code = 0;
                    Message = string.Empty;
                }

                public int Code { get; set; }
                public string Message { get; set; }
            }
        }

        public static string ToJson(WWConnectionFileOutput value)
        {
            JsonObject jsonObject = ToJsonObject(value);
            if (jsonObject != null)
            {
                return JsonConvert.ExportToString(jsonObject);
            }
            else
            {
                return string.Empty;
            }
        }

        public static JsonObject ToJsonObject(WWConnectionFileOutput value)
        {
            if (value == null)
                return null;

            JsonObject result = new JsonObject();
            result["ConnectionFileXML"] = value.ConnectionFileXML;

            JsonObject jsonStatus = new JsonObject();
            // A null Status writes Code 0, the same number as Success. After parsing, a response
            // without a status therefore has the same code as a successful one.
            jsonStatus["Code"] = value.Status != null ? value.Status.Code : 0;

            JsonArray jsonErrors = new JsonArray();
            // Errors are walked only when Status exists, but the Errors array is always written,
            // empty if need be, so the output always has Status.Errors.
            if (value.Status != null)
            {
                foreach (ResponseStatus.Error error in value.Status.Errors)
                {
                    JsonObject jsonError = new JsonObject();
                    jsonError["Code"] = error.Code;
                    jsonError["Message"] = error.Message;
                    jsonErrors.Add(jsonError);
                }
            }

            jsonStatus["Errors"] = jsonErrors;
            result["Status"] = jsonStatus;

            JsonArray jsonRepConnections = new JsonArray();
            // Each item and its Connections list are dereferenced, so RepConnections must not hold
            // null entries.
            foreach (RepConnectionsItem repConnection in value.RepConnections)
            {
                JsonObject jsonRepConnection = new JsonObject();
                jsonRepConnection["Repository"] = repConnection.Repository;
                jsonRepConnection["RepositoryName"] = repConnection.RepositoryName;

                JsonArray jsonConnections = new JsonArray();
                foreach (RepConnectionsItem.Connection connection in repConnection.Connections)
                {
                    JsonObject jsonConnection = new JsonObject();
                    jsonConnection["ConnectionName"] = connection.ConnectionName;
                    jsonConnection["ConnectionType"] = connection.ConnectionType;
                    jsonConnections.Add(jsonConnection);
                }

                jsonRepConnection["Connections"] = jsonConnections;
                jsonRepConnections.Add(jsonRepConnection);
            }

            result["RepConnections"] = jsonRepConnections;

            return result;
        }
        public static WWConnectionFileOutput FromJson(string json)
        {
            // The untyped Import overload parses any JSON value and then casts it, so text that is
            // an array or a scalar fails the cast with InvalidCastException.
            JsonObject wwConnectionFileOutputJson = (JsonObject)JsonConvert.Import(json);
            if (wwConnectionFileOutputJson != null)
            {
                return FromJsonObject(wwConnectionFileOutputJson);
            }

            return null;
        }

        public static WWConnectionFileOutput FromJsonObject(JsonObject json)
        {
            if (json == null)
                return null;

            WWConnectionFileOutput result = new WWConnectionFileOutput();
            result.ConnectionFileXML = (string)json["ConnectionFileXML"];

            // Status is always created, even when the JSON has none, so a parsed result never has
            // a null Status, and its Code then stays 0.
            result.Status = new ResponseStatus();
            JsonObject jsonStatus = (JsonObject)json["Status"];
            if (jsonStatus != null)
            {
                // Code must be a JSON number whenever a Status object is present.
                result.Status.Code = ((JsonNumber)jsonStatus["Code"]).ToInt32();

                JsonArray jsonErrors = (JsonArray)jsonStatus["Errors"];
                if (jsonErrors != null)
                {
                    foreach (JsonObject jsonError in jsonErrors)
                    {
                        result.Status.Errors.Add(new ResponseStatus.Error
                        {
                            Code = ((JsonNumber)jsonError["Code"]).ToInt32(),
                            Message = (string)jsonError["Message"]
                        });
                    }
                }

            }

            JsonArray jsonRepConnections = (JsonArray)json["RepConnections"];
            if (jsonRepConnections != null)
            {
                foreach (JsonObject jsonRepConnection in jsonRepConnections)
                {
                    // The object initializer runs the parameterless constructor first, so
                    // Connections already exists when entries are added below.
                    RepConnectionsItem repConnection = new RepConnectionsItem
                    {
                        Repository = (string)jsonRepConnection["Repository"],
                        RepositoryName = (string)jsonRepConnection["RepositoryName"]
                    };

                    JsonArray jsonRepConnectionConnections = (JsonArray)jsonRepConnection["Connections"];
                    // A null Connections value leaves this repository's connection list empty.
                    if (jsonRepConnectionConnections != null)
                    {
                        foreach (JsonObject jsonRepConnectionConnection in jsonRepConnectionConnections)
                        {
                            repConnection.Connections.Add(new RepConnectionsItem.Connection
                            {
                                ConnectionName = (string)jsonRepConnectionConnection["ConnectionName"],
                                ConnectionType = (string)jsonRepConnectionConnection["ConnectionType"]
                            });
                        }
                    }

                    result.RepConnections.Add(repConnection);
                }
            }

            return result;
        }
    }
}
