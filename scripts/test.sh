#!/bin/bash
# Builds LorsaFen and runs its tests: installs what is missing (apt-get), starts PostgreSQL and the
# SQL Server stand-in, builds the solution and runs the tests under Xvfb.
set -e
cd "$(dirname "$0")/.."
bash scripts/install.sh
bash scripts/services.sh
dotnet build LorsaFen.sln -nologo -v q
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/LorsaFen.Tests/LorsaFen.Tests.csproj --no-build -nologo
