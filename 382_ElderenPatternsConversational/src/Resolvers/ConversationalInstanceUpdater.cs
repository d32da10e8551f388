using System;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Guid = System.Guid;
using Elderen.Patterns.Conversational.Helpers;
using Elderen.Patterns.Conversational.Resources;

namespace Elderen.Patterns.Conversational.Resolvers
{
    /// <summary>
    /// Lazily created single instance, with no locking, that dispatches flow generation to a
    /// per-type updater.
    /// </summary>
    class ConversationalInstanceUpdater
    {

        #region ConversationalInstanceUpdater Singleton
        static ConversationalInstanceUpdater s_Instance;
        const string ConversationalObjectConst = "conversationalObject";

        ConversationalInstanceUpdater()
        {
        }

        public static ConversationalInstanceUpdater GetInstance
        {
            get
            {
                if (s_Instance == null)
                {
                    s_Instance = new ConversationalInstanceUpdater();
                }
                return s_Instance;
            }
        }
        #endregion ConversationalInstanceUpdater Singleton

        #region ConversationalInstanceUpdate
        /// <summary>
        /// Method which perform all the treatment to create or update a conversational flow
        /// to one business component, procedure, data provider or work with for web. It creates the necessary childrens for 
        /// the document outline elements (like variables, attributes, etc.), fills the related attributes,
        /// create the default layout, etc
        /// The instance is used to remember the objects (ConversationalSettings discern whether this object would have previously been
        /// configured as CO or not)
        /// </summary>
        /// <param name="kbObject"></param>
        /// <param name="conversationalObjectElement"></param>
        public void ConversationalInstanceUpdate(KBObject kbObject, PatternInstanceElement conversationalObjectElement, KBObject oldKbObject)
        {
            // Picks the updater from the object's runtime type; unsupported types return null.
            IConversationalInstanceUpdater updater = GetUpdater(kbObject);
            if (updater != null)
            {
                updater.ConversationalInstanceUpdate(kbObject, conversationalObjectElement);
            }
            else
            {
                // For an unsupported object, restores the previously selected object on the
                // element before reporting the error.
                if (oldKbObject!=null)
                {
                     conversationalObjectElement.Attributes.SetPropertyValue(ConversationalObjectConst, oldKbObject);
                }
                CommonServices.Output.AddErrorLine(Messages.FormatIsNotValidCO(kbObject.Name));
            }
            return;
        }

        public IConversationalInstanceUpdater GetUpdater(KBObject kbObject)
        {
            // Checks are ordered; the first type that matches decides the updater.
            if (kbObject is Transaction)
            {
                return new ConversationalInstanceUpdaterTrn();
            }
            if (kbObject is Procedure)
            {
                return new ConversationalInstanceUpdaterProc();
            }
            if (kbObject is DataProvider)
            {
                return new ConversationalInstanceUpdaterDP();
            }
            if (kbObject is WebPanel)
            {
                return new ConversationalInstanceUpdaterWP();
            }
            if (kbObject is SDPanel)
            {
                return new ConversationalInstanceUpdaterSDPanel();
            }
            return null;
        }
        #endregion ConversationalInstanceUpdate 

    }
}
