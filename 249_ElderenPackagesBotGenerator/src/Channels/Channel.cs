/*
 * Base class for output channels that render a bot's XML from a string template. Subclasses supply
 * a template folder and file, and TemplateFullPath joins them under the packages path and the
 * BotGenerator folder.
 */
using System;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;

namespace Elderen.Packages.BotGenerator.Channels
{
    abstract class Channel
    {
        private readonly string TEMPLATES = "BotGenerator";

        public Channel()
        {
        }

        internal String TemplateFullPath
        {
            get
            {
                return Path.Combine(PathHelper.PackagesPath, TEMPLATES,
                    TemplateFolder, TemplateFile);
            }
        }

        abstract internal string TemplateFolder { get; }
        abstract internal String TemplateFile { get; }

        /// <summary>
        /// Runs the subclass's IsValid. If any error was collected, it raises ChannelException with
        /// the combined error text, so generation stops before rendering.
        /// </summary>
        internal void Initialize()
        {
            OutputMessages messages = this.IsValid();
            if (messages.HasErrors)
                throw new ChannelException(messages.ErrorText);
        }

        internal abstract String GenerateXML(Packages.BotGenerator.GxBot.GxBotGenerator botGenerator, KBModel model);
        internal abstract OutputMessages IsValid();
    }

    class ChannelException : System.Exception
    {
        public ChannelException(string message) : base(message) { }
    }
}
