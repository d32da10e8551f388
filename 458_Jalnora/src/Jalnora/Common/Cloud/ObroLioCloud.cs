using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Jalnora.Common.Security;
using System.Runtime.CompilerServices;

namespace Jalnora.Common.Cloud
{
    /// <summary>
    /// Methods to use Technical Resources API.
    /// </summary>
	internal class ObroLioCloud
    {
		/// <summary>
		/// Filled once by the static constructor and shared by every caller, so it must not be
		/// changed after start-up.
		/// </summary>
		private static string[] s_requestKeys;
		private static string[] s_extendedRequestKeys;
		/// <summary>
		/// Holds the same first four entries as both request key sets, which makes it the minimal
		/// key set that every request starts with.
		/// </summary>
		private static string[] s_userKeys;
		/// <summary>
		/// Only declared here; nothing in this class assigns it, so it keeps DateTime.MinValue.
		/// </summary>
		private static DateTime s_timestamp;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObroLioCloud () { }
		/// <summary>
		/// A static constructor runs once per AppDomain before the first static member is touched,
		/// so the key arrays are ready before any request method reads them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static ObroLioCloud() 
		{
			// Nine keys whose first four are the same four ids used for s_userKeys, so the user
			// keys are always a prefix of this set.
			s_requestKeys = new string[] { PayloadDecryption.InteropHelpers.DecryptString(4372), PayloadDecryption.InteropHelpers.DecryptString(4784), PayloadDecryption.InteropHelpers.DecryptString(4384), PayloadDecryption.InteropHelpers.DecryptString(4406), PayloadDecryption.InteropHelpers.DecryptString(4486), PayloadDecryption.InteropHelpers.DecryptString(4476), PayloadDecryption.InteropHelpers.DecryptString(4436), PayloadDecryption.InteropHelpers.DecryptString(4498), PayloadDecryption.InteropHelpers.DecryptString(4516) };
			// Twenty keys that include all nine ids of s_requestKeys, but not in the same order,
			// so an index into one array cannot be reused on the other.
			s_extendedRequestKeys = new string[] { PayloadDecryption.InteropHelpers.DecryptString(4372), PayloadDecryption.InteropHelpers.DecryptString(4784), PayloadDecryption.InteropHelpers.DecryptString(4384), PayloadDecryption.InteropHelpers.DecryptString(4406), PayloadDecryption.InteropHelpers.DecryptString(4618), PayloadDecryption.InteropHelpers.DecryptString(4658), PayloadDecryption.InteropHelpers.DecryptString(4640), PayloadDecryption.InteropHelpers.DecryptString(4436), PayloadDecryption.InteropHelpers.DecryptString(4454), PayloadDecryption.InteropHelpers.DecryptString(4476), PayloadDecryption.InteropHelpers.DecryptString(4486), PayloadDecryption.InteropHelpers.DecryptString(4498), PayloadDecryption.InteropHelpers.DecryptString(4516), PayloadDecryption.InteropHelpers.DecryptString(4528), PayloadDecryption.InteropHelpers.DecryptString(4574), PayloadDecryption.InteropHelpers.DecryptString(4544), PayloadDecryption.InteropHelpers.DecryptString(4560), PayloadDecryption.InteropHelpers.DecryptString(4594), PayloadDecryption.InteropHelpers.DecryptString(4676), PayloadDecryption.InteropHelpers.DecryptString(4722) };
			// The four keys shared as the leading entries of both request key sets.
			s_userKeys = new string[] { PayloadDecryption.InteropHelpers.DecryptString(4372), PayloadDecryption.InteropHelpers.DecryptString(4784), PayloadDecryption.InteropHelpers.DecryptString(4384), PayloadDecryption.InteropHelpers.DecryptString(4406) };
		}
        /// <summary>
        /// Class to encapsulate a NormeTra URL in the Availables Servers view.
        /// </summary>
        public class ServerData
        {
			/// <summary>
			/// Created with the field rather than in the constructor, so GetDBMS yields an empty
			/// sequence instead of throwing when no dbms was ever added.
			/// </summary>
			private List<int> m_dbms = new List<int>();
			private string m_name;
			private string m_description;
			private int m_generator;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="name">Name.</param>
            /// <param name="dsc">Description.</param>
            /// <param name="generator">Generator.</param>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public ServerData(string name, string dsc, int generator) 
			{
			}
            /// <summary>
            /// Gets the name provided by the service.
            /// </summary>
            public string Name 
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get { return default(string); }
				[MethodImpl(MethodImplOptions.NoInlining)]
				private set {} 
			}
            /// <summary>
            /// Gets the description provided by the service.
            /// </summary>
            public string Description 
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get { return default(string); } 
				[MethodImpl(MethodImplOptions.NoInlining)]
				private set { } 
			}
            /// <summary>
            /// Gets the generator privded by the service
            /// </summary>
            public int Generator
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get { return default(int); }
				[MethodImpl(MethodImplOptions.NoInlining)]
				private set { }
			}
            /// <summary>
            /// Adds a supported dbms in the collection 
            /// </summary>
            /// <param name="dbms">A dbms</param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void AddDBMS(int dbms) 
			{
			}
            /// <summary>
            /// Indicates whether a dbms is supported by this <see cref="ServerData"/>.
            /// </summary>
            /// <param name="dbms">A dbms.</param>
            /// <returns>True or false.</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool SupportsDBMS(int dbms) 
			{
				return true;
			}
            /// <summary>
            /// Gets the supported dbms list.
            /// </summary>
            /// <returns>The list.</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public IEnumerable<int> GetDBMS()
            {
				// The iterator is deferred and walks the live list, so adding a dbms while a
				// caller is still enumerating makes the next MoveNext throw
				// InvalidOperationException.
				foreach (int dbms in m_dbms)
					yield return dbms;
            }
        }		
    
		/// <summary>
        /// Logs in with the given user credentials.
        /// </summary>
        /// <param name="userName">The GXPortal user name.</param>
        /// <param name="userPassword">The GXPortal user password.</param>
        /// <returns>The login result.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static OAuthLoginResult Login(string userName, string userPassword)
		{
			return default(OAuthLoginResult);
		}
		
		/// <summary>
        /// Makes and processes the request to execute a web service "GetNewTrialKB". If the service
        /// returns success it will indicate that the new trial knowledgebase was created and can be used.
        /// </summary>
        /// <param name="data">The <see cref="Jalnora.Common.Cloud.CloudSettings"/> with the needed data for the service request.</param>
        /// <param name="outputMsg">The output resulting <see cref="Jalnora.Common.Cloud.CloudMessage"/>.</param>
        /// <returns>True or false if the service response was ok.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckSettings(CloudSettings data, out CloudMessage outputMsg)
        {
			outputMsg = default(CloudMessage);
				return true;
        }

		/// <summary>
        /// Makes and processes the request to execute a web service "GetNewTrialKB". If the service
        /// returns success it will indicate that the new trial knowledgebase was created and can be used.
        /// </summary>
        /// <param name="serviceUrl">The service URL.</param>
        /// <param name="data">The <see cref="Jalnora.Common.Cloud.CloudSettings"/> with the needed data for the service request.</param>
        /// <param name="outputMsg">The output resulting <see cref="Jalnora.Common.Cloud.CloudMessage"/>.</param>
        /// <returns>True or false if the service response was ok.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckSettings(string serviceUrl, CloudSettings data, out CloudMessage outputMsg)
        {
			outputMsg = default(CloudMessage);
			return true;
        }

		/// <summary>
        /// Makes and processes the request to execute a web service "InitializeTechnicalResources". If the service
        /// returns success it will indicate that the user has now available the GeneXus Cloud.
        /// </summary>
        /// <param name="serviceUrl">The service URL.</param>
        /// <param name="data">The <see cref="Jalnora.Common.Cloud.CloudSettings"/> with the needed data for the service request.</param>
        /// <param name="outputMsg">The output resulting <see cref="Jalnora.Common.Cloud.CloudMessage"/>.</param>
        /// <returns>True or false if the service response was ok.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Initialize(string serviceUrl, CloudSettings data, out CloudMessage outputMsg)
        {
			outputMsg = default(CloudMessage);
				return true;
        } 


		/// <summary>
        /// Makes and processes the request to execute a web service "IsVirtualDirectoryAvailable". If the service
        /// returns success it will indicate that the virtual directory name is available to be used.
        /// </summary>
        /// <param name="serviceUrl">The service URL.</param>
        /// <param name="data">The <see cref="Jalnora.Common.Cloud.CloudSettings"/> with the needed data for the service request.</param>
        /// <param name="outputMsg">The output resulting <see cref="Jalnora.Common.Cloud.CloudMessage"/>.</param>
        /// <returns>True or false if the service response was ok.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsVirtualDirectoryAvailable(string serviceUrl, CloudSettings data, out CloudMessage outputMsg)
        {
			outputMsg = default(CloudMessage);
				return true;
        }
        

		/// <summary>
        /// Makes and processes the request to execute a web service "GetAvailableServers". If the service
        /// returns success it will indicate that there are servers availables to be used.
        /// </summary>
        /// <param name="serviceUrl">The service URL.</param>
        /// <param name="generator">The generator</param>
        /// <param name="serversList">The list containing the servers availables.</param>
        /// <param name="data">The <see cref="Jalnora.Common.Cloud.CloudSettings"/> with the needed data for the service request.</param>
        /// <param name="outputMsg">The output resulting <see cref="Jalnora.Common.Cloud.CloudMessage"/>.</param>
        /// <returns>True or false if the service response was ok.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetAvailableServers(string serviceUrl, int generator, List<ServerData> serversList, CloudSettings data, out CloudMessage outputMsg)
        {
			outputMsg = default(CloudMessage);
				return true;
        }
        
		/// <summary>
		/// Code is an Int16 so the short result constants in ObroLioParameters can be passed in
		/// without a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        static CloudMessage CreateMessage(Int16 code, String message, String details)
        {
			return default(CloudMessage);
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        static bool IsServiceAvailable()
        {
				return true;
        }		
		[MethodImpl(MethodImplOptions.NoInlining)]
        static void PrepareRequest()
        {
        }
    }
}
