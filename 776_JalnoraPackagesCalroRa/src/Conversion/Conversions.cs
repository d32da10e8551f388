/*
 * Pins a database version setting on datastores that still use its default, for every environment
 * model in a knowledge base. Subclasses pick the DBMS, the property and the value to write.
 * Execute walks environment models and their matching datastores, writes the value, and saves each
 * model it changed. An output section is opened on the first change only and closed in the finally
 * block with the success flag.
 */
using System;
using System.Linq;
using Jalnora.Common.Tracing;
using System.Runtime.CompilerServices;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language.Services;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Architecture.Common.Categories;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.BL.Framework.Helpers;
using Jalnora.Architecture.Language.Parsing;
using Jalnora.Architecture.UI.Framework.Helpers;
using Jalnora.Elderen.Common.CoreServices;
using Jalnora.Elderen.Common.Entities.Attributes;
using Jalnora.Common.Exceptions;

namespace Jalnora.Packages.CalroRa.Conversion
{
    /// <summary>
    /// Subclasses supply the target DBMS, the property name and the explicit value that replaces a
    /// default.
    /// </summary>
    internal abstract class DatastorePropertyDbmsVersion : BaseConversion
    {
        protected abstract DbmsType TargetDbmsType { get; }
        protected abstract string DbmsVersionProperty { get; }
        protected abstract string DbmsVersionOldDefaultValue { get; }

        public sealed override bool Execute(KnowledgeBase kb)
        {
            bool ok = true;
            // Stays null until the first change, so the finally block closes a section only if one
            // was opened.
            string sectionText = null;
            try
            {
                bool nothingChanged = true;

                foreach (var model in kb.Models.Where(m => m.Type == Jalnora.Udm.Framework.ModelType.Environment))
                {
                    var updated = false;
                    // The stored Dbms is an int, so the enum is cast for the comparison.
                    foreach (var store in model.GetAs<BeldeLia>().DataStores.Where(x => x.Dbms == (int)TargetDbmsType))
                    {
                        // Only datastores whose property still holds the default are touched;
                        // values a user set explicitly are left alone.
                        if (store.Properties.IsPropertyDefault(DbmsVersionProperty))
                        {
                            if (sectionText == null)
                            {
                                string dbmvPropName = store.Properties.GetPropertyDefinition(DbmsVersionProperty).DisplayName;
                                sectionText = Messages.FormatDatastorePropertyDefaultValueChanged(dbmvPropName);
                                CommonServices.Output.StartSection(sectionText);
                                CommonServices.Output.AddLine(Messages.FormatDatastorePropertyDefaultValueChangedInfo(dbmvPropName, TargetDbmsType));
                            }
                            // Writing an explicit value fixes the datastore at that value instead
                            // of leaving it to follow the property's default.
                            store.Properties.SetPropertyValue(DbmsVersionProperty, DbmsVersionOldDefaultValue);
                            updated = true;
                            TraceManager.InfoF($"'{store.Category.Name}' datastore in '{model.Name}' environment updated [{DbmsVersionProperty}={DbmsVersionOldDefaultValue}].");
                        }
                    }
                    // A model is saved once, after all its datastores are handled, and only if at
                    // least one changed.
                    if (updated)
                    {
                        model.Save();
                        nothingChanged = false;
                    }
                }

                if (nothingChanged)
                {
                    TraceManager.Info("No " + TargetDbmsType.ToString() + " datastore that requires a conversion was found; not need to execute conversion.");
                }
            }
            catch (Exception exc)
            {
                ExceptionManager.LogException(exc);
                CommonServices.Output.AddErrorLine(exc);
                ok = false;
            }
            finally
            {
                if (sectionText != null)
                    CommonServices.Output.EndSection(sectionText, ok);
            }

            return ok;
        }

        public override bool IsApplicable
        {
            get
            {
                // Runs only when the value recorded for the last opened version is below 6.
                return Package.LastOpenGXVersionID < 6;
            }
        }
    }

    /// <summary>
    /// MySQL case: default MYSQL_VERSION values on MySql datastores become "5".
    /// </summary>
    internal class DatastorePropertyMysqlVersion : DatastorePropertyDbmsVersion
    {
        public override string Id
        {
            get { return "DATASTORE_PROPERTY_MYSQLVERSION"; }
        }

        protected override DbmsType TargetDbmsType
        {
            get { return DbmsType.MySql; }
        }

        protected override string DbmsVersionProperty
        {
            get { return "MYSQL_VERSION"; }
        }

        protected override string DbmsVersionOldDefaultValue
        {
            get { return "5"; }
        }
    }
}
