#!/usr/bin/env bash
# Starts MariaDB (the SQL Server stand-in) on 127.0.0.1:3306 with a data folder of its own
# and loads the schema: every db/[0-9]*.sql in name order. Usage: bash db/start.sh [datadir] [port]
set -e
here=$(cd "$(dirname "$0")" && pwd)
data=${1:-/tmp/telrozo-mariadb}
port=${2:-3306}
sock=$data/mysqld.sock
if ! mysqladmin --socket="$sock" ping >/dev/null 2>&1; then
  rm -rf "$data"; mkdir -p "$data"
  mariadb-install-db --user=root --datadir="$data" --auth-root-authentication-method=socket >/dev/null
  (mariadbd --user=root --datadir="$data" --socket="$sock" --bind-address=127.0.0.1 --port=$port \
     --sql-mode=MSSQL --lower-case-table-names=1 --character-set-server=utf8mb4 \
     --collation-server=utf8mb4_general_ci --log-bin-trust-function-creators=1 \
     --pid-file="$data/mysqld.pid" >"$data/server.log" 2>&1 &)
  for i in $(seq 60); do mysqladmin --socket="$sock" ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb --socket="$sock" -e "DROP DATABASE IF EXISTS TELROZO_SYSTEM; DROP DATABASE IF EXISTS TELROZO;
  CREATE USER IF NOT EXISTS 'telrozo'@'127.0.0.1' IDENTIFIED BY 'telrozo';
  CREATE USER IF NOT EXISTS 'telrozo'@'localhost' IDENTIFIED BY 'telrozo';
  GRANT ALL ON *.* TO 'telrozo'@'127.0.0.1'; GRANT ALL ON *.* TO 'telrozo'@'localhost';"
for f in "$here"/[0-9]*.sql; do
  [ -e "$f" ] || continue
  mariadb --socket="$sock" --default-character-set=utf8mb4 < "$f" || { echo "db: $f failed" >&2; exit 1; }
done
echo "MariaDB up on 127.0.0.1:$port (socket $sock), schema loaded"
