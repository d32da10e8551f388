/*
 * Holds a named response with its parameters and message text. The insert intent builder fills it
 * with parameters.
 */
using Jalnora.Elderen.Common.Objects;
using Elderen.Packages.BotGenerator.Generators;
using Elderen.Packages.BotGenerator.Helpers;
using System;
using System.Collections.Generic;

namespace Elderen.Packages.BotGenerator.Wrappers
{
    public class Response : IBotComponent
    {
        public string Name { get; set; }
        public List<Parameter> Parameters { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// Each instance gets a new Guid when created.
        /// </summary>
        public Guid Id { get; set; } = Guid.NewGuid();

        public Response()
        {
            Parameters = new List<Parameter>();
        }
    }

    public class Parameter
    {
        public bool Required { get; set; }
        public string DataType { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Prompt text shown when the parameter has no value yet; the builder sets "Please insert
        /// the" plus the attribute description.
        /// </summary>
        public string Propmt { get; set; }

        public Parameter()
        {
        }
    }
}
