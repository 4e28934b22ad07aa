#!/usr/bin/env bash
# Stand-in for the Oracle server that the program's SQL is written for: a MariaDB server in
# Oracle mode (--sql-mode=ORACLE) on 127.0.0.1, with its own data folder, socket and port. As
# Oracle does, it keeps a backslash as typed (NO_BACKSLASH_ESCAPES), also on a server started earlier.
# It initialises the data folder, starts the server, makes the user and the databases
# (CORE for the tables, PT_DesignManage for the procedures of that package) and loads db/schema.sql.
set -e
here=$(cd "$(dirname "$0")" && pwd)
root=$(cd "$here/../.." && pwd)
dir=${CORE_DB_DIR:-/tmp/core-mariadb}
port=${CORE_DB_PORT:-33061}
mkdir -p "$dir"
if [ ! -d "$dir/data/mysql" ]; then
  mariadb-install-db --user=root --datadir="$dir/data" --auth-root-authentication-method=normal >"$dir/install.log" 2>&1
fi
if ! mariadb-admin --socket="$dir/mysqld.sock" -uroot ping >/dev/null 2>&1; then
  mariadbd --user=root --datadir="$dir/data" --socket="$dir/mysqld.sock" --port="$port" \
    --bind-address=127.0.0.1 --pid-file="$dir/mysqld.pid" --sql-mode=ORACLE,NO_BACKSLASH_ESCAPES \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci >"$dir/server.log" 2>&1 &
  for i in $(seq 1 60); do
    mariadb-admin --socket="$dir/mysqld.sock" -uroot ping >/dev/null 2>&1 && break
    sleep 1
  done
fi
mariadb --socket="$dir/mysqld.sock" -uroot <<SQL
SET GLOBAL sql_mode = 'ORACLE,NO_BACKSLASH_ESCAPES';
CREATE DATABASE IF NOT EXISTS CORE CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS PT_DesignManage CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'core'@'127.0.0.1' IDENTIFIED BY 'core';
GRANT ALL PRIVILEGES ON *.* TO 'core'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL
mariadb --socket="$dir/mysqld.sock" -uroot --default-character-set=utf8mb4 CORE < "$root/db/schema.sql"
echo "database stand-in on 127.0.0.1:$port"
