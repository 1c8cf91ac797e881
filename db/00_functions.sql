-- The T-SQL functions that the given SQL calls, written for PostgreSQL.
create or replace function isnull(anycompatible, anycompatible) returns anycompatible
    language sql immutable as 'select coalesce($1, $2)';
create or replace function getdate() returns timestamp
    language sql stable as 'select localtimestamp';
-- T-SQL joins strings with +.
create operator + (leftarg = text, rightarg = text, function = textcat);
