/*
 * Declares a task that takes one required query name, stored in a private field through the
 * QueryName property.
 */
using System;
using Jalnora.Common.Framework;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Services;
using Microsoft.Build.Utilities;
using Microsoft.Build.Framework;
using Jalnora.MsBuild.Common;
using Jalnora.GXplorer.Common.Services;
using Jalnora.GXplorer.Common.Handlers;
using GXplorer.MsBuild.Tasks.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;


namespace GXplorer.MsBuild.Tasks
{
    /// <summary>
    /// Calculate SQL Sentence of One Query.
    /// </summary>
    public class GetQuerySQLOneQuery : JalnoraTask
    {
        /// <summary>
        /// Backing field for QueryName; because of the Required attribute, MSBuild refuses to run
        /// the task unless the project sets it.
        /// </summary>
        private string m_queryname;
        
        /// <summary>
        /// Target object.
        /// </summary>
        [Required]
        public string QueryName
        {
            get
            {
                return m_queryname;
            }
            set
            {
                m_queryname = value;
            }
        }

        public override bool Execute()
        {
            throw new NotImplementedException("modules");
        }
    }
}
