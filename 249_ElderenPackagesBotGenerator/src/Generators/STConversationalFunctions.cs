/*
 * Holds a KBModel and an instance qualified name. FBMessengerChannel passes one to its Messenger
 * template as the guidManager parameter.
 */
using System;
using Elderen.Packages.BotGenerator.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;

using Elderen.Packages.BotGenerator.GxBot;

namespace Elderen.Packages.BotGenerator.Generators
{
    class STConversationalFunctions
    {
        private KBModel m_Kbmodel;
        private String m_InstanceQualifiedName;

        public STConversationalFunctions(KBModel model, String instanceQualifiedName)
        {
            m_Kbmodel = model;
            m_InstanceQualifiedName = instanceQualifiedName;
        }
    }
}
