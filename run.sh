#!/usr/bin/env bash
# Starts a program of this repository on the SQL Server stand-in (stubs/SqlServer), starting the
# stand-in first when nothing listens on its port yet.
#   ./run.sh admin [/locale LCID] [/f FUNCTION]      MIMEREX Admin (ValnoRa.exe)
#   ./run.sh graph (/process N | /processName NAME)  GenerateGraph.exe
# MIMEREX_PORT (default 14330) and MIMEREX_DB (default data/mimerex.db) choose the stand-in's port and file;
# its log is data/sqlserver-PORT.log.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
port=${MIMEREX_PORT:-14330}
db=${MIMEREX_DB:-data/mimerex.db}
log=data/sqlserver-$port.log
conn="Data Source=127.0.0.1,$port;Initial Catalog=mimerex;User ID=mimerex;Password=mimerex;"
if ! (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
  mkdir -p data "$(dirname "$db")"
  nohup dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port "$port" --user mimerex --password mimerex \
    --db "$db" --schema 002_Mimerex/db/mimerex.sql > "$log" 2>&1 &
  until grep -q Listening "$log" 2>/dev/null; do sleep 0.2; done
fi
program=$1; shift
case "$program" in
  admin) exec mono 001_ValnoRa/bin/Debug/net48/ValnoRa.exe /connectionstring "$conn" "$@" ;;
  graph) exec mono 003_MimerexGenerateProcessDiagram/bin/Debug/net48/GenerateGraph.exe /conn "$conn" "$@" ;;
esac
