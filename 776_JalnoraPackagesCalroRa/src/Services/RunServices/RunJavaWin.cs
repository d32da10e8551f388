/*
 * Java run service. GetTokens builds the placeholder values: model path, lowercased program names,
 * tool paths, options, classpaths, and the package in both dotted and folder form. GetEntry picks
 * a command template for each entry kind, and PreCompileList writes a call-tree file for the
 * objects being compiled. The %Name% placeholders in the templates match the keys that GetTokens
 * fills. The constructor is protected, so instances come from derived classes such as the Android
 * offline service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Run;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common.Categories;
using Jalnora.Common.Helpers.Environment;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Exceptions;
using Jalnora.Elderen.Common.Parts.Procedure;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Objects.Procedure;
using Jalnora.Elderen.Common.Objects.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.AgnosticCode;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Packages.CalroRa.Services.Tasks;
using Jalnora.Elderen.Common.Categories;
using Jalnora.Common.Helpers.Structure;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	public class RunJavaWin : RunBase
	{
		protected RunJavaWin(GxGenerator environment)
			: base(environment)
		{ }

		/// <summary>
		/// Fixed name of the reorganization program; GetTokens keeps this exact name without
		/// lowercasing it.
		/// </summary>
		public override string ReorgPgmName(KBModel model)
		{
			return "Reorganization";
		}

		public override string GetEntry(KBModel model, IEnumerable<KeyValuePair<string, string>> tokens, bool isReorg, bool createDataBase, Guid pgmType, string mainType, RunBase.EntryName entryName)
		{
			return GetEntry(model, tokens, isReorg, createDataBase, pgmType, mainType, entryName, false);
		}

		public override string GetEntry(KBModel model, IEnumerable<KeyValuePair<string, string>> tokens, bool isReorg, bool createDataBase, Guid pgmType, string mainType, RunBase.EntryName entryName, bool isRebuild)
		{
			// A Guid.Empty program type means there is no main program. For a run that is neither
			// a reorganization nor command-line, this launches the developer menu instead.
			bool noMain = pgmType.Equals(Guid.Empty);
			switch (entryName)
			{
				case RunBase.EntryName.HTML:
					// Module objects compile the developermenu make target rather than their own
					// object name.
					if (pgmType == KBObjectClasses.Module)
						return "CompileCPInEnv:callmake.bat \"%Make%\" \"%Compiler%\" developermenu %PackAsDir% options: %CompOpt%";
					else
						return "CompileCPInEnv:callmake.bat \"%Make%\" \"%Compiler%\" %GxObjName% %PackAsDir% options: %CompOpt%";
				case RunBase.EntryName.Execution:
					// Reorganization runs the same class with %CrtOpt% when the database is being
					// created and with %ReoOpt% otherwise.
					if (isReorg)
					{
						if (createDataBase)
							return "CPInEnv:\"%Interpret%\" %IntOpt% %Package%%GxObjName% %CrtOpt%";
						else
							return "CPInEnv:\"%Interpret%\" %IntOpt% %Package%%GxObjName% %ReoOpt%";
					}
					else
					{
						if (IsCommandLine(pgmType, mainType))
							return "CPInEnv:\"%Interpret%\" %IntOpt% %Package%%GxObjNameModule% %Parameters%";
						else if (noMain)
							return "CPInEnv:\"%Interpret%\" %IntOpt% com.elderen.developermenu %Package%";
						else
							return "CPInEnv:\"%Interpret%\" %IntOpt% %Package%%GxObjNameModule% %Parameters%";
					}
				case RunBase.EntryName.HTMLFile:
					return "%ModelPath%\\%GxObjName%.mak";
				case RunBase.EntryName.WebFile:
					return "%ModelPath%\\%PackAsDir%%GxObjName%.class";
				case RunBase.EntryName.Web:
					return null;
			}
			// Entry kinds not listed above get an empty string, unlike Web, which gets null.
			return "";
		}
		private IDictionary<string, string> GetModelTokens()
		{
			var tokens= new Dictionary<string, string>();
			tokens["ModelPath"] = KBModelHelper.GetFullPath(this.m_CurrentEnvironment);
			return tokens;
		}

		public override IDictionary<string, string> GetTokens(KBModel model, Guid pgmType, string pgmName, bool isMain, string execParams)
		{
			IDictionary<string, string> tokens = base.GetTokens(model, pgmType, pgmName, isMain, execParams);

			// ModelPath overwrites any value the base class placed in the dictionary.
			GetModelTokens().ToList().ForEach(t => tokens[t.Key] = t.Value);


			string pgmFileName = RunBase.GetPgmFileName(this.m_CurrentEnvironment, pgmType, pgmName, isMain);
			// Example: a program file name Sales\Invoice gives GxObjName sales\invoice and
			// GxObjNameModule sales.invoice. The name Reorganization stays as it is, and no module
			// token is set for it.
			if (pgmFileName.Equals("Reorganization"))
				tokens["GxObjName"] = pgmFileName;
			else
			{
				tokens["GxObjName"] = pgmFileName.ToLower();
				tokens["GxObjNameModule"] = pgmFileName.ToLower().Replace('\\', '.');
			}
			this.AddTokensFromProperties(tokens, new string[13]
			{
				"Compiler/CompilerJava",
				"Viewer",
				"Interpret/InterpreterPath",
				"Make",
				"Package/PACKAGE",
				"CompOpt/CompilerOptions",
				"IntOpt/InterpreterOptions",
				"ReoOpt/ReorganizationOptions",
				"CrtOpt/CreateDataBaseOptions",
				"MakeOpt/MakeOptions",
				"Classpath",
                "CompileClasspath",
                "LogJdbcActivity/JDBCLogEnabled"
			});
			string classpath;
			// Runs only when a Classpath token exists. Each non-empty Classpath and
			// SystemClasspath environment property is appended after a semicolon: base a.jar with
			// only SystemClasspath set to b.jar becomes a.jar;b.jar.
			if (tokens.TryGetValue("Classpath", out classpath))
			{
				foreach (string extraClasspathProp in new string[2]
				{
					"Classpath",
					"SystemClasspath"
				})
				{
					string extraClasspath = this.m_CurrentEnvironment.Properties.GetPropertyValueString(extraClasspathProp);
					if (!string.IsNullOrEmpty(extraClasspath))
						classpath = classpath + ";" + extraClasspath;
				}
				tokens["Classpath"] = classpath;
			}
            string compileClasspath;
            // Same joining for the compile classpath, but it appends the Classpath and
            // CompilerClasspath properties.
            if (tokens.TryGetValue("CompileClasspath", out compileClasspath))
            {
                foreach (string extraClasspathProp in new string[] { "Classpath", "CompilerClasspath" } )                
                {
                    string extraClasspath = this.m_CurrentEnvironment.Properties.GetPropertyValueString(extraClasspathProp);
                    if (!string.IsNullOrEmpty(extraClasspath))
                        compileClasspath = compileClasspath + ";" + extraClasspath;
                }
                tokens["CompileClasspath"] = compileClasspath;
            }
            // The indexer throws KeyNotFoundException if no Package token was added. A package
            // com.acme becomes com.acme. and PackAsDir becomes com\acme\, the prefix used in the
            // .class and make paths. An empty package leaves both empty.
            if (!tokens["Package"].Equals(""))
				tokens["Package"] = tokens["Package"] + ".";
			tokens["PackAsDir"] = tokens["Package"].Replace('.', '\\');
			return tokens;
		}
		public override bool PreCompileList(KBModel model, IList<CompileItemInfo> compileItemsInfo)
		{
			IDictionary<string, string> tokens = GetModelTokens();

			// Compile items with a null key, or whose key no longer finds an object in the model,
			// are left out; the rest are passed by qualified name.
			IEnumerable<string> compileItems = from compileItem in compileItemsInfo
											   where compileItem.Key != null
											   select new
											   {
												   compileItem,
												   obj = model.Objects.Get(compileItem.Key)
											   } into c
											   where c.obj != null
											   select c.obj.GetSignificantQualifiedNameString();
			return CreateCallTreeFile(tokens["ModelPath"], compileItems.ToArray());
		}
	}
}
