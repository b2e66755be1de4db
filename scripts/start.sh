#!/bin/bash
# Starts LorsaFen: installs what is missing, starts PostgreSQL and the SQL Server stand-in, builds,
# writes the connection files for this machine when absent, and runs the program on Mono.
set -e
cd "$(dirname "$0")/.."
bash scripts/install.sh
bash scripts/services.sh
dotnet build LorsaFen.csproj -nologo -v q
cd bin/Debug/net48
for db in LorsaFen VEMIS_Common VEMIS_Student VEMIS_Launcher; do
    [ -f "Con_$db.obj" ] || echo "Data Source=127.0.0.1,${LORSAFEN_TDS_PORT:-14330};Initial Catalog=$db;User ID=sa;Password=lorsafen" > "Con_$db.obj"
done
if [ -z "$DISPLAY" ]; then exec xvfb-run -a -s "-screen 0 1280x1024x24" mono LorsaFen.exe "$@"; fi
exec mono LorsaFen.exe "$@"
