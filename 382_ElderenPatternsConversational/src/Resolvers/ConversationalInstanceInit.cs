/*
 * Seeds a conversational instance with starter flows. Each helper adds one flow, fills its trigger
 * phrases, user input and response, and then saves the whole instance into the pattern instance.
 * Calling both helpers therefore saves twice. The Hello World flow uses fixed texts, while the
 * Greetings flow takes its texts from the instance settings.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using System;

namespace Elderen.Patterns.Conversational.Resolvers
{
    class ConversationalInstanceInit : ConversationalInstanceModifiers
    {
        public static void SetHelloWorld(ConversationalInstance instance, PatternInstance pInstance)
        {
            FlowElement element = instance.AddFlow();
            element.Name = "Hello World";
            // Trigger phrases are a single string split on semicolons, so this gives five phrases.
            element.TriggerMessages = new StringValue("Hello world;Hi chatbot;Hey there!;Chatbot;Are you there?");
            AttributesElement attributes = new AttributesElement();
            // Declares a VARCHAR variable that the flow asks for before it responds. Its two
            // prompts are also separated by a semicolon.
            VariableElement var = new VariableElement("UserName");
            var.Entity = "VARCHAR";
            var.AskMessages = new StringValue("Hi...who are you?;Wait a minute...tell me your name :)");
            var.Description = var.Name;
            attributes.Add(var);
            element.UserInput = attributes;
            ViewElement view = new ViewElement();
            MessagesElement mess = new MessagesElement();
            // The &UserName token refers to the variable declared above. String.Format has no
            // arguments here, so it returns the text unchanged.
            mess.Format = new StringValue(String.Format("Nice to meet you &UserName, welcome to the Example Chatbots Generator, you can see all the documentation on this page: https://docs.example/chatbots/howto-create-a-chatbot"));
            view.Messages.Add(mess);
            element.Response = view;
            // The new flow is only persisted by this save. Without it, the added flow stays only
            // in memory.
            instance.SaveTo(pInstance);
        }

        public static void SetGreetingsFlow(ConversationalInstance instance, PatternInstance pInstance)
        {
            FlowElement element = instance.AddFlow();
            element.Name = "Greetings";
            // Both the triggers and the reply copy the current settings text, so later changes to
            // the settings do not update this flow.
            element.TriggerMessages = new StringValue(instance.Settings.WelcomeTriggers.Message);
            ViewElement view = new ViewElement();
            MessagesElement mess = new MessagesElement();
            mess.Format = new StringValue(instance.Settings.WelcomeMessages.Message);
            view.Messages.Add(mess);
            element.Response = view;
            instance.SaveTo(pInstance);
        }
    }
}
