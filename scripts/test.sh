#!/usr/bin/env bash
# Builds the solution and runs every test: the net48 tests under Mono (xunit.runner.console),
# the net10.0 tests with dotnet test, against a throwaway PostgreSQL cluster (scripts/db.sh).
# Ends with a line "N passed, N failed".
set -uo pipefail
top=$(cd "$(dirname "$0")/.." && pwd); cd "$top"
export MONO_IOMAP=all
dotnet build Velrevex.sln -nologo -v q -clp:ErrorsOnly || { echo "0 passed, 1 failed"; exit 1; }
bash scripts/db.sh start || { echo "0 passed, 1 failed"; exit 1; }
export VELREVEX_TEST_DB="Host=127.0.0.1;Port=${VELREVEX_PGPORT:-55432};Username=postgres;Database=${VELREVEX_DB:-velrevex}"
out=$(mktemp -d)
# the web API reads its connection file: the same one, pointed at this run's port
sed "s/\"Port\":\"55432\"/\"Port\":\"${VELREVEX_PGPORT:-55432}\"/" Velrevex.WebApis/asyaconnection.cfg > "$out/asyaconnection.cfg"
export ASYACONNECTIONCFG="$out/asyaconnection.cfg"
# end of day's exchange rates are read from this machine (a test that wants rates starts stubs/KurDosyasi
# and points this at it), never from the central bank's own address
export ASYAKURADRES=http://127.0.0.1:9/kurlar/
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
# Mono keeps HKCU (where the tests save the connection the programs they start read) under
# $HOME/.mono/registry; MONO_REGISTRY_PATH moves only HKLM. The run gets a home of its own, so that
# runs side by side (other checkouts, other ports) do not overwrite each other's saved connection.
realhome=$HOME; export HOME="$out/home"; mkdir -p "$HOME"
# Mono at times stays up after the runner has written its results ("Finished"), as on a domain's unload that never
# ends (the tests' Kaldir goes on without it): it is ended a minute after the run's summary, or by timeout.
( until grep -q "^=== TEST EXECUTION SUMMARY" "$out/net48.log" 2>/dev/null; do sleep 10; done; sleep 60; pkill -f -- "-xml $out/net48.xml" ) & watcher=$!
xvfb-run -a timeout -k 30 1800 mono "$runner" tests/Velrevex.Tests/bin/Debug/net48/Velrevex.Tests.dll -noshadow -verbose -xml "$out/net48.xml" > "$out/net48.log" 2>&1
kill $watcher 2>/dev/null
grep -v "\[STARTING\]\|\[FINISHED\]" "$out/net48.log"
# a run that ends without its results (a crash) shows the tests it was in the middle of
[ -f "$out/net48.xml" ] || { echo "--- the net48 run ended without its results; tests started and not finished:"
  for t in STARTING FINISHED; do sed -n "s/^ *\(.*\) \[$t\].*/\1/p" "$out/net48.log" | sort > "$out/$t"; done; comm -23 "$out/STARTING" "$out/FINISHED"; }
export HOME=$realhome
# the web API's tests start from the seeded database again, not from what the desktop tests left
bash scripts/db.sh start >/dev/null || { echo "0 passed, 1 failed"; exit 1; }
dotnet test tests/Velrevex.WebApis.Tests --no-build -nologo --logger "trx;LogFileName=$out/net10.trx"
python3 - "$out" <<'PY'
import sys, glob, re
p = f = 0
for x in glob.glob(sys.argv[1] + "/*.xml"):
    for a in re.finditer(r'<assembly [^>]*?total="(\d+)" passed="(\d+)" failed="(\d+)"[^>]*?errors="(\d+)"', open(x, encoding="utf-8-sig").read()):
        p += int(a[2]); f += int(a[3]) + int(a[4])
trx = glob.glob(sys.argv[1] + "/*.trx")
if not trx: f += 1
for x in trx:
    c = re.search(r'<Counters total="(\d+)" executed="\d+" passed="(\d+)" failed="(\d+)" error="(\d+)"', open(x, encoding="utf-8-sig").read())
    p += int(c[2]); f += int(c[3]) + int(c[4])
if not glob.glob(sys.argv[1] + "/*.xml"):
    # Mono can crash in the test domain's unload, after the runner's "Finished" and before it writes the results
    # (an abort of its timer thread): the log then holds every test's end and each failure.
    log = open(sys.argv[1] + "/net48.log", encoding="utf-8", errors="replace").read()
    if re.search(r"^ *Finished: +Velrevex\.Tests$", log, re.M):
        n, x = len(re.findall(r"\[FINISHED\]", log)), len(re.findall(r"\[FAIL\]", log))
        p += n - x; f += x
    else: f += 1
print(f"{p} passed, {f} failed")
sys.exit(1 if f else 0)
PY
