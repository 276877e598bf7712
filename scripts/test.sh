#!/usr/bin/env bash
# Starts the back end as scripts/start.sh does, runs the tests against it and MariaDB, then stops it.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
bash "$root/scripts/start.sh"
trap 'bash "$root/scripts/stop.sh"' EXIT
dotnet test "$root/wzSqlAdmin.sln" --no-build -nologo
