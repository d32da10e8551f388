/*
 * Converts a tree of callable members and its entity-key dependencies to and from an XML string
 * rooted at an "objects" element that carries a version attribute. Reading passes through
 * GetPathNavigator, which rejects any version but the constant, and then ReadCallableObject walks
 * each "member" element recursively, rebuilding nested members and their signatures. Writing emits
 * the same nesting the reader selects, and signature and dependency handling is shared with
 * SignatureCollectionConverter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.XPath;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Udm.Framework;

using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parts.Rules
{
	public class CallableObjectCollectionConverter
	{
		/// <summary>
		/// Inherits the signature converter's element names and adds those of the callable-object
		/// layout, so both converters use one set of names.
		/// </summary>
		internal class PropNames: SignatureCollectionConverter.PropNames
		{
			public const string CallableObjects = "objects";
			public const string Members = "members";
			public const string Member = "member";
		}

		/// <summary>
		/// Written to the root's version attribute; reading requires exactly this value.
		/// </summary>
		private const int version = 0;

		#region Converter Methods

		/// <summary>
		/// Returns null for null or empty input; otherwise passes the raw XML and the two reader
		/// methods below to the collection instead of parsing it in this method.
		/// </summary>
		public static IRedundantCollection<IMultiCallableObject> LazyConvertFromString(string callObjsXml, ITypeDescriptorContext context)
		{
			if (String.IsNullOrEmpty(callObjsXml))
				return null;
			return new LazyRedundantCollection<IMultiCallableObject>(callObjsXml, context, ReadCallableObjectsFromXml, 
				ReadDependenciesFromXml);
		}

		/// <summary>
		/// When the version check fails the navigator is null, and ReadCallableObjects then yields
		/// an empty sequence.
		/// </summary>
		private static IEnumerable<IMultiCallableObject> ReadCallableObjectsFromXml(string callObjsXml, ITypeDescriptorContext context)
		{
			return ReadCallableObjects(GetPathNavigator(callObjsXml, context), context);
		}
	
		private static IEnumerable<EntityKey> ReadDependenciesFromXml(string callObjsXml, ITypeDescriptorContext context)
		{
			return SignatureCollectionConverter.ReadDependencies(GetPathNavigator(callObjsXml, context), context);
		}

		/// <summary>
		/// Parses at once: returns null for empty input and for a document whose root or version
		/// does not match, while malformed XML throws from LoadXml.
		/// </summary>
		public static IRedundantCollection<IMultiCallableObject> ConvertFromString(string callObjsXml, ITypeDescriptorContext context)
		{
			if (String.IsNullOrEmpty(callObjsXml))
				return null;

			XPathNavigator nav = GetPathNavigator(callObjsXml, context);
			if (nav == null)
				return null;

			RedundantCollection<IMultiCallableObject> values = new RedundantCollection<IMultiCallableObject>();
			values.AddValues(ReadCallableObjects(nav, context));
			values.AddDependencies(SignatureCollectionConverter.ReadDependencies(nav, context));
			return values;
		}

		private static IEnumerable<IMultiCallableObject> ReadCallableObjects(XPathNavigator navigator, ITypeDescriptorContext context)
		{
			if(navigator == null)
				yield break;
			// Only direct "member" children of the root are selected; deeper members are reached
			// through ReadCallableObject's recursion.
			foreach(XPathNavigator memberNav in navigator.Select(CallableObjectCollectionConverter.PropNames.Member))
			{
				IMultiCallableObject memberObj = ReadCallableObject(memberNav, context);
				if (memberObj != null)
					yield return memberObj;
			}
		}
	
		private static IMultiCallableObject ReadCallableObject(XPathNavigator objNav, ITypeDescriptorContext context)
		{
			// A missing name attribute comes back as an empty string, which gives a member that is
			// not callable.
			string name = objNav.GetAttribute("name", "");

			// The callable flag is never written; it is always recomputed from the name on
			// reading.
			CallableMember callableObj = new CallableMember(name, IsCallable(name));

			foreach (XPathNavigator memberNav in objNav.Select(CallableObjectCollectionConverter.PropNames.Members + '/' + CallableObjectCollectionConverter.PropNames.Member))
			{
				IMultiCallableObject member = ReadCallableObject(memberNav, context);
				if (member != null)
					callableObj.AddMember(member);
			}

			foreach (XPathNavigator signatureNav in objNav.Select("signatures/signature"))
			{
				Signature signature = SignatureCollectionConverter.ConvertSignatureFromString(context, signatureNav);
				if (signature != null)
					callableObj.AddSignature(signature);			
			}

			return callableObj;
		}

		private static bool IsCallable(string name)
		{
			// Case-insensitive exact match: "list" or "DETAIL" give true, "Lists" gives false.
			return String.Compare(name, "List", true) == 0 || 
				String.Compare(name, "Detail", true) == 0;
		}

		private static XPathNavigator GetPathNavigator(string signaturesXml, ITypeDescriptorContext context)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(signaturesXml);

			XPathNavigator nav = doc.CreateNavigator();
			// Without an "objects" root the navigator stays on the document node, whose version
			// attribute reads as empty, so the check below returns null.
			nav.MoveToChild(CallableObjectCollectionConverter.PropNames.CallableObjects, "");

			int xmlVersion = -1;
			// The TryParse result must be tested because a failed parse sets xmlVersion to 0,
			// which equals the current version and would otherwise accept a document with no
			// version.
			if (!int.TryParse(nav.GetAttribute("version", ""), out xmlVersion) ||
				xmlVersion != CallableObjectCollectionConverter.version)
			{
				return null;
			}
			return nav;
		}

		/// <summary>
		/// Supplies this class's writer, and ConvertFromString as reader, to the shared
		/// signature-collection serialization.
		/// </summary>
		public static String ConvertToString(IRedundantCollection<IMultiCallableObject> callableCollection, ITypeDescriptorContext context)
		{
			return SignatureCollectionConverter.ConvertToString(callableCollection, context, WriteCallableObjects, 
				CallableObjectCollectionConverter.ConvertFromString);
		}

		private static void WriteCallableObjects(XmlWriterHelper writer, ITypeDescriptorContext context, IRedundantCollection<IMultiCallableObject> callableCollection)
		{
			writer.BeginNode(CallableObjectCollectionConverter.PropNames.CallableObjects);
			writer.WriteAttribute("version", version.ToString());

			foreach (IMultiCallableObject callableObj in callableCollection.GetValues())
				WriteCallableObject(writer, context, callableObj);
			// Dependencies go inside the root after the members, on the same root navigator that
			// ReadDependencies is given when reading.
			SignatureCollectionConverter.WriteDependencies(writer, context, callableCollection.GetDependencies());
			writer.EndNode();
		}

		private static void WriteCallableObject(XmlWriterHelper writer, ITypeDescriptorContext context, IMultiCallableObject callableObj)
		{
			writer.BeginNode(CallableObjectCollectionConverter.PropNames.Member);
			writer.WriteAttribute("name", callableObj.MemberName);

			// The members and signatures wrappers are written even when empty; their nesting
			// matches the members/member and signatures/signature paths read back.
			writer.BeginNode(CallableObjectCollectionConverter.PropNames.Members);
			foreach (IMultiCallableObject member in callableObj.GetMembers())
				WriteCallableObject(writer, context, member);
			writer.EndNode();

			writer.BeginNode("signatures");
			foreach (Signature signature in callableObj.GetSignatures())
				SignatureCollectionConverter.WriteSignature(writer, context, signature);
			writer.EndNode();

			writer.EndNode();
		}

		#endregion
	}
}
