/*
 * Maps fixed Guids to well-known object names so other code can recognise or resolve built-in
 * objects by Guid, name and module prefix. Three lazily built dictionaries hold the data: one
 * keyed by object class for two older names, one keyed by object Guid with "prefix-name" strings,
 * and one with alternate names for a subset of those same Guids. A reverse map, built on first use
 * from the prefix-name dictionary, turns a lower-cased "prefix-name" string back into its Guid.
 * Public predicates compare names against these maps ignoring case, and no member adds to a map
 * once it has been built.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common
{
    /// <summary>
    ///Contains statics constants and general services for XEv3 functionality
    /// </summary>
    public static class BasicObject
    {
        /// <summary>
        /// Fixed identity of the Messages SDT; it also appears in the prefix-name map under the
        /// native module prefix, and IsSDTMessages and SDTMessages test or look up by it.
        /// </summary>
        internal static readonly Guid SDT_MESSAGES_GUID = new Guid("7ca0895b-df0a-472f-acb8-517e356b2fcd");
        /// <summary>
        /// Second Guid that IsInternalSDT treats as internal, alongside the Messages SDT.
        /// </summary>
        internal static readonly Guid SDT_GRID_STATE_GUID = new Guid("e4cc8497-2f3c-4852-9a3d-54ecc953ccc7");

        /// <summary>
        /// Older names for the Messages SDT and the MessageTypes domain; both WellKnown90Objects
        /// and GetWellKnownObjGuid match against these ignoring case.
        /// </summary>
        internal const string SDT_MESSAGES_NAME_v90 = "Messages";
        internal const string DOM_MESSAGETYPE_NAME_v90 = "MessageTypes";

        /// <summary>
        /// Domain Guid that GetWellKnownObjGuid returns for the name MessageTypes; the prefix-name
        /// map also lists it under the client module prefix.
        /// </summary>
        internal static readonly Guid DOM_MESSAGETYPE_GUID = new Guid("60a17476-86c0-45f4-9405-bbe193690ed0");

		public static readonly Guid ELDEREN_CORE_MODULE_GUID = new Guid("4f454e73-7d8f-4a0f-908a-1a355f3634a5");

		internal static readonly Guid THEME_FLAT_GUID = new Guid("90ead005-a2c7-46d4-8618-72b787ce4332");




		/// <summary>
		/// Backing fields for the lazily built properties below; each stays null until its property
		/// is first read.
		/// </summary>
		private static Dictionary<Guid, string> s_WellKnown90Objects;
        private static Dictionary<Guid, string> s_WellKnownXEv3Objects;
        private static Dictionary<Guid, string> s_WellKnownRenamedObjects;

        private static Dictionary<string, Guid> s_ReverseWellKnownObjects;
        /// <summary>
        /// Inverse of WellKnownXEv3Objects: each value, lower-cased, becomes a key whose value is
        /// its Guid. Built once on first read; Dictionary.Add throws if two values are equal after
        /// lower-casing, so values in that map must stay distinct ignoring case. Names held only in
        /// WellKnownRenamedObjects are not included, so TryGetWellKnownObjGuid cannot resolve them.
        /// </summary>
        private static Dictionary<string, Guid> ReverseWellKnownObjects
        {
            get
            {
                if (s_ReverseWellKnownObjects == null)
                {
                    s_ReverseWellKnownObjects = new Dictionary<string, Guid>();
                    // Reading WellKnownXEv3Objects here forces that map to be built first if no
                    // caller has touched it yet.
                    foreach (var key in WellKnownXEv3Objects.Keys)
                    {
                        s_ReverseWellKnownObjects.Add(WellKnownXEv3Objects[key].ToLower(), key);
                    }
                }
                return s_ReverseWellKnownObjects;
            }
        }



        /// <summary>
        /// Keyed by object class rather than by object Guid, so each class carries a single older
        /// name: the SDT class maps to Messages and the Domain class to MessageTypes.
        /// </summary>
        private static Dictionary<Guid, string> WellKnown90Objects
        {
            get
            {
                if (s_WellKnown90Objects == null)
                {
                    s_WellKnown90Objects = new Dictionary<Guid, string>
                    {
                        { ObjClass.SDT, SDT_MESSAGES_NAME_v90 },
                        { ObjClass.Domain, DOM_MESSAGETYPE_NAME_v90 }
                    };
                }
                return s_WellKnown90Objects;
            }
        }

        /// <summary>
        /// Maps each well-known object Guid to a string made of a module prefix, a hyphen and the
        /// object name, built on first read. The prefix comes from a ClientApiConstants module
        /// constant in every entry but one, which uses a literal prefix. IsWellKnownSyteRioObject
        /// compares against these values and ReverseWellKnownObjects inverts them, so an entry
        /// added here is seen by both.
        /// </summary>
        private static Dictionary<Guid, string> WellKnownXEv3Objects
        {
            get
            {
                if (s_WellKnownXEv3Objects == null)
                {
                    // The Messages SDT and MessageTypes domain Guids appear inside this
                    // initializer too, so those objects can be recognised both by their older
                    // names and by their prefixed names.
                    s_WellKnownXEv3Objects = new Dictionary<Guid, string>
                    {
                        // Progress indicator
						{ new Guid("ea6cb156-f1bf-4308-8457-2554359fffc9"), ClientApiConstants.XEV3_MODULE_GUID+"-Progress"},
						{ new Guid("be30e898-9f65-4e13-ac82-bd117c6f274f"), ClientApiConstants.XEV3_MODULE_GUID+"-Navigation"},
						{ new Guid("f2656114-c0c7-4406-9ec7-b123c327ca30"), ClientApiConstants.XEV3_MODULE_GUID+"-Clipboard"},
						
						// Analytics API
						{ new Guid("7971bfb1-83e6-4215-b2fc-1d75b2887f73"), ClientApiConstants.XEV3_MODULE_GUID+"-Analytics"},
						{ new Guid("c0f63537-8140-464a-b0fa-21641c34bfad"), ClientApiConstants.XEV3_MODULE_GUID+"-Geolocation"},
						{ new Guid("b12a2740-7a7b-49b4-8bac-0a677e140f91"), ClientApiConstants.XEV3_MODULE_GUID+"-Server"},

						// Messages SDT
						{SDT_MESSAGES_GUID, ClientApiConstants.NATIVE_MODULE_GUID+"-Messages"},

						//Analytics
						{ new Guid("d2ffebb0-4bcf-499d-9350-e29aa0cff060"), ClientApiConstants.NATIVE_MODULE_GUID + "-AnalyticsPurchase"},

						//Geolocation
						{ new Guid("b486982e-9624-44bd-a9e7-ada81ab849ad"), ClientApiConstants.NATIVE_MODULE_GUID + "-GeolocationInfo"},
						{ new Guid("b5306b45-f297-480f-8a7e-db28d62b5628"), ClientApiConstants.NATIVE_MODULE_GUID + "-GeolocationProximityAlert"},

						// Client Information API
						{ new Guid("993cba32-2bea-4127-b1ba-8a3e2ba727fd"), ClientApiConstants.XEV3_MODULE_GUID+"-ClientInformation"},

						// ClientStorage
						{ new Guid("013daac7-88e8-4910-a576-4e003c5d6534"), ClientApiConstants.XEV3_MODULE_GUID+"-ClientStorage"},

						// Facebook
						{ new Guid("f3ee8c98-df82-40e8-ad5a-307258ddc0bf"), ClientApiConstants.XEV3_MODULE_GUID+"-Facebook"},

						// Twitter
						{ new Guid("53e29994-43f3-4c10-b06f-51d0cd74148b"), ClientApiConstants.XEV3_MODULE_GUID+"-Twitter"},

						// Share
						{ new Guid("63ebfc0b-ab5c-4d09-a017-798ccdacb083"), ClientApiConstants.XEV3_MODULE_GUID+"-Share"},

						// Synchronization Events
						{ new Guid("6edd1720-6ffe-4d8e-8c71-4881fe350dea"), ClientApiConstants.XEV3_MODULE_GUID+"-SynchronizationEvents"},
						{ new Guid("2becd5b5-4b95-4c83-87b7-f611532756e7"), "84a12160-f59b-4ad7-a683-ea4481ac23e9-GxOfflineEventReplicator"},
						{ new Guid("4f4a56eb-c37e-441e-a784-04e625f6db16"), ClientApiConstants.NATIVE_MODULE_GUID+"-SynchronizationInfo"},
						{ new Guid("254c7342-5c59-48fa-a33d-38fa7b73d126"), ClientApiConstants.NATIVE_MODULE_GUID+"-SynchronizationEvent"},
						{ new Guid("0f71d162-8562-4925-b954-2e9058ac682f"), ClientApiConstants.NATIVE_MODULE_GUID+"-SynchronizationEventResult"},

						// WebNotification
						{ new Guid("28cc723e-3e23-450a-b211-5a79e700dfc9"), ClientApiConstants.XEV3_MODULE_GUID+"-WebNotification"},

						// Gx Notification management
						{ new Guid("c657ce8c-aaaf-4023-885a-aa5c6a878519"), ClientApiConstants.NATIVE_MODULE_GUID+"-NotificationInfo"},

						// IOS Permissions
						{ new Guid("fc36a72c-4c12-4d38-9452-aaf16a6f88fc"), ClientApiConstants.XEV3_MODULE_GUID+"-Permissions"},

						// Store
						{ new Guid("dc0ec8ab-70ec-4713-b92b-75e1e76ce3f5"), ClientApiConstants.XEV3_MODULE_GUID+"-Store"},
						{ new Guid("b1152cfa-d7ec-4d71-a418-14f01fd26ad5"), ClientApiConstants.NATIVE_MODULE_GUID+"-PurchaseReceiptInformation"},
						{ new Guid("002421fa-9b9c-4ea9-8093-cb564324f484"), ClientApiConstants.NATIVE_MODULE_GUID+"-PurchaseResult"},
						{ new Guid("dc6b64fd-8b7a-43e2-8c94-7e303f24a8e4"), ClientApiConstants.NATIVE_MODULE_GUID+"-StoreProductCollection"},

						// Remote and Local Notifications
						{ new Guid("2f9404ca-1e15-4e4d-943c-37511042191a"), ClientApiConstants.XEV3_MODULE_GUID+"-NotificationsConfiguration"},
						{ new Guid("9ee26109-454c-4888-a36d-388d2144c5a1"), ClientApiConstants.XEV3_MODULE_GUID+"-RemoteNotificationResult"},
						{ new Guid("3458a386-eff7-4c35-a0bf-ea23415bd94a"), ClientApiConstants.XEV3_MODULE_GUID+"-NotificationParameters"},
						{ new Guid("40efb908-c0a5-4b69-9bcf-27f7ac61c7ce"), ClientApiConstants.XEV3_MODULE_GUID+"-RemoteNotifications"},
						{ new Guid("9a48585a-1683-4aa3-957b-a1a8306cfbdc"), ClientApiConstants.XEV3_MODULE_GUID+"-LocalNotifications"},
						// native objects for XEv3 Notifications
						{ new Guid("1eedb252-3c56-41e5-bc96-8ebdbfdf1046"), ClientApiConstants.NATIVE_MODULE_GUID+"-RemoteNotification"},
						{ new Guid("759b5c45-ee5b-4e22-a935-7bd664523248"), ClientApiConstants.NATIVE_MODULE_GUID+"-LocalNotificationsInfo"},

						// PhotoLibrary API
						{ new Guid("d354b879-d579-4d28-a514-58c995582341"), ClientApiConstants.XEV3_MODULE_GUID+"-PhotoLibrary"},

						// Audio API
						{ new Guid("c98c46a0-8436-4a69-82d7-ca61158c2dfe"), ClientApiConstants.XEV3_MODULE_GUID+"-Audio"},


						// Scanner API
						{ new Guid("e3f9b236-1007-4667-8a33-eb7236cd778d"), ClientApiConstants.XEV3_MODULE_GUID+"-Scanner"},

						// Media
						{ new Guid("86a673f6-b448-4a5b-802f-fb8caa7d4309"), ClientApiConstants.NATIVE_MODULE_GUID+"-MediaItem"},
						{ new Guid("2778b7ad-6dbb-47f0-a0ba-8f0ed6f5a404"), ClientApiConstants.NATIVE_MODULE_GUID+"-MediaQueue"},
						{ new Guid("072c6abb-75e3-4a5b-b354-ce89cb9e3d0d"), ClientApiConstants.NATIVE_MODULE_GUID+"-MediaQueueState"},

						// Scanner
						{ new Guid("b5d13697-2b87-40ff-a06d-e86a9a22b76f"), ClientApiConstants.NATIVE_MODULE_GUID+"-ScannedBarcodes"},

						// next MediaItem
						{ new Guid("1f2c042d-f276-45dc-a9b4-5f255d3574a2"), ClientApiConstants.NATIVE_MODULE_GUID+"-MediaItemFinishedInfo"},

						// AudioPlayer settings
						{ new Guid("1d10634f-78fd-41a5-b3c9-be59495bd84c"), ClientApiConstants.NATIVE_MODULE_GUID+"-AudioPlayerSettings"},

						// AudioPlayer custom action
						{ new Guid("d197ca73-78a9-45b3-9ba0-1fe084d1f600"), ClientApiConstants.NATIVE_MODULE_GUID+"-AudioPlayerCustomAction"},

						// Standard Actions API
						{ new Guid("93b1ef92-ecac-4e98-b279-4689f3769fd3"), ClientApiConstants.XEV3_MODULE_GUID+"-Actions"},

						// Address Book API
						{ new Guid("d1837211-8864-40ce-a7a5-d307fb573286"), ClientApiConstants.XEV3_MODULE_GUID+"-AddressBook"},

						// Calendar API
						{ new Guid("08d4c0fd-9e9b-4e99-a608-4aa84b638103"), ClientApiConstants.XEV3_MODULE_GUID+"-Calendar"},

						// Interop API
						{ new Guid("2421cb8d-3b8a-43dd-b425-4705666ea395"), ClientApiConstants.XEV3_MODULE_GUID+"-Interop"},

						// Camera API
						{ new Guid("cd28f295-e38f-466d-ae02-4e349e7f7be7"), ClientApiConstants.XEV3_MODULE_GUID+"-Camera"},

						// Network API
						{ new Guid("e5e1f686-7350-4fac-a211-8f2ac3047f52"), ClientApiConstants.XEV3_MODULE_GUID+"-Network"},

						// Beacons API
						{ new Guid("dda1df8d-45f8-45b0-8636-90fae69a397b"), ClientApiConstants.XEV3_MODULE_GUID+"-Beacons"},
						{ new Guid("977f1537-45c1-45cd-bdaf-6dce7cfde5d2"), ClientApiConstants.NATIVE_MODULE_GUID+"-LoginExternalAdditionalParameters"},
						// native objects for XEv3 Address Book
						{ new Guid("e5e45f7e-90e8-4528-90c8-8af7e65a0e37"), ClientApiConstants.NATIVE_MODULE_GUID+"-AddressBookContact"},
						// native objects for XEv3 Beacons
						{ new Guid("fe9af240-7309-4128-b185-05d87530afe7"), ClientApiConstants.NATIVE_MODULE_GUID+"-BeaconInfo"},
						{ new Guid("b328a978-a1db-40f4-a664-cc7f0b721fa9"), ClientApiConstants.NATIVE_MODULE_GUID+"-BeaconProximityAlert"},
						{ new Guid("9b6d62b2-8bd2-4173-9d46-253f3ab4ecae"), ClientApiConstants.NATIVE_MODULE_GUID+"-BeaconRegion"},
						{ new Guid("01c03c14-caee-424c-9b14-89553e9b1c6b"), ClientApiConstants.NATIVE_MODULE_GUID+"-BeaconState"},

						// well known enumerations
						{ new Guid("b67b7a1b-60cd-4f53-8610-f94684abcdc7"), ClientApiConstants.CLIENT_MODULE_GUID+"-Url"},
						{ new Guid("f3df789c-6584-4ceb-9c6f-9e12fefb04ca"), ClientApiConstants.CLIENT_MODULE_GUID+"-IMEMode"},
						{ new Guid("cbf7d9ed-0f73-448e-9d1d-b4b1f8066097"), ClientApiConstants.CLIENT_MODULE_GUID+"-Time"},
						{ new Guid("787a2fae-4c04-4f89-ab69-04c64b686ca8"), ClientApiConstants.CLIENT_MODULE_GUID+"-Encoding"},
						{ new Guid("d35042c7-325c-46ff-9460-4e4dc6a4e48e"), ClientApiConstants.CLIENT_MODULE_GUID+"-Timezones"},
						{ new Guid("5472bfdf-e7f1-4d37-978d-d9fe8ce6d8a1"), ClientApiConstants.CLIENT_MODULE_GUID+"-Effect"},
						{ new Guid("369f5c26-875d-4c45-bd41-c174304c5fcc"), ClientApiConstants.CLIENT_MODULE_GUID+"-CallType"},
						{ new Guid("47994b3c-eb88-403e-8dd0-6c23e97ff2f4"), ClientApiConstants.CLIENT_MODULE_GUID+"-CryptoEncryptAlgorithm"},
						{ new Guid("c32bc274-ada3-474b-954d-3e55b62be087"), ClientApiConstants.CLIENT_MODULE_GUID+"-CryptoHashAlgorithm"},
						{ new Guid("57994b3c-eb88-403e-8dd0-6c23e97ff2f5"), ClientApiConstants.CLIENT_MODULE_GUID+"-CryptoSignAlgorithm"},
						{ new Guid("c748a2d2-6081-4dde-ac0b-067e53df501c"), ClientApiConstants.CLIENT_MODULE_GUID+"-TrnMode"},
						{ new Guid("42be423c-333f-40db-8078-240c2bb9e065"), ClientApiConstants.CLIENT_MODULE_GUID+"-Address"},
						{ new Guid("0d2941be-ce3b-43ee-ac27-b644b1377f02"), ClientApiConstants.CLIENT_MODULE_GUID+"-Component"},
						{ new Guid("0e8fc26e-909b-4daa-85f6-3c0d2d412950"), ClientApiConstants.CLIENT_MODULE_GUID+"-Email"},
						{ new Guid("92d3a5aa-555a-49a7-8b8d-8b2e1e696fbd"), ClientApiConstants.CLIENT_MODULE_GUID+"-Geolocation"},
						{ new Guid("e625d966-f6c9-4d02-b968-8144719904e3"), ClientApiConstants.CLIENT_MODULE_GUID+"-Html"},
						{ new Guid("1902ba82-ee41-467b-90cd-5e153b5291c4"), ClientApiConstants.CLIENT_MODULE_GUID+"-Phone"},
						{ new Guid("b670485f-ba99-4e80-91d9-595bd8e50edf"), ClientApiConstants.CLIENT_MODULE_GUID+"-APIAuthorizationStatus"},
						{ DOM_MESSAGETYPE_GUID, ClientApiConstants.CLIENT_MODULE_GUID+"-MessageTypes"},
						{ new Guid("52723a2f-ae02-4020-a679-e6588c631b0b"), ClientApiConstants.CLIENT_MODULE_GUID+"-ProgressIndicatorType"},
						{ new Guid("09d9015c-903a-4142-b78e-72dca73ba789"), ClientApiConstants.CLIENT_MODULE_GUID+"-RecentLinksOptions"},
						{ new Guid("6c5d4d0f-883d-4d22-addd-6f46175f2f63"), ClientApiConstants.CLIENT_MODULE_GUID+"-ObjectName"},
						{ new Guid("db808d1d-3897-4bdc-b9ea-6b683920d61f"), ClientApiConstants.CLIENT_MODULE_GUID+"-CallTargetSize"},
						{ new Guid("68e4757a-37a8-419e-93c9-c6924c705860"), ClientApiConstants.CLIENT_MODULE_GUID+"-EventExecution"},
						{ new Guid("f72845a0-72fa-472c-a3c6-e6972b637920"), ClientApiConstants.CLIENT_MODULE_GUID+"-PushNotificationPriority"},
						{ new Guid("a97f7114-7c53-4440-8717-9e1bdf6bb07a"), ClientApiConstants.CLIENT_MODULE_GUID+"-SmartDeviceType"},
						{ new Guid("aa0c81fe-68fa-431c-a41f-e9992bed2281"), ClientApiConstants.CLIENT_MODULE_GUID+"-CameraAPIQuality"},
						{ new Guid("a46ff350-9273-4e79-b1b5-e7b470b9669d"), ClientApiConstants.CLIENT_MODULE_GUID+"-AudioAPISessionType"},
						{ new Guid("952ba82f-c337-4501-90a2-31382827e578"), ClientApiConstants.CLIENT_MODULE_GUID+"-MediaDuration"},

						// media api
						{ new Guid("8806b038-8902-4ee9-ae5f-0f6bb003d9e7"), ClientApiConstants.CLIENT_MODULE_GUID+"-PlaybackState"},
						{ new Guid("e451d208-a920-4017-8e82-ac961ba284be"), ClientApiConstants.CLIENT_MODULE_GUID+"-NetworkAPIConnectionType"},
						{ new Guid("eb38462c-b024-4246-a16b-d7392daf6e59"), ClientApiConstants.CLIENT_MODULE_GUID+"-EventAction"},
						{ new Guid("02fcdb4e-1e62-4383-a486-0fe95b0aa3d9"), ClientApiConstants.CLIENT_MODULE_GUID+"-EventStatus"},
						{ new Guid("54514aa0-4416-429f-bf97-d4014c6a9d8f"), ClientApiConstants.CLIENT_MODULE_GUID+"-EventData"},
						{ new Guid("3d37c627-c73d-4d6e-987a-bb1fec156c7a"), ClientApiConstants.CLIENT_MODULE_GUID+"-EventErrors"},
						{ new Guid("2016b9d8-577d-42d1-bce2-d970227440bb"), ClientApiConstants.CLIENT_MODULE_GUID+"-ApplicationState"},
						{ new Guid("441d6190-2347-4f51-89aa-8c3678897d7a"), ClientApiConstants.CLIENT_MODULE_GUID+"-SynchronizationReceiveResult"},

						// beacons
						{ new Guid("aa039163-1296-4115-8c50-b5ac6aee5349"), ClientApiConstants.CLIENT_MODULE_GUID+"-RegionState"},
						{ new Guid("34bb6176-b288-4a73-8c09-29d0ab91c379"), ClientApiConstants.CLIENT_MODULE_GUID+"-BeaconProximity"},
						{ new Guid("f07b57a6-1695-46aa-978c-2a6db6c4a756"), ClientApiConstants.CLIENT_MODULE_GUID+"-MediaFinishReason"},

						// Http Method
						{ new Guid("bb90db53-7413-406b-a750-d5229aeb31e0"), ClientApiConstants.CLIENT_MODULE_GUID+"-HttpMethod" },
                    };
                }
                return s_WellKnownXEv3Objects;
            }
        }

        /// <summary>
        /// Alternate prefixed names for a subset of the Guids in WellKnownXEv3Objects, built on
        /// first read; for example the Guid listed there as Progress is listed here as
        /// ProgressIndicator. Only IsWellKnownRenamedObject reads this map.
        /// </summary>
        private static Dictionary<Guid, string> WellKnownRenamedObjects
        {
            get
            {
                if (s_WellKnownRenamedObjects == null)
                {
                    s_WellKnownRenamedObjects = new Dictionary<Guid, string>
                    {
						{ new Guid("ea6cb156-f1bf-4308-8457-2554359fffc9"), ClientApiConstants.XEV3_MODULE_GUID+"-ProgressIndicator"},
						{ new Guid("7971bfb1-83e6-4215-b2fc-1d75b2887f73"), ClientApiConstants.XEV3_MODULE_GUID+"-AnalyticsAPI"},
						{ new Guid("b12a2740-7a7b-49b4-8bac-0a677e140f91"), ClientApiConstants.XEV3_MODULE_GUID+"-ServerAPI"},
						{ new Guid("013daac7-88e8-4910-a576-4e003c5d6534"), ClientApiConstants.XEV3_MODULE_GUID+"-ClientStorageAPI"},
						{ new Guid("53e29994-43f3-4c10-b06f-51d0cd74148b"), ClientApiConstants.XEV3_MODULE_GUID+"-TwitterAPI"},
						{ new Guid("63ebfc0b-ab5c-4d09-a017-798ccdacb083"), ClientApiConstants.XEV3_MODULE_GUID+"-SharingAPI"},
						{ new Guid("6edd1720-6ffe-4d8e-8c71-4881fe350dea"), ClientApiConstants.XEV3_MODULE_GUID+"-SynchronizationEventsAPI"},
						{ new Guid("4f4a56eb-c37e-441e-a784-04e625f6db16"), ClientApiConstants.NATIVE_MODULE_GUID+"-GxSynchroInfoSDT"},
						{ new Guid("254c7342-5c59-48fa-a33d-38fa7b73d126"), ClientApiConstants.NATIVE_MODULE_GUID+"-GxSynchroEventSDT"},
						{ new Guid("0f71d162-8562-4925-b954-2e9058ac682f"), ClientApiConstants.NATIVE_MODULE_GUID+"-GxSynchroEventResultSDT"},
						{ new Guid("fc36a72c-4c12-4d38-9452-aaf16a6f88fc"), ClientApiConstants.XEV3_MODULE_GUID+"-IOSPermissions"},
						{ new Guid("dc0ec8ab-70ec-4713-b92b-75e1e76ce3f5"), ClientApiConstants.XEV3_MODULE_GUID+"-StoreAPI"},
						{ new Guid("40efb908-c0a5-4b69-9bcf-27f7ac61c7ce"), ClientApiConstants.XEV3_MODULE_GUID+"-Notifications"},
						{ new Guid("759b5c45-ee5b-4e22-a935-7bd664523248"), ClientApiConstants.NATIVE_MODULE_GUID+"-SDTLocalNotifications"},
						{ new Guid("d354b879-d579-4d28-a514-58c995582341"), ClientApiConstants.XEV3_MODULE_GUID+"-PhotoLibraryAPI"},
						{ new Guid("c98c46a0-8436-4a69-82d7-ca61158c2dfe"), ClientApiConstants.XEV3_MODULE_GUID+"-AudioAPI"},
						{ new Guid("e3f9b236-1007-4667-8a33-eb7236cd778d"), ClientApiConstants.XEV3_MODULE_GUID+"-ScannerAPI"},
						{ new Guid("93b1ef92-ecac-4e98-b279-4689f3769fd3"), ClientApiConstants.XEV3_MODULE_GUID+"-SDActions"},
						{ new Guid("cd28f295-e38f-466d-ae02-4e349e7f7be7"), ClientApiConstants.XEV3_MODULE_GUID+"-CameraAPI"},
						{ new Guid("e5e1f686-7350-4fac-a211-8f2ac3047f52"), ClientApiConstants.XEV3_MODULE_GUID+"-NetworkAPI"},
						{ new Guid("dda1df8d-45f8-45b0-8636-90fae69a397b"), ClientApiConstants.XEV3_MODULE_GUID+"-LocationAPI"},
						{ new Guid("e5e45f7e-90e8-4528-90c8-8af7e65a0e37"), ClientApiConstants.NATIVE_MODULE_GUID+"-SDTAddressBookContact"},
						{ new Guid("c0f63537-8140-464a-b0fa-21641c34bfad"), ClientApiConstants.XEV3_MODULE_GUID+"-GeoLocationAPI"},
						{ new Guid("b67b7a1b-60cd-4f53-8610-f94684abcdc7"), ClientApiConstants.CLIENT_MODULE_GUID+"-URLString"},
                    };
                }
                return s_WellKnownRenamedObjects;
            }
        }

        #region Public members

        /// <summary>
        /// Answers if the object is the SDT Messages
        /// </summary>
        /// <returns>True if the sdt is the Messages SDT</returns>
        public static bool IsSDTMessages(SDT sdt)
        {
            // Compares only the Guid, so an SDT of any name matches; a null sdt throws
            // NullReferenceException when Guid is read.
            return sdt.Guid == SDT_MESSAGES_GUID;
        }

        public static bool IsInternalSDT(SDT sdt)
        {
            // True for the Messages SDT or the grid state SDT; the second Guid is checked only
            // when the first test fails.
            return IsSDTMessages(sdt) ||
                sdt.Guid == SDT_GRID_STATE_GUID;
        }

        /// <summary>
        /// Gets the model object for SDT Messages.
        /// </summary>
        /// <param name="model">The SDT's model to search that object.</param>
        public static SDT SDTMessages(KBModel model)
        {
            // Looks up by SDT_MESSAGES_GUID in the given model; what comes back when the model
            // lacks it is decided by SDT.Get.
            return SDT.Get(model, SDT_MESSAGES_GUID);
        }

        public static bool IsWellKnown90Object(Guid type, string name)
        {
            // The class Guid must be a key and the name must equal its stored name ignoring case.
            // For example (ObjClass.SDT, "messages") gives true, while (ObjClass.SDT,
            // "MessageTypes") gives false because that name belongs to the Domain class.
            // ContainsKey runs first, so an unknown class returns false instead of throwing
            // KeyNotFoundException.
            return WellKnown90Objects.ContainsKey(type) && string.Compare(WellKnown90Objects[type], name, true) == 0;
        }

        public static bool IsWellKnownSyteRioObject(Guid objGuid, string name, string type)
        {
            // Rebuilds the stored form by joining type and name with a hyphen, then compares it
            // with the Guid's entry ignoring case. Passing the XEv3 module prefix as type and
            // "progress" as name gives "prefix-progress", which matches the Progress entry; the
            // same name under another prefix does not. An unknown Guid returns false before the
            // indexer runs.
            return WellKnownXEv3Objects.ContainsKey(objGuid) && string.Compare(WellKnownXEv3Objects[objGuid], string.Format("{0}-{1}",type, name), true) == 0;
        }

        public static bool IsWellKnownRenamedObject(Guid objGuid, string name, string type)
        {
            // Same test as IsWellKnownSyteRioObject but against the alternate names: the Progress
            // Guid with name ProgressIndicator and the XEv3 prefix returns true here and false
            // there.
            return WellKnownRenamedObjects.ContainsKey(objGuid) && string.Compare(WellKnownRenamedObjects[objGuid], string.Format("{0}-{1}", type, name), true) == 0;
        }

        #endregion

        #region Internal members

        /// <summary>
        /// Resolves only the two older names, ignoring case: MessageTypes under the Domain class
        /// and Messages under the SDT class. The Guids are written here rather than read from
        /// WellKnown90Objects, so the two must be kept in step by hand. Any other class or name
        /// leaves objGuid as Guid.Empty, and the return value is derived from that.
        /// </summary>
        internal static bool GetWellKnownObjGuid(Guid type, string name, out Guid objGuid)
        {
            objGuid = Guid.Empty;
            if (type == ObjClass.Domain)
            {
                if (string.Compare(name, DOM_MESSAGETYPE_NAME_v90, true) == 0)
                {
                    objGuid = DOM_MESSAGETYPE_GUID;
                }
            }
            else if (type == ObjClass.SDT)
            {
                if (string.Compare(name, SDT_MESSAGES_NAME_v90, true) == 0)
                {
                    objGuid = SDT_MESSAGES_GUID;
                }
            }
            return objGuid != Guid.Empty;

        }

        /// <summary>
        /// Iterator: nothing runs, including the building of WellKnown90Objects, until the caller
        /// enumerates; each class Guid and its older name is yielded as a new pair.
        /// </summary>
        public static IEnumerable<KeyValuePair<Guid, string>> GetWellKnown90Object()
        {
            foreach (var key in WellKnown90Objects)
            {
                yield return new KeyValuePair<Guid, string>(key.Key, key.Value);
            }

        }
        public static bool TryGetWellKnownObjGuid(Guid type, string name, out Guid objGuid)
        {
            // Builds the key from the type Guid's string form, a hyphen and the lower-cased name,
            // then looks it up in the reverse map, whose keys are lower-cased too. For example,
            // the Guid whose string form is the XEv3 module prefix, with name "Progress", forms
            // "prefix-progress" and yields the Progress entry's Guid. Guid.ToString emits
            // lowercase hex, so the type part needs no lowering; a null name throws when ToLower
            // is called.
            return ReverseWellKnownObjects.TryGetValue(string.Format("{0}-{1}",type, name.ToLower()), out objGuid);
        }
        #endregion
    }
}
