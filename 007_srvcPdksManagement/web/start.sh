#!/usr/bin/env bash
# Serves the web services (007) over HTTP and SOAP: nginx on 127.0.0.1:PORT in front of fastcgi-mono-server4.
# Copies this folder and the built services assembly with its dependencies into a folder of its own, and
# writes the nginx config there: nothing system-wide. Stop with: kill $(cat /tmp/telrozo-web-PORT/*.pid)
# Usage: bash start.sh [PORT=8080] [DB_PORT, for a MariaDB not on 3306] [BUILD_DIR=out/client]
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-8080}
db=${2:+,$2}
build=${3:-$here/../../out/client}
run=/tmp/telrozo-web-$port
app=$run/app
[ -f "$build/Database Management.dll" ] || { echo "web: build 007 first ($build)" >&2; exit 1; }
for p in "$run"/*.pid; do [ -f "$p" ] && kill "$(cat "$p")" 2>/dev/null || true; done
rm -rf "$run"; mkdir -p "$app/bin" "$run/temp"
cp "$here"/*.asmx "$here"/Global.asax "$app"/
sed "s/Data Source=127.0.0.1;/Data Source=127.0.0.1$db;/" "$here/web.config" > "$app/web.config"

# The services assembly and every assembly of the build folder that it needs, directly or not.
todo=("Database Management")
while [ ${#todo[@]} -gt 0 ]; do
  name=${todo[0]}; todo=("${todo[@]:1}")
  dll="$build/$name.dll"
  [ -f "$dll" ] && [ ! -f "$app/bin/$name.dll" ] || continue
  cp "$dll" "$app/bin/"
  while read -r ref; do todo+=("$ref"); done < <(monodis --assemblyref "$dll" | sed -n 's/^\s*Name=//p')
done

cat > "$run/nginx.conf" <<CONF
daemon off;
user root;
worker_processes 1;
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events { worker_connections 256; }
http {
  access_log off;
  client_body_temp_path $run/temp/body;
  fastcgi_temp_path $run/temp/fastcgi;
  proxy_temp_path $run/temp/proxy;
  uwsgi_temp_path $run/temp/uwsgi;
  scgi_temp_path $run/temp/scgi;
  server {
    listen 127.0.0.1:$port;
    root $app;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_read_timeout 300s;
      fastcgi_pass unix:$run/fastcgi.sock;
    }
  }
}
CONF
(setsid fastcgi-mono-server4 /applications=/:"$app" /socket=unix:"$run/fastcgi.sock" >"$run/fastcgi.log" 2>&1 & echo $! >"$run/fastcgi.pid")
(setsid nginx -c "$run/nginx.conf" -p "$run" >"$run/nginx.log" 2>&1 &)
# The first request starts the application (Global.asax): wait for it.
for i in $(seq 120); do
  curl -sf -o /dev/null "http://127.0.0.1:$port/SystemManagement.asmx?wsdl" && break
  sleep 1
done
curl -sf -o /dev/null "http://127.0.0.1:$port/SystemManagement.asmx?wsdl" || { echo "web: no answer, see $run/*.log" >&2; exit 1; }
echo "Web services up on http://127.0.0.1:$port/ (logs and pids in $run)"
