#!/usr/bin/env bash
# Builds AjansTakip and starts it under Mono as it is installed on Windows: in its build output folder,
# which holds the database (made from the schema when missing) and Guncelle.exe, VtYedek.exe and
# Alpemix.exe. The stand-in internet (stubs/Internet) serves it through http_proxy on 127.0.0.1.
set -eu
cd "$(dirname "$0")"
port=${AJANS_INTERNET_PORT:-18080}
dotnet build AjansTakip.slnx -nologo -v q
www=$PWD/stubs/Internet/www
cd src/bin/Debug/net48
db='C:\Ajans Takip Programi\AjansTakipDB.db'
[ -f "$db" ] || sqlite3 "$db" < AjansTakipDB.sql
# HKCU\Control Panel\International, which every Windows machine has; Mono lowercases the name with
# the Turkish culture, so its folder is spelt with a dotless ı.
mkdir -p "$HOME/.mono/registry/CurrentUser/control panel/ınternational"
export LANG=tr_TR.UTF-8 http_proxy=http://127.0.0.1:$port/
mono ../../../../stubs/Internet/bin/Debug/net48/Internet.exe "$port" "$www" & internet=$!
trap 'kill $internet' EXIT
if [ -n "${DISPLAY:-}" ]; then
    mono AjansTakip.exe
else
    xvfb-run -a -s "-screen 0 1024x768x24" mono AjansTakip.exe
fi
