#!/bin/bash
# Runs setup, builds the page, deploys it into .run/web and serves it on 127.0.0.1:
# nginx (static files, *.aspx passed on) -> fastcgi-mono-server4 (the page).
#   bash scripts/start.sh         (re)start
#   bash scripts/start.sh stop    stop what an earlier start began
# Settings: TCONCEP4_DB (tconcep4), TCONCEP4_PORT (8080), TCONCEP4_FCGI_PORT (9000).
set -euo pipefail
cd "$(dirname "$0")/.."
ROOT=$PWD
RUN=$ROOT/.run
WEB=$RUN/web
DB=${TCONCEP4_DB:-tconcep4}
PORT=${TCONCEP4_PORT:-8080}
FCGI_PORT=${TCONCEP4_FCGI_PORT:-9000}
export PATH=$PATH:/usr/sbin:/sbin

stop() {
  local name pid i
  for name in nginx fastcgi; do
    [ -f "$RUN/$name.pid" ] || continue
    pid=$(cat "$RUN/$name.pid")
    # only the process this script started (a stale pid may now be another program's)
    if [ -n "$pid" ] && grep -qa "$name" "/proc/$pid/cmdline" 2>/dev/null && kill "$pid" 2>/dev/null; then
      for i in $(seq 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.2; done
      kill -9 "$pid" 2>/dev/null || true
    fi
    rm -f "$RUN/$name.pid"
  done
}

if [ "${1:-}" = stop ]; then
  stop
  exit 0
fi

bash scripts/setup.sh
dotnet build src/tconcep4.csproj -c Release -nologo -v q
OUT=src/bin/Release/net48

# Deploy with nothing running: a change to bin/ or web.config unloads a running application.
stop
mkdir -p "$RUN/tmp" "$WEB"
rm -rf "$WEB/bin"
mkdir "$WEB/bin"
cp "$OUT"/*.dll "$WEB/bin/"
cp "$OUT"/*.pdb "$WEB/bin/" 2>/dev/null || true
[ -s "$RUN/server.key" ] || od -An -tx1 -N16 /dev/urandom | tr -d ' \n' > "$RUN/server.key"
sed -e "s/@DB@/$DB/" -e "s/@KEY@/$(cat "$RUN/server.key")/" web/web.config > "$WEB/web.config"
cp stubs/gxgral.js "$WEB/"

nohup fastcgi-mono-server4 /applications=/:"$WEB" /socket=tcp:127.0.0.1:"$FCGI_PORT" \
  /logfile="$RUN/fastcgi.log" /loglevels=Standard > "$RUN/fastcgi.out" 2>&1 < /dev/null &
echo $! > "$RUN/fastcgi.pid"

USERLINE=
[ "$(id -u)" = 0 ] && USERLINE="user root;"   # workers must read the web root wherever the clone is
cat > "$RUN/nginx.conf" <<CONF
worker_processes 1;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
$USERLINE
events { worker_connections 64; }
http {
  include /etc/nginx/mime.types;
  default_type application/octet-stream;
  access_log $RUN/nginx-access.log;
  client_body_temp_path $RUN/tmp/body;
  fastcgi_temp_path $RUN/tmp/fastcgi;
  proxy_temp_path $RUN/tmp/proxy;
  uwsgi_temp_path $RUN/tmp/uwsgi;
  scgi_temp_path $RUN/tmp/scgi;
  server {
    listen 127.0.0.1:$PORT;
    root $WEB;
    location ~ ^/(bin/|web\.config) { return 404; }
    location ~ \.aspx\$ {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
    }
  }
}
CONF
nginx -p "$RUN" -e "$RUN/nginx-error.log" -c "$RUN/nginx.conf"

# Mono compiles the application on the first request: wait for an answer from the page.
URL=http://127.0.0.1:$PORT/tconcep4.aspx
code=000
end=$((SECONDS + 120))
while [ $SECONDS -lt $end ]; do
  code=$(curl -s -o /dev/null -w '%{http_code}' --max-time 60 "$URL" || true)
  case $code in 000|502|503|504) ;; *) break ;; esac
  kill -0 "$(cat "$RUN/fastcgi.pid")" 2>/dev/null || { cat "$RUN/fastcgi.out" >&2; break; }
  sleep 1
done
case $code in
  000|502|503|504)
    echo "start: the page does not answer ($code); see .run/fastcgi.out, .run/fastcgi.log, .run/nginx-error.log" >&2
    stop
    exit 1 ;;
esac
echo "start: serving (HTTP $code). Open http://127.0.0.1:$PORT/tconcep4.aspx?<ConId>,0 e.g. $URL?3,0"
