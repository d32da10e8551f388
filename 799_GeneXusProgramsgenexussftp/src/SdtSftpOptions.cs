/*
 * Holds SFTP connection settings for generated GeneXus code by forwarding each property to one
 * wrapped Sftp.GeneXusSftp.SftpOptions instance. Getters and setters alike create that instance
 * when the field is null, so properties can be read or written in any order. Each setter then
 * records its property name through the inherited SetDirty. SdtSftpClient.connect reads
 * ExternalInstance to hand this same inner object to the client, so the values set here are the
 * ones Connect receives. The Whitelist property bridges a second wrapper type,
 * SdtExtensionsWhiteList, to the inner ExtensionsWhiteList.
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
using SecurityAPICommons.Commons;
using SecurityAPICommons.Utils;
using Sftp.GeneXusSftp;
using GeneXus.Programs.securityapicommons;

namespace GeneXus.Programs.genexussftp
{
	[Serializable]
	public class SdtSftpOptions : GxUserType, IGxExternalObject
	{
		public SdtSftpOptions( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// initialize does nothing, so this only stores the context, which the Whitelist getter
		/// later passes to the wrappers it builds.
		/// </summary>
		public SdtSftpOptions(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// mapper is private and is only ever assigned an empty Hashtable in this class, so every
		/// lookup returns null.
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
		/// A read before any write returns whatever Host a newly created SftpOptions starts with,
		/// because the getter creates the inner object on demand.
		/// </summary>
		public string gxTpr_Host
		{
			get {
				if ( GeneXusSFTP_SftpOptions_externalReference == null )
				{
					GeneXusSFTP_SftpOptions_externalReference = new Sftp.GeneXusSftp.SftpOptions();
				}
				return GeneXusSFTP_SftpOptions_externalReference.Host ;
			}

			set {
				if ( GeneXusSFTP_SftpOptions_externalReference == null )
				{
					GeneXusSFTP_SftpOptions_externalReference = new Sftp.GeneXusSftp.SftpOptions();
				}
				GeneXusSFTP_SftpOptions_externalReference.Host = value;
				// The name given to SetDirty follows this wrapper's spelling rather than the inner
				// member's, for example "Keypath" for KeyPath and "Knownhostspath" for
				// KnownHostsPath; keep each pair matched when renaming.
				SetDirty("Host");
			}

		}

		/// <summary>
		/// Any int is passed straight to the inner Port; no range check happens in this wrapper.
		/// </summary>
		public int gxTpr_Port
		{
			get {
				if ( GeneXusSFTP_SftpOptions_externalReference == null )
				{
					GeneXusSFTP_SftpOptions_externalReference = new Sftp.GeneXusSftp.SftpOptions();
				}
				return GeneXusSFTP_SftpOptions_externalReference.Port ;
			}

			set {
				if ( GeneXusSFTP_SftpOptions_externalReference == null )
				{
					GeneXusSFTP_SftpOptions_externalReference = new Sftp.GeneXusSftp.SftpOptions();
				}
				GeneXusSFTP_SftpOptions_externalReference.Port = value;
				SetDirty("Port");
			}

		}

		public string gxTpr_User
		{
			get {
				if ( GeneXusSFTP_SftpOptions_externalReference == null )
				{
					GeneXusSFTP_SftpOptions_externalReference = new Sftp.GeneXusSftp.SftpOptions();
				}
				return GeneXusSFTP_SftpOptions_externalReference.User ;
			}

			set {
				if ( GeneXusSFTP_SftpOptions_externalReference == null )
				{
					GeneXusSFTP_SftpOptions_externalReference = new Sftp.GeneXusSftp.SftpOptions();
				}
				GeneXusSFTP_SftpOptions_externalReference.User = value;
				SetDirty("User");
			}

		}

		/// <summary>
		/// The password is written to the inner object exactly as given, and the getter returns it
		/// as stored.
		/// </summary>
		public string gxTpr_Password
		{
			get {
				if ( GeneXusSFTP_SftpOptions_externalReference == null )
				{
					GeneXusSFTP_SftpOptions_externalReference = new Sftp.GeneXusSftp.SftpOptions();
				}
				return GeneXusSFTP_SftpOptions_externalReference.Password ;
			}

			set {
				if ( GeneXusSFTP_SftpOptions_externalReference == null )
				{
					GeneXusSFTP_SftpOptions_externalReference = new Sftp.GeneXusSftp.SftpOptions();
				}
				GeneXusSFTP_SftpOptions_externalReference.Password = value;
				SetDirty("Password");
			}

		}

		public string gxTpr_Keypath
		{
			get {
				if ( GeneXusSFTP_SftpOptions_externalReference == null )
				{
					GeneXusSFTP_SftpOptions_externalReference = new Sftp.GeneXusSftp.SftpOptions();
				}
				return GeneXusSFTP_SftpOptions_externalReference.KeyPath ;
			}

			set {
				if ( GeneXusSFTP_SftpOptions_externalReference == null )
				{
					GeneXusSFTP_SftpOptions_externalReference = new Sftp.GeneXusSftp.SftpOptions();
				}
				GeneXusSFTP_SftpOptions_externalReference.KeyPath = value;
				SetDirty("Keypath");
			}

		}

		public string gxTpr_Keypassword
		{
			get {
				if ( GeneXusSFTP_SftpOptions_externalReference == null )
				{
					GeneXusSFTP_SftpOptions_externalReference = new Sftp.GeneXusSftp.SftpOptions();
				}
				return GeneXusSFTP_SftpOptions_externalReference.KeyPassword ;
			}

			set {
				if ( GeneXusSFTP_SftpOptions_externalReference == null )
				{
					GeneXusSFTP_SftpOptions_externalReference = new Sftp.GeneXusSftp.SftpOptions();
				}
				GeneXusSFTP_SftpOptions_externalReference.KeyPassword = value;
				SetDirty("Keypassword");
			}

		}

		/// <summary>
		/// The bool is passed through unchanged in both directions.
		/// </summary>
		public bool gxTpr_Allowhostkeychecking
		{
			get {
				if ( GeneXusSFTP_SftpOptions_externalReference == null )
				{
					GeneXusSFTP_SftpOptions_externalReference = new Sftp.GeneXusSftp.SftpOptions();
				}
				return GeneXusSFTP_SftpOptions_externalReference.AllowHostKeyChecking ;
			}

			set {
				if ( GeneXusSFTP_SftpOptions_externalReference == null )
				{
					GeneXusSFTP_SftpOptions_externalReference = new Sftp.GeneXusSftp.SftpOptions();
				}
				GeneXusSFTP_SftpOptions_externalReference.AllowHostKeyChecking = value;
				SetDirty("Allowhostkeychecking");
			}

		}

		public string gxTpr_Knownhostspath
		{
			get {
				if ( GeneXusSFTP_SftpOptions_externalReference == null )
				{
					GeneXusSFTP_SftpOptions_externalReference = new Sftp.GeneXusSftp.SftpOptions();
				}
				return GeneXusSFTP_SftpOptions_externalReference.KnownHostsPath ;
			}

			set {
				if ( GeneXusSFTP_SftpOptions_externalReference == null )
				{
					GeneXusSFTP_SftpOptions_externalReference = new Sftp.GeneXusSftp.SftpOptions();
				}
				GeneXusSFTP_SftpOptions_externalReference.KnownHostsPath = value;
				SetDirty("Knownhostspath");
			}

		}

		/// <summary>
		/// Unlike the other properties, this one converts between two wrapper layers instead of
		/// passing a plain value.
		/// </summary>
		public GeneXus.Programs.securityapicommons.SdtExtensionsWhiteList gxTpr_Whitelist
		{
			get {
				if ( GeneXusSFTP_SftpOptions_externalReference == null )
				{
					GeneXusSFTP_SftpOptions_externalReference = new Sftp.GeneXusSftp.SftpOptions();
				}
				// A new wrapper is built on every read, so two reads return different
				// SdtExtensionsWhiteList objects that both hold the one WhiteList stored in the
				// options.
				GeneXus.Programs.securityapicommons.SdtExtensionsWhiteList intValue;
				intValue = new GeneXus.Programs.securityapicommons.SdtExtensionsWhiteList(context);
				SecurityAPICommons.Utils.ExtensionsWhiteList internalValue;
				internalValue = GeneXusSFTP_SftpOptions_externalReference.WhiteList;
				intValue.ExternalInstance = internalValue;
				return intValue ;
			}

			set {
				if ( GeneXusSFTP_SftpOptions_externalReference == null )
				{
					GeneXusSFTP_SftpOptions_externalReference = new Sftp.GeneXusSftp.SftpOptions();
				}
				GeneXus.Programs.securityapicommons.SdtExtensionsWhiteList intValue;
				intValue = value;
				SecurityAPICommons.Utils.ExtensionsWhiteList internalValue;
				// A null value throws NullReferenceException here, before anything is stored or
				// marked dirty.
				internalValue = (SecurityAPICommons.Utils.ExtensionsWhiteList)(intValue.ExternalInstance);
				GeneXusSFTP_SftpOptions_externalReference.WhiteList = internalValue;
				SetDirty("Whitelist");
			}

		}

		/// <summary>
		/// The setter casts, so a value that is not an SftpOptions throws InvalidCastException;
		/// assigning null makes the next property access start over with a new SftpOptions.
		/// </summary>
		public  Object ExternalInstance
		{
			get {
				if ( GeneXusSFTP_SftpOptions_externalReference == null )
				{
					GeneXusSFTP_SftpOptions_externalReference = new Sftp.GeneXusSftp.SftpOptions();
				}
				return GeneXusSFTP_SftpOptions_externalReference ;
			}

			set {
				GeneXusSFTP_SftpOptions_externalReference = (Sftp.GeneXusSftp.SftpOptions)(value);
			}

		}

		public void initialize( )
		{
			return  ;
		}

		/// <summary>
		/// The single inner options object behind every property; it starts null and is created on
		/// first access.
		/// </summary>
		protected Sftp.GeneXusSftp.SftpOptions GeneXusSFTP_SftpOptions_externalReference=null ;
	}

}
