#!/bin/bash
# Creates the program's database from database/*.sql (in name order) when it is absent.
# Usage: bash database/create.sh [name]   (name defaults to DPMS)
# DPMS_SQL_DIR names another folder of .sql files (the tests use it for a broken copy).
# Root signs in through the private MariaDB's socket (see stubs/start-services.sh).
# A file that fails drops the half-made database again, so the next run starts afresh.
set -u
DB="${1:-DPMS}"
SOCK="${DPMS_MARIADB_SOCKET:-/tmp/dpms-mariadb.sock}"
DIR="${DPMS_SQL_DIR:-$(cd "$(dirname "$0")" && pwd)}"
if ! [[ "$DB" =~ ^[A-Za-z0-9_]+$ ]]; then echo "create.sh: bad database name '$DB'" >&2; exit 2; fi
SQL=(mariadb "--socket=$SOCK" -uroot --batch)
# One run at a time, so a second caller waits and then finds the database made.
exec 9>"/tmp/dpms-create-database.lock"
flock 9

found="$("${SQL[@]}" -N -e "SELECT COUNT(*) FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = '$DB'")" || exit 1
if [ "$found" != "0" ]; then
    exit 0
fi
"${SQL[@]}" -e "CREATE DATABASE \`$DB\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci" || exit 1
for f in "$DIR"/*.sql; do
    if ! "${SQL[@]}" "$DB" < "$f"; then
        echo "create.sh: $f failed; database $DB dropped" >&2
        "${SQL[@]}" -e "DROP DATABASE \`$DB\`"
        exit 1
    fi
done
echo "create.sh: database $DB created"
