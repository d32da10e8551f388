/*
 * Holds one role for JSON serialization in the REST export. Every string setter trims its value
 * and leaves null as null, so the sent names carry no surrounding spaces. Id and Guid are stored
 * as given.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;

using Jalnora.Common.Framework.Commands;
using Jalnora.Aldanix.Utils;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Aldanix.Common.Objects;
using Newtonsoft.Json;
using Jalnora.Aldanix.Common;
using System.Net.Security;
using Jalnora.Architecture.BL.Framework.Services;

namespace Jalnora.Aldanix.BL.Build
{
	internal class RoleInfo
	{
        private string m_Description;
        private string m_Name;
        private string m_Email;
        private string m_Parent;
        private string m_ParentName;

        /// <summary>
        /// Never set by the REST export, so it is serialized with its default value 0.
        /// </summary>
        public int Id { get; set; }
		public Guid Guid { get; set; }

        public string Name 
        {
            get { return m_Name; }
            // Trims on assignment. For example, "  Admin " is stored and serialized as "Admin".
            set { m_Name = value?.Trim(); }
        }
        public string Description
        {
            get { return m_Description; }
            set { m_Description = value?.Trim(); }
        }
        public string Email
        {
            get { return m_Email; }
            set { m_Email = value?.Trim(); }
        }
        public string Parent
        {
            get { return m_Parent; }
            set { m_Parent = value?.Trim(); }
        }
        public string ParentName
        {
            get { return m_ParentName; }
            set { m_ParentName = value?.Trim(); }
        }
    }
}
