using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using System.ComponentModel;

namespace Jalnora.Architecture.Common.Services
{
    #region Class:KBObjectStatusExtensions
    /// <summary>
    /// Helpers on KBObjectStatus.
    /// </summary>
    public static class KBObjectStatusExtensions
    {
        /// <summary>
        /// Returns true for every status, whatever its value.
        /// </summary>
        public static bool IsOK(this KBObjectStatus obj)
        {
            return true;
        }
    }
    /// <summary>
    /// Arguments to refresh an object's status.
    /// </summary>
    public class KBObjectStatusArgs : EntityStatusArgs
    {
        #region Data members

        /// <summary>
        /// Import
        /// </summary>
        private IKnowledgeManagerImport import;

        /// <summary>
        /// Object
        /// </summary>
        private KBObject obj;

        /// <summary>
        /// Status
        /// </summary>
        private KBObjectStatus status;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets import
        /// </summary>
        public IKnowledgeManagerImport Import
        {
            // Import, Object and Status are plain fields with no defaults beyond null and the
            // enum's default.
            get { return this.import; }
            set { this.import = value; }
        }

        /// <summary>
        /// Gets or sets object
        /// </summary>
        public KBObject Object
        {
            get { return this.obj; }
            set { this.obj = value; }
        }

        /// <summary>
        /// Gets or sets status
        /// </summary>
        public KBObjectStatus Status
        {
            get { return this.status; }
            set { this.status = value; }
        }

        #endregion
    }
    #endregion

    #region Class: ImportType
    /// <summary>
    /// It represents the type import.
    /// </summary>
    [TypeConverter(typeof(ImportTypeTypeConverter))]
    public abstract partial class ImportType
    {
        #region Data members

        /// <summary>
        /// Import all objects, overwriting existing objects
        /// </summary>
        private static ImportType allObjectsImportType = new AllObjectsImportType();

        /// <summary>
        /// Import new and Newer objects, overwriting existing versions
        /// </summary>
        private static ImportType newerObjectsImportType = new NewerObjectsImportType();

        /// <summary>
        /// Only import new objects, leaving existing intact
        /// </summary>
        private static ImportType onlyNewObjectsImportType = new OnlyNewObjectsImportType();

        /// <summary>
        /// Import different versions, overwriting objects irrespectively of date
        /// </summary>
        private static ImportType differentObjectsImportType = new DifferentObjectsImportType();

        #endregion

        /// <summary>
        /// Protected, so the only instances are the subclasses, and the static properties below
        /// always hand back the same shared instance of each.
        /// </summary>
        protected ImportType()
        {
        }

        #region StateLess methods

