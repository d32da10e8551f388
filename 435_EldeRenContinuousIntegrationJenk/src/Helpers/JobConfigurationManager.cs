/*
 * Stores build job definitions in the Jenkins configuration's job section and reads them back.
 * Each change edits the section in memory and then saves the configuration file. EditJob and
 * RemoveJob turn failures into a false Result carrying the exception message, while the provider
 * updates let exceptions escape. The listing methods filter the section by friendly name,
 * knowledge base and version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Collections;
using Jalnora.Common.Tracing;
using EldeRen.ContinuousIntegration.Jenkins.Entities;
using EldeRen.ContinuousIntegration.Jenkins.Resources;
using EldeRen.ContinuousIntegration.Common.Entities;

namespace EldeRen.ContinuousIntegration.Jenkins.Helpers
{
	public static class JobConfigurationManager
	{
		/// <summary>
		/// Static initializers run in text order, so m_configuration must stay above m_section,
		/// which reads it.
		/// </summary>
		private static JenkinsConfiguration m_configuration = JenkinsConfiguration.Instance;
		private static JobSection m_section = m_configuration.ConfigurationJobSection;

		public static Result EditJob(Project project)
		{
			// Jobs are matched by name: a job with the same name is updated in place, and
			// otherwise the new one is added. The construction and lookup run outside the try, so
			// their errors are not turned into a Result.
			JobElement newjob = new JobElement(project);
			JobElement existingjob = m_section.JobElements.Get(newjob.name);
			try
			{
				if (existingjob == null)
				{
					m_section.JobElements.Add(newjob);
				}
				else
				{
					existingjob.Edit(newjob);
				}
				m_configuration.ConfigurationFile.Save();
				return new Result(true, "");
			}
			catch (Exception e)
			{
				TraceManager.Error(e.Message, null);
				TraceManager.Error(e.StackTrace, null);
				return new Result(false, e.Message);
			}
		}

		public static void EditProviderId(string providerid, string provideridnew)
		{
			// Updates every job of the provider, then saves the file once after the loop.
			foreach (JobElement job in m_section.JobElements.GetJobsByProvider(providerid))
			{
				job.jenkins = provideridnew;
				job.Edit(job);
			}
			m_configuration.ConfigurationFile.Save();
		}

		public static void EditServerURL(string providerid, string serverurl)
		{
			foreach (JobElement job in m_section.JobElements.GetJobsByProvider(providerid))
			{
				job.serverurl = serverurl;
				job.Edit(job);
			}
			m_configuration.ConfigurationFile.Save();
			TraceManager.Info(string.Format(Messages.DORVELIA_MODIFIED_PROVIDER, serverurl), null);
		}

		public static Result RemoveJob(string key)
		{
			try
			{
				m_section.JobElements.Remove(key);
				m_configuration.ConfigurationFile.Save();
				return new Result(true, "");
			}
			catch (Exception e)
			{
				TraceManager.Error(e.Message, null);
				TraceManager.Error(e.StackTrace, null);
				return new Result(false, e.Message);
			}
		}

		public static Project GetJob(string key)
		{
			JobElement job = m_section.JobElements.Get(key);
			if (job == null)
			{
				return null;
			}
			return job.ToProject();
		}

		public static List<JobElement> GetJobs()
		{
			return GetJobsByKB();
		}

		public static List<JobElement> GetJobsByFriendlyName(string friendlyname = "")
		{
			// Uses case-sensitive ordinal equality, so the default empty name matches only jobs
			// whose friendly name is empty.
			return m_section.JobElements.Cast<JobElement>().Where(j => j.friendlyname.Equals(friendlyname)).ToList();
		}

		public static List<JobElement> GetJobsByKB(string knowledgebase = "")
		{
			return GetJobsByKBVersion(knowledgebase);
		}

		/// <summary>
		/// With both arguments empty, all jobs are returned, and with only a knowledge base, jobs
		/// are filtered by it. Once a version is given, both values must match, so ("", "2")
		/// returns only jobs with an empty knowledge base and version "2".
		/// </summary>
		public static List<JobElement> GetJobsByKBVersion(string knowledgebase = "", string version = "")
		{
			if (version.IsEmpty())
			{
				if (knowledgebase.IsEmpty())
				{
					return m_section.JobElements.OfType<JobElement>().ToList();
				}
				else
				{
					return m_section.JobElements.Cast<JobElement>().Where(j => j.kbname.Equals(knowledgebase)).ToList();
				}
			}
			else
			{
				return m_section.JobElements.Cast<JobElement>().Where(j => j.kbname.Equals(knowledgebase) && j.kbversion.Equals(version)).ToList();
			}
		}
	}
}
