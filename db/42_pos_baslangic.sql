-- Velrevex: what every program's start calls beside the POS's (BaseAnaForm.Run, after the
-- migration check): Validateler.ExecuteAfterUpdate runs the database's after-update settings
-- script. The settings ship in 03_seed.sql, so it has nothing left to set: 0 (-1 is a failure).
CREATE FUNCTION executeafterupdate(mod text) RETURNS integer LANGUAGE sql AS $$ SELECT 0 $$;
