/*
 * Looks up structured data types and domains in a knowledge base model by fixed qualified names
 * and turns them into custom types for generated variables. Every result is cached in one shared
 * instance. On a miss, each public getter calls a private Set method, which loads the SDT only if
 * it is not yet loaded. The getter then wraps either the whole SDT or a nested level found by item
 * name or position. Several getters share one loaded SDT. Nothing here clears a cache, so the
 * model passed on the first call fixes what later calls return.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Types;
using Elderen.Packages.BotGenerator.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Elderen.Packages.BotGenerator.GxBot.SourcesGenerator
{
    /// <summary>
    /// Static facade over one lazily created instance. Every public method is static and reads or
    /// writes that instance's fields through Helper, and the private constructor stops other code
    /// from creating a second cache.
    /// </summary>
    class VariablesHelper
    {


        /// <summary>
        /// The single shared instance, created on the first access to Helper and never reset in
        /// this class.
        /// </summary>
        private static VariablesHelper m_VariablesHelper;
        /// <summary>
        /// The chatbot struct SDT is exposed in two forms, a data provider output reference and a
        /// custom type; both wrap the ChatbotStructSDT field, which is loaded once.
        /// </summary>
        private DataProviderOutputReference ChatbotStructSDTType;
        private AttCustomType ChatbotStructSDTCustomType;
        private SDT ChatbotStructSDT;
        private AttCustomType MessagesSDTType;
        private SDT MessagesSDT;
        private AttCustomType MessageLevelType;

        private SDT ChatbotParametersSDT;
        private AttCustomType ChatbotParametersLevelType;
        /// <summary>
        /// Context caches are keyed by the instance string; ContextSDTs holds each loaded SDT and
        /// ContextSDTsType the custom type built from it, so each distinct instance name loads its
        /// own SDT.
        /// </summary>
        private Dictionary<string, AttCustomType> ContextSDTsType = new Dictionary<string, AttCustomType>();
        private Dictionary<string, SDT> ContextSDTs = new Dictionary<string, SDT>();
        private AttCustomType ChatbotParametersSDTType;

        private AttCustomType AnalyzeResponseSDTType;
        private SDT AnalyzeResponseSDT;
        private AttCustomType GXResponseType;
        private AttCustomType CustomContextItemType;
        private AttCustomType FlowItemType;
        private AttCustomType UserInputType;
        private AttCustomType ResponseType;
        private AttCustomType MediaMessageType;
        private AttCustomType LocationMessageType;
        private SDT MediaMessageSDT;
        private SDT LocationMessageSDT;

        private AttCustomType ChannelsMessageType;
        private SDT ChannelsMessageSDT;
        private AttCustomType ChannelConfigSDTType;
        private AttCustomType ChannelPropertiesType;
        private SDT ChannelConfigSDT;

        private Domain ComponentDomain;
        private Domain CmdResponseType;

        private AttCustomType HttpRequestType;
        /// <summary>
        /// Keyed by an object's qualified name string and filled only by GetGeneralCustomType while
        /// it holds m_GeneralSem.
        /// </summary>
        private Dictionary<string, AttCustomType> GeneralCustomTypes = new Dictionary<string, AttCustomType>();

        private VariablesHelper()
        {
        }


        /// <summary>
        /// Creates the instance on first read, so no setup call is needed before any getter; later
        /// reads return the same object.
        /// </summary>
        private static VariablesHelper Helper
        {
            get
            {
                if (m_VariablesHelper == null)
                {
                    m_VariablesHelper = new VariablesHelper();
                }

                return m_VariablesHelper;
            }
        }

        /// <summary>
        /// Warms four caches up front: the component domain, the context type for the given
        /// instance, the messages SDT type and its root level type. The last two share one SDT load
        /// through SetMessageSDT, so their order does not matter. Return values are discarded;
        /// later getter calls hit the cache.
        /// </summary>
        public static void Initialize(KBModel model, string instance)
        {
            GetComponent(model);
            GetContextSDTType(model,instance);
            GetMessagesSDTCustomType(model);
            GetMessageSDTLevelCustomType(model);
        }

        /// <summary>
        /// Loads the channels message SDT on first call and wraps the whole SDT as a custom type;
        /// later calls return that cached type even if a different model is passed.
        /// </summary>
        public static AttCustomType GetChannelsMessageCustomType(KBModel model)
        {
            if (Helper.ChannelsMessageType == null)
            {
                Helper.SetChannelsMessageSDT(model);
                Helper.ChannelsMessageType = AttCustomType.CreateFromObject(Helper.ChannelsMessageSDT, eDBType.GX_DUMMY);
            }

            return Helper.ChannelsMessageType;
        }

        public static AttCustomType GetMediaMessageCustomType(KBModel model)
        {
            if (Helper.MediaMessageType == null)
            {
                Helper.SetMediaMessageSDT(model);
                Helper.MediaMessageType = AttCustomType.CreateFromObject(Helper.MediaMessageSDT, eDBType.GX_DUMMY);
            }

            return Helper.MediaMessageType;
        }

        public static AttCustomType GetLocationMessageCustomType(KBModel model)
        {
            if (Helper.LocationMessageType == null)
            {
                Helper.SetLocationMessageSDT(model);
                Helper.LocationMessageType = AttCustomType.CreateFromObject(Helper.LocationMessageSDT, eDBType.GX_DUMMY);
            }

            return Helper.LocationMessageType;
        }

        /// <summary>
        /// The only type getter that needs no model: the type is built from fixed arguments on the
        /// first call and then reused.
        /// </summary>
        public static AttCustomType GetHttpRequestCustomType()
        {
            if (Helper.HttpRequestType == null)
            {
                Helper.HttpRequestType = new AttCustomType("21", 255);
            }

            return Helper.HttpRequestType;
        }

        public static AttCustomType GetChannelConfigSDTCustomType(KBModel model)
        {
            if (Helper.ChannelConfigSDTType == null)
            {
                Helper.SetChannelConfigSDT(model);
                Helper.ChannelConfigSDTType = AttCustomType.CreateFromObject(Helper.ChannelConfigSDT, eDBType.GX_DUMMY);
            }

            return Helper.ChannelConfigSDTType;
        }

        /// <summary>
        /// The AnalyzeResponse SDT loaded here is also read by GetGXResponseType and
        /// GetCustomContextItemType, which wrap single items of it instead of the whole SDT.
        /// </summary>
        public static AttCustomType GetAnalyzeResponseSDTCustomType(KBModel model)
        {
            if (Helper.AnalyzeResponseSDTType == null)
            {
                Helper.SetAnalyzeResponseSDT(model);
                Helper.AnalyzeResponseSDTType = AttCustomType.CreateFromObject(Helper.AnalyzeResponseSDT, eDBType.GX_DUMMY);
            }

            return Helper.AnalyzeResponseSDTType;
        }

        public static AttCustomType GetMessagesSDTCustomType(KBModel model)
        {
            if (Helper.MessagesSDTType == null)
            {
                Helper.SetMessageSDT(model);
                Helper.MessagesSDTType = AttCustomType.CreateFromObject(Helper.MessagesSDT, eDBType.GX_DUMMY);
            }

            return Helper.MessagesSDTType;
        }

        /// <summary>
        /// Returns a data provider output reference rather than an AttCustomType. It shares the
        /// loaded ChatbotStruct SDT with GetChatbotStructAttCustomType and the Flow getters but
        /// caches its own wrapper separately.
        /// </summary>
        public static DataProviderOutputReference GetChatbotStructCustomType(KBModel model)
        {
            if (Helper.ChatbotStructSDTType == null)
            {
                Helper.SetChatbotStructSDT(model);
                Helper.ChatbotStructSDTType = new DataProviderOutputReference(Helper.ChatbotStructSDT);
            }

            return Helper.ChatbotStructSDTType;
        }

        public static AttCustomType GetChatbotStructAttCustomType(KBModel model)
        {
            if (Helper.ChatbotStructSDTCustomType == null)
            {
                Helper.SetChatbotStructSDT(model);
                Helper.ChatbotStructSDTCustomType = AttCustomType.CreateFromObject(Helper.ChatbotStructSDT, eDBType.GX_DUMMY);
            }

            return Helper.ChatbotStructSDTCustomType;
        }
       
        /// <summary>
        /// The ChatbotParameters SDT is shared with GetChatbotParameterLevelCustomType, which wraps
        /// its root content rather than the whole SDT.
        /// </summary>
        public static AttCustomType GetChatbotParameterCustomType(KBModel model)
        {
            if (Helper.ChatbotParametersSDTType == null)
            {
                Helper.SetChatbotParametersSDT(model);
                Helper.ChatbotParametersSDTType = AttCustomType.CreateFromObject(Helper.ChatbotParametersSDT, eDBType.GX_DUMMY);
            }

            return Helper.ChatbotParametersSDTType;
        }

        /// <summary>
        /// Unlike GetMessagesSDTCustomType, which wraps the whole SDT, this wraps the root level's
        /// content entity. A structure reference is built from that entity's type and id, so the
        /// result names the entity rather than the SDT itself.
        /// </summary>
        public static AttCustomType GetMessageSDTLevelCustomType(KBModel model)
        {
            if (Helper.MessageLevelType == null)
            {
                Helper.SetMessageSDT(model);
                // Relies on the SDT's root being an SDTLevel with content.
                var entity = (Helper.MessagesSDT.SDTStructure.Root as SDTLevel).Content;
                var structRef = new StructureTypeReference(entity.Type, entity.Id);
                Helper.MessageLevelType = AttCustomType.CreateFromReference(structRef, eDBType.GX_DUMMY);
            }

            return Helper.MessageLevelType;
        }

        public static AttCustomType GetChatbotParameterLevelCustomType(KBModel model)
        {
            if (Helper.ChatbotParametersLevelType == null)
            {
                Helper.SetChatbotParametersSDT(model);
                var entity = (Helper.ChatbotParametersSDT.SDTStructure.Root as SDTLevel).Content;
                var structRef = new StructureTypeReference(entity.Type, entity.Id);
                Helper.ChatbotParametersLevelType = AttCustomType.CreateFromReference(structRef, eDBType.GX_DUMMY);
            }

            return Helper.ChatbotParametersLevelType;
        }

        public static AttCustomType GetChannelPropsCustomType(KBModel model)
        {
            if (Helper.ChannelPropertiesType == null)
            {
                Helper.SetChannelConfigSDT(model);
                // Takes the second item of the root level by position, and that item must itself
                // be an SDTLevel. Adding or reordering items in the channel configuration SDT
                // changes which type is returned.
                var entity = ((Helper.ChannelConfigSDT.SDTStructure.Root as SDTLevel).Items[1] as SDTLevel).Content;
                var structRef = new StructureTypeReference(entity.Type, entity.Id);
                Helper.ChannelPropertiesType = AttCustomType.CreateFromReference(structRef, eDBType.GX_DUMMY);
            }

            return Helper.ChannelPropertiesType;
        }

        public static AttCustomType GetGXResponseType(KBModel model)
        {
            if (Helper.GXResponseType == null)
            {
                Helper.SetAnalyzeResponseSDT(model);
                // Finds the root's direct item whose name equals GXResponse exactly, case
                // included; its content supplies the type and id. The lookup must succeed for the
                // next line to build the reference.
                var entity = (Helper.AnalyzeResponseSDT.SDTStructure.Root as SDTLevel).Items.FirstOrDefault(item => item.Name.Equals("GXResponse"))?.Content;
                var structRef = new StructureTypeReference(entity.Type, entity.Id);
                Helper.GXResponseType = AttCustomType.CreateFromReference(structRef, eDBType.GX_DUMMY);
            }

            return Helper.GXResponseType;
        }

        public static AttCustomType GetCustomContextItemType(KBModel model)
        {
            if (Helper.CustomContextItemType == null)
            {
                Helper.SetAnalyzeResponseSDT(model);
                // Same pattern as GetGXResponseType, but matches the item named CustomContext in
                // the same cached AnalyzeResponse SDT.
                var entity = (Helper.AnalyzeResponseSDT.SDTStructure.Root as SDTLevel).Items.FirstOrDefault(item => item.Name.Equals("CustomContext"))?.Content;
                var structRef = new StructureTypeReference(entity.Type, entity.Id);
                Helper.CustomContextItemType = AttCustomType.CreateFromReference(structRef, eDBType.GX_DUMMY);
            }

            return Helper.CustomContextItemType;
        }

        public static AttCustomType GetFlowItemType(KBModel model)
        {
            if (Helper.FlowItemType == null)
            {
                Helper.SetChatbotStructSDT(model);
                // Matches the root item named Flow; GetUserInputItemType and GetResponseItemType
                // descend into this same item.
                var entity = (Helper.ChatbotStructSDT.SDTStructure.Root as SDTLevel).Items.FirstOrDefault(item => item.Name.Equals("Flow"))?.Content;
                var structRef = new StructureTypeReference(entity.Type, entity.Id);
                Helper.FlowItemType = AttCustomType.CreateFromReference(structRef, eDBType.GX_DUMMY);
            }

            return Helper.FlowItemType;
        }

        public static AttCustomType GetUserInputItemType(KBModel model)
        {
            if (Helper.UserInputType == null)
            {
                Helper.SetChatbotStructSDT(model);
                // Two-step lookup: the root item Flow, cast to SDTLevel, then its child named
                // UserInput. Both names must be present for the reference to be built.
                var entity = ((Helper.ChatbotStructSDT.SDTStructure.Root as SDTLevel).Items.FirstOrDefault(item => item.Name.Equals("Flow")) as SDTLevel).Items.FirstOrDefault(item => item.Name.Equals("UserInput"))?.Content;
                var structRef = new StructureTypeReference(entity.Type, entity.Id);
                Helper.UserInputType = AttCustomType.CreateFromReference(structRef, eDBType.GX_DUMMY);
            }

            return Helper.UserInputType;
        }

        public static AttCustomType GetResponseItemType(KBModel model)
        {
            if (Helper.ResponseType == null)
            {
                Helper.SetChatbotStructSDT(model);
                // Same path as GetUserInputItemType, ending at the Flow child named Response.
                var entity = ((Helper.ChatbotStructSDT.SDTStructure.Root as SDTLevel).Items.FirstOrDefault(item => item.Name.Equals("Flow")) as SDTLevel).Items.FirstOrDefault(item => item.Name.Equals("Response"))?.Content;
                var structRef = new StructureTypeReference(entity.Type, entity.Id);
                Helper.ResponseType = AttCustomType.CreateFromReference(structRef, eDBType.GX_DUMMY);
            }

            return Helper.ResponseType;
        }

        public static Domain GetComponent(KBModel model)
        {
            if (Helper.ComponentDomain == null)
            {
                // Domains are looked up by qualified name and cached as they are, without wrapping
                // in a custom type.
                Helper.ComponentDomain = Domain.Get(model, new QualifiedName("GeneXus.Component"));
            }

            return Helper.ComponentDomain;
        }

        /// <summary>
        /// Cached in its own field and, unlike the component domain, not warmed by Initialize.
        /// </summary>
        public static Domain GetCmdResponseDomain(KBModel model)
        {
            if (Helper.CmdResponseType == null)
            {
                Helper.CmdResponseType = Domain.Get(model, new QualifiedName("Chatbot.CommandBasedResponseType"));
            }

            return Helper.CmdResponseType;
        }



        /// <summary>
        /// Two-level cache: the loaded SDT per instance and the custom type per instance. For
        /// instance X, the first call loads the SDT named by TypesHelper.SDTContext(X), stores it,
        /// wraps it and stores the type. A second call with X skips both blocks and returns the
        /// stored type.
        /// </summary>
        public static AttCustomType GetContextSDTType(KBModel model, string instance)
        {
            if (!Helper.ContextSDTsType.ContainsKey(instance))
            {
                // Checked on its own so an already loaded SDT is reused rather than added twice,
                // which Dictionary.Add rejects with an exception.
                if (!Helper.ContextSDTs.ContainsKey(instance))
                {
                    var ContextSDT= SDT.Get(model, new QualifiedName(TypesHelper.SDTContext(instance)));
                    Helper.ContextSDTs.Add(instance, ContextSDT);
                }
               var sdt = Helper.ContextSDTs[instance];
                Helper.ContextSDTsType.Add(instance, AttCustomType.CreateFromObject(sdt, eDBType.GX_DUMMY));
            }

            return Helper.ContextSDTsType[instance];
        }

        /// <summary>
        /// Each Set method loads its SDT only while the field is still null, so several getters can
        /// call it and share one lookup. It assigns through Helper, the same instance these methods
        /// are invoked on.
        /// </summary>
        private void SetMessageSDT(KBModel model)
        {
            if (Helper.MessagesSDT == null)
            {
                Helper.MessagesSDT = SDT.Get(model, new QualifiedName("GeneXus.Common.Messages"));
            }
        }

        private void SetChatbotStructSDT(KBModel model)
        {
            if (Helper.ChatbotStructSDT == null)
            {
                Helper.ChatbotStructSDT = SDT.Get(model, new QualifiedName("Chatbot.Message.ChatbotStruct"));
            }
        }
        private void SetChatbotParametersSDT(KBModel model)
        {
            if (Helper.ChatbotParametersSDT == null)
            {
                Helper.ChatbotParametersSDT = SDT.Get(model, new QualifiedName("Chatbot.Message.ChatbotParameters"));
            }
        }

        private void SetAnalyzeResponseSDT(KBModel model)
        {
            if (Helper.AnalyzeResponseSDT == null)
            {
                Helper.AnalyzeResponseSDT = SDT.Get(model, new QualifiedName("Chatbot.Message.AnalyzeResponse"));
            }
        }

        private void SetChannelConfigSDT(KBModel model)
        {
            if (Helper.ChannelConfigSDT == null)
            {
                Helper.ChannelConfigSDT = SDT.Get(model, new QualifiedName("ZalvoVex.Configuration.ChannelConfiguration"));
            }
        }

        private void SetMediaMessageSDT(KBModel model)
        {
            if (Helper.MediaMessageSDT == null)
            {
                Helper.MediaMessageSDT = SDT.Get(model, new QualifiedName("ZalvoVex.Message.MediaMessage"));
            }
        }
        private void SetLocationMessageSDT(KBModel model)
        {
            if (Helper.LocationMessageSDT == null)
            {
                Helper.LocationMessageSDT = SDT.Get(model, new QualifiedName("ZalvoVex.Message.LocationMessage"));
            }
        }

        private void SetChannelsMessageSDT(KBModel model)
        {
            if (Helper.ChannelsMessageSDT == null)
            {
                Helper.ChannelsMessageSDT = SDT.Get(model, new QualifiedName("ZalvoVex.Message.Message"));
            }
        }

        /// <summary>
        /// Single-permit semaphore that serializes GetGeneralCustomType, so concurrent callers
        /// check and fill GeneralCustomTypes one at a time.
        /// </summary>
        static SemaphoreSlim m_GeneralSem = new SemaphoreSlim(1);

        /// <summary>
        /// Builds a custom type for any knowledge base object and caches it by qualified name.
        /// Transactions are built with GX_DEFAULT and all other objects with GX_DUMMY. The out
        /// value carries that choice only on the call that builds the entry; when the entry is
        /// already cached, it stays VARCHAR.
        /// </summary>
        public static AttCustomType GetGeneralCustomType(KBObject kbObject,out eDBType type)
        {
            type = eDBType.VARCHAR;
            m_GeneralSem.Wait();
            if (!Helper.GeneralCustomTypes.ContainsKey(kbObject.QualifiedNameString))
            {
                type = eDBType.GX_DUMMY;
                if (kbObject.Type == ObjClass.Transaction)
                {
                    type = eDBType.GX_DEFAULT;
                }
                var customType = AttCustomType.CreateFromObject(kbObject, type);
                Helper.GeneralCustomTypes.Add(kbObject.QualifiedNameString, customType);
            }
            m_GeneralSem.Release();
            // Reads the cache after releasing the semaphore; the entry exists by then because it
            // was either already present or added above.
            return Helper.GeneralCustomTypes[kbObject.QualifiedNameString];
        }

    }
}
