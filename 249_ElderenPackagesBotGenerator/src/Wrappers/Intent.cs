/*
 * Produces three intents for a transaction: delete, edit and insert. Their training examples come
 * from configured template lists, and each intent carries one response. The insert response
 * declares one slot-filling parameter per qualifying attribute. These use the same attribute
 * filter and system-entity mapping as the dialog and entity builders.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Elderen.Packages.BotGenerator.Generators;
using Elderen.Packages.BotGenerator.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Elderen.Packages.BotGenerator.Wrappers
{
    public class Intent : IBotComponent
    {
        public class Example
        {
            public Guid Id { get; set; }
            public string Text { get; set; }
            public DateTime Created { get; set; }
            public DateTime Updated { get; set; }

            public Example()
            {
                Id = Guid.NewGuid();
                Created = DateTime.Now;
                Updated = DateTime.Now;
            }
        }

        public Guid Id { get; set; }
        public string Name { get; set; }
        public DateTime Created { get; set; }
        public DateTime Updated { get; set; }
        public List<Example> Examples { get; set; }
        public string Description { get; set; }
        public List<Response> Responses { get; set; }

        public Intent()
        {
            Id = Guid.NewGuid();
            Created = DateTime.Now;
            Updated = DateTime.Now;
            Examples = new List<Example>();
            Responses = new List<Response>();
        }

        public static List<Intent> GetIntents(Transaction trn)
        {
            var intents = new List<Intent>();

            // Only lowercased here, so spaces stay in intent names and examples. The response
            // builders below also replace spaces with underscores.
            var entity = trn.Description.ToLower();

            //delete

            var del = new Intent();

            del.Name = "delete_" + entity;

            // Each configured template gets "{0}" replaced by the entity text. Ten templates yield
            // ten examples.
            foreach (var item in ConfigManager.Instance.transaction.delete)
            {
                del.Examples.Add(new Example() { Text = item.Replace("{0}", entity) });
            }

            del.Responses.Add(GetDeleteResponse(trn));

            intents.Add(del);

            //update

            var upd = new Intent();

            upd.Name = "edit_" + entity;

            foreach (var item in ConfigManager.Instance.transaction.update)
            {
                upd.Examples.Add(new Example() { Text = item.Replace("{0}", entity) });
            }

            upd.Responses.Add(GetUpdateResponse(trn));

            intents.Add(upd);

            //insert

            var ins = new Intent();

            ins.Name = "insert_" + entity;

            foreach (var item in ConfigManager.Instance.transaction.insert)
            {
                ins.Examples.Add(new Example() { Text = item.Replace("{0}", entity) });
            }

            ins.Responses.Add(GetInsertResponse(trn));

            intents.Add(ins);

            return intents;
        }

        /// <summary>
        /// Builds one parameter per qualifying attribute. The confirmation message lists only the
        /// required ones.
        /// </summary>
        private static Response GetInsertResponse(Transaction trn)
        {
            var response = new Response();

            response.Name = "Get_" + trn.Name + "_Data";

            var attributeKeys = new List<string>();

            // The parameter names "customer_order_code" match the context variable names used by
            // the dialog builder.
            var entity = trn.Description.Replace(" ", "_").ToLower();

            foreach (var item in trn.GetAttributes())
            {
                var att = item as Jalnora.Elderen.Common.Objects.Attribute;

                if (att != null && AttributeHelper.MustGenerateDialog(att))
                {
                    var attName = item.Name.ToLower();

                    var param = new Parameter();
                    param.Name = entity + "_" + attName;
                    // Required is the inverse of the ALLOWNULL property. The cast assumes the
                    // property holds a bool.
                    param.Required = !((bool)item.GetPropertyValue("ALLOWNULL"));
                    param.Propmt = "Please insert the " + item.Description;

                    var sysEntity = Entity.GetSystemEntity(att);

                    // Free-text attributes get "@sys.any". Otherwise the hyphen becomes a dot, so
                    // sys-number gives "@sys.number".
                    if (sysEntity == null)
                        param.DataType = "@sys.any";
                    else
                        param.DataType = "@" + sysEntity.Name.Replace("-", ".");

                    if(param.Required)
                        attributeKeys.Add(attName);

                    response.Parameters.Add(param);
                }
            }

            // For required attributes "code" and "name" this gives "code $customer_order_code,
            // name $customer_order_name". With none required, the text ends after "values: ".
            response.Message = "Ok, I'll insert the " + entity + 
                " with these values: " + 
                string.Join(", ", attributeKeys.Select((x) => { return x + " $" + entity + "_" + x; }));

            return response;
        }

        /// <summary>
        /// Update and delete responses carry only a name and message, with no parameters.
        /// </summary>
        private static Response GetUpdateResponse(Transaction trn)
        {
            var response = new Response();

            response.Name = "Upd_" + trn.Name;

            var entity = trn.Description.Replace(" ", "_").ToLower();

            response.Message = "Ok, let's update the " + entity;

            return response;
        }

        private static Response GetDeleteResponse(Transaction trn)
        {
            var response = new Response();

            response.Name = "Del_" + trn.Name;

            var entity = trn.Description.Replace(" ", "_").ToLower();

            response.Message = "Ok, let's delete the " + entity;

            return response;
        }
    }
}