        /// <summary>
        /// Determines if the object must be included in the export considering that the object MUST be included before 
        /// checking other methods (date, hashes etc). Return null if you don't want to make a decision at this point.
        /// </summary>
        /// <param name="exportItem">Export item.</param>
        /// <returns>True if the object must be included, false if should not be included, null if does not know.</returns>
        public virtual Boolean? PreInclude(IExportItem exportItem)
        {
            // Null means no decision yet, so the later checks such as Include decide; true or
            // false settles inclusion up front.
            return null;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the All Objects Import Type.
        /// </summary>
        public static ImportType AllObjects
        {
            // Each property returns one shared instance created when the type is first used, so
            // instances of one kind compare equal by reference.
            get { return allObjectsImportType; }
        }

        /// <summary>
        /// Gets the Newer Objects Import Type.
        /// </summary>
        public static ImportType NewerObjects
        {
            get { return newerObjectsImportType; }
        }

        /// <summary>
        /// Gets the Only New Objects Import Type.
        /// </summary>
        public static ImportType OnlyNewObjects
        {
            get { return onlyNewObjectsImportType; }
        }

        /// <summary>
        /// Gets the Different Objects Import Type.
        /// </summary>
        public static ImportType DifferentObjects
        {
            get { return differentObjectsImportType; }
        }

        #region Public methods

        /// <summary>
        /// Returns null for every input.
        /// </summary>
        public static String ToString(ImportType type)
        {
            return null;
        }

        /// <summary>
        /// Returns null for every string.
        /// </summary>
        public static ImportType FromString(String str)
        {
            return null;
        }
        #endregion
        #endregion

        #region Import Types not AllObjects
        /// <summary>
        /// Include all objects.
        /// </summary>
        private class AllObjectsImportType : ImportType
        {
            /// <summary>
            /// Makes no early decision, so Include alone applies and it always answers true.
            /// </summary>
            public override Boolean? PreInclude(IExportItem c)
            {
                return null;
            }

            /// <summary>
            /// Always include objects.
            /// </summary>
            /// <param name="c">External objects.</param>
            /// <param name="e">KB objects.</param>
            /// <returns>True.</returns>
            public override Boolean Include(IExportItem c, KBObject e)
            {
                return true;
            }
        }

        /// <summary>
        /// Include object if they are different version.
        /// </summary> 
        private abstract class BaseImportTimeBasedImportType : ImportType
        {
            /// <summary>
            /// Include object if its timestamp is compatible.
            /// </summary>
            /// <param name="c">External objects.</param>
            /// <param name="e">KB objects.</param>
            /// <returns>True if the timestamp is compatible.</returns>
            public override Boolean Include(IExportItem c, KBObject e)
            {
                // The time check runs first; Import.ForceImport is reached only when the
                // timestamps do not pass, as || short-circuits.
                return (IsTimeCompatible(c.LastUpdate.GetValueOrDefault(),e.LastUpdate) || Import.ForceImport(c, e));
            }

            /// <summary>
            /// The first argument is the incoming item's timestamp and the second is the existing
            /// object's, matching the call above.
            /// </summary>
            protected abstract Boolean IsTimeCompatible(DateTime importTime, DateTime exportTime);

            /// <summary>
            /// No early decision for any time-based kind, so Include decides.
            /// </summary>
            public override Boolean? PreInclude(IExportItem c)
            {
                return null;
            }
        }
        /// <summary>
        /// Include object irrespectively of its timestamp.
        /// </summary>
        private class DifferentObjectsImportType : BaseImportTimeBasedImportType
        {
            /// <summary>
            /// Always true, so every object is included and ForceImport is never consulted.
            /// </summary>
            protected override bool IsTimeCompatible(DateTime importTime, DateTime exportTime)
            {
                return true;
            }
        }

        /// <summary>
        /// Include object if the ouput timestamp is newer.
        /// </summary>
        private class NewerObjectsImportType : BaseImportTimeBasedImportType
        {
            protected override bool IsTimeCompatible(DateTime importTime, DateTime exportTime)
            {
                // Equal times count as newer, so an item stamped the same as the existing object
                // is still included.
                return importTime >= exportTime;
            }
        }

        /// <summary>
        /// Include object if it has the same timestamp.
        /// </summary>
        private class OnlyNewObjectsImportType : BaseImportTimeBasedImportType
        {
            protected override bool IsTimeCompatible(DateTime importTime, DateTime exportTime)
            {
                // Only an exact match passes, for example 10:00:00 against 10:00:00; a difference
                // of one tick fails and falls to ForceImport.
                return importTime == exportTime;
            }
        }
        #endregion
    }

    /// <summary>
    /// Type Converted associated with <see cref="ImportType"/> class.
    /// </summary>
    class ImportTypeTypeConverter : TypeConverter
    {
        /// <summary>
        /// Checks if the source type can be converted to another type.
        /// </summary>
        /// <param name="context">Type descriptor context.</param>
        /// <param name="sourceType">Source type.</param>
        /// <returns>True if the source type can convert the type.</returns>
        public override Boolean CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Claims every source type, but ConvertFrom returns null for every input.
            return true;
        }

