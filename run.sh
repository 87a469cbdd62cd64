#!/usr/bin/env bash
# bash run.sh test   installs what is missing, starts PostgreSQL and CUPS, loads db/ afresh, builds and runs the tests
# bash run.sh start  the same set-up (db/ only where the database is not there yet), then starts the program on $DISPLAY
# Run as root: it installs Debian packages and starts services.
set -euo pipefail
cd "$(dirname "$0")"

need=""
for p in mono-runtime mono-devel libmono-system-windows-forms4.0-cil libmono-system-data4.0-cil xvfb xauth \
         cups cups-client cups-pdf postgresql; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi

# PostgreSQL stands in for the program's database server.
ver=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_lsclusters -h | grep -q . || pg_createcluster "$ver" main >/dev/null
pg_ctlcluster "$ver" main start &>/dev/null || pg_ctlcluster "$ver" main status >/dev/null
# The tests start from db/ afresh each time; the program keeps the database it has, once made.
if [ "${1:-}" = test ] || ! runuser -u postgres -- psql -lqt | cut -d'|' -f1 | grep -qw deposit; then
  runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 >/dev/null <<'SQL'
DROP DATABASE IF EXISTS deposit WITH (FORCE);
DROP ROLE IF EXISTS deposit;
CREATE ROLE deposit LOGIN PASSWORD 'deposit';
CREATE DATABASE deposit OWNER deposit;
SQL
  cat db/*.sql | PGPASSWORD=deposit psql -q -v ON_ERROR_STOP=1 -h localhost -U deposit deposit
fi

# cups-pdf stands in for the default printer: it writes each job as a PDF into ~/PDF.
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 40); do lpstat -r 2>/dev/null | grep -q "scheduler is running" && break; sleep 0.25; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF

case "${1:-}" in
  test)
    dotnet build tests/DepositTests -v q -nologo
    timeout 1200 xvfb-run -a dotnet test tests/DepositTests --no-build -nologo ;;
  start)
    dotnet build src/DepositUI.csproj -v q -nologo
    mono src/bin/Debug/net48/Deposit.exe ;;
  *) echo "usage: bash run.sh test|start" >&2; exit 2 ;;
esac
