#!/usr/bin/env bash
# Builds everything and runs the tests under Mono (in a virtual X display when there is none), with the
# program's culture and the stand-in internet on 127.0.0.1:18080 as its proxy.
set -eu
cd "$(dirname "$0")/.."
dotnet build AjansTakip.slnx -nologo -v q
cd tests/AjansTakip.Tests/bin/Debug/net48
rm -f sonuc.xml
export LANG=tr_TR.UTF-8 http_proxy=http://127.0.0.1:18080/
if [ -z "${DISPLAY:-}" ]; then
    ekran=$(mktemp)
    Xvfb -displayfd 3 -screen 0 1024x768x24 3> "$ekran" 2> /dev/null & xvfb=$!
    trap 'kill $xvfb; rm -f "$ekran"' EXIT
    while [ ! -s "$ekran" ]; do sleep 0.2; done
    export DISPLAY=:$(cat "$ekran")
fi
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    AjansTakip.Tests.exe -noshadow -appdomains denied -xml sonuc.xml "$@" & runner=$!
# Mono's Windows Forms can throw or hang in finalizers as the runner exits, after the results are
# written: the results decide, and a runner still there 20 s after them is stopped.
while kill -0 $runner 2> /dev/null && [ ! -s sonuc.xml ]; do sleep 1; done
for i in $(seq 20); do kill -0 $runner 2> /dev/null || break; sleep 1; done
kill -9 $runner 2> /dev/null || true
[ -s sonuc.xml ] || { echo "no test results"; exit 1; }
sayi() { grep -o " $1=\"[0-9]*\"" sonuc.xml | head -1 | tr -dc 0-9; }
echo "$(sayi passed) passed, $(sayi failed) failed"
[ "$(sayi total)" -gt 0 ] && [ "$(sayi failed)" -eq 0 ] && [ "$(sayi errors)" -eq 0 ]
