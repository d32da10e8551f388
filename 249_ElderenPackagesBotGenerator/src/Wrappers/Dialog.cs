/*
 * Builds the dialog-tree nodes for the insert flow of one transaction. It opens with a root node
 * triggered by the insert intent. Each qualifying attribute gets a prompt node that stays active
 * while its context variable is unset. Each prompt node has child nodes that store a valid answer,
 * count invalid tries and give up. A "ready" node checks that every variable is filled and jumps
 * to a confirmation node. Nodes point to each other only by name strings through Parent,
 * PreviousSibling and Goto, so those names must match exactly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common.Objects;
using Elderen.Packages.BotGenerator.Generators.WatsonBot;
using Elderen.Packages.BotGenerator.Helpers;

namespace Elderen.Packages.BotGenerator.Wrappers
{
    /// <summary>
    /// A single dialog node. The text fields hold expressions and node names that are serialized as
    /// given, not checked here.
    /// </summary>
    public class Dialog
    {
        public GoTo Goto { get; set; }
        public Output Output { get; set; }
        public string Parent { get; set; }
        public Context Context { get; set; }
        public DateTime Created { get; set; }
        public DateTime Updated { get; set; }
        public string Metadata { get; set; }
        public string Conditions { get; set; }
        public string Description { get; set; }
        public string DialogNode { get; set; }
        public string PreviousSibling { get; set; }

        /// <summary>
        /// Chains to the parameterless constructor so that named nodes also get their timestamps.
        /// </summary>
        public Dialog(string name) : this()
        {
            DialogNode = name;
        }

        /// <summary>
        /// Created and Updated come from two separate DateTime.Now reads, so they can differ by a
        /// tick.
        /// </summary>
        public Dialog()
        {
            Created = DateTime.Now;
            Updated = DateTime.Now;
        }

        /// <summary>
        /// Delegates to the insert builder; lastRoot receives the root node name, for example
        /// "ins_customer_order".
        /// </summary>
        public static List<Dialog> GetDialogs(Transaction trn, out string lastRoot)
        {
            return GetInsertDialogs(trn, out lastRoot);
        }

        private static List<Dialog> GetInsertDialogs(Transaction trn, out string rootNode)
        {
            var outputContext = new List<string>();

            var dialogs = new List<Dialog>();

            // Spaces become underscores and the text is lowercased: "Customer Order" gives
            // "customer_order". Every node name and variable below is built from this.
            var entity = trn.Description.Replace(" ", "_").ToLower();

            rootNode = "ins_" + entity;

            var insert = new Dialog(rootNode);

            insert.Conditions = "#insert_" + entity;

            // Orders the root node after the node named conversation_start.
            insert.PreviousSibling = "conversation_start";

            insert.Output = new Output(new List<string>()
            {
                "Ok, let's insert a " + entity
            });

            insert.Goto = new GoTo();

            // Points at the ready node built near the end of the method; the two names must stay
            // identical.
            insert.Goto.DialogNode = "ins_" + entity + "_ready";
            insert.Goto.Selector = "condition";

            dialogs.Add(insert);

            var ctx = new Dictionary<string, string>();

            var previousAttribute = "";

            foreach (var item in trn.GetAttributes())
            {
                var att = item as Jalnora.Elderen.Common.Objects.Attribute;

                if (att != null && AttributeHelper.MustGenerateDialog(att))
                {
                    string attName = item.Name.ToLower();

                    // Dictionary.Add throws ArgumentException if two qualifying attributes
                    // lowercase to the same name.
                    ctx.Add(attName, item.Description);

                    var attNode = "ins_" + entity + "_" + attName;

                    var attDialog = new Dialog(attNode);

                    // For attribute "code" this is "!$customer_order_code", so the prompt fires
                    // only while that variable is empty.
                    attDialog.Conditions = "!$" + entity + "_" + attName;

                    // Chains prompt nodes: the first follows the ready node, and each later one
                    // follows the prompt before it.
                    if (string.IsNullOrEmpty(previousAttribute))
                        attDialog.PreviousSibling = "ins_" + entity + "_ready";
                    else
                        attDialog.PreviousSibling = previousAttribute;

                    attDialog.Output = new Output(new List<string>()
                    {
                        "Please insert the " + item.Description
                    });

                    attDialog.Parent = rootNode;
                    attDialog.Description = entity + " " + item.Description;

                    dialogs.Add(attDialog);

                    previousAttribute = attNode;

                    var sysEntity = Entity.GetSystemEntity(att);

                    //Attribute OK

                    var attOkDialog = new Dialog(attNode + "_true");

                    // Without a system entity any input is accepted ("true"). Otherwise the node
                    // fires only when that entity, such as @sys-number, is recognised.
                    attOkDialog.Conditions = (sysEntity == null ? "true" : "@" + sysEntity.Name);

                    attOkDialog.Context = new Context();

                    // Stores the raw input text, or the recognised entity's value, in the variable
                    // that the prompt condition tests.
                    attOkDialog.Context[entity + "_" + attName] =
                        (sysEntity == null ? "\"<?input.text?>\"" : "\"@" + sysEntity.Name + ".value\"");

                    attOkDialog.Parent = attNode;

                    attOkDialog.Goto = new GoTo();

                    // Returning to the ready node makes its condition run again, so the next empty
                    // attribute's prompt or the confirmation follows.
                    attOkDialog.Goto.DialogNode = "ins_" + entity + "_ready";
                    attOkDialog.Goto.Selector = "condition";

                    dialogs.Add(attOkDialog);

                    //Attribute invalid value

                    if (sysEntity != null)
                    {
                        // The counter name carries no entity prefix. It is collected so the root
                        // node can reset it to 0.
                        outputContext.Add(attName + "_count");

                        var attInvalidDialog = new Dialog(attNode + "_INVALID");

                        // The counter starts at 0, so this holds for 0 and 1. That gives two
                        // invalid answers before the bye node below fires on the third.
                        attInvalidDialog.Conditions = "$" + attName + "_count < 2";

                        attInvalidDialog.Parent = attNode;

                        attInvalidDialog.PreviousSibling = attNode + "_true";

                        attInvalidDialog.Context = new Context();

                        // The expression adds one to the counter each time this node runs.
                        attInvalidDialog.Context[attName + "_count"] = "\"<?$" + attName + "_count + 1?>\"";

                        attInvalidDialog.Output = new Output(new List<string>()
                        {
                            "<?input.text?> seems an invalid " + att.Type.ToString().ToLower() + " value"
                        });

                        attInvalidDialog.Goto = new GoTo();

                        attInvalidDialog.Goto.DialogNode = attNode + "_true";
                        attInvalidDialog.Goto.Selector = "user_input";

                        dialogs.Add(attInvalidDialog);

                        //Bye

                        var attInvalidDialogBye = new Dialog(attNode + "_BYE");

                        // Catch-all ordered after the invalid node, so it answers only once the
                        // retry condition fails.
                        attInvalidDialogBye.Conditions = "true";

                        attInvalidDialogBye.PreviousSibling = attNode + "_INVALID";

                        attInvalidDialogBye.Parent = attNode;

                        attInvalidDialogBye.Output = new Output(new List<string>()
                        {
                            "We are not understanding each other :("
                        });

                        dialogs.Add(attInvalidDialogBye);
                    }
                }
            }

            // Produces a string such as "customer_order_name:;customer_order_code:", one key per
            // collected attribute.
            insert.Context = Context.FromString(string.Join(";", ctx.Keys.Select((string x) => { return entity + "_" + x + ":"; })));

            outputContext.ForEach((string s) => { insert.Context.Set(s, 0); });

            // Completion flag starts false; the confirmation node sets it true.
            insert.Context.Set("INSERT_" + entity.ToUpper() + "_OK", false);

            var ready = new Dialog("ins_" + entity + "_ready");

            // Joins every variable with "and", for example "$customer_order_name and
            // $customer_order_code". With no qualifying attributes the condition is an empty
            // string.
            ready.Conditions = (string.Join(" and ", ctx.Keys.Select((string x) => { return "$" + entity + "_" + x; })));
            ready.Parent = "ins_" + entity;

            ready.Goto = new GoTo();

            ready.Goto.DialogNode = "ins_" + entity + "_OK";
            // Selector "body" is used here, unlike the "condition" selector used for jumps to the
            // ready node.
            ready.Goto.Selector = "body";

            dialogs.Add(ready);

            var okDialog = new Dialog("ins_" + entity + "_OK");

            okDialog.Parent = "ins_" + entity + "_ready";

            okDialog.Conditions = "true";

            okDialog.Context = new Context();

            okDialog.Context.Set("INSERT_" + entity.ToUpper() + "_OK", true);

            okDialog.Output = new Output(new List<string>()
            {
                "Ok, I'll insert the " + entity + " with these values: " + (
                string.Join(", ", ctx.Select((x) => { return x.Value + " $" + entity + "_" + x.Key; })))
            });

            dialogs.Add(okDialog);

            return dialogs;
        }

    }
}
