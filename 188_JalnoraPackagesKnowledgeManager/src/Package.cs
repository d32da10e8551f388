/*
 * Sets up the KnowledgeManager package. The constructor stores the instance in a static field that
 * My exposes, and registers a Font type converter with the type descriptor. PostInitialize
 * registers five output types and then runs the base initialization. When full-text search reports
 * an object as indexed, a handler refreshes that object's permanent export outputs, but only if
 * the setting allows it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Net;
using Jalnora.Common.Helpers.Net.TrafficMonitor;
using Jalnora.Common.Properties;

using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Factories;
using Jalnora.Architecture.Common.Params;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.Language.Parser;

using Jalnora.Elderen.Common.Converters;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts.WebForm;
using Microsoft.Practices.CompositeUI.EventBroker;
using System.Configuration;
using Jalnora.Architecture.Language.Parser.Loader;
using Jalnora.Architecture.Language.Parser.Provider;
using Jalnora.Architecture.Common.Exceptions;
using Jalnora.Elderen.Common.Objects.Palette;
using System.Drawing;
using System.ComponentModel;

using Jalnora.Architecture.Common.Objects.Properties;
using Jalnora.Packages.KnowledgeManager.Services.Export;
using Jalnora.Packages.KnowledgeManager.Import;
using Jalnora.Packages.KnowledgeManager.Parts;
using Jalnora.Packages.KnowledgeManager.Registration;
using Jalnora.Architecture.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.KnowledgeManager
{
    [Guid("38A83C0D-F5AB-42B2-B518-C5189CEF8639")]   
	public class Package : AbstractPackage, IGxPackageBL
	{

		/// <summary>
		/// Set by every constructor call, so My returns the most recently built instance and is
		/// null until one is built.
		/// </summary>
		private static Package _MyPackage;

		//* Constructor
		public Package()
		{
			_MyPackage = this;
			// Register Font TypeConverter for a typeofFont object.
			TypeDescriptor.AddAttributes(typeof(System.Drawing.Font), new TypeConverterAttribute(typeof(FontTypeConverter)));
		}
		//* Overrides
		public override void PostInitialize()
        {
            // All five output types are registered, in this order, before base.PostInitialize
            // runs.
            RegisterOutputType(401, true, false);
            RegisterOutputType(404, true, false);
            RegisterOutputType(402, true, false);
            RegisterOutputType(403, true, false);
            RegisterOutputType(405, true, false);
            base.PostInitialize();
        }

        internal static Package My
        {
            get { return _MyPackage; }
        }


		#region PackageImplementation
		public override string Name
		{
			get
			{
				return "KnowledgeManager";
			}
		}
		#endregion

        #region Permanent Export Event Handlers

        /// <summary>
        /// The event broker calls this for the topic named in the attribute, and args supply the
        /// indexed object and its model.
        /// </summary>
        [EventSubscription("event://FullTextSearch/ObjectIndexed")]
        public void OnObjectIndexed(object sender, KBObjectEventArgs args)
        {
            // The setting is on if the user setting is true, or if DorveLia is available and the
            // app setting parses as true; a non-boolean app value makes bool.Parse throw.
            string key = "ContiniousPermaExportCalculation";
            if ((ConfigurationHelper.GetUserSetting(key, false) || (BLServices.IsDorveLiaAvailable && ConfigurationManager.AppSettings.Get(key) != null && bool.Parse(ConfigurationManager.AppSettings.Get(key)))))
            {
                // The default context and options are bound to the model through
                // KnowledgeManagerContext before the refresh runs. The refresh gets a new export
                // file built over the same model and options, starting with an empty entity key
                // list.
                SerializationContext context = SerializationContext.Default;
                ExportOptions options = ExportOptions.Default;
                KnowledgeManagerContext.SetContext(context, args.Model, options);
                PermaExportManager.RefreshEntityPermaExportOutputs(args.KBObject, context, new ExportFile(args.Model, new List<EntityKey>(), options));
            }
        }
		#endregion

    }    

   
}
