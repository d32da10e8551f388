/*
 * Describes a resource file that a pattern definition imports into a knowledge base model, and
 * decides when the import is needed. Deserialization collects a set of import-time flags from
 * pd:ImportTime children and from the ImportTime attribute. It also collects optional lists of
 * object type Guids for the CreateObject and BeforeImport times. NeedImportResource and
 * HasImportOnBefore query that state, and ImportResource imports the file relative to the
 * definition's base path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Packages.Patterns.Definition
{
	public class PatternResource : PatternDefinitionItem
	{
		#region Members
		
		string m_Id;
		string m_File;
		Version m_Version;
		/// <summary>
		/// Combination of flags; each recognised import time read from the XML is OR-ed in.
		/// </summary>
		PatternResourceImportTime m_ImportTimes;

		IList<Guid> m_OnCreateObjectOfType;
		IList<Guid> m_OnImportObjectOfType;
		
		#endregion
		#region Contructors
		internal PatternResource(PatternDefinition definition, XmlElement resourceElement, XmlNamespaceManager namespaceMgr)
			: base(definition)
		{
			Deserialize(resourceElement, namespaceMgr);
		}

		void Deserialize(XmlElement resourceElement, XmlNamespaceManager namespaceMgr)
		{
			m_Id = resourceElement.GetAttribute("Id");
			m_File = resourceElement.GetAttribute("File");
			m_Version = VersionString.Parse(resourceElement.GetAttribute("Version"));
			// Each child's When attribute is read first, and then the element's own ImportTime
			// attribute. All of them add to the same flags.
			foreach (XmlElement importTimeElement in resourceElement.SelectNodes("pd:ImportTime", namespaceMgr))
			{
				ParserImportTime(importTimeElement, "When");
			}
			ParserImportTime(resourceElement, "ImportTime");

			// When no recognised time is found, the resource is imported both when the pattern is
			// applied and before import.
			if (m_ImportTimes == 0)
			{	// support old definition. Atributte didn't exist
				m_ImportTimes = PatternResourceImportTime.ApplyPattern | PatternResourceImportTime.BeforeImport;
			}
		}

		void ParserImportTime(XmlElement element, string importTimeAttributeName)
		{
			string importTime = element.GetAttribute(importTimeAttributeName);
			// Enum.IsDefined accepts only the exact name of a single member, so unknown names and
			// comma-combined names are ignored.
			if (!string.IsNullOrEmpty(importTime) && Enum.IsDefined(typeof(PatternResourceImportTime), importTime))
			{
				PatternResourceImportTime importTimeValue = (PatternResourceImportTime)Enum.Parse(typeof(PatternResourceImportTime), importTime);
				m_ImportTimes |= importTimeValue;
				if (importTimeValue == PatternResourceImportTime.CreateObject)
				{
					// If several entries name CreateObject, the last one's type list replaces the
					// earlier ones.
					m_OnCreateObjectOfType = ReadObjectOfType(element, "OnCreateObjectOfType");
				}
				else if (importTimeValue == PatternResourceImportTime.BeforeImport)
				{
					m_OnImportObjectOfType = ReadObjectOfType(element, "OnImportObjectOfType");
				}
			}
		}

		/// <summary>
		/// Reads a ';'-separated list of Guids. If any entry fails to parse, the exception is
		/// logged and null is returned for the whole list. For CreateObject, a null list means that
		/// only the definition's own Id matches.
		/// </summary>
		IList<Guid> ReadObjectOfType(XmlElement element, string attributeName)
		{
			string s = element.GetAttribute(attributeName);
			if (!string.IsNullOrEmpty(s))
			{
				try
				{
					IList<Guid> objectTypes = new List<Guid>();
					foreach (string type in s.Split(';'))
					{
						objectTypes.Add(new Guid(type));
					}
					return objectTypes;
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
				}
			}
			return null;
		}
		#endregion
		#region Properties
		public string Id
		{
			get { return m_Id; }
		}
		
		public string File
		{
			get { return m_File; }
		}

		public Version Version
		{
			get { return m_Version; }
		}
		#endregion
		#region Public methods

		/// <summary>
		/// Returns false if none of the requested times are among the resource's times. For
		/// CreateObject with a type, the type must be in the list or, when there is no list, equal
		/// Definition.Id. For example, CreateObject with a different type and no list returns
		/// false.
		/// </summary>
		public bool NeedImportResource(PatternResourceImportTime importTime, Guid? type)
		{
			// Resource not import in particular Import Time
			if ((importTime & m_ImportTimes) == 0)
			{
				return false;
			}
			if ((importTime & PatternResourceImportTime.CreateObject) != 0 && type != null)
			{
				// Resource is import on create objects distinct of pattern has, but the current type is distinct of this ids
				if ((m_OnCreateObjectOfType == null && this.Definition.Id != type.Value)
					|| (m_OnCreateObjectOfType != null && !m_OnCreateObjectOfType.Contains(type.Value)))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Only types listed under OnImportObjectOfType match; with no list, every type returns
		/// false.
		/// </summary>
		public bool HasImportOnBefore(Guid type)
		{
			return m_OnImportObjectOfType != null && m_OnImportObjectOfType.Contains(type);
		}
		
		/// <summary>
		/// Imports without backup and reports only errors. File is resolved against the
		/// definition's base path.
		/// </summary>
		internal void ImportResource(KBModel model)
		{
			ImportOptions options = ImportOptions.NoBackup;
			options.OutputLevel = System.Diagnostics.TraceLevel.Error;
			string file = System.IO.Path.Combine(this.Definition.DefinitionBasePath, this.File);
			BLServices.KnowledgeManager.ImportFile(file, model, options);
		}
		#endregion
	}
}
