/*
 * Base for services that run a specifier over a knowledge base and report on it. A subclass
 * supplies the specifier through InitializeSpecifier and CreateNewSpecifierInstance.
 * DoBeforeSpecify raises a cancellable event and shows any cancel message as a warning.
 * DoAfterSpecify builds result arguments from the model, raises AfterSpecify and reports failure
 * if any result item has the status "specfailed". Initialize must run before GetPositions, because
 * GetPositions reads Interop.KB. GetPositions turns the XML location data from specifier output
 * into navigation positions.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;

using Microsoft.Practices.CompositeUI.EventBroker;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Events;

using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Location;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;

using Jalnora.Common.Collections;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Location;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Resources;

using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Packages.Specifier.Common;

using Jalnora.Specifier.Helper.Requests;
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common;

namespace Jalnora.Packages.Specifier.Common
{
    public abstract class AbstractSpecifierService : AbstractServiceWithProgress
    {
        /// <summary>
        /// Cancel acts only while this is true, and clears it once the cancel call succeeds.
        /// </summary>
        protected bool m_Specifying;
        /// <summary>
        /// Expected to be assigned by InitializeSpecifier, because Initialize dereferences it right
        /// after that call.
        /// </summary>
        protected ISpecifierWrapper m_InitializedSpecifier;

        /// <summary>
        /// Cancel creates a separate instance from this factory and disposes it once Cancel has
        /// been called on it.
        /// </summary>
        protected abstract ISpecifierWrapper CreateNewSpecifierInstance();
        protected abstract void InitializeSpecifier();

        #region public events

        [EventPublication("event://Genexus/BeforeSpecify")]
        public event EventHandler<KBModelCancelEventArgs> BeforeSpecify;

        [EventPublication("event://Genexus/AfterSpecify")]
        public event EventHandler<SpecificationEventArgs> AfterSpecify;

        #endregion

        #region protected methods

        public AbstractSpecifierService()
        {
            m_Specifying = false;
        }

        /// <summary>
        /// The output section is opened whenever sectionName is not null, even if a subscriber then
        /// cancels. Returns true when there are no subscribers.
        /// </summary>
        public bool DoBeforeSpecify(string sectionName, KBModel model) 
        {
            if (sectionName != null)
            {
                CommonServices.Output.StartSection(sectionName, sectionName);
            }

            // Raise the event that the specification process is going to happen
            if (BeforeSpecify != null)
            {
                KBModelCancelEventArgs e = new KBModelCancelEventArgs(model);
                this.BeforeSpecify(this, e);
                if (e.Cancel)
                {
                    // A cancel with no message still returns false, but no warning is written.
                    if (!String.IsNullOrEmpty(e.CancelMessage))
                        CommonServices.Output.AddWarningLine(e.CancelMessage);

                    return false;
                }
            }

            return true;
        }

        public bool DoAfterSpecify(KBModel model)
        {
            // The arguments are built before the subscriber check, so the failure scan below also
            // runs when nobody listens.
            SpecificationEventArgs e = SpecResultInterpreter.CreateEventArgs(model);

            // Raise the event that the specification of that object has been done
            if (this.AfterSpecify != null)
            {
                this.AfterSpecify(this, e);
            }

            foreach (SpecificationResult item in e.Items)
            {
                // The status comparison is exact and case-sensitive. With no items the method
                // returns true.
                if (item.Status.Equals("specfailed"))
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Defaults to -1 unless a subclass overrides it.
        /// </summary>
        protected virtual int SpecifierId { get { return -1; } }

        public bool Initialize(KnowledgeBase kb)
        {
            // The order matters: the subclass sets up m_InitializedSpecifier first, then it is
            // initialized with the KB location, the current user and the output path.
            InitializeSpecifier();
            string outputPath = SpecResultInterpreter.GetSpecPath(kb);
            m_InitializedSpecifier.Initialize(kb.Location, Environment.UserName, outputPath);
            // GetPositions takes the design model from this static, so it depends on this
            // assignment.
            Interop.KB = kb;

            return true;
        }

        public void Cancel()
        {
            try
            {
                if (m_Specifying)
                {
                    using (ISpecifierWrapper specifier = CreateNewSpecifierInstance())
                    {
                        specifier.Cancel();
                    }
                    m_Specifying = false;
                }
            }
            catch (Exception e)
            {
                // Failures are logged and not rethrown. If the cancel throws, m_Specifying stays
                // true.
                ExceptionManager.LogException(e);
            }
        }

        protected delegate bool Method(ISpecifierWrapper specifier);

        /// <summary>
        /// Reads every Location element in the XML. Returns null, not an empty array, when nothing
        /// is usable or any exception occurs, such as malformed XML.
        /// </summary>
        protected override IPosition[] GetPositions(string data)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, loading fetches no external DTDs or entities.
                doc.XmlResolver = null;
                doc.LoadXml(data);
                List<IPosition> positions = new List<IPosition>();
                foreach (XPathNavigator navigator in doc.CreateNavigator().Select("//Location"))
                {
                    XPathNavigator classNavigator = navigator.SelectSingleNode("Class");
                    XPathNavigator idNavigator = navigator.SelectSingleNode("Id");
                    XPathNavigator typeNavigator = navigator.SelectSingleNode("Type");
                    // Locations without Class or Id are skipped, as are those whose values are not
                    // integers.
                    if ((classNavigator == null) || (idNavigator == null))
                        continue;

                    int objClass, intId;
                    // Stays 0 when there is no Line element or its value is not an integer.
                    int line = 0;
                    if (int.TryParse(classNavigator.Value, out objClass) && int.TryParse(idNavigator.Value, out intId))
                    {
                        Guid objectTypeGuid = ObjClass.FromShortObjClass(objClass);
                        EntityKey key = new EntityKey(objectTypeGuid, intId);

                        XPathNavigator lin = navigator.SelectSingleNode("Line");
                        if (lin != null)
                        {
                            int.TryParse(lin.Value, out line);
                        }

                        string type = (typeNavigator != null) ? typeNavigator.Value : "";
                        KBModel model = Interop.KB.DesignModel;
                        Guid itemGuid = PartHelper.GetGuidFromSpecLocation(objectTypeGuid, type);
                        XPathNavigator val = navigator.SelectSingleNode("Data");
                        // Without Data the result is a plain source position at the parsed line,
                        // column 0.
                        if (val == null)
                        {
                            positions.Add(new SourcePosition(model, key, itemGuid, line, 0));
                            continue;
                        }

                        string strData = val.Value;
                        if (lin != null)
                            strData += ";" + lin.Value;

                        XPathNavigator txt = navigator.SelectSingleNode("Text");
                        // Display text uses Text if present, otherwise the formatted line when
                        // Line exists, otherwise an empty string.
                        string strText = (txt != null) ? txt.Value : (lin != null) ? Messages.FormatPositionLine(line) : "";
                        positions.Add(new KBObjectNavigationPosition(model, key, itemGuid, type, strText, strData));
                        continue;
                    }
                }
                if (positions.Count > 0)
                    return positions.ToArray();
            }
            catch (Exception e)
            {
                ExceptionManager.LogException(e);
            }
            return null;
        }
    }
}
