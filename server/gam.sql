-- The access manager's database (issue 14). Its tables are made by its own reorganization, so
-- this file makes none: it gives them their schema. The reorganization checks for its tables in
-- the schema named as its database (GXUtil.DataBaseName: gam), and the access manager's
-- statements name them there (gam.[SysPar], gam.RoleAppPrm); unqualified names find them first.
CREATE SCHEMA IF NOT EXISTS gam;
ALTER DATABASE gam SET search_path TO gam, public;
