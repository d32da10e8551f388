/*
 * Runs SAP functions described by BAPIFunction/BAPIParameter objects through the SAP .NET
 * Connector, and offers dialogs that collect their input values. initInfo stores the function and
 * its parent object, and loads field metadata for structure-typed parameters. ShowEntryDialog
 * seeds a default row limit and shows the value grid. Execute and ExecuteStatic copy each
 * parameter's ObjectValue into an IRfcFunction, invoke it on the named destination, and can follow
 * it with BAPI_TRANSACTION_COMMIT in one session context; they wrap the outputs as BAPIResult
 * objects. executePrompt runs an object's prompt method or falls back to reading a key field's
 * reference table. The members that use _execFunction or _bapiObject need initInfo to have run
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SAP.Middleware.Connector;
using Jalnora.Common.Helpers;

namespace Jalnora.EldeRen.Inspectors {
	/// <summary>
	/// This is the class used to execute the SAP-BAPI methods
	/// </summary>
	public class EnterpriseExecution {
		/// <summary>
		/// Starting value of _connName, which the constructor replaces with its argument.
		/// </summary>
		private const string DEFAULTCONNNAME = "MyConnection";

		/// <summary>
		/// Holds the same limit as MAXLINES in text form; setDefaultParameters writes it into the
		/// dialog's value dictionary, so the two constants must be kept equal.
		/// </summary>
		public const string MAXLINES_STR = "1000";
		public const int MAXLINES = 1000;
		/// <summary>
		/// Name of the function parameter that receives the row limit; MAXLINES_FIELD is the field
		/// inside that structure parameter that carries the number.
		/// </summary>
		private const string MAXLINES_PARAM = "MAXROWS";
		private const string MAXLINES_FIELD = "MAX_ROWS";

		/// <summary>
		/// The GX-SAP BAPI function object.
		/// </summary>
		private BAPIFunction _execFunction;
		/// <summary>
		/// Parent object of _execFunction, set by initInfo; Execute sends its KeyFields as the
		/// object's key values.
		/// </summary>
		private BAPIObject _bapiObject;
		private string _connName = EnterpriseExecution.DEFAULTCONNNAME;

		/// <summary>
		/// connName is the destination name passed to RfcDestinationManager and to every
		/// SAPBAPIExplorer created by this instance.
		/// </summary>
		public EnterpriseExecution(string connName) {
			_connName = connName;
		}

		public void initInfo(BAPIFunction function) {
			_execFunction = function;
			_bapiObject = function.ParentClass;
			foreach (BAPIParameter parameter in _execFunction.Parameters) {

				// Only parameters with ReferenceType "D" and InternalType "u" (structure type) get
				// metadata. setDefaultParameters enumerates this Metadata for the MAXROWS
				// parameter, so it depends on this having run on the same function.
				if ((parameter.ReferenceType == "D") && (parameter.InternalType == "u")) {
					SAPBAPIExplorer sapBAPIExplorer = new SAPBAPIExplorer(_connName);
					SAPData metadata = sapBAPIExplorer.GetFieldInfo(parameter.ReferenceStruct);
					parameter.Metadata = metadata;
				}
			}

		}

		/// <summary>
		/// Only fills parameters whose ObjectValue is still null, so values the user already
		/// entered survive repeated calls. Example: for Metadata fields MAX_ROWS and one other
		/// field, MAXROWS gets an SAPItem {MAX_ROWS: "1000", other: ""}.
		/// </summary>
		public void setDefaultParameters(BAPIFunction func) {
			foreach (BAPIParameter parameter in func.Parameters) {

				if ((parameter.ReferenceType == "D") && (parameter.InternalType == "u")) {
					if (parameter.ObjectValue == null) {
						if (parameter.ParameterName == EnterpriseExecution.MAXLINES_PARAM) {
							string val = "";
							SAPItem setMaxLines = new SAPItem();
							foreach (var metadataItem in parameter.Metadata) {
								// Reset for each field, so every field except MAX_ROWS is added
								// with an empty string and the item holds a key for every metadata
								// field.
								val = "";
								if (metadataItem.Key == EnterpriseExecution.MAXLINES_FIELD) {
									val = EnterpriseExecution.MAXLINES_STR;
								}
								setMaxLines.Add(metadataItem.Key, val);
							}
							parameter.ObjectValue = setMaxLines;
						}
					}
				}
			}

		}

		/// <summary>
		/// Defaults are applied to _execFunction just before the grid is filled so that the grid
		/// shows them. The result is always true, whatever button closed the dialog.
		/// </summary>
		public bool ShowEntryDialog() {
			using (EnterpriseExecutionDialog setValuesDialog = new EnterpriseExecutionDialog()) {
				setValuesDialog.setExecuter(this);
				setValuesDialog.setNames(_execFunction.Parent, _execFunction.Name, _execFunction.IsStatic);
				setDefaultParameters(_execFunction);
				setValuesDialog.fillGrid(_execFunction.Parameters, false);/*ObjectValue gets deleted if filled after 'ShowDialog'*/
				setValuesDialog.ShowDialog();
			}

			return true;
		}
		/// <summary>
		/// Returns the function stored by initInfo, or null before initInfo has run.
		/// </summary>
		public BAPIFunction getFunction() {
			return _execFunction;
		}

		/// <summary>
		/// Given an Input parameter - usually a table - we create a new dialog, name it properly, and pass a list (of BAPIParameters) that contains the fields of the table, and then return a SAPItem with the corresponding values
		/// </summary>
		public SAPItem fillGridInputParameters(SAPData InputParms, object objectValue) {
			// Turns each field of InputParms into a BAPIParameter row for the dialog, in the
			// dictionary's enumeration order; the same list is later used to read the values back.
			List<BAPIParameter> inputParameters = new List<BAPIParameter>();
			foreach (KeyValuePair<String, SAPItem> field in InputParms) {
				BAPIParameter newParam = SAPHelpers.fillParamInfoFromField(field.Value);
				inputParameters.Add(newParam);
			}
			using (ParametersDialog td = new ParametersDialog()) {
				td.fillParameterGrid(inputParameters);
				// An objectValue that is not an SAPItem reaches setValues as null.
				SAPItem valuesDictionary = objectValue as SAPItem;
				td.setValues(valuesDictionary);

				// Cancelling or closing the dialog gives null, so the caller can keep its previous
				// value; OK gives the values read from the grid for inputParameters.
				if (td.ShowDialog() != DialogResult.OK) {
					return null;
				} else {
					return td.getValues(inputParameters);

				}
			}
		}



		/// <summary>
		/// For the 'Structure' SAP datatype, use the "SetValue" method. In this manner you can set different values for every field of the structure.
		/// </summary>
		public void setFieldValues(IRfcFunction function, IRfcStructure sData, BAPIParameter parameter) {
			IRfcFunctionMetadata imetaData = function.Metadata;
			// Metadata is fetched again on every call and overwrites parameter.Metadata. The
			// parameter is activated even when no values were supplied.
			SAPBAPIExplorer sapBAPIExplorer = new SAPBAPIExplorer(_connName);

			SAPData metadata = sapBAPIExplorer.GetFieldInfo(parameter.ReferenceStruct);
			function.SetParameterActive(parameter.ParameterName, true);
			parameter.Metadata = metadata;
			foreach (var metaField in metadata) {
				// Each metadata row supplies its internal type and field name; rows without
				// INTTYPE are skipped.
				string datatype = metaField.Value["INTTYPE"];
				string fieldName = metaField.Value["FIELDNAME"];

				if (datatype != null) {
					switch (datatype) {
						case "C":	//Charcter String
							// With an SAPItem, each character field takes the dictionary entry
							// under its field name.
							SAPItem valuesDictionary = parameter.ObjectValue as SAPItem;
							if (valuesDictionary != null) {
								sData.SetValue(fieldName, valuesDictionary[fieldName]);
							} else {
								// Without a values dictionary, fixed values are written: SIGN gets
								// "E", OPTION gets "CP" and every other character field gets an
								// empty string.
								if (metaField.Value["FIELDNAME"] == "SIGN") {
									sData.SetValue(metaField.Value["FIELDNAME"], "E");
								} else if (metaField.Value["FIELDNAME"] == "OPTION") {
									sData.SetValue(metaField.Value["FIELDNAME"], "CP");
								} else {
									sData.SetValue(metaField.Value["FIELDNAME"], "");
								}
							}
							break;
						case "I":	//Integer
						case "N":	//Numb (C)
						case "b":	//Integer (1 byte (INT1)
						case "s":	//Integer (2 Bytes (INT2)
						case "P":	//BCD (packed)
							valuesDictionary = parameter.ObjectValue as SAPItem;
							// Numeric fields are set only when a non-empty entry exists.
							// Int32.Parse turns "12" into 12; text that is not an integer throws,
							// and the exception reaches the catch in Execute or ExecuteStatic.
							if (valuesDictionary != null && valuesDictionary[fieldName] != null && valuesDictionary[fieldName].ToString() != "") {
								sData.SetValue(fieldName, Int32.Parse(valuesDictionary[fieldName]));
							}

							break;
						// These types are never written here, so those fields keep the values the
						// structure was created with.
						case "D":	//Date
						case "T":	//Time
						case "X":	//Binary Byte ()
						case "F":	//Floating Point Number
						case "h":	//Data Reference type
						case "r":	//Reference to ABAP Type (ref to data)
						case "t":	//Internal Table Reference
						case "u":	//Structure Type
						case "v":	//Structure with References
						case "E":
						case "G":
						case "H":
						default:
							break;
					}
				}
			}
		}

		/// <summary>
		/// Uses the parent object of the function stored by initInfo.
		/// </summary>
		public SAPData promptBusinessObject(int max) {
			return this.promptBusinessObject(_execFunction.ParentClass, max);
		}

		public SAPData promptKeyField(BAPIObject parentClass, BAPIField field, int max) {
			SAPData explorerFields = new SAPData();
			// Without a reference table, an empty SAPData is returned. Otherwise only the
			// ReferenceField column is read, with at most max rows and ingnoreEmptyError set to
			// false.
			if (field.ReferenceStruct != "") {
				List<string> selectFields = new List<string>();
				selectFields.Add(field.ReferenceField);
				SAPBAPIExplorer sapBAPIExplorer = new SAPBAPIExplorer(_connName);
				explorerFields = sapBAPIExplorer.GetRefTableData(field.ReferenceStruct, selectFields, max, false);
			}
			return explorerFields;
		}


		public SAPData promptBusinessObject(BAPIObject parentClass, int max) {
			BAPIFunction promptMethod = parentClass.PromptMethod;

			// PromptMethod may be null; executePrompt then takes the key-field fallback straight
			// away.
			return executePrompt(promptMethod, null, parentClass, max, true);
		}

		public SAPData executePrompt(BAPIFunction pMethod, List<BAPIParameter> parameters, BAPIObject parentClass, int max, bool ingnoreEmptyError) {
			SAPData explorerFields = new SAPData();
			try {
				List<BAPIResult> results = null;
				string type = "";
				if (pMethod != null) {
					/*If prompt method exists, it is executed...Prompt method should have 
					 * READ-ONLY...Err-Message, and the List-ITems (or Explorer Items) should be taken from the first
					 * available Structure, or Internal-Table*/
					SAPData errorReturn = null;
					// Runs without a commit. A null result means either no prompt method or a
					// failed call, and both lead to the fallback below.
					results = ExecuteStatic(pMethod, parameters, false);
					if (results != null) {
						foreach (BAPIResult result in results) {
							if (result.TableValue != null) {
								if (result.Name != "RETURN") {
									// Every non-RETURN table is copied into explorerFields, so
									// when several exist the last one in parameter order wins.
									explorerFields = SAPHelpers.copyFromSAPTable(result.TableValue, -1);
								} else {
									if (result.Name == "RETURN") {
										errorReturn = SAPHelpers.copyFromSAPTable(result.TableValue, -1);
									}
								}
							} else if (result.StructValue != null) {
								if (result.Name == "RETURN") {
									// The TYPE of a RETURN structure is kept; the value "E" sends
									// control to the fallback lookup below.
									type = result.StructValue.GetString("TYPE");
									errorReturn = SAPHelpers.copyFromSAPStruct(result.StructValue, -1);
								}
							}
						}
						if (errorReturn != null && errorReturn.Count > 0) {
							// When showMessages returns true, the prompt data is discarded and the
							// method returns null unless the fallback replaces it.
							if (UIHelpers.showMessages(errorReturn, ingnoreEmptyError)) {
								explorerFields = null;
							}
						}
					}
				}
				if (results == null || type == "E"/*A ReturnData structure of 'E' (error) way also be supplied*/) {
					/*if prompt method DNE, execute default method for prompting Business-Objects*/
					foreach (BAPIField field in parentClass.KeyFields) {
						if (field.ReferenceStruct != "") {
							List<string> selectFields = new List<string>();
							selectFields.Add(field.ReferenceField);
							SAPBAPIExplorer sapBAPIExplorer = new SAPBAPIExplorer(_connName);
							explorerFields = sapBAPIExplorer.GetRefTableData(field.ReferenceStruct, selectFields, max, ingnoreEmptyError);
						} else {
							break;
						}
						break;
					}
				}
			} catch (Exception ex) {
				// Exceptions are only written to the console; the method then returns whatever
				// explorerFields held, which starts as an empty SAPData.
				Console.Out.WriteLine(ex.ToString());
			}
			return explorerFields;
		}


		public List<BAPIResult> Execute(SAPItem keyAttValues, List<BAPIParameter> parameters) {
			// Same as the three-argument overload without a commit.
			return this.Execute(keyAttValues, parameters, false);
		}

		public List<BAPIResult> Execute(SAPItem keyAttValues, List<BAPIParameter> parameters, bool isTransaction) {
			SAPData costoResults = new SAPData();
			try {
				// The destination is looked up by name on every call.
				RfcDestination rfcDest = RfcDestinationManager.GetDestination(_connName);
				IRfcFunction transFunction = null;

				// With a transaction, BeginContext keeps the function and BAPI_TRANSACTION_COMMIT
				// on one session. The commit function is created before the main one.
				if (isTransaction) {
					RfcSessionManager.BeginContext(rfcDest);
					transFunction = rfcDest.Repository.CreateFunction("BAPI_TRANSACTION_COMMIT");
				}

				IRfcFunction function = rfcDest.Repository.CreateFunction(_execFunction.AbapName);

				// pass required values to parameters and tables

				SAPHelpers.setKeyValueData(_bapiObject.KeyFields, keyAttValues);

				// Key values are sent only when both KeyFields and keyAttValues exist. Each key's
				// ObjectValue is sent as text under the key's Name, so a null ObjectValue throws
				// and lands in the catch.
				if (_bapiObject.KeyFields != null && keyAttValues != null) {
					foreach (BAPIField key in _bapiObject.KeyFields) {
						function.SetValue(key.Name, key.ObjectValue.ToString());
					}
				}
				// Becomes true when any import parameter ("I" or "A") carries a structure-type
				// value. Table parameters are then activated or deactivated by their own value in
				// the next pass.
				bool fillTableData = false;
				foreach (BAPIParameter parameter in _execFunction.Parameters) {
					if (parameter.ParameterIO == "I" || parameter.ParameterIO == "A") {
						if (parameter.ObjectValue != null && parameter.ReferenceType == "D" && parameter.InternalType == "u") {
							fillTableData = true;
							break;
						}
					}
				}
				foreach (BAPIParameter parameter in _execFunction.Parameters) {
					if (parameter.ParameterIO == "I" || parameter.ParameterIO == "A") {
						string ParameterType = parameter.ParameterType;

						// Values come from each parameter's ObjectValue, by InternalType.
						// Parameters that are neither "D" nor "O" and are character-like are set
						// to an empty string.
						if (parameter.ReferenceType == "D") {

							string iType = parameter.InternalType;
							switch (iType) {
								case "I":
									// An integer is read from the SAPItem entry under
									// ReferenceField. Without a dictionary, MAXROWS is sent as
									// MAXLINES and any other integer parameter is left inactive.
									SAPItem valuesDictionary = parameter.ObjectValue as SAPItem;
									if (valuesDictionary != null && valuesDictionary.ToString() != "") {
										function.SetValue(parameter.ParameterName, Int32.Parse(valuesDictionary[parameter.ReferenceField].ToString()));
										function.SetParameterActive(parameter.ParameterName, true);
									} else {

										if (parameter.ParameterName == EnterpriseExecution.MAXLINES_PARAM) {
											function.SetValue(parameter.ParameterName, EnterpriseExecution.MAXLINES);
											function.SetParameterActive(parameter.ParameterName, true);
										} else {
											function.SetParameterActive(parameter.ParameterName, false);
										}
									}
									break;
								case "C":
									// Without an SAPItem the parameter is not touched.
									valuesDictionary = parameter.ObjectValue as SAPItem;
									if (valuesDictionary != null) {
										function.SetValue(parameter.ParameterName, valuesDictionary[parameter.ReferenceField].ToString());
										function.SetParameterActive(parameter.ParameterName, true);
									}
									break;
								case "V":	//Character String
								case "T":	//Time
									break;

								case "u":	//Structure Type
									if (parameter.ReferenceStruct != "") {
										IRfcStructure gxStructure = null;
										// A table parameter receives one row, built by
										// setFieldValues and appended. A structure parameter is
										// filled in place.
										if (parameter.IsTable) {
											/*If it is table type, Insert a structure, and map only it's fields*/
											IRfcTable resTable = function.GetTable(parameter.ParameterName);
											IRfcStructure resultStruct = resTable.Metadata.LineType.CreateStructure();


											setFieldValues(function, resultStruct, parameter);
											resTable.Insert(resultStruct);
											// setFieldValues has already activated the table, so
											// this branch is the only place where a table with no
											// value is switched off again, and only when
											// fillTableData is true.
											if (fillTableData) {
												if (parameter.ObjectValue != null) {
													function.SetParameterActive(parameter.ParameterName, true);
												} else {
													function.SetParameterActive(parameter.ParameterName, false);
												}
											}

										} else {
											/*If it is Structure type, get SAP Structure, and use SetValue only for required fields*/
											gxStructure = function.GetStructure(parameter.ParameterName);
											setFieldValues(function, gxStructure, parameter);
										}
									}
									break;
								default:
									break;
							}
						} else if (parameter.ReferenceType != "O") {
							if (parameter.InternalType == "C" || parameter.InternalType=="V" || parameter.InternalType=="N") {
								function.SetValue(parameter.Name, "");
							}
						}
					}
				}

				// The commit runs only after the main call returns without an exception, and
				// EndContext closes the session opened above.
				function.Invoke(rfcDest);
				if (isTransaction) {
					transFunction.Invoke(rfcDest);
					RfcSessionManager.EndContext(rfcDest);
				}



				List<BAPIResult> results = new List<BAPIResult>();

				// Outputs ("E" or "A") with ReferenceType "D" and a reference table become
				// BAPIResult objects, with their metadata reloaded. Tables and "u" structures are
				// returned as live SAP objects and "C" values as strings; other types carry only
				// their name and sequence number.
				foreach (BAPIParameter parameter in _execFunction.Parameters) {
					if (parameter.ParameterIO == "E" || parameter.ParameterIO == "A") {

						if (parameter.ReferenceType == "D") {
							if (parameter.ReferenceStruct != "") {
								SAPBAPIExplorer sapBAPIExplorer = new SAPBAPIExplorer(_connName);
								parameter.Metadata = sapBAPIExplorer.GetFieldInfo(parameter.ReferenceStruct);
								BAPIResult newResult = new BAPIResult();
								if (parameter.IsTable) {
									IRfcTable resultTable = function.GetTable(parameter.ParameterName);
									SAPData metadata = parameter.Metadata;
									newResult.TableValue = resultTable;
								} else {
									if (parameter.InternalType == "u") {
										IRfcStructure resultStruct = function.GetStructure(parameter.ParameterName);
										newResult.StructValue = resultStruct;
									} else if (parameter.InternalType == "C") {
										string result = function.GetString(parameter.ParameterName);
										newResult.BasicValue = result;
									}
								}
								newResult.Name = parameter.Name;
								newResult.UISequenceNumber = parameter.UISequenceNumber;
								results.Add(newResult);
							}
						} else if (parameter.ReferenceType != "O") {
							if (parameter.InternalType == "C" || parameter.InternalType == "V" || parameter.InternalType=="N") {
								function.GetString(parameter.Name);
							}
						}
					}
				}
				return results;
			} catch (Exception ex) {
				// Any failure in building, invoking or reading the call is written to the console
				// and reported as null.
				Console.Out.WriteLine(ex.ToString());
				return null;
			}
		}

		public List<BAPIResult> ExecuteStatic(List<BAPIParameter> parameters, bool useTrn) {
			BAPIFunction methodObj = _execFunction;
			// Runs the function stored by initInfo.
			return this.ExecuteStatic(methodObj, parameters, useTrn);
		}

		public void showSAPErrors(List<BAPIResult> results) {
		}

		/// <summary>
		/// Like Execute but without key fields. Values are taken from the ObjectValue of each entry
		/// in functionObject.Parameters, and plain strings are accepted as well as SAPItem
		/// dictionaries.
		/// </summary>
		public List<BAPIResult> ExecuteStatic(BAPIFunction functionObject, List<BAPIParameter> parameters, bool isTransaction) {
			SAPData results = new SAPData();
			try {
				RfcDestination rfcDest = RfcDestinationManager.GetDestination(_connName);
				IRfcFunction transFunction = null;


				if (isTransaction) {
					RfcSessionManager.BeginContext(rfcDest);
					transFunction = rfcDest.Repository.CreateFunction("BAPI_TRANSACTION_COMMIT");
				}

				IRfcFunction function = rfcDest.Repository.CreateFunction(functionObject.AbapName);

				// pass required values to parameters and tables

				bool fillTableData = false;
				foreach (BAPIParameter parameter in functionObject.Parameters) {
					if (parameter.ParameterIO == "I" || parameter.ParameterIO == "A") {
						if (parameter.ObjectValue != null && parameter.ReferenceType == "D" && parameter.InternalType == "u") {
							fillTableData = true;
							break;
						}
					}
				}
				foreach (BAPIParameter parameter in functionObject.Parameters) {
					if (parameter.ParameterIO == "I" || parameter.ParameterIO == "A") {
						string value = "";
						string ParameterType = parameter.ParameterType;

						if (parameter.ReferenceType == "D") {
							string iType = parameter.InternalType;
							if (iType != null) {
								switch (iType) {
									case "I":
									case "N":
										// Example: ObjectValue "25" is sent as 25. A null or empty
										// value falls back to an SAPItem entry, then to MAXLINES
										// for MAXROWS, and otherwise leaves the parameter
										// inactive.
										value = parameter.ObjectValue as string;
										if (value != null && value != "") {
											function.SetValue(parameter.ParameterName, Int32.Parse(value));
											function.SetParameterActive(parameter.ParameterName, true);
										} else {
											if (parameter.ObjectValue is SAPItem) {
												SAPItem valuesDictionary = parameter.ObjectValue as SAPItem;
												function.SetValue(parameter.ParameterName, Int32.Parse(valuesDictionary[parameter.ReferenceField].ToString()));
												function.SetParameterActive(parameter.ParameterName, true);
											} else {
												if (parameter.ParameterName == EnterpriseExecution.MAXLINES_PARAM) {
													function.SetValue(parameter.ParameterName, EnterpriseExecution.MAXLINES);
													function.SetParameterActive(parameter.ParameterName, true);
												} else {
													function.SetParameterActive(parameter.ParameterName, false);
												}
											}
										}
										break;
									case "D":	//Date
									case "T":	//Time
										// Date and time strings are sent as given; blank or
										// missing values leave the parameter inactive.
										value = parameter.ObjectValue as string;
										if (value != null && value.Trim() != "") {
											function.SetValue(parameter.ParameterName, value);
											function.SetParameterActive(parameter.ParameterName, true);
										} else {
											function.SetParameterActive(parameter.ParameterName, false);
										}
										break;
									case "C":
									case "X":	//Binary
										// Any string, even an empty one, is sent and activates the
										// parameter. A value that is neither a string nor an
										// SAPItem leaves the parameter untouched.
										value = parameter.ObjectValue as string;
										if (value != null) {
											function.SetValue(parameter.ParameterName, value);
											function.SetParameterActive(parameter.ParameterName, true);
										} else {
											if (parameter.ObjectValue is SAPItem) {
												SAPItem valuesDictionary = parameter.ObjectValue as SAPItem;
												function.SetValue(parameter.ParameterName, valuesDictionary[parameter.ReferenceField].ToString());
												function.SetParameterActive(parameter.ParameterName, true);
											}
										}
										break;
									case "u":	//Structure Type
										if (parameter.ReferenceStruct != "") {
											if (parameter.ObjectValue != null) {
												IRfcTable resultTable = null;
												IRfcStructure resultStruct = null;
												// Here the empty row is inserted before its fields
												// are set and the table is assigned back to the
												// parameter. A null ObjectValue instead deactivates
												// the parameter.
												if (parameter.IsTable) {
													/*If it is table type, Insert a structure, and map only it's fields*/
													resultTable = function.GetTable(parameter.ParameterName);
													IRfcStructure resultStructTable = resultTable.Metadata.LineType.CreateStructure();
													resultTable.Insert(resultStructTable);
													setFieldValues(function, resultStructTable, parameter);
													function.SetValue(parameter.ParameterName, resultTable);
													if (fillTableData) {
														if (parameter.ObjectValue != null) {
															function.SetParameterActive(parameter.ParameterName, true);
														} else {
															function.SetParameterActive(parameter.ParameterName, false);
														}
													}
												} else {
													/*If it is Structure type, get SAP Structure, and use SetValue only for required fields*/
													resultStruct = function.GetStructure(parameter.ParameterName);
													setFieldValues(function, resultStruct, parameter);
													if (parameter.ObjectValue != null) {
														function.SetParameterActive(parameter.ParameterName, true);
													}
												}
											} else {
												function.SetParameterActive(parameter.ParameterName, false);
											}
										}
										break;
									default:
										break;
								}
							}
						}
					} else {
						// Reached for parameters whose direction is not "I" or "A"; character-like
						// ones among them are given an empty string.
						if (parameter.InternalType == "C" || parameter.InternalType=="V" || parameter.InternalType=="N") {
							function.SetValue(parameter.Name, "");
						}
					}

				}

				function.Invoke(rfcDest);
				if (isTransaction) {
					transFunction.Invoke(rfcDest);
					RfcSessionManager.EndContext(rfcDest);
				}

				List<BAPIResult> Results = new List<BAPIResult>();

				// Unlike Execute, every non-table result is read with GetStructure, whatever its
				// InternalType.
				foreach (BAPIParameter parameter in functionObject.Parameters) {
					if (parameter.ParameterIO == "E" || parameter.ParameterIO == "A") {

						if (parameter.ReferenceType == "D") {
							if (parameter.ReferenceStruct != "") {
								SAPBAPIExplorer sapBAPIExplorer = new SAPBAPIExplorer(_connName);
								parameter.Metadata = sapBAPIExplorer.GetFieldInfo(parameter.ReferenceStruct);
								BAPIResult newResult = new BAPIResult();
								if (parameter.IsTable) {
									IRfcTable resultTable = function.GetTable(parameter.ParameterName);
									SAPData metadata = parameter.Metadata;
									newResult.TableValue = resultTable;
								} else {
									IRfcStructure resultStruct = function.GetStructure(parameter.ParameterName);
									newResult.StructValue = resultStruct;
								}
								newResult.Name = parameter.Name;
								newResult.UISequenceNumber = parameter.UISequenceNumber;
								Results.Add(newResult);
							}
						} else if (parameter.ReferenceType != "O") {
							if (parameter.InternalType == "C" || parameter.InternalType == "V" || parameter.InternalType=="N") {
								function.GetString(parameter.Name);
							}
						}
					}
				}
				return Results;
			} catch (Exception ex) {
				Console.Out.WriteLine(ex.ToString());
				return null;
			}
		}


	}
}
