#!/usr/bin/env bash
# Starts a private MariaDB server (the stand-in for SQL Server here) bound to 127.0.0.1, its data in
# .db/ at the project's root, then creates the database afresh, loads db/BusinessCommon.sql and any
# SQL files named on the command line, and prints the connection string. Safe to run again.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
data="$root/.db"
port=${DB_PORT:-3307}
socket="$data/mariadb.sock"
client=(mariadb --socket="$socket" -uroot)

if ! "${client[@]}" -e 'SELECT 1' >/dev/null 2>&1; then
    if [ ! -d "$data/mysql" ]; then
        mkdir -p "$data"
        mariadb-install-db --user=root --datadir="$data" --auth-root-authentication-method=socket >"$data/install.log" 2>&1
    fi
    mariadbd --user=root --datadir="$data" --socket="$socket" --port="$port" --bind-address=127.0.0.1 \
        --pid-file="$data/mariadb.pid" --log-error="$data/error.log" >/dev/null 2>&1 &
    for _ in $(seq 60); do
        "${client[@]}" -e 'SELECT 1' >/dev/null 2>&1 && break
        sleep 1
    done
fi

"${client[@]}" <<SQL
DROP DATABASE IF EXISTS BusinessCommon;
CREATE DATABASE BusinessCommon;
CREATE USER IF NOT EXISTS 'portal'@'127.0.0.1' IDENTIFIED BY 'portal';
GRANT ALL ON BusinessCommon.* TO 'portal'@'127.0.0.1';
SQL
for file in "$root/db/BusinessCommon.sql" "$@"; do
    "${client[@]}" BusinessCommon < "$file"
done

echo "Server=127.0.0.1;Port=$port;Database=BusinessCommon;User ID=portal;Password=portal"
