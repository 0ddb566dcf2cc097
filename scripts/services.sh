#!/usr/bin/env bash
# Starts what the program needs on this machine: MariaDB with the program's database (db/),
# the data server replacement with the sign-in stand-in (stubs/Server), and a mail server
# (Debian's aiosmtpd) on 127.0.0.1:2525 that keeps each mail it receives as a file in mail/new.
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

# The mail server: a Maildir in mail/ (one file a mail in mail/new). One this script started before is stopped first.
mkdir -p mail/new mail/cur mail/tmp
[ -f mail/smtp.pid ] && { kill "$(cat mail/smtp.pid)" 2>/dev/null || true; rm -f mail/smtp.pid; sleep 0.5; }
# One started from another checkout may still hold the port: stop it too.
for P in $(ss -ltnpH "sport = :2525" 2>/dev/null | grep -o 'pid=[0-9]*' | cut -d= -f2 | sort -u); do kill "$P" 2>/dev/null || true; sleep 0.5; done
nohup aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$PWD/mail" >mail/smtp.log 2>&1 &
echo $! >mail/smtp.pid
for i in $(seq 1 20); do ss -ltnH "sport = :2525" | grep -q . && break; sleep 0.5; done
ss -ltnH "sport = :2525" | grep -q . || { cat mail/smtp.log; exit 1; }
echo "mail server up: smtp://127.0.0.1:2525, mails in $PWD/mail/new"
