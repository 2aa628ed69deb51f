#!/usr/bin/env bash
# Serves Listener.asmx on 127.0.0.1 (port: first argument, default 8081): Debian's
# fastcgi-mono-server4 on the next port, behind nginx. Build the solution first.
set -e
dir=$(cd "$(dirname "$0")" && pwd)
port=${1:-8081}
run=$(mktemp -d)
chmod 755 "$run"
cat > "$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
  access_log off;
  client_body_temp_path $run/body;
  fastcgi_temp_path $run/fastcgi;
  server {
    listen 127.0.0.1:$port;
    root $dir;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:$((port + 1));
    }
  }
}
CONF
MONO_OPTIONS=-O=-all fastcgi-mono-server4 --applications=/:"$dir" --socket=tcp:127.0.0.1:$((port + 1)) &
trap 'kill $! 2>/dev/null; rm -rf "$run"' EXIT
nginx -c "$run/nginx.conf" -g 'daemon off;'
