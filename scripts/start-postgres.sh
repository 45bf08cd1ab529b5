#!/usr/bin/env bash
# Makes the local PostgreSQL ready for the tests, the example and dotnet ef: installs Debian's
# postgresql where it is missing, starts the 15/main cluster and sets the password that the
# default connection string uses. It can run again without harm.
set -euo pipefail

if [ ! -x /usr/lib/postgresql/15/bin/postgres ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi

if ! pg_lsclusters --no-header | grep -Eq '^15 +main +[0-9]+ +online'; then
    pg_ctlcluster 15 main start
fi

su postgres -c "psql -q -c \"ALTER USER postgres PASSWORD 'postgres'\""
