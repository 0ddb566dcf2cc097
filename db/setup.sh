#!/usr/bin/env bash
# (Re)creates the program's database on the MariaDB of this machine and loads schema.sql,
# seed.sql and then each part's NN_<name>.sql (tables and rows of that part) in name order;
# starts MariaDB first when it isn't running. Connects as root through the
# local socket. Creates the login the stand-in server uses (stubs/Server/appsettings.json).
# Settings: DB_NAME (ireckoner), DB_USER (ireckoner), DB_PASSWORD (ireckoner).
set -euo pipefail
cd "$(dirname "$0")"
DB_NAME="${DB_NAME:-ireckoner}"
DB_USER="${DB_USER:-ireckoner}"
DB_PASSWORD="${DB_PASSWORD:-ireckoner}"
SQL="mariadb --protocol=socket -uroot"

if ! mariadb-admin --protocol=socket -uroot status >/dev/null 2>&1; then
    service mariadb start >/dev/null 2>&1 || {
        mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
        (mariadbd-safe >/dev/null 2>&1 &)
    }
    for i in $(seq 1 60); do
        mariadb-admin --protocol=socket -uroot status >/dev/null 2>&1 && break
        sleep 1
    done
    mariadb-admin --protocol=socket -uroot status >/dev/null
fi

$SQL <<SQL
drop database if exists \`$DB_NAME\`;
create database \`$DB_NAME\` character set utf8mb4 collate utf8mb4_general_ci;
create user if not exists '$DB_USER'@'localhost' identified by '$DB_PASSWORD';
create user if not exists '$DB_USER'@'127.0.0.1' identified by '$DB_PASSWORD';
alter user '$DB_USER'@'localhost' identified by '$DB_PASSWORD';
alter user '$DB_USER'@'127.0.0.1' identified by '$DB_PASSWORD';
grant all privileges on \`$DB_NAME\`.* to '$DB_USER'@'localhost';
grant all privileges on \`$DB_NAME\`.* to '$DB_USER'@'127.0.0.1';
SQL
$SQL "$DB_NAME" < schema.sql
$SQL "$DB_NAME" < seed.sql
for f in [0-9]*.sql; do
    [ -e "$f" ] && $SQL "$DB_NAME" < "$f"
done
$SQL "$DB_NAME" -e "update t_client set DbName = '$DB_NAME'"
echo "database $DB_NAME ready"
