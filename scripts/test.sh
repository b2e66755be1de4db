#!/bin/bash
# Builds LorsaFen and runs its tests: installs what is missing (apt-get), starts PostgreSQL and a SQL Server
# stand-in of the tests' own (database lorsafen_test, port 14331), builds the solution and runs the tests under Xvfb.
set -e
cd "$(dirname "$0")/.."
export LORSAFEN_TDS_PORT=14331
unset LORSAFEN_PG
bash scripts/install.sh
bash scripts/services.sh lorsafen_test
dotnet build LorsaFen.sln -nologo -v q
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/LorsaFen.Tests/LorsaFen.Tests.csproj --no-build -nologo
