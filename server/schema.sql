-- The tables that the query server's data-store helpers read and write (their cursors in 012, 060,
-- 063, 064, 077 and 081), in the plainest form: the column types and lengths of the cursors'
-- parameters, the key of each table the columns that their updates and deletes name.
SET client_min_messages = warning; -- no notice for a table that a start before made
CREATE TABLE IF NOT EXISTS "Metadatas" ("MetaId" char(36) PRIMARY KEY, "MetaName" char(100) NOT NULL, "MetaStatus" char(20) NOT NULL, "KBDir" char(256) NOT NULL, "SourceKBId" char(36) NOT NULL);
CREATE TABLE IF NOT EXISTS "MetadataProperties" ("MetaId" char(36), "MetaPropertyId" char(30), "MetaPropertyValue" char(100) NOT NULL, PRIMARY KEY ("MetaId", "MetaPropertyId"));
CREATE TABLE IF NOT EXISTS "MetadataRestrictions" ("MetaId" char(36), "AttName" char(100), "AttValue" char(100) NOT NULL, PRIMARY KEY ("MetaId", "AttName"));
CREATE TABLE IF NOT EXISTS "CatalogProperties" ("CatPropertyId" char(40) PRIMARY KEY, "CatPropertyValue" char(100) NOT NULL);
CREATE TABLE IF NOT EXISTS "KBObjectProperties" ("MetaId" char(36), "KBObjectType" char(36), "KBObjectName" char(100), "KBObjectPropertyId" char(20), "KBObjectPropertyValue" char(100) NOT NULL, PRIMARY KEY ("MetaId", "KBObjectType", "KBObjectName", "KBObjectPropertyId"));
CREATE TABLE IF NOT EXISTS "RecentQueries" ("MetaId" char(36), "UserGUID" char(40), "KBObjectName" char(100), "QueryPosition" smallint NOT NULL, PRIMARY KEY ("MetaId", "UserGUID", "KBObjectName"));
-- The events that 063's newevent writes; their id is the identity that it reads back (Ident_Current).
CREATE TABLE IF NOT EXISTS "Events" ("EventId" serial PRIMARY KEY, "EventSeverity" smallint NOT NULL, "EventDsc" char(100) NOT NULL, "EventTime" timestamp NOT NULL, "EventSource" smallint NOT NULL, "EventObjType" char(20), "EventObjId" char(20), "EventUserGUID" char(40), "EventUserName" varchar(100), "EventMetaId" char(36), "EventMetaName" char(100));
