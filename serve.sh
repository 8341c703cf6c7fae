#!/usr/bin/env bash
# Serves a Web Forms site on a loopback port: Mono's FastCGI server runs the application and
# nginx passes it every request. Usage: ./serve.sh APPDIR PORT (the site's assemblies in APPDIR/bin).
set -euo pipefail
app=$(readlink -f "$1")
port=$2
fastcgi=$((port + 1000))
run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log stderr;
events {}
http {
    access_log off;
    client_body_temp_path $run;
    fastcgi_temp_path $run;
    server {
        listen 127.0.0.1:$port;
        root $app;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_index Default.aspx;
            fastcgi_pass 127.0.0.1:$fastcgi;
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$app" /socket=tcp:127.0.0.1:$fastcgi &
trap 'kill $! 2>/dev/null' EXIT
echo "Serving $app on http://127.0.0.1:$port/"
nginx -c "$run/nginx.conf"
