#!/usr/bin/env bash
# Sets up, builds the solution and starts the back end on 127.0.0.1:$WZ_PORT (8080 unless set):
# fastcgi-mono-server4 serving the web root wzSqlAdmin.Web on $WZ_PORT+1, behind nginx.
# The process ids it started are in .run/fastcgi.pid and .run/nginx.pid; scripts/stop.sh ends them.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
port=${WZ_PORT:-8080}
run=$root/.run
bash "$root/scripts/setup.sh"
bash "$root/scripts/stop.sh"
dotnet build "$root/wzSqlAdmin.sln" -nologo -v q
mkdir -p "$run"
cd "$run"
nohup fastcgi-mono-server4 /applications=/:"$root/wzSqlAdmin.Web/" /socket=tcp:127.0.0.1:$((port + 1)) \
  >"$run/fastcgi.log" 2>&1 &
echo $! >"$run/fastcgi.pid"
sed -e "s|@RUN@|$run|; s|@PORT@|$port|; s|@FCGI_PORT@|$((port + 1))|; s|@ROOT@|$root/wzSqlAdmin.Web|" \
  "$root/scripts/nginx.conf" >"$run/nginx.conf"
nginx -c "$run/nginx.conf" -p "$run"
for i in $(seq 60); do
  curl -sf "http://127.0.0.1:$port/Default.aspx" >/dev/null && break
  sleep 2
done
echo "back end: http://127.0.0.1:$port/ (stop it with: bash scripts/stop.sh)"
