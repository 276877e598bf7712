#!/usr/bin/env bash
# Installs from Debian's packages what the back end needs and is missing, starts MariaDB and makes
# the database and the login that tries and tests use (wzsqladmin / wzsqladmin on localhost).
# It can run again on a machine that has all of it.
set -euo pipefail
need=()
for p in mono-complete mono-fastcgi-server4 nginx-light mariadb-server curl; do
  dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
done
if [ ${#need[@]} -gt 0 ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y "${need[@]}"
fi
mysqladmin ping >/dev/null 2>&1 || service mariadb start
mysql -uroot <<'SQL'
CREATE DATABASE IF NOT EXISTS wzsqladmin;
CREATE USER IF NOT EXISTS 'wzsqladmin'@'localhost' IDENTIFIED BY 'wzsqladmin';
GRANT ALL PRIVILEGES ON *.* TO 'wzsqladmin'@'localhost' WITH GRANT OPTION;
SQL
