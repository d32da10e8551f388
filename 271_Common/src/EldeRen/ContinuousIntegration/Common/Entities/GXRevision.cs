/*
 * Describes one revision as strings for its id, date, message and author, plus the list of objects
 * it changed, all serialized together by Json.NET.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace EldeRen.ContinuousIntegration.Common.Entities
{
    public class GXRevision
    {
        public string Revision;
        public string Date;
        public string Message;
        public string User;
        public List<GXObject> Objects;
        public GXRevision()
        {

        }
        public GXRevision(string revision, string date, string message, string user, List<GXObject> objects)
        {
            Revision = revision;
            Date = date;
            Message = message;
            User = user;
            // Keeps the caller's list reference, so later changes to that list appear in this
            // revision's JSON.
            Objects = objects;
        }
        public string GetJSON()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
