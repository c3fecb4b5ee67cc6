#!/usr/bin/env bash
# Builds the module, assembles the run-time site (the host example, the module under
# DesktopModules/LanraVexGallery, the dlls in bin/, the database from the module's schema), serves it
# with fastcgi-mono-server4 behind nginx on 127.0.0.1, and prints the settings screen's address.
# SITE_DIR, PORT and FASTCGI_PORT move it; NO_BUILD=1 takes the dlls of the last build (CONFIGURATION).
set -euo pipefail
ROOT="$(cd "$(dirname "$0")" && pwd)"
SITE="${SITE_DIR:-$ROOT/run/site}"
PORT="${PORT:-8080}"
FASTCGI_PORT="${FASTCGI_PORT:-9000}"
CONFIGURATION="${CONFIGURATION:-Debug}"
RUN="$SITE-server"
MODULE="$SITE/DesktopModules/LanraVexGallery"

if [ "${NO_BUILD:-0}" != 1 ]; then
  dotnet build "$ROOT/src/LanraVexGallery.csproj" -c "$CONFIGURATION" -nologo -v quiet
fi

mkdir -p "$SITE/bin" "$MODULE" "$SITE/App_Data" "$SITE/Portals/0" "$SITE/Portals/1" "$SITE/controls" "$RUN/temp"
cp "$ROOT/example/web.config" "$ROOT/example/Default.aspx" "$ROOT/example/Login.aspx" "$SITE/"
cp "$ROOT/example/controls/LabelControl.ascx" "$SITE/controls/"
[ -f "$SITE/App_Data/host.xml" ] || cp "$ROOT/example/App_Data/host.xml" "$SITE/App_Data/"
(cd "$ROOT/src" && find . -type f ! -name '*.cs' ! -name '*.csproj' ! -path './bin/*' ! -path './obj/*' -exec cp --parents {} "$MODULE/" \;)
cp "$ROOT/src/bin/$CONFIGURATION/net48/LanraVexGallery.dll" "$ROOT/src/bin/$CONFIGURATION/net48/DotNetNuke.dll" "$SITE/bin/"
if [ ! -f "$SITE/App_Data/LanraVexGallery.db" ]; then
  python3 -c 'import sqlite3, sys; sqlite3.connect(sys.argv[1]).executescript(open(sys.argv[2]).read())' \
    "$SITE/App_Data/LanraVexGallery.db" "$ROOT/src/schema.sql"
fi

cat > "$RUN/nginx.conf" <<CONF
daemon off;
pid nginx.pid;
error_log $RUN/nginx-error.log;
events {}
http {
  access_log off;
  client_body_temp_path $RUN/temp/body;
  fastcgi_temp_path $RUN/temp/fastcgi;
  proxy_temp_path $RUN/temp/proxy;
  uwsgi_temp_path $RUN/temp/uwsgi;
  scgi_temp_path $RUN/temp/scgi;
  server {
    listen 127.0.0.1:$PORT;
    root $SITE;
    location / {
      index Default.aspx;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
    }
  }
}
CONF

trap 'kill $(jobs -p) 2>/dev/null || true' EXIT INT TERM
fastcgi-mono-server4 --applications=/:"$SITE" --socket=tcp:127.0.0.1:"$FASTCGI_PORT" >"$RUN/fastcgi.log" 2>&1 &
nginx -p "$RUN" -c "$RUN/nginx.conf" &
for _ in $(seq 1 240); do
  [ "$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$PORT/Default.aspx?tabid=1")" = 200 ] && break
  sleep 0.5
done
echo "Settings screen: http://127.0.0.1:$PORT/Default.aspx?mid=5 (sign in at http://127.0.0.1:$PORT/Login.aspx)"
wait
