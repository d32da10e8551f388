/*
 * Gives typed, static access to a fixed set of named entries kept in an IPropertyBag, grouped
 * under the PRC class. Most keys appear as a trio: a _DisplayName property that yields label text,
 * a GetX method that reads the entry through GetPropertyValue<T> with the key, and a SetX method
 * that writes it through SetPropertyValue. The class keeps no values itself; each call acts only
 * on the bag passed in, so a value is read back by passing the same bag to the matching getter.
 * Some setters first hand the value and a _Values type to ValueInConstants, and that call runs
 * before the bag is written.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using System.Windows.Forms;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Resources;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Helpers;
using System.ComponentModel;
using Properties = Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
  public static partial class Properties
  {
    public static partial class PRC
    {
      /// <summary>
      /// Reads the ApplicationIcon entry as a string. No default or fallback is applied here, so
      /// whatever GetPropertyValue&lt;string&gt; yields for this key is returned unchanged.
      /// </summary>
      public static string GetApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(ApplicationIcon);
      }

      /// <summary>
      /// No ValueInConstants call precedes the write, so any string, including null or empty, is
      /// handed to SetPropertyValue as it arrives.
      /// </summary>
      public static void SetApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          properties.SetPropertyValue(ApplicationIcon, value);
      }

      /// <summary>
      /// Returns a literal instead of the key, so the label and the key are independent strings and
      /// changing one leaves the other as it is.
      /// </summary>
      public static string Location_DisplayName
      {
          get 
          {
              return "Location";
          }
      }
      public static string GetLocation(Jalnora.Common.Properties.IPropertyBag properties)
      {
          // Here Properties resolves to the enclosing class, not to the using alias. A type
          // declared in this namespace is found before an alias declared outside it. So this is
          // the same Location key an unqualified reference would give. For the same reason, the
          // parameter types spell out Jalnora.Common.Properties in full.
          return properties.GetPropertyValue<string>(Properties.PRC.Location);
      }

      /// <summary>
      /// Uses the same qualified Properties.PRC.Location key as GetLocation, so both methods
      /// address one entry. If the qualification in one is changed, change it in the other too, or
      /// reads and writes could end up on different keys.
      /// </summary>
      public static void SetLocation(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          properties.SetPropertyValue(Properties.PRC.Location, value);
      }
      /// <summary>
      /// Label text only; the key passed to the bag by the two methods below is ApplicationTitle,
      /// not this string.
      /// </summary>
      public static string ApplicationTitle_DisplayName
      {
          get 
          {
              return "Application title";
          }
      }
      /// <summary>
      /// Plain string read of the ApplicationTitle entry, with no conversion or trimming of what
      /// the bag returns.
      /// </summary>
      public static string GetApplicationTitle(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(ApplicationTitle);
      }

      /// <summary>
      /// Written without a ValueInConstants check, so free text of any length reaches the bag.
      /// </summary>
      public static void SetApplicationTitle(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          properties.SetPropertyValue(ApplicationTitle, value);
      }
      /// <summary>
      /// The label keeps the written form (0,0), while the member names spell it as 00, because
      /// parentheses and commas cannot appear in an identifier.
      /// </summary>
      public static string AutocenterObjectsIn00_DisplayName
      {
          get 
          {
              return "Autocenter objects in (0,0)";
          }
      }
      /// <summary>
      /// Returns a string even though the label reads like a yes/no setting; callers get the raw
      /// text that was stored, not a parsed flag.
      /// </summary>
      public static string GetAutocenterObjectsIn00(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(AutocenterObjectsIn00);
      }

      public static void SetAutocenterObjectsIn00(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // ValueInConstants gets the value and the AutocenterObjectsIn00_Values type before
          // anything is stored. Because it runs first, if it throws, the write on the next line is
          // skipped and the bag keeps its earlier value.
          ValueInConstants(value, typeof(AutocenterObjectsIn00_Values));
          properties.SetPropertyValue(AutocenterObjectsIn00, value);
      }
      public static string BeepOnMessages_DisplayName
      {
          get 
          {
              return "Beep on messages";
          }
      }
      /// <summary>
      /// Like AutocenterObjectsIn00, this is a string entry rather than a bool, so a caller
      /// comparing with true or false must go through the string form.
      /// </summary>
      public static string GetBeepOnMessages(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(BeepOnMessages);
      }

      public static void SetBeepOnMessages(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // The check comes before the write here too. Moving SetPropertyValue above this line
          // would let a value reach the bag before ValueInConstants has seen it.
          ValueInConstants(value, typeof(BeepOnMessages_Values));
          properties.SetPropertyValue(BeepOnMessages, value);
      }
      public static string CallProtocol_DisplayName
      {
          get 
          {
              return "Call protocol";
          }
      }
      /// <summary>
      /// Reads the CallProtocol entry as stored text; this getter does not check it against
      /// CallProtocol_Values, since that check happens only on the set path.
      /// </summary>
      public static string GetCallProtocol(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(CallProtocol);
      }

      public static void SetCallProtocol(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Passes CallProtocol_Values as the type to check against. Each checked setter names its
          // own _Values type, so copying a setter for a new key means changing both the type and
          // the key.
          ValueInConstants(value, typeof(CallProtocol_Values));
          properties.SetPropertyValue(CallProtocol, value);
      }
      public static string AllowUserToCancelProcessing_DisplayName
      {
          get
          {
              return "Allow user to cancel processing";
          }
      }
      /// <summary>
      /// String read of AllowUserToCancelProcessing; the bag decides what is returned when the
      /// entry has never been set.
      /// </summary>
      public static string GetAllowUserToCancelProcessing(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(AllowUserToCancelProcessing);
      }

      public static void SetAllowUserToCancelProcessing(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Checked against AllowUserToCancelProcessing_Values before the write, following the
          // same check-then-store order as the other checked setters.
          ValueInConstants(value, typeof(AllowUserToCancelProcessing_Values));
          properties.SetPropertyValue(AllowUserToCancelProcessing, value);
      }
      public static string CommitOnExit_DisplayName
      {
          get 
          {
              return "Commit on exit";
          }
      }
      /// <summary>
      /// Returns the CommitOnExit entry as text, with no mapping to a bool.
      /// </summary>
      public static string GetCommitOnExit(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(CommitOnExit);
      }

      public static void SetCommitOnExit(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // ValueInConstants sees the value before SetPropertyValue runs, so if the check throws,
          // the bag is not written.
          ValueInConstants(value, typeof(CommitOnExit_Values));
          properties.SetPropertyValue(CommitOnExit, value);
      }
      public static string AutoCompressHttpTraffic_DisplayName
      {
          get
          {
              return "Auto compress http traffic";
          }
      }
      /// <summary>
      /// Reads the AutoCompressHttpTraffic entry as a string, the same type its setter writes.
      /// </summary>
      public static string GetAutoCompressHttpTraffic(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(AutoCompressHttpTraffic);
      }

      public static void SetAutoCompressHttpTraffic(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Checked against AutoCompressHttpTraffic_Values first; the key and the _Values type
          // named here must stay paired.
          ValueInConstants(value, typeof(AutoCompressHttpTraffic_Values));
          properties.SetPropertyValue(AutoCompressHttpTraffic, value);
      }
      public static string CompatibilityConfirmation_DisplayName
      {
          get 
          {
              return "Compatibility confirmation";
          }
      }
      /// <summary>
      /// CompatibilityConfirmation and Confirmation, just below, are separate keys with separate
      /// _Values types, so setting one does not change the other.
      /// </summary>
      public static string GetCompatibilityConfirmation(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(CompatibilityConfirmation);
      }

      public static void SetCompatibilityConfirmation(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // The check names CompatibilityConfirmation_Values, not Confirmation_Values, which keeps
          // the two confirmation settings' checks apart.
          ValueInConstants(value, typeof(CompatibilityConfirmation_Values));
          properties.SetPropertyValue(CompatibilityConfirmation, value);
      }
      public static string Confirmation_DisplayName
      {
          get 
          {
              return "Confirmation";
          }
      }
      public static string GetConfirmation(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(Confirmation);
      }

      public static void SetConfirmation(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Uses Confirmation_Values; if the check throws, the Confirmation entry keeps whatever
          // it held before.
          ValueInConstants(value, typeof(Confirmation_Values));
          properties.SetPropertyValue(Confirmation, value);
      }
      public static string GenerateForUpdateClause_DisplayName
      {
          get
          {
              // The label keeps FOR UPDATE in capitals, as written, while the member names use
              // mixed case.
              return "Generate FOR UPDATE clause";
          }
      }
      public static string GetGenerateForUpdateClause(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(GenerateForUpdateClause);
      }

      public static void SetGenerateForUpdateClause(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // The value goes through ValueInConstants with GenerateForUpdateClause_Values before it
          // is stored under GenerateForUpdateClause.
          ValueInConstants(value, typeof(GenerateForUpdateClause_Values));
          properties.SetPropertyValue(GenerateForUpdateClause, value);
      }
      public static string JoinManagement_DisplayName
      {
          get
          {
              return "Join management";
          }
      }
      /// <summary>
      /// JoinManagement is a different key from JoinType further down; each has its own getter,
      /// setter and _Values type.
      /// </summary>
      public static string GetJoinManagement(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(JoinManagement);
      }

      public static void SetJoinManagement(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Checked against JoinManagement_Values, then written; the order matches the other
          // checked setters.
          ValueInConstants(value, typeof(JoinManagement_Values));
          properties.SetPropertyValue(JoinManagement, value);
      }
      public static string VallevanMetadata_DisplayName
      {
          get 
          {
              // The label is the same text as the member name prefix, written as a literal rather
              // than taken from the key.
              return "VallevanMetadata";
          }
      }
      public static string GetVallevanMetadata(Jalnora.Common.Properties.IPropertyBag properties)
      {
          // Returns the VallevanMetadata entry as a single string; this class does no parsing of
          // it.
          return properties.GetPropertyValue<string>(VallevanMetadata);
      }

      public static void SetVallevanMetadata(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Stores the string without a ValueInConstants check, so any text can be written.
          properties.SetPropertyValue(VallevanMetadata, value);
      }
      public static string VallevanType_DisplayName
      {
          get 
          {
              return "VallevanType";
          }
      }
      /// <summary>
      /// Read with type argument int, matching the int that SetVallevanType writes, so a value
      /// stored by the setter reads back as the same type.
      /// </summary>
      public static int GetVallevanType(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<int>(VallevanType);
      }

      public static void SetVallevanType(Jalnora.Common.Properties.IPropertyBag properties, int value)
      {
          // Takes an int, so zero or a negative number is passed to the bag as it is; no range
          // check is made here.
          properties.SetPropertyValue(VallevanType, value);
      }
      public static string Description_DisplayName
      {
          get
          {
              // Returns the key itself as the label, so the displayed text and the lookup key are
              // one string and renaming the key renames the label too.
              return Description;
          }
      }
      public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(Description);
      }

      public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          properties.SetPropertyValue(Description, value);
      }
      public static string DklActions_DisplayName
      {
          get
          {
              // As with Description, the label is the DklActions key, not a separate literal.
              return DklActions;
          }
      }
      public static string GetDklActions(Jalnora.Common.Properties.IPropertyBag properties)
      {
          // Reads the DklActions entry as one string; any structure inside it is not handled by
          // this class.
          return properties.GetPropertyValue<string>(DklActions);
      }

      public static void SetDklActions(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          properties.SetPropertyValue(DklActions, value);
      }
      public static string DklBuiltinProperties_DisplayName
      {
          get
          {
              // The label is the DklBuiltinProperties key, tying the shown text to the key's
              // value.
              return DklBuiltinProperties;
          }
      }
      public static string GetDklBuiltinProperties(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(DklBuiltinProperties);
      }

      public static void SetDklBuiltinProperties(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          properties.SetPropertyValue(DklBuiltinProperties, value);
      }
      public static string DklCustomProperties_DisplayName
      {
          get
          {
              // The label is the DklCustomProperties key; built-in and custom entries are kept
              // under two different keys.
              return DklCustomProperties;
          }
      }
      public static string GetDklCustomProperties(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(DklCustomProperties);
      }

      public static void SetDklCustomProperties(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          properties.SetPropertyValue(DklCustomProperties, value);
      }
      public static string DklDatasetTouse_DisplayName
      {
          get
          {
              // The label is the DklDatasetTouse key, spelled as the member is.
              return DklDatasetTouse;
          }
      }
      public static string GetDklDatasetTouse(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(DklDatasetTouse);
      }

      public static void SetDklDatasetTouse(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          properties.SetPropertyValue(DklDatasetTouse, value);
      }
      public static string DklDependenciesProps_DisplayName
      {
          get
          {
              // Unlike the Dkl labels just above, this returns a literal, so it does not follow
              // the DklDependenciesProps key if that key's value changes.
              return "DklDependenciesProps";
          }
      }
      public static string GetDklDependenciesProps(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(DklDependenciesProps);
      }

      public static void SetDklDependenciesProps(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          properties.SetPropertyValue(DklDependenciesProps, value);
      }
      public static string VallevanLayout_DisplayName
      {
          get 
          {
              // Literal label; the entry itself is read and written under the VallevanLayout key.
              return "VallevanLayout";
          }
      }
      public static string GetVallevanLayout(Jalnora.Common.Properties.IPropertyBag properties)
      {
          // String read of the layout entry, separate from the VallevanMetadata and VallevanType
          // keys.
          return properties.GetPropertyValue<string>(VallevanLayout);
      }

      public static void SetVallevanLayout(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          properties.SetPropertyValue(VallevanLayout, value);
      }

      public static string ParmissionBaseId_DisplayName
      {
          get
          {
              // The label text keeps the member's spelling, Parmission, so the two stay alike.
              return "Parmission Base Id";
          }
      }
      public static int GetParmissionBaseId(Jalnora.Common.Properties.IPropertyBag properties)
      {
          // An int entry; the getter and setter both use int, so the stored and returned types
          // match.
          return properties.GetPropertyValue<int>(ParmissionBaseId);
      }

      public static void SetParmissionBaseId(Jalnora.Common.Properties.IPropertyBag properties, int value)
      {
          properties.SetPropertyValue(ParmissionBaseId, value);
      }
      public static string ReadUncommitedForDataProvider_DisplayName
      {
          get
          {
              // The label spells out DataProvider as one word, as the member name does.
              return "Read Uncommited For DataProvider";
          }
      }
      public static string GetReadUncommitedForDataProvider(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(ReadUncommitedForDataProvider);
      }

      public static void SetReadUncommitedForDataProvider(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Checked against ReadUncommitedForDataProvider_Values before writing; if the check
          // throws, the stored value does not change.
          ValueInConstants(value, typeof(ReadUncommitedForDataProvider_Values));
          properties.SetPropertyValue(ReadUncommitedForDataProvider, value);
      }
      public static string ReferenceByCandidateKey_DisplayName
      {
          get
          {
              return "Reference By Candidate Key";
          }
      }
      public static bool GetReferenceByCandidateKey(Jalnora.Common.Properties.IPropertyBag properties)
      {
          // Unlike the string-valued settings above, this is read as a bool, so callers get true
          // or false from the bag.
          return properties.GetPropertyValue<bool>(ReferenceByCandidateKey);
      }

      public static void SetReferenceByCandidateKey(Jalnora.Common.Properties.IPropertyBag properties, bool value)
      {
          // Writes a bool straight through; no ValueInConstants check exists for bool entries in
          // this class.
          properties.SetPropertyValue(ReferenceByCandidateKey, value);
      }
      public static string Security_DisplayName
      {
          get
          {
              return "Security";
          }
      }
      public static string GetSecurity(Jalnora.Common.Properties.IPropertyBag properties)
      {
          // Reads the Security entry as text; the related SecurityClient keys below are separate
          // entries.
          return properties.GetPropertyValue<string>(Security);
      }

      public static void SetSecurity(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          properties.SetPropertyValue(Security, value);
      }
      public static string DklVersion_DisplayName
      {
          get
          {
              // The label is the DklVersion key.
              return DklVersion;
          }
      }
      public static int GetDklVersion(Jalnora.Common.Properties.IPropertyBag properties)
      {
          // DklVersion is stored as an int, so version numbers are compared as numbers rather than
          // as text.
          return properties.GetPropertyValue<int>(DklVersion);
      }
      public static void SetDklVersion(Jalnora.Common.Properties.IPropertyBag properties, int value)
      {
          properties.SetPropertyValue(DklVersion, value);
      }
      public static string ExecuteInNewLuw_DisplayName
      {
          get
          {
              // The label keeps LUW in capitals, as written.
              return "Execute in new LUW";
          }
      }
      public static bool GetExecuteInNewLuw(Jalnora.Common.Properties.IPropertyBag properties)
      {
          // A bool entry, read and written with the same type argument.
          return properties.GetPropertyValue<bool>(ExecuteInNewLuw);
      }

      public static void SetExecuteInNewLuw(Jalnora.Common.Properties.IPropertyBag properties, bool value)
      {
          properties.SetPropertyValue(ExecuteInNewLuw, value);
      }
      public static string UseNativeSoap_DisplayName
      {
          get
          {
              return "Use Native Soap";
          }
      }
      public static string GetUseNativeSoap(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(UseNativeSoap);
      }

      public static void SetUseNativeSoap(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Checked against UseNativeSoap_Values; the label above suggests a yes/no choice, but
          // the entry is stored as a string.
          ValueInConstants(value, typeof(UseNativeSoap_Values));
          properties.SetPropertyValue(UseNativeSoap, value);
      }
      public static string Folder_DisplayName
      {
          get
          {
              // The label is the Folder key.
              return Folder;
          }
      }
      public static KBObjectReference GetFolder(Jalnora.Common.Properties.IPropertyBag properties)
      {
          // Read as a KBObjectReference rather than a name string, so the folder is held in the
          // bag as a reference object.
          return properties.GetPropertyValue<KBObjectReference>(Folder);
      }

      public static void SetFolder(Jalnora.Common.Properties.IPropertyBag properties, KBObjectReference value)
      {
          // Stores the KBObjectReference passed in; null is handed to SetPropertyValue like any
          // other value, since nothing here checks it.
          properties.SetPropertyValue(Folder, value);
      }
      public static string GenerateIleRpgForIseries_DisplayName
      {
          get
          {
              return "Generate ILE RPG for iSeries";
          }
      }
      public static string GetGenerateIleRpgForIseries(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(GenerateIleRpgForIseries);
      }

      public static void SetGenerateIleRpgForIseries(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // The value goes through ValueInConstants with GenerateIleRpgForIseries_Values before it
          // is stored.
          ValueInConstants(value, typeof(GenerateIleRpgForIseries_Values));
          properties.SetPropertyValue(GenerateIleRpgForIseries, value);
      }
      public static string GenerateOpenAPIInterface_DisplayName
      {
          get 
          {
              return "Generate OpenAPI interface";
          }
      }
      public static string GetGenerateOpenAPIInterface(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(GenerateOpenAPIInterface);
      }
      public static void SetGenerateOpenAPIInterface(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Checked against GenerateOpenAPIInterface_Values, then written under
          // GenerateOpenAPIInterface.
          ValueInConstants(value, typeof(GenerateOpenAPIInterface_Values));
          properties.SetPropertyValue(GenerateOpenAPIInterface, value);
      }
      public static string GenerateObject_DisplayName
      {
          get
          {
              // The label is the GenerateObject key.
              return GenerateObject;
          }
      }
      public static bool GetGenerateObject(Jalnora.Common.Properties.IPropertyBag properties)
      {
          // Read as a bool, unlike the string-valued Generate settings above.
          return properties.GetPropertyValue<bool>(GenerateObject);
      }

      public static void SetGenerateObject(Jalnora.Common.Properties.IPropertyBag properties, bool value)
      {
          properties.SetPropertyValue(GenerateObject, value);
      }
      public static string HelpKeyword_DisplayName
      {
          get
          {
              // The label is the HelpKeyword key.
              return HelpKeyword;
          }
      }
      public static int GetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties)
      {
          // Although the label reads like text, HelpKeyword is stored and read as an int.
          return properties.GetPropertyValue<int>(HelpKeyword);
      }

      public static void SetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties, int value)
      {
          properties.SetPropertyValue(HelpKeyword, value);
      }
      public static string ProtocolSpecification_DisplayName
      {
          get 
          {
              return "Protocol specification";
          }
      }
      public static string GetProtocolSpecification(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(ProtocolSpecification);
      }

      public static void SetProtocolSpecification(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // ProtocolSpecification is checked against its own _Values type; it is a separate key
          // from CallProtocol.
          ValueInConstants(value, typeof(ProtocolSpecification_Values));
          properties.SetPropertyValue(ProtocolSpecification, value);
      }
      public static string BufferResponse_DisplayName
      {
          get
          {
              return "Buffer Response";
          }
      }
      public static string GetBufferResponse(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(BufferResponse);
      }

      public static void SetBufferResponse(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Checked against BufferResponse_Values, then stored as a string.
          ValueInConstants(value, typeof(BufferResponse_Values));
          properties.SetPropertyValue(BufferResponse, value);
      }
      public static string ConnectionFactoryJndiName_DisplayName
      {
          get
          {
              return "Connection Factory JNDI Name";
          }
      }
      public static string GetConnectionFactoryJndiName(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(ConnectionFactoryJndiName);
      }

      public static void SetConnectionFactoryJndiName(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // JNDI names are written without a check, so any string, empty included, is stored.
          properties.SetPropertyValue(ConnectionFactoryJndiName, value);
      }
      public static string ConnectivitySupport_DisplayName
      {
          get
          {
              return "Connectivity Support";
          }
      }
      public static string GetConnectivitySupport(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(ConnectivitySupport);
      }

      public static void SetConnectivitySupport(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Checked against ConnectivitySupport_Values before the write.
          ValueInConstants(value, typeof(ConnectivitySupport_Values));
          properties.SetPropertyValue(ConnectivitySupport, value);
      }
      public static string DestinationJndiName_DisplayName
      {
          get
          {
              return "Destination JNDI Name";
          }
      }
      public static string GetDestinationJndiName(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(DestinationJndiName);
      }

      public static void SetDestinationJndiName(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Like ConnectionFactoryJndiName, this name is written unchecked.
          properties.SetPropertyValue(DestinationJndiName, value);
      }
      public static string DestinationType_DisplayName
      {
          get
          {
              return "Destination Type";
          }
      }
      public static string GetDestinationType(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(DestinationType);
      }

      public static void SetDestinationType(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Only DestinationType is checked; the destination JNDI name above is not.
          ValueInConstants(value, typeof(DestinationType_Values));
          properties.SetPropertyValue(DestinationType, value);
      }
      public static string EnableMTOM_DisplayName
      {
          get
          {
              return "EnableMTOM";
          }
      }
      public static bool GetEnableMTOM(Jalnora.Common.Properties.IPropertyBag properties)
      {
          // EnableMTOM is a bool, while MtomThreshold below is an int; the two are separate
          // entries.
          return properties.GetPropertyValue<bool>(EnableMTOM);
      }

      public static void SetEnableMTOM(Jalnora.Common.Properties.IPropertyBag properties, bool value)
      {
          properties.SetPropertyValue(EnableMTOM, value);
      }
      public static string ExposeAsEnterpriseJavaBean_DisplayName
      {
          get
          {
              return "Expose as Enterprise Java Bean";
          }
      }
      public static bool GetExposeAsEnterpriseJavaBean(Jalnora.Common.Properties.IPropertyBag properties)
      {
          // A bool flag, read with the same type argument that its setter writes.
          return properties.GetPropertyValue<bool>(ExposeAsEnterpriseJavaBean);
      }

      public static void SetExposeAsEnterpriseJavaBean(Jalnora.Common.Properties.IPropertyBag properties, bool value)
      {
          properties.SetPropertyValue(ExposeAsEnterpriseJavaBean, value);
      }
      public static string ExposeAsWebService_DisplayName
      {
          get
          {
              return "Expose as Web Service";
          }
      }
      public static bool GetExposeAsWebService(Jalnora.Common.Properties.IPropertyBag properties)
      {
          // A bool flag, separate from ExposeAsClientSideScript, which is stored as a checked
          // string.
          return properties.GetPropertyValue<bool>(ExposeAsWebService);
      }

      public static void SetExposeAsWebService(Jalnora.Common.Properties.IPropertyBag properties, bool value)
      {
          properties.SetPropertyValue(ExposeAsWebService, value);
      }
      public static string JndiName_DisplayName
      {
          get
          {
              return "JNDI Name";
          }
      }
      public static string GetJndiName(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(JndiName);
      }

      public static void SetJndiName(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Written unchecked, like the other JNDI names.
          properties.SetPropertyValue(JndiName, value);
      }
      public static string MtomThreshold_DisplayName
      {
          get
          {
              return "MTOM Threshold";
          }
      }
      public static int GetMtomThreshold(Jalnora.Common.Properties.IPropertyBag properties)
      {
          // An int threshold; no range check is made, so zero or a negative value reaches the bag
          // as it is.
          return properties.GetPropertyValue<int>(MtomThreshold);
      }

      public static void SetMtomThreshold(Jalnora.Common.Properties.IPropertyBag properties, int value)
      {
          properties.SetPropertyValue(MtomThreshold, value);
      }
      public static string TransactionAttribute_DisplayName
      {
          get
          {
              return "Transaction Attribute";
          }
      }
      public static string GetTransactionAttribute(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(TransactionAttribute);
      }

      public static void SetTransactionAttribute(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Checked against TransactionAttribute_Values; TransactionType below has its own _Values
          // type.
          ValueInConstants(value, typeof(TransactionAttribute_Values));
          properties.SetPropertyValue(TransactionAttribute, value);
      }
      public static string TransactionType_DisplayName
      {
          get
          {
              return "Transaction Type";
          }
      }
      public static string GetTransactionType(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(TransactionType);
      }

      public static void SetTransactionType(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Checked against TransactionType_Values before the write.
          ValueInConstants(value, typeof(TransactionType_Values));
          properties.SetPropertyValue(TransactionType, value);
      }
      public static string InitializeNotReferencedAttributes_DisplayName
      {
          get 
          {
              return "Initialize not referenced attributes";
          }
      }
      public static string GetInitializeNotReferencedAttributes(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(InitializeNotReferencedAttributes);
      }
      public static void SetInitializeNotReferencedAttributes(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Checked against InitializeNotReferencedAttributes_Values, then stored.
          ValueInConstants(value, typeof(InitializeNotReferencedAttributes_Values));
          properties.SetPropertyValue(InitializeNotReferencedAttributes, value);
      }
      public static string IntegratedSecurityLevel_DisplayName
      {
          get
          {
              return "Integrated Security Level";
          }
      }
      public static string GetIntegratedSecurityLevel(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(IntegratedSecurityLevel);
      }
      public static void SetIntegratedSecurityLevel(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Checked against IntegratedSecurityLevel_Values before it is written.
          ValueInConstants(value, typeof(IntegratedSecurityLevel_Values));
          properties.SetPropertyValue(IntegratedSecurityLevel, value);
      }
      public static string SecurityClientEncriptionKey_DisplayName
      {
          get
          {
              return "Security Client Encription Key";
          }
      }
      public static string GetSecurityClientEncriptionKey(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(SecurityClientEncriptionKey);
      }

      public static void SetSecurityClientEncriptionKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Stored unchecked as a plain string, using the same path as any other text entry.
          properties.SetPropertyValue(SecurityClientEncriptionKey, value);
      }
      public static string SecurityClientId_DisplayName
      {
          get
          {
              return "Security Client ID";
          }
      }
      public static string GetSecurityClientId(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(SecurityClientId);
      }

      public static void SetSecurityClientId(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Written without a check; the client ID, secret and key are three separate entries.
          properties.SetPropertyValue(SecurityClientId, value);
      }
      public static string SecurityClientSecret_DisplayName
      {
          get
          {
              return "Security Client Secret";
          }
      }
      public static string GetSecurityClientSecret(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(SecurityClientSecret);
      }

      public static void SetSecurityClientSecret(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Stored unchecked as given.
          properties.SetPropertyValue(SecurityClientSecret, value);
      }
      public static string PermissionPrefix_DisplayName
      {
          get
          {
              return "Permission Prefix";
          }
      }
      public static string GetPermissionPrefix(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(PermissionPrefix);
      }

      public static void SetPermissionPrefix(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Stored unchecked; any prefix text reaches the bag.
          properties.SetPropertyValue(PermissionPrefix, value);
      }
      public static string ExposeAsClientSideScript_DisplayName
      {
          get
          {
              return "Expose as Client Side Script";
          }
      }
      public static string GetExposeAsClientSideScript(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(ExposeAsClientSideScript);
      }

      public static void SetExposeAsClientSideScript(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Unlike ExposeAsWebService, this exposure setting is a string and goes through
          // ValueInConstants first.
          ValueInConstants(value, typeof(ExposeAsClientSideScript_Values));
          properties.SetPropertyValue(ExposeAsClientSideScript, value);
      }
      public static string MainProgram_DisplayName
      {
          get 
          {
              return "Main program";
          }
      }
      public static bool GetMainProgram(Jalnora.Common.Properties.IPropertyBag properties)
      {
          // A bool entry, read with the same type that SetMainProgram writes.
          return properties.GetPropertyValue<bool>(MainProgram);
      }

      public static void SetMainProgram(Jalnora.Common.Properties.IPropertyBag properties, bool value)
      {
          properties.SetPropertyValue(MainProgram, value);
      }
      public static string JoinType_DisplayName
      {
          get 
          {
              return "Join type";
          }
      }
      public static string GetJoinType(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(JoinType);
      }

      public static void SetJoinType(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Checked against JoinType_Values; this is separate from the JoinManagement check.
          ValueInConstants(value, typeof(JoinType_Values));
          properties.SetPropertyValue(JoinType, value);
      }
      public static string ObjId_DisplayName
      {
          get 
          {
              return "ObjId";
          }
      }
      public static int GetObjId(Jalnora.Common.Properties.IPropertyBag properties)
      {
          // ObjId is stored as an int; the getter returns whatever int the bag holds under this
          // key.
          return properties.GetPropertyValue<int>(ObjId);
      }

      public static void SetObjId(Jalnora.Common.Properties.IPropertyBag properties, int value)
      {
          properties.SetPropertyValue(ObjId, value);
      }
      public static string FooterOnLastPage_DisplayName
      {
          get 
          {
              return "Footer on last page";
          }
      }
      public static string GetFooterOnLastPage(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(FooterOnLastPage);
      }

      public static void SetFooterOnLastPage(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Checked against FooterOnLastPage_Values before the write.
          ValueInConstants(value, typeof(FooterOnLastPage_Values));
          properties.SetPropertyValue(FooterOnLastPage, value);
      }
      public static string Name_DisplayName
      {
          get
          {
              // The label is the Name key, so the shown text and the key are one string.
              return Name;
          }
      }
      public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(Name);
      }

      public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          properties.SetPropertyValue(Name, value);
      }
      public static string GenerateNullForNullvalue_DisplayName
      {
          get 
          {
              // The label keeps the call form nullvalue(), which cannot appear in a member name.
              return "Generate null for nullvalue()";
          }
      }
      public static string GetGenerateNullForNullvalue(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(GenerateNullForNullvalue);
      }

      public static void SetGenerateNullForNullvalue(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Checked against GenerateNullForNullvalue_Values, then stored.
          ValueInConstants(value, typeof(GenerateNullForNullvalue_Values));
          properties.SetPropertyValue(GenerateNullForNullvalue, value);
      }
      public static string ObjIsInterface_DisplayName
      {
          get
          {
              // The label is the ObjIsInterface key.
              return ObjIsInterface;
          }
      }
      public static bool GetObjIsInterface(Jalnora.Common.Properties.IPropertyBag properties)
      {
          // A bool flag read from the bag.
          return properties.GetPropertyValue<bool>(ObjIsInterface);
      }

      public static void SetObjIsInterface(Jalnora.Common.Properties.IPropertyBag properties, bool value)
      {
          properties.SetPropertyValue(ObjIsInterface, value);
      }
      public static string WasPrivateObject_DisplayName
      {
          get
          {
              return "Was private object";
          }
      }
      public static bool GetWasPrivateObject(Jalnora.Common.Properties.IPropertyBag properties)
      {
          // A bool flag; its setter writes the same type.
          return properties.GetPropertyValue<bool>(WasPrivateObject);
      }

      public static void SetWasPrivateObject(Jalnora.Common.Properties.IPropertyBag properties, bool value)
      {
          properties.SetPropertyValue(WasPrivateObject, value);
      }
      public static string Buyer_DisplayName
      {
          get 
          {
              return "Buyer";
          }
      }
      public static string GetBuyer(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(Buyer);
      }

      public static void SetBuyer(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Stored unchecked as free text.
          properties.SetPropertyValue(Buyer, value);
      }
      public static string Copyright_DisplayName
      {
          get 
          {
              return "Copyright";
          }
      }
      public static string GetCopyright(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<string>(Copyright);
      }

      public static void SetCopyright(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Stored unchecked as free text.
          properties.SetPropertyValue(Copyright, value);
      }
      public static string ObjectMetadata_DisplayName
      {
          get 
          {
              return "ObjectMetadata";
          }
      }
      public static string GetObjectMetadata(Jalnora.Common.Properties.IPropertyBag properties)
      {
          // The value is kept as an opaque string, separate from the VallevanMetadata key above.
          return properties.GetPropertyValue<string>(ObjectMetadata);
      }

      public static void SetObjectMetadata(Jalnora.Common.Properties.IPropertyBag properties, string value)
      {
          // Written without a check, so any string is stored under ObjectMetadata.
          properties.SetPropertyValue(ObjectMetadata, value);
      }
      public static string IsStyle_DisplayName
      {
          get
          {
              return "IsStyle";
          }
      }
      /// <summary>
      /// Reads IsStyle as a bool, using the same GetPropertyValue&lt;bool&gt; lookup as the other
      /// flags such as MainProgram and WasPrivateObject.
      /// </summary>
      public static bool GetIsStyle(Jalnora.Common.Properties.IPropertyBag properties)
      {
          return properties.GetPropertyValue<bool>(IsStyle);
      }
    }
  }
}
