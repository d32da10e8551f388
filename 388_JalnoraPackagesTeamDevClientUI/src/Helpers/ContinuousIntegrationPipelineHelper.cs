/*
 * Wraps a PipelineHelper as a property-grid object so a continuous integration pipeline can be
 * viewed, edited and saved. The constructor records the newest instance in the static
 * CurrentPipelineHelper. SetPipeline then binds a pipeline to that instance and refreshes the
 * static lists that the two nested type converters offer as drop-downs: the version's environments
 * and the Genexus choices. Properties read and write straight through to the wrapped
 * PipelineHelper, with Schedule converted between stored text and the Schedules enum. Save checks
 * the required fields, copies them into a ContinuousIntegrationPipelineJson and sends it to the
 * service.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Localization;
using Jalnora.Common.Properties;
using DataModel = GeneXus.TeamDevClient.Architecture.BL.Data;
using ServerObjects = EldeRen.TeamDevClient.Architecture.UI.Services.UIServices;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	public class ContinuousIntegrationPipelineHelper : ISaveableNodeData, IDescriptive
	{


		/// <summary>
		/// Wrapped pipeline; it stays null until SetPipeline runs, so every property requires
		/// SetPipeline to have been called first.
		/// </summary>
		PipelineHelper m_PipelineHelper;
		/// <summary>
		/// Shared by all instances and read by EnvironmentTypeConverter; refilled each time
		/// SetPipeline receives a different pipeline.
		/// </summary>
		private static List<string> m_environments = new List<string>();
		/// <summary>
		/// Genexus choices for GenexusTypeConverter; null until the first SetPipeline builds it,
		/// and afterwards entries are only added.
		/// </summary>
		private static List<object> m_genexus;

		/// <summary>
		/// Set by every constructor call, so it refers to the last instance created; SetPipeline
		/// and GetEnvironments act on it.
		/// </summary>
		internal static ContinuousIntegrationPipelineHelper CurrentPipelineHelper { get; private set; }

		/// <summary>
		/// Display texts stored in PipelineHelper.Schedule. The Schedule getter strips their spaces
		/// and lowercases them to match Schedules names, so "Every 2 hours" becomes "every2hours".
		/// </summary>
		public const string EVERY_HOUR = "Every hour";
		public const string EVERY_2_HOURS = "Every 2 hours";
		public const string EVERY_3_HOURS = "Every 3 hours";
		public const string EVERY_4_HOURS = "Every 4 hours";
		public const string EVERY_6_HOURS = "Every 6 hours";
		public const string EVERY_8_HOURS = "Every 8 hours";
		public const string EVERY_12_HOURS = "Every 12 hours";
		public const string ONCE_A_DAY = "Once a day";
		public const string NEVER = "Never";

		public ContinuousIntegrationPipelineHelper()
		{
			CurrentPipelineHelper = this;
		}

		/// <summary>
		/// Requires an instance to exist, since it dereferences CurrentPipelineHelper, and does
		/// nothing when given the pipeline already bound. The Genexus list is requested from the
		/// service only once. The service's list is used when it is non-empty, the service default
		/// is added if absent, and the pipeline's own value is appended so the drop-down can show
		/// the current setting.
		/// </summary>
		public static void SetPipeline(PipelineHelper pipeline)
		{

			if (CurrentPipelineHelper.m_PipelineHelper != pipeline)
			{

				CurrentPipelineHelper.m_PipelineHelper = pipeline;

				m_environments.Clear();
				m_environments = UIServices.TeamDevClient.GetKBVersionEnvironments(CurrentPipelineHelper.m_PipelineHelper.VersionName).ToList();
				if (m_genexus == null)
				{
					m_genexus = new List<object>();
					DataModel.ContinuousIntegrationPipelineInitializationData enumValues = ServerObjects.ContinuousIntegrationService.GetPipelineInitializationParameters();
					if (enumValues != null && enumValues.Genexus != null)
					{
						m_genexus = (enumValues.Genexus.Count > 0) ? enumValues.Genexus : (new List<object>());
						if (!m_genexus.Contains(enumValues.GenexusDefault))
						{
							m_genexus.Add(enumValues.GenexusDefault);
						}
					}
				}
				if (!m_genexus.Contains(pipeline.EldeRen))
				{
					m_genexus.Add(pipeline.EldeRen);
				}
			}
		}

		/// <summary>
		/// Queries the service on every call, unlike m_environments, which holds the list fetched
		/// at the last SetPipeline.
		/// </summary>
		public static IEnumerable<string> GetEnvironments()
		{
			return UIServices.TeamDevClient.GetKBVersionEnvironments(CurrentPipelineHelper.m_PipelineHelper.VersionName);
		}

		[DisplayName("Internal Name")]
		[Browsable(false)]
		public string PipelineName
		{
			get { return m_PipelineHelper.PipelineName; }
		}

		[DisplayName("Name")]
		public string PipelineFriendlyName
		{
			get
			{
				return m_PipelineHelper.FriendlyName;
			}
			set { m_PipelineHelper.FriendlyName = value; }
		}

		[DisplayName("KnowledgeBase")]
		public string KnowledgeBase
		{
			get { return m_PipelineHelper.KBName; }
		}

		[DisplayName("Version")]
		public string Version
		{
			get { return m_PipelineHelper.VersionName; }
		}

		/// <summary>
		/// Presents m_environments as a fixed drop-down for Environment, so the choices reflect the
		/// most recent SetPipeline call.
		/// </summary>
		public class EnvironmentTypeConverter : StringConverter
		{
			public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
			{
				return true; // Display options in list - do not allow user to type
			}

			public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
			{
				return new StandardValuesCollection(ContinuousIntegrationPipelineHelper.m_environments);
			}

			public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
			{
				return true; // Display dropdown
			}
		}

		[DisplayName("Environment")]
		[TypeConverter(typeof(EnvironmentTypeConverter))]
		public string Environment
		{
			get { return m_PipelineHelper.EnvironmentName; }
			set
			{
				m_PipelineHelper.EnvironmentName = value;
			}
		}

		/// <summary>
		/// Member names are the lowercase, space-free forms of the schedule texts, which the
		/// Schedule getter depends on when parsing.
		/// </summary>
		[TypeConverter(typeof(EnumDescConverter))]
		public enum Schedules
		{
			[LocalizedDescription(typeof(Resources.Messages), "never")]
			never = 0,
			[LocalizedDescription(typeof(Resources.Messages), "everyhour")]
			everyhour = 1,
			[LocalizedDescription(typeof(Resources.Messages), "every2hours")]
			every2hours = 2,
			[LocalizedDescription(typeof(Resources.Messages), "every3hours")]
			every3hours = 3,
			[LocalizedDescription(typeof(Resources.Messages), "every4hours")]
			every4hours = 4,
			[LocalizedDescription(typeof(Resources.Messages), "every6hours")]
			every6hours = 6,
			[LocalizedDescription(typeof(Resources.Messages), "every8hours")]
			every8hours = 8,
			[LocalizedDescription(typeof(Resources.Messages), "every12hours")]
			every12hours = 12,
			[LocalizedDescription(typeof(Resources.Messages), "onceaday")]
			onceaday = 24
		}


		[DisplayName("Schedule")]
		public Schedules Schedule
		{
			// An empty stored schedule reads as never. Otherwise whitespace is removed and the
			// text lowercased before parsing, so "Once a day" parses to onceaday; text that does
			// not parse is logged and thrown as GxException.
			get
			{
				Schedules parsedEnum = Schedules.never;
				if (string.IsNullOrEmpty(m_PipelineHelper.Schedule) || System.Enum.TryParse(Regex.Replace(m_PipelineHelper.Schedule, @"\s+", "").ToLower(), out parsedEnum))
				{
					return parsedEnum;
				}
				else
				{
					GxException ex = new GxException(m_PipelineHelper.Schedule + " is not a recognized schedule option.");
					ExceptionManager.LogException(ex.Message, ex);
					throw ex;
				}
			}
			set
			{
				// Stores the display text from LongName rather than the enum name, so the value
				// parses back through the getter.
				m_PipelineHelper.Schedule = value.LongName();
			}
		}

		/// <summary>
		/// Drop-down over m_genexus; because SetPipeline adds the pipeline's current value, that
		/// value is always among the choices.
		/// </summary>
		public class GenexusTypeConverter : StringConverter
		{
			public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
			{
				return true; // Display options in list - do not allow user to type
			}

			public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
			{
				return new StandardValuesCollection(ContinuousIntegrationPipelineHelper.m_genexus);
			}

			public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
			{
				return true; // Display dropdown
			}
		}
		[DisplayName("Genexus")]
		[TypeConverter(typeof(GenexusTypeConverter))]
		public string GeneXus
		{
			get { return m_PipelineHelper.EldeRen; }
			set { m_PipelineHelper.EldeRen = value; }
		}

		[DisplayName("Deploy To Cloud")]
		public bool DeployToCloud
		{
			get { return m_PipelineHelper.DeployToCloud; }
		}

		[DisplayName("Run Tests")]
		public bool RunTests
		{
			get { return m_PipelineHelper.RunTests; }
			set { m_PipelineHelper.RunTests = value; }
		}

		[DisplayName("Force Rebuild")]
		public bool ForceRebuild
		{
			get { return m_PipelineHelper.ForceRebuild; }
			set { m_PipelineHelper.ForceRebuild = value; }
		}

		[DisplayName("Creator")]
		public string Creator
		{
			get { return m_PipelineHelper.Creator; }
		}

		[DisplayName("Jenkins Url")]
		public string JenkinsUrl
		{
			get { return m_PipelineHelper.JenkinsUrl; }
		}

		#region ISaveableNodeData Members

		/// <summary>
		/// Friendly name and environment must be non-empty. Schedule and creator are sent as the
		/// raw stored text, not through the Schedule property. Any exception, including these
		/// checks, is written to the output as an error line and not rethrown.
		/// </summary>
		void ISaveableNodeData.Save()
		{
			try
			{
				if (string.IsNullOrEmpty(PipelineFriendlyName))
				{
					throw new System.ArgumentNullException("Pipeline Name");
				}
				if (string.IsNullOrEmpty(Environment))
				{
					throw new System.ArgumentNullException("Environment");
				}
				DataModel.ContinuousIntegrationPipelineJson cipipeline = new DataModel.ContinuousIntegrationPipelineJson();

				cipipeline.PipelineSDT = new DataModel.ContinuousIntegrationPipeline
				                         {
											 name = PipelineName,
				                             friendlyname = PipelineFriendlyName,
				                             schedule =  m_PipelineHelper.Schedule,
				                             kbname = KnowledgeBase,
				                             kbversion = Version,
				                             environment = Environment,
				                             creator =   m_PipelineHelper.Creator,
				                             deploytocloud = DeployToCloud,
				                             runtests = RunTests,
				                             ForceRebuild =   ForceRebuild,
				                             genexus = GeneXus

				                         };
				ServerObjects.ContinuousIntegrationService.EditPipeline(cipipeline);
			}
			catch (System.Exception ex)
			{
				((Jalnora.Architecture.Common.Services.IOutputTargetPlus)Jalnora.Architecture.Common.CommonServices.Output).AddErrorLine(ex);
			}

		}

		#endregion



		#region IDescriptive Members

		string IDescriptive.Type
		{
			get { return "Settings"; }
		}

		string IDescriptive.Description
		{
			get { return "Continuous Integration Pipeline"; }
		}

		bool IDescriptive.IsReadOnly
		{
			get { return false; }
		}
		#endregion
	}

	public static class SchedulesExtensions
	{
		/// <summary>
		/// Maps each Schedules value to its display constant, the inverse of the parsing in the
		/// Schedule getter; a value outside the enum throws InvalidOperationException.
		/// </summary>
		public static string LongName(this ContinuousIntegrationPipelineHelper.Schedules schedule)
		{
			switch (schedule)
			{
				case ContinuousIntegrationPipelineHelper.Schedules.everyhour:
					return ContinuousIntegrationPipelineHelper.EVERY_HOUR;
				case ContinuousIntegrationPipelineHelper.Schedules.every2hours:
					return ContinuousIntegrationPipelineHelper.EVERY_2_HOURS;
				case ContinuousIntegrationPipelineHelper.Schedules.every3hours:
					return ContinuousIntegrationPipelineHelper.EVERY_3_HOURS;
				case ContinuousIntegrationPipelineHelper.Schedules.every4hours:
					return ContinuousIntegrationPipelineHelper.EVERY_4_HOURS;
				case ContinuousIntegrationPipelineHelper.Schedules.every6hours:
					return ContinuousIntegrationPipelineHelper.EVERY_6_HOURS;
				case ContinuousIntegrationPipelineHelper.Schedules.every8hours:
					return ContinuousIntegrationPipelineHelper.EVERY_8_HOURS;
				case ContinuousIntegrationPipelineHelper.Schedules.every12hours:
					return ContinuousIntegrationPipelineHelper.EVERY_12_HOURS;
				case ContinuousIntegrationPipelineHelper.Schedules.onceaday:
					return ContinuousIntegrationPipelineHelper.ONCE_A_DAY;
				case ContinuousIntegrationPipelineHelper.Schedules.never:
					return ContinuousIntegrationPipelineHelper.NEVER;
				default:
					throw new System.InvalidOperationException();
			}
		}
	}
}
