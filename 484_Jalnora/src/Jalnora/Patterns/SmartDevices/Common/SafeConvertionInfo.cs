/*
 * Lets code running during a pattern instance conversion read level, panel and parameter
 * information from the instance XML being converted instead of from the stored instance. Start
 * caches a parsed view of the document under the instance name for the current thread, and End
 * releases it. Calls must be paired, and state is dropped only when the thread's count returns to
 * zero, so nested conversions share one cache. The public getters use the cached view when one
 * exists for the instance name and otherwise read the instance's pattern part or signatures.
 */
using Jalnora.Packages.Patterns.Objects;
using System.Collections.Generic;
using System.Xml;
using System.Threading;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Interfaces;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Patterns.SmartDevices.Common
{
	public class SafeConvertionInfo
	{
		/// <summary>
		/// One entry per managed thread id, created on first use by Get.
		/// </summary>
		private static IDictionary<int, SafeConvertionInfo> s_Info = new Dictionary<int, SafeConvertionInfo>();

		/// <summary>
		/// Number of Start calls on this thread not yet matched by End.
		/// </summary>
		private int ConvertionCount = 0;
		/// <summary>
		/// Parsed documents by instance name; the first document cached for a name stays until the
		/// thread's state is removed.
		/// </summary>
		private IDictionary<string, WWD_Info> Cache = new Dictionary<string, WWD_Info>();

		private static SafeConvertionInfo Get()
		{
			SafeConvertionInfo sci;
			int id = Thread.CurrentThread.ManagedThreadId;
			if (!s_Info.TryGetValue(id, out sci))
			{
				sci = new SafeConvertionInfo();
				s_Info.Add(id, sci);
			}
			return sci;
		}

		const string LEVEL_NAME = "name";
		const string LEVEL_LIST = "list";
		const string LEVEL_DETAIL = "detail";
		const string PANEL_PARAMETERS = "parameters";
		const string PANEL_PARAMETER = "parameter";
		const string PANEL_PARAMETER_NAME = "name";
		const string INSTANCE_LEVEL = "level";
		const string TYPE_LEVEL = "Level";


		public static void Start(PatternBaseData instance, XmlDocument document)
		{
			SafeConvertionInfo safeConvertionInfo = Get();
			safeConvertionInfo.ConvertionCount++;
			if (!safeConvertionInfo.Cache.ContainsKey(instance.Name))
				safeConvertionInfo.Cache.Add(instance.Name, new WWD_Info(document));
		}

		public static void End()
		{
			SafeConvertionInfo safeConvertionInfo = Get();
			safeConvertionInfo.ConvertionCount--;
			// Removal at zero or below discards every cached document for this thread.
			if (safeConvertionInfo.ConvertionCount <= 0)
			{
				s_Info.Remove(Thread.CurrentThread.ManagedThreadId);
			}
		}


		private static WWD_Info GetInfo(string name)
		{
			WWD_Info info;
			if (Get().Cache.TryGetValue(name, out info))
				return info;
			return null;
		}

		#region ---------- WWD_Info (Internal type)

		/// <summary>
		/// Parsed view of the level elements directly under /instance, kept in document order.
		/// </summary>
		private class WWD_Info
		{
			private IList<LevelInfo> m_Levels;

			internal WWD_Info(XmlDocument document)
			{
				m_Levels = new List<LevelInfo>();

				foreach (XmlElement levelEl in document.SelectNodes("/instance/level"))
				{
					m_Levels.Add(new LevelInfo(levelEl));
				}
			}

			internal string GetFirstLevelName()
			{
				if (m_Levels.Count > 0)
					return m_Levels[0].Name;
				return null;
			}

			/// <summary>
			/// Returns the first panel of the first level that has one, preferring List over Detail
			/// within a level, e.g. Customer.List; returns null when no level has a panel.
			/// </summary>
			internal string GetFirstPanel()
			{
				foreach (LevelInfo level in m_Levels)
				{
					if (level.ListParamNames != null)
						return string.Format("{0}.List", level.Name);
					if (level.DetailParamNames != null)
						return string.Format("{0}.Detail", level.Name);
				}
				return null;
			}

			/// <summary>
			/// identifier holds the level name then the panel name, e.g. {Customer, Detail}, and
			/// both are compared case-insensitively. Only the first matching level is used. Nothing
			/// is added when that level lacks the panel or when the identifier has fewer than two
			/// parts.
			/// </summary>
			internal void GetParameterNames(string[] identifier, IList<string> paramNames)
			{
				if (identifier.Length >= 2)
				{
					string strPanel = identifier[1].ToLower();
					if ((strPanel == LEVEL_LIST || strPanel == LEVEL_DETAIL))
					{
						bool bListPanel = (strPanel == LEVEL_LIST);
						string strLevel = identifier[0];

						foreach (LevelInfo levelInfo in m_Levels)
						{
							if (string.Compare(levelInfo.Name, strLevel, true) == 0)
							{
								IList<string> _paramNames = bListPanel ? levelInfo.ListParamNames : levelInfo.DetailParamNames;
								if (_paramNames == null) break;
								foreach (string sParam in _paramNames)
								{
									paramNames.Add(sParam);
								}
								return;
							}
						}
					}
				}
			}

			/// <summary>
			/// A null parameter list means the panel element is absent, while an empty list means
			/// the panel exists with no parameters; GetFirstPanel relies on this difference.
			/// </summary>
			private class LevelInfo
			{
				public string Name;
				public IList<string> ListParamNames;
				public IList<string> DetailParamNames;

				public LevelInfo(XmlElement level)
				{
					Name = level.GetAttribute(LEVEL_NAME);

					LoadParamNames(level.SelectSingleNode(LEVEL_LIST), out ListParamNames);
					LoadParamNames(level.SelectSingleNode(LEVEL_DETAIL), out DetailParamNames);
				}

				private void LoadParamNames(XmlNode panelNode, out IList<string> paramNames)
				{
					paramNames = null;
					if (panelNode != null)
					{
						paramNames = new List<string>();
						foreach (XmlElement paramEl in panelNode.SelectNodes(PANEL_PARAMETERS + "/" + PANEL_PARAMETER))
						{
							string sParamName = paramEl.GetAttribute(PANEL_PARAMETER_NAME);
							paramNames.Add(sParamName);
						}
					}
				}
			}
		}
		#endregion

		#region ---------- WWD_Info (PatternInstance) - Getters

		#region Parameters information

		/// <summary>
		/// Adds names to the caller's list without clearing it. Without a cached document, it falls
		/// back to the parameters of the first signature the instance reports for a valid
		/// identifier.
		/// </summary>
		public static void GetParameterNames(PatternInstance callWWD, string[] identifier, IList<string> paramNames)
		{
			//Call from WWD to level.(list/detail)
			WWD_Info objInfo = GetInfo(callWWD.Name);
			if (objInfo != null)
			{
				objInfo.GetParameterNames(identifier, paramNames);
			}
			else
			{
				if (callWWD.IsValidIdentifier(identifier))
				{
					foreach (ISignature signature in callWWD.GetSignatures(identifier))
					{
						foreach (RuleDefinition.ParameterDefinition parameter in ((Signature)signature).Data.GetParameters())
						{
							paramNames.Add(parameter.Name);
						}
						break; //only the first signature is used.
					}
				}
			}
		}
		#endregion

		#region First Panel
		public static string GetFirstPanel(PatternInstance callWWD)
		{
			WWD_Info objInfo = GetInfo(callWWD.Name);
			if (objInfo != null)
			{
				return objInfo.GetFirstPanel();
			}

			// The fallback scans root children of type Level in order, applying the same
			// List-before-Detail rule as the cached view.
			foreach (PatternInstanceElement scLevel in callWWD.PatternPart.RootElement.Children)
			{
				if (scLevel.Type == TYPE_LEVEL)
				{
					string levelName = scLevel.Attributes.GetPropertyValue<string>("name");
					if (scLevel.SelectSingleElement(LEVEL_LIST) != null)
						return string.Format("{0}.List", levelName);
					if (scLevel.SelectSingleElement(LEVEL_DETAIL) != null)
						return string.Format("{0}.Detail", levelName);
				}
			}
			return null;
		}
		#endregion

		#region First Level
		public static string GetFirstLevelName(PatternInstance wwdObj)
		{
			WWD_Info objInfo = GetInfo(wwdObj.Name);
			if (objInfo != null)
			{
				return objInfo.GetFirstLevelName();
			}

			// The fallback reads the name of the first level element under the root, or returns
			// null when there is none.
			var level = wwdObj.PatternPart.RootElement.SelectSingleElement(INSTANCE_LEVEL);
			return level?.Attributes.GetPropertyValue<string>("name");
		}
		#endregion

		#endregion
	}

}
