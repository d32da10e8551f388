/*
 * Holds one cross-reference between two entities inside a model. The composite
 * ModelCrossReferenceKey carries the identity: the model, the target entity, the source entity, a
 * link type and a link detail id. The object itself adds only link information, a reference type
 * and a Mode. Every identity property reads or writes straight through Key, so a key must exist
 * before any of them is used. The constructors are protected, so callers use the static
 * CreateModelCrossReferenceData overloads, or CreateKey when they need a bare key.
 */
using System;
using Jalnora.Common;
using Jalnora.Udm.Architecture.Common.Keys;

namespace Jalnora.Udm.Architecture.Common.DataObjects {
	[Serializable]
	public class ModelCrossReferenceData	{

		// Fields
		//
		protected Mode m_Mode;
		protected ModelCrossReferenceKey m_Key;
		protected string m_LinkTypeInfo;
		protected int m_ReferenceType;

		/// <summary>
		/// Both entity type keys reuse the model's kb, so the key never mixes kb values. Example:
		/// CreateKey("K", 1, 2, 3, 4, 5, 6, 7) gives model (K,1), target entity 3 of type 2, source
		/// entity 5 of type 4, link type 6 and detail 7.
		/// </summary>
		public static ModelCrossReferenceKey CreateKey(string kb, int modelId, int toEntityTypeId, int toEntityId, 
													int fromEntityTypeId, int fromEntityId, int linkType, int linkTypeDetailId) {
			UdmModelKey modelKey = new UdmModelKey(kb, modelId);
			UdmEntityKey toEntityKey = new UdmEntityKey(new EntityTypeKey(kb, toEntityTypeId), toEntityId);
			UdmEntityKey fromEntityKey = new UdmEntityKey(new EntityTypeKey(kb, fromEntityTypeId), fromEntityId);
			return new ModelCrossReferenceKey(modelKey, toEntityKey, fromEntityKey, linkType, linkTypeDetailId);
		}

		// Properties
		//
		public string KB { 
			get {
				return Key.KB;
			}
		}

		public int ModelId {
			get {
				return Key.ModelId;
			}
		}

		public int ToEntityId {
			get {
				return Key.ToEntityId;
			}
		}

		public int ToEntityTypeId {
			get {
				return Key.ToEntityTypeId;
			}
		}

		public int FromEntityId {
			get {
				return Key.FromEntityId;
			}
		}

		public int FromEntityTypeId {
			get {
				return Key.FromEntityTypeId;
			}
		}

		// Methods
		//
		protected ModelCrossReferenceData(){
			// Every key-backed property dereferences m_Key, so the key is created here. The keyed
			// constructor chains to this one so that its setters have a key to write into.
			m_Key = new ModelCrossReferenceKey();
			m_Mode = Mode.Append;
		}

		protected ModelCrossReferenceData(ModelCrossReferenceData modelCrossReference){
			// A new key object is built from the source key, so later writes through this object's
			// Key properties do not reach the source's key object.
			m_Key = new ModelCrossReferenceKey(modelCrossReference.Key);
			m_LinkTypeInfo = modelCrossReference.LinkTypeInfo;
			m_ReferenceType = modelCrossReference.ReferenceType;
			m_Mode = modelCrossReference.Mode;
		}

		protected ModelCrossReferenceData(UdmModelKey udmModel, UdmEntityKey toEntity,
													UdmEntityKey fromEntity, int linkType, int linkTypeDetailId) : this(){
			// Each assignment writes into the key made by this(). Without that chain, Key would be
			// null and these lines would throw NullReferenceException.
			UdmModelKey = udmModel;
			ToEntityKey = toEntity;
			FromEntityKey = fromEntity;
			LinkType = linkType;
			LinkTypeDetailId = linkTypeDetailId;
		}

		public static ModelCrossReferenceData CreateModelCrossReferenceData(){
			return new ModelCrossReferenceData();
		}

		public static ModelCrossReferenceData CreateModelCrossReferenceData(ModelCrossReferenceData modelCrossReference){
			return new ModelCrossReferenceData(modelCrossReference);
		}

		public static ModelCrossReferenceData CreateModelCrossReferenceData(UdmModelKey udmModel, UdmEntityKey toEntity,
													UdmEntityKey fromEntity, int linkType, int linkTypeDetailId){
			return new ModelCrossReferenceData(udmModel, toEntity, fromEntity, linkType, linkTypeDetailId);
		}

		// Properties
		//
		public ModelCrossReferenceKey Key {
			get {
				return m_Key;
			}
			set {
				m_Key = value;
			}
		}

		public UdmModelKey UdmModelKey {
			get {
				return Key.UdmModelKey;
			}
			set {
				Key.UdmModelKey = value;
			}
		}

		public UdmEntityKey ToEntityKey {
			get {
				return Key.ToEntityKey;
			}
			set {
				Key.ToEntityKey = value;
			}
		}

		public UdmEntityKey FromEntityKey {
			get {
				return Key.FromEntityKey;
			}
			set {
				Key.FromEntityKey = value;
			}
		}

		public int LinkType {
			get {
				return Key.LinkType;
			}
			set {
				Key.LinkType = value;
			}
		}

		public int LinkTypeDetailId {
			get {
				return Key.LinkTypeDetailId;
			}
			set {
				Key.LinkTypeDetailId = value;
			}
		}

		public Mode Mode {
			get {
				return m_Mode;
			}
			set {
				m_Mode = value;
			}
		}

		public string LinkTypeInfo {
			get {
				return m_LinkTypeInfo;
			}
			set {
				m_LinkTypeInfo = value;
			}
		}

		public int ReferenceType {
			get {
				return m_ReferenceType;
			}
			set {
				m_ReferenceType = value;
			}
		}
	}
}
