/*
 * Serves generation, upload and instance-editing requests for conversational pattern instances.
 * Each generate or synchronize entry point first runs BeforeGenerate and then builds a
 * ChatbotsGeneratorTask with the matching GenerationOptions. The synchronous variants run that
 * task inline and return its success flag. The async variants hand it to the
 * ChatbotsGeneratorTaskManager singleton and return true whatever the outcome. CreateInstance and
 * AddToInstance filter the given objects through ValidateObjects and then append one flow per
 * surviving object, adding numeric suffixes to instance and flow names so they don't clash.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading.Tasks;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Elderen.Patterns.Conversational;
using Elderen.Patterns.Conversational.Helpers;
using Elderen.Patterns.Conversational.Resolvers;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common;
using Elderen.Packages.BotGenerator.Generators;
using System.Threading;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Properties;
using System.Reflection;
using Elderen.Packages.BotGenerator.Helpers;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.CustomTypes;
using Object = System.Object;
using Elderen.Packages.BotGenerator.Resources;

namespace Elderen.Packages.BotGenerator
{
    [System.Runtime.InteropServices.Guid("C614CA74-4D7B-4B94-AE5D-F01FDA0EDED3")]
    public class BotGeneratorService : AbstractServiceWithProgress, IBotGeneratorService
    {
        /// <summary>
        /// Property name that SetPropertyValue handles specially: its value is read as a data
        /// provider qualified name, not stored as a string.
        /// </summary>
        private const string CustomChatbotDefinition = "customChatbotDefinition";

        /// <summary>
        /// Casts obj to PatternInstance, so any other object type throws InvalidCastException. The
        /// last step replaces the shared token source, so every task built after this call gets a
        /// fresh, uncancelled token.
        /// </summary>
        internal void BeforeGenerate(KBModel model, KBObject obj, GenerationOptions options)
        {
            PatternInstance bot = (PatternInstance)obj;
            ConversationalInstance instance = ConversationalInstance.Load(bot, true);

            // Module validation and import run for OnlyGenerate and All, but not for upload-only
            // runs.
            if(options != GenerationOptions.OnlySynchronize)
            {
                ModulesManager.ValidateAndImport(bot, false);
            }
            string targetPath = model.Environment.TargetModel.GetAs<BeldeLia>().TargetFullPath;

            // The instance JSON is written only when <target>/bot/JSON/<instance file> is absent,
            // so an existing file is not rewritten here.
            if (!File.Exists(Path.Combine(targetPath, "bot", "JSON", PathHelpers.GetInstanceJSON(obj.Name))))
            {
                instance.SerializeInstance((PatternInstance)obj);
            }

            ChatbotsGeneratorTaskManager.ChatbotCancellationTokenSource = new CancellationTokenSource();
        }

        /// <summary>
        /// Runs the whole generation on the calling thread, because task.Generate(out) calls the
        /// static body directly instead of starting the Task.
        /// </summary>
        public bool Generate(KBModel model, KBObject obj, bool forceGeneration = false)
        {
            BeforeGenerate(model, obj, GenerationOptions.OnlyGenerate);
            ChatbotsGeneratorTask task = new ChatbotsGeneratorTask(model, obj, ChatbotsGeneratorTaskManager.ChatbotCancellationTokenSource.Token, GenerationOptions.OnlyGenerate, forceGeneration);
            task.Generate(out bool success);
            return success;
        }

        public bool Synchronize(KBModel model, KBObject obj)
        {
            BeforeGenerate(model, obj, GenerationOptions.OnlySynchronize);
            ChatbotsGeneratorTask task = new ChatbotsGeneratorTask(model, obj, ChatbotsGeneratorTaskManager.ChatbotCancellationTokenSource.Token, GenerationOptions.OnlySynchronize, false);
            task.Generate(out bool success);
            return success;
        }

        public bool GenerateAndSynchronize(KBModel model, KBObject obj,
            bool forceGeneration = false)
        {
            BeforeGenerate(model, obj, GenerationOptions.All);
            ChatbotsGeneratorTask task = new ChatbotsGeneratorTask(model, obj, ChatbotsGeneratorTaskManager.ChatbotCancellationTokenSource.Token, GenerationOptions.All, forceGeneration);
            task.Generate(out bool success);
            return success;
        }

        /// <summary>
        /// BeforeGenerate runs on the thread pool. AddTask returns without queuing when an equal
        /// task is already pending; otherwise it waits on the manager's semaphore and then awaits
        /// the dequeued task to completion.
        /// </summary>
        public async Task<bool> GenerateAsync(KBModel model, KBObject obj, bool forceGeneration = false)
        {
            await Task.Run(() => BeforeGenerate(model, obj, GenerationOptions.OnlyGenerate)).ConfigureAwait(false);

            ChatbotsGeneratorTask task = new ChatbotsGeneratorTask(model, obj, ChatbotsGeneratorTaskManager.ChatbotCancellationTokenSource.Token, GenerationOptions.OnlyGenerate, forceGeneration);
            await ChatbotsGeneratorTaskManager.GetInstance().AddTask(task);
            // Always true. Generation failures show only in the output window and in the manager's
            // SuccessGenerationQueue flag.
            return true;
        }

        public async Task<bool> SynchronizeAsync(KBModel model, KBObject obj)
        {
            await Task.Run(() => BeforeGenerate(model, obj, GenerationOptions.OnlySynchronize)).ConfigureAwait(false);

            ChatbotsGeneratorTask task = new ChatbotsGeneratorTask(model, obj, ChatbotsGeneratorTaskManager.ChatbotCancellationTokenSource.Token, GenerationOptions.OnlySynchronize, false);
            await ChatbotsGeneratorTaskManager.GetInstance().AddTask(task);
            return true;
        }

        public async Task<bool> GenerateAndSynchronizeAsync(KBModel model, KBObject obj, bool forceGeneration = false)
        {
            await Task.Run(() => BeforeGenerate(model, obj, GenerationOptions.All))
                .ConfigureAwait(false);

            ChatbotsGeneratorTask task = new ChatbotsGeneratorTask(model, obj, ChatbotsGeneratorTaskManager.ChatbotCancellationTokenSource.Token, GenerationOptions.All, forceGeneration);
            await ChatbotsGeneratorTaskManager.GetInstance().AddTask(task);
            return true;
        }

        /// <summary>
        /// Delegates entirely to GoogleAuthenticationHelper and returns its result typed as object.
        /// </summary>
        public object GetDialogflowCredentials(string googleCloudProject, string serviceAccountCredentials, string botName)
        {

            return GoogleAuthenticationHelper.GetCredentials(googleCloudProject, serviceAccountCredentials, botName);
        }

        public void GenerateConfig(KBObject obj)
        {
            ConfigGenerator.GenerateConfig(obj);
        }

        /// <summary>
        /// Nothing happens unless the KBObject in Value passes Validate. The key must be a
        /// ConversationalInstance or null.
        /// </summary>
        public static void TriggerSave(KeyValuePair<object, KBObject> obj)
        {

            if (obj.Value.Validate())
            {
                ConversationalInstance instance = (ConversationalInstance)obj.Key;
                TriggerSaveDelegate asyncTrigger = new TriggerSaveDelegate(CustomTrigger);
                // Invoke on a delegate runs CustomTrigger synchronously on the current thread.
                asyncTrigger.Invoke(obj);
            }
        }

        private static void CustomTrigger(KeyValuePair<Object, KBObject> obj)
        {
            ConversationalInstance instance = (ConversationalInstance)obj.Key;
            // A null key is skipped by the null-conditional call. A key of any other type has
            // already thrown at the cast.
            instance?.TriggerCustomSaveTo(obj);
        }

        /// <summary>
        /// Finds a public writable property on the loaded ConversationalInstance by exact,
        /// case-sensitive name. It assigns the value, writes the instance back into the pattern
        /// instance and saves it. It returns false and reports an error for a non-pattern object,
        /// an unknown property or an unresolved data provider.
        /// </summary>
        public bool SetPropertyValue(KBObject instance, string propertyName, string propertyValue)
        {
            if (instance is PatternInstance patternInstance)
            {
                ConversationalInstance conversationalInstance = ConversationalInstance.Load(patternInstance, true);

                PropertyInfo prop = conversationalInstance.GetType()
                    .GetProperties()
                    .Where(p => p.CanWrite && p.Name.Equals(propertyName))
                    .FirstOrDefault();

                if(prop != null)
                {
                    // The reflection lookup already required the property's exact casing. This
                    // second check is case-insensitive, so only that one property takes the data
                    // provider branch.
                    if (propertyName.Equals(CustomChatbotDefinition, StringComparison.CurrentCultureIgnoreCase))
                    {
                        QualifiedName qualifiedName = new QualifiedName(propertyValue);

                        DataProvider description = DataProvider.Get(instance.Model, qualifiedName);
                        if (description != null)
                            prop.SetValue(conversationalInstance, description);
                        else
                        {
                            CommonServices.Output.AddErrorLine(Messages.FormatDataProviderNotFound(propertyValue));
                            return false;
                        }
                    }
                    else
                        prop.SetValue(conversationalInstance, propertyValue);
                    // SaveTo copies the edited values into the pattern instance first; Save then
                    // persists that instance, so the order matters.
                    conversationalInstance.SaveTo(patternInstance);
                    patternInstance.Save();
                    return true;
                }
                CommonServices.Output.AddErrorLine(Messages.FormatInvalidProperty(propertyName));
                return false;
            }
            CommonServices.Output.AddErrorLine(Messages.FormatInvalidCFInstance(instance.Name));
            return false;
        }

        /// <summary>
        /// Keeps every object that is not a data provider, in the original order. A data provider
        /// is dropped only when its OutputSDT points to an SDT whose root holds an item that is not
        /// an SDTItem, such as a nested level.
        /// </summary>
        private List<KBObject> ValidateObjects(List<KBObject> objects)
        {
            List<KBObject> validObjects = new List<KBObject>();

            foreach (KBObject obj in objects)
            {
                if (obj.Type == ObjClass.DataProvider)
                {
                    bool isValid = true;
                    KBObject sdt = null;
                    DataProvider dataProvider = (DataProvider)obj;
                    foreach (Property property in dataProvider.Properties)
                    {
                        // The loop does not break, so if several properties matched, the last one
                        // would decide sdt.
                        if (property.Name.Equals("OutputSDT"))
                        {
                            EntityKey key = (property.Value as DataProviderOutputReference).EntityKey;
                            sdt = dataProvider.Model.Objects.Get(key);
                        }
                    }

                    // A provider whose output reference resolves to nothing, or to a non-SDT
                    // object, stays valid.
                    if (sdt != null && sdt is SDT)
                    {
                        // Only the root's direct items are checked, not their children.
                        foreach (IStructureItem item in ((SDT)sdt).SDTStructure.Root.Items)
                        {
                            if (!(item is SDTItem))
                            {
                                isValid = false;
                                break;
                            }
                        }
                    }

                    if (isValid) validObjects.Add(obj);
                }
                else
                    validObjects.Add(obj);
            }

            return validObjects;
        }

        /// <summary>
        /// Returns null, and creates nothing, when no object survives validation. Otherwise it
        /// creates a new conversational pattern instance with a unique name, adds the flows and
        /// saves the model.
        /// </summary>
        public KBObject CreateInstance(string name, KBModel model, List<KBObject> objects)
        {
            objects = ValidateObjects(objects);
            if (objects.IsEmpty()) return null;

            PatternInstance conversationalObject = (PatternInstance)KBObject.Create(model, ConversationalInstance.Type);
            conversationalObject.Name = GetInstanceName(name, conversationalObject.Type, model);

            AddItemsToInstance(conversationalObject, objects);
            model.Save();

            return conversationalObject;
        }

        /// <summary>
        /// For each object, adds a flow named after it with one message whose format is the flow
        /// name. The flow is saved into the pattern instance before the resolver runs. The
        /// ConversationalInstance that the resolver returns replaces the local one, so later
        /// iterations and the final SaveTo work on its result.
        /// </summary>
        private PatternInstance AddItemsToInstance(PatternInstance instance, List<KBObject> objects)
        {
            ConversationalInstance conversationalInstance = ConversationalInstance.Load(instance, true);
            foreach (KBObject part in objects)
            {
                FlowElement flow = new FlowElement();
                flow.ConversationalObject = part;
                // Uniqueness is checked against the flows added so far, so two objects both named
                // "Customer" in one call give "Customer" and "Customer1".
                flow.Name = GetFlowName(conversationalInstance.Flows, part.Name);
                flow.Response.AddMessages();
                flow.Response.Messages.Last().Format = new ConversationalStringValue(flow.Name);

                conversationalInstance.Flows.Add(flow);
                conversationalInstance.SaveTo(instance);

                conversationalInstance = ConversationalObjectResolver.SetConversationalObject(ref flow, ref instance, conversationalInstance, part, null);
            }
            conversationalInstance.SaveTo(instance);

            return instance;
        }

        /// <summary>
        /// Unlike CreateInstance, this does not call model.Save; the new flows exist only in what
        /// SaveTo wrote into the pattern instance.
        /// </summary>
        public KBObject AddToInstance(KBObject instance, KBModel model, List<KBObject> objects)
        {
            objects = ValidateObjects(objects);
            if (objects.IsEmpty()) return null;

            PatternInstance conversationalObject = (PatternInstance)instance;
            conversationalObject = AddItemsToInstance(conversationalObject, objects);

            return conversationalObject;
        }

        /// <summary>
        /// Accepts a candidate only when every existing object of the type passes
        /// IsValidPartialName for it. The counter is appended to the original name, never to the
        /// last candidate: if "Bot" and "Bot1" are rejected, the result is "Bot2".
        /// </summary>
        private string GetInstanceName(string name, Guid type, KBModel model)
        {
            string newInstanceName = name;
            bool nameIsValid = model.Objects.GetAll(type).All(obj => obj.IsValidPartialName(name, name.Length));

            int counter = 1;

            while (!nameIsValid)
            {
                newInstanceName = name + counter.ToString();
                nameIsValid = model.Objects.GetAll(type).All(obj => obj.IsValidPartialName(newInstanceName, newInstanceName.Length));
                counter++;
            }

            return newInstanceName;
        }

        /// <summary>
        /// Matches flow names by exact, case-sensitive equality. With "Order" and "Order1" already
        /// present, the result is "Order2".
        /// </summary>
        private string GetFlowName(IBaseCollection<FlowElement> flows, string flowName)
        {
            string newFlowName = flowName;
            FlowElement value = flows.Find((FlowElement f) => f.Name == flowName);
            int counter = 1;

            while (value != null)
            {
                newFlowName = flowName + counter.ToString();
                value = flows.Find((FlowElement f) => f.Name == newFlowName);
                counter++;
            }

            return newFlowName;
        }

        /// <summary>
        /// Signature matches CustomTrigger, which TriggerSave wraps in this delegate.
        /// </summary>
        public delegate void TriggerSaveDelegate(KeyValuePair<object, KBObject> obj);
    }
}
