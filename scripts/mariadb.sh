#!/usr/bin/env bash
# Starts a MariaDB server for the program and the tests on 127.0.0.1:3306 (user root, no password),
# with its data in .mariadb/ (ignored by git). No systemd is needed. Safe to run twice.
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
data="$top/.mariadb/data"; sock="$top/.mariadb/mysqld.sock"
if mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1 || mariadb-admin -h127.0.0.1 -P3306 -uroot ping >/dev/null 2>&1; then
  echo "MariaDB is running"; exit 0
fi
mkdir -p "$top/.mariadb"
if [ ! -d "$data/mysql" ]; then
  mariadb-install-db --datadir="$data" --user=root --auth-root-authentication-method=normal >"$top/.mariadb/install.log" 2>&1
fi
nohup mariadbd --datadir="$data" --socket="$sock" --port=3306 --bind-address=127.0.0.1 --user=root \
  --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci --lower-case-table-names=1 \
  >"$top/.mariadb/server.log" 2>&1 &
for i in $(seq 1 60); do
  if mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1; then echo "MariaDB started"; exit 0; fi
  sleep 1
done
echo "MariaDB did not start; see .mariadb/server.log" >&2; exit 1
