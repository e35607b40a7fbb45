#!/bin/sh
# Prepares a clean Debian machine for RbFreqStandMeasure: installs what is missing, starts MariaDB,
# creates the database and user named in src/App.config, loads the schema and builds everything.
set -e
cd "$(dirname "$0")"
setting() { sed -n "s/.*key=\"$1\" value=\"\([^\"]*\)\".*/\1/p" src/App.config; }
missing=""
command -v mono >/dev/null || missing="$missing mono-complete"
command -v mariadbd >/dev/null || [ -x /usr/sbin/mariadbd ] || missing="$missing mariadb-server"
command -v xvfb-run >/dev/null || missing="$missing xvfb xauth"
command -v socat >/dev/null || missing="$missing socat"
command -v gcc >/dev/null || missing="$missing gcc"
fc-list 2>/dev/null | grep -qi wenquanyi || missing="$missing fonts-wqy-microhei"
if [ -n "$missing" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
mariadb -e "select 1" >/dev/null 2>&1 || /etc/init.d/mariadb start >/dev/null
db=$(setting databaseName); user=$(setting databaseUser); password=$(setting databasePassword)
mariadb <<SQL
CREATE DATABASE IF NOT EXISTS \`$db\` DEFAULT CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS '$user'@'localhost' IDENTIFIED BY '$password';
CREATE USER IF NOT EXISTS '$user'@'127.0.0.1' IDENTIFIED BY '$password';
GRANT ALL ON \`$db\`.* TO '$user'@'localhost';
GRANT ALL ON \`$db\`.* TO '$user'@'127.0.0.1';
SQL
mariadb "$db" < src/R_DataBase/schema.sql
mkdir -p "$(setting exportPath)"
dotnet build tests/RbFreqStandMeasure.Tests.csproj -nologo -v q
