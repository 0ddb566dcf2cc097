#!/usr/bin/env bash
# Starts what the program needs on this machine: MariaDB with the program's database (db/),
# and the data server replacement with the sign-in stand-in (stubs/Server).
set -euo pipefail
cd "$(dirname "$0")/.."

if ! mysqladmin --protocol=socket -uroot status >/dev/null 2>&1; then
    (service mariadb start || service mysql start) >/dev/null 2>&1 || {
        mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
        (mysqld_safe >/dev/null 2>&1 &)
    }
    for i in $(seq 1 60); do mysqladmin --protocol=socket -uroot status >/dev/null 2>&1 && break; sleep 1; done
fi
bash db/setup.sh

bash stubs/Server/run.sh