        /// <summary>
        /// Checks if the source type can be converted to a destination type.
        /// </summary>
        /// <param name="context">Type descriptor context.</param>
        /// <param name="destinationType">Destination type.</param>
        /// <returns>True if the source type can convert to the destination type.</returns>
        public override Boolean CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // Claims every destination type, but ConvertTo returns null.
            return true;
        }

        /// <summary>
        /// Converts from another value type to this value type.
        /// </summary>
        /// <param name="context">Type descriptor context.</param>
        /// <param name="culture">Culture information.</param>
        /// <param name="value">Value to convert.</param>
        /// <returns>Converted value.</returns>
        public override Object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, Object value)
        {
            return null;
        }

        /// <summary>
        /// Converts from this value type to another.
        /// </summary>
        /// <param name="context">Type descriptor context.</param>
        /// <param name="culture">Culture information.</param>
        /// <param name="value">Value to convert.</param>
        /// <param name="destinationType">Destination type.</param>
        /// <returns>Converted value.</returns>
        public override Object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, Object value, Type destinationType)
        {
            return null;
        }

        /// <summary>
        /// Checks if the type converter supports a standard set of values.
        /// </summary>
        /// <param name="context">Type descriptor context.</param>
        /// <returns>True if the type converter has a standard set of values.</returns>
        public override Boolean GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            // Reports standard values as supported and exclusive, yet GetStandardValues returns
            // null.
            return true;
        }

        /// <summary>
        /// Determines if the list of standard values returned from 
        /// <see cref="GetStandardValues"/> is an exclusive list of possible value and if the type converter does not allow a value to
        /// be a non standard value.
        /// </summary>
        /// <param name="context">Type descriptor context.</param>
        /// <returns>True if the list of standard values returned from 
        /// <see cref="GetStandardValues"/> is an exclusive list.</returns>
        public override Boolean GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Gets a collection of standard values for the data type this type converter is designed for. 
        /// </summary>
        /// <param name="context">Type descriptor context.</param>
        /// <returns>List of standard values.</returns>
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return null;
        }
    }
    #endregion

    #region Class:OutputFilter
    /// <summary>
    /// Generic FSIndexer_OM write to an IOutputTargetPlus, but it is only interested in writing to 
    /// the user the genexus generation process output. 
    /// Since there could be other things written in the genexus process, this class is used to filter out 
    /// what is not to be written.
    /// </summary>
    public class OutputFilter : IOutputTargetPlus, IOutputTarget
    {
        #region Data members

        /// <summary>
        /// The trace level from where text will be filtered.
        /// </summary>
        private System.Diagnostics.TraceLevel outputLevel;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OutputFilter"/> class.
        /// </summary>
        /// <param name="outputLevel">The trace level where the FSIndexer_OM is interested in it's output.</param>
        public OutputFilter(System.Diagnostics.TraceLevel outputLevel)
        {
            // The level is taken as given; OutputLevel can change it later.
            this.outputLevel = outputLevel;
        }

        #endregion

        #region IOutputTargetPlus Members

        /// <summary>
        /// The threshold that should be reached in order to have a line from the underlying IOutputTargetPlus.
        /// This is because this instance is not only interested in text written in the underlying IOutputTargetPlus
        /// at this threshold level, but also in all the text that might be written in the sections inside the requested section.
        /// For example, if the current level is set to VerboseWithWarnings, a text line written inside a section won't be 
        /// shown in the underlying IOutputTargetPlus because it's shown only for the VerboseWithWarnings threshold or 
        /// above but since nr sections are called in the underlying IOutputTargetPlus, any text that might be written
        /// inside the requested section named will be shown at the OutputFilter.OutputLevel (regardless if it is 
        /// in a subsection or not).
        /// </summary>
        public System.Diagnostics.TraceLevel OutputLevel
        {
            // Stored only; no member shown reads it.
            get { return this.outputLevel; }
            set { this.outputLevel = value; }
        }

        /// <summary>
        /// Like <see cref="IOutputTargetPlus.StartSection(string)"/> but only if the current level is at least the 
        /// <see cref="OutputFilter.OutputLevel"/> of this instance.
        /// </summary>
        public void StartSection(string sectionName)
        {
        }

        /// <summary>
        /// Like <see cref="IOutputTargetPlus.StartSection(string, string)"/> but only if the current level is at least the 
        /// <see cref="OutputFilter.OutputLevel"/> of this instance.
        /// </summary>
        public void StartSection(string sectionId, string sectionName)
        {
        }

        /// <summary>
        /// Like <see cref="IOutputTargetPlus.StartSection(string, bool)"/> but only if the current level is at least the 
        /// <see cref="OutputFilter.OutputLevel"/> of this instance.
        /// </summary>
        public void StartSection(string sectionName, bool reuseSection)
        {
        }

        /// <summary>
        /// Like <see cref="IOutputTargetPlus.StartSection(string, bool)"/> but only if the current level is at least the 
        /// <see cref="OutputFilter.OutputLevel"/> of this instance.
        /// </summary>
        public void StartSection(string sectionId, string sectionName, bool reuseSection)
        {
        }

        /// <summary>
        /// Like <see cref="IOutputTargetPlus.EndSection"/> but only if the current level is at least the 
        /// <see cref="OutputFilter.OutputLevel"/> of this instance.
        /// </summary>
        public void EndSection(string sectionName, bool success)
        {
        }

        /// <summary>
        /// Overload taking a section id as well as its name.
        /// </summary>
        public void EndSection(string sectionId, string sectionName, bool success)
        {
        }

        /// <summary>
        /// Removes all texts.
        /// </summary>
        public void Clear()
        {
        }

        /// <summary>
        /// Adds an <see cref="OutputError"/> if the current level is at least the <see cref="OutputFilter.OutputLevel"/>
        /// of this instance.
        /// </summary>
        public void Add(OutputError value)
        {
        }

        /// <summary>
        /// Adds a <see cref="OutputString"/> if the current level is at least the <see cref="OutputFilter.OutputLevel"/>
        /// of this instance.
        /// </summary>
        public void AddText(String value)
        {
        }

        /// <summary>
        /// Adds a <see cref="OutputString"/> (same as calling AddText(value &lt;&lt; '\r\n')) if the current level is at 
        /// least the <see cref="OutputFilter.OutputLevel"/> of this instance.
        /// </summary>
        public void AddLine(String value)
        {
        }

        /// <summary>
        /// Adds a warning <see cref="OutputString"/> (same as calling AddText('&lt;WARNING&gt;' &lt;&lt; value &lt;&lt; '\r\n')) if the current level is at 
        /// least the <see cref="OutputFilter.OutputLevel"/> of this instance.
        /// </summary>
        public void AddWarningLine(String value)
        {
        }

        /// <summary>
        /// Adds a error <see cref="OutputString"/> (same as calling AddText('&lt;ERROR&gt;' &lt;&lt; value &lt;&lt; '\r\n')) if the current level is at 
        /// least the <see cref="OutputFilter.OutputLevel"/> of this instance.
        /// </summary>
        public void AddErrorLine(String value)
        {
        }

        /// <summary>
        /// Overload taking an exception in place of text.
        /// </summary>
        public void AddErrorLine(Exception ex)
        {
        }

        /// <summary>
        /// Calls AddText for each <see cref="OutputMessage"/> in the output paramter and adds an <see cref="OutputError"/> 
        /// for each <see cref="OutputError"/> in the output paramter. But, only those text that are bigger or equal to 
        /// <see cref="OutputFilter.OutputLevel"/>, ignoring all other. 
        /// </summary>
        /// <param name="output"></param>
        /// <param name="textOnly"></param>
        public void AddAll(IOutputMessages output, Boolean textOnly)
        {

        }
        #endregion

        #region Show
        /// <summary>
        /// Shows the underlying output window.
        /// </summary>
        /// <exclude/>
        public void Show()
        {
        }
        #endregion
    }
    #endregion
}
