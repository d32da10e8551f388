/*
 * Exposes an SFTP client to generated GeneXus code by forwarding each call to one wrapped
 * Sftp.GeneXusSftp.SftpClient held in a protected field. Every method and the ExternalInstance
 * getter first create that client if the field is null, so calls can come in any order. An error
 * query or a disconnect made before connect therefore acts on a freshly created client. connect
 * unwraps an SdtSftpOptions to its inner SftpOptions, so settings made through that wrapper are
 * what the client receives.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs.securityapicommons;
using Sftp.GeneXusCommons;
using Sftp.GeneXusSftp;

namespace GeneXus.Programs.genexussftp
{
	[Serializable]
	public class SdtSftpClient : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Leaves context unset; the wrapped client is not built here but on first use by any
		/// member.
		/// </summary>
		public SdtSftpClient( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// initialize does nothing, so this only stores the context.
		/// </summary>
		public SdtSftpClient(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// mapper is private and is only ever assigned an empty Hashtable in this class, so this
		/// lookup returns null for every key, since a Hashtable indexer yields null for a missing
		/// key.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		#endregion
		/// <summary>
		/// The Boolean from the wrapped client is returned unchanged; this wrapper adds no checks
		/// on either path.
		/// </summary>
		public Boolean get(string  gxTp_remoteFilePath            ,
						   string  gxTp_localDirectory            )
		{
			if ( GeneXusSFTP_SftpClient_externalReference == null )
			{
				GeneXusSFTP_SftpClient_externalReference = new Sftp.GeneXusSftp.SftpClient();
			}
			Boolean returnget ;
			returnget = GeneXusSFTP_SftpClient_externalReference.Get( gxTp_remoteFilePath,  gxTp_localDirectory);
			return returnget ;
		}

		public Boolean put(string  gxTp_localFilePath            ,
						   string  gxTp_remoteDirectory            )
		{
			if ( GeneXusSFTP_SftpClient_externalReference == null )
			{
				GeneXusSFTP_SftpClient_externalReference = new Sftp.GeneXusSftp.SftpClient();
			}
			Boolean returnput ;
			returnput = GeneXusSFTP_SftpClient_externalReference.Put( gxTp_localFilePath,  gxTp_remoteDirectory);
			return returnput ;
		}

		/// <summary>
		/// Reading ExternalInstance on the options wrapper creates its inner SftpOptions if
		/// missing, so the cast receives a non-null object; a null gxTp_SftpOptions argument throws
		/// NullReferenceException before Connect runs.
		/// </summary>
		public Boolean connect(SdtSftpOptions gxTp_SftpOptions            )
		{
			if ( GeneXusSFTP_SftpClient_externalReference == null )
			{
				GeneXusSFTP_SftpClient_externalReference = new Sftp.GeneXusSftp.SftpClient();
			}
			Boolean returnconnect ;
			Sftp.GeneXusSftp.SftpOptions gxTp_SftpOptions_externalParameter ;
			gxTp_SftpOptions_externalParameter = (Sftp.GeneXusSftp.SftpOptions)(gxTp_SftpOptions.ExternalInstance);
			returnconnect = GeneXusSFTP_SftpClient_externalReference.Connect( gxTp_SftpOptions_externalParameter);
			return returnconnect ;
		}

		/// <summary>
		/// Creates a client first if none exists, so calling this before connect disconnects a
		/// client that never connected.
		/// </summary>
		public void disconnect( )
		{
			if ( GeneXusSFTP_SftpClient_externalReference == null )
			{
				GeneXusSFTP_SftpClient_externalReference = new Sftp.GeneXusSftp.SftpClient();
			}
			GeneXusSFTP_SftpClient_externalReference.Disconnect();
			return  ;
		}

		public string getworkingdirectory( )
		{
			if ( GeneXusSFTP_SftpClient_externalReference == null )
			{
				GeneXusSFTP_SftpClient_externalReference = new Sftp.GeneXusSftp.SftpClient();
			}
			string returngetworkingdirectory ;
			returngetworkingdirectory = GeneXusSFTP_SftpClient_externalReference.GetWorkingDirectory();
			return returngetworkingdirectory ;
		}

		/// <summary>
		/// If no client existed yet, one is created and queried, so the answer describes a client
		/// that has done nothing.
		/// </summary>
		public Boolean haserror( )
		{
			if ( GeneXusSFTP_SftpClient_externalReference == null )
			{
				GeneXusSFTP_SftpClient_externalReference = new Sftp.GeneXusSftp.SftpClient();
			}
			Boolean returnhaserror ;
			returnhaserror = GeneXusSFTP_SftpClient_externalReference.HasError();
			return returnhaserror ;
		}

		public string geterrorcode( )
		{
			if ( GeneXusSFTP_SftpClient_externalReference == null )
			{
				GeneXusSFTP_SftpClient_externalReference = new Sftp.GeneXusSftp.SftpClient();
			}
			string returngeterrorcode ;
			returngeterrorcode = GeneXusSFTP_SftpClient_externalReference.GetErrorCode();
			return returngeterrorcode ;
		}

		public string geterrordescription( )
		{
			if ( GeneXusSFTP_SftpClient_externalReference == null )
			{
				GeneXusSFTP_SftpClient_externalReference = new Sftp.GeneXusSftp.SftpClient();
			}
			string returngeterrordescription ;
			returngeterrordescription = GeneXusSFTP_SftpClient_externalReference.GetErrorDescription();
			return returngeterrordescription ;
		}

		/// <summary>
		/// The setter casts, so a value that is not an SftpClient throws InvalidCastException;
		/// assigning null makes the next access build a new client and drops the old one's state.
		/// </summary>
		public  Object ExternalInstance
		{
			get {
				if ( GeneXusSFTP_SftpClient_externalReference == null )
				{
					GeneXusSFTP_SftpClient_externalReference = new Sftp.GeneXusSftp.SftpClient();
				}
				return GeneXusSFTP_SftpClient_externalReference ;
			}

			set {
				GeneXusSFTP_SftpClient_externalReference = (Sftp.GeneXusSftp.SftpClient)(value);
			}

		}

		public void initialize( )
		{
			return  ;
		}

		/// <summary>
		/// The single client shared by every member; it starts null and is filled lazily.
		/// </summary>
		protected Sftp.GeneXusSftp.SftpClient GeneXusSFTP_SftpClient_externalReference=null ;
	}

}
