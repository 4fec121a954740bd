#!/usr/bin/env bash
# Serves the built dashboard on http://127.0.0.1:PORT/ (PORT: the first argument) until stopped.
set -e
site=$(cd "$(dirname "$0")/002_MediaScraperDashboard/src" && pwd)
run=$(mktemp -d)
mkdir -p "$site/App_Data"
cat > "$run/nginx.conf" <<END
daemon off;
user root;
pid $run/nginx.pid;
events {}
http {
	server {
		listen 127.0.0.1:$1;
		root $site;
		location / {
			include /etc/nginx/fastcgi_params;
			fastcgi_param PATH_INFO "";
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
			fastcgi_pass unix:$run/fastcgi.sock;
		}
	}
}
END
LD_LIBRARY_PATH="$site/bin" fastcgi-mono-server4 /applications=/:"$site" /socket=unix:"$run/fastcgi.sock" &
trap 'kill $!' EXIT
nginx -c "$run/nginx.conf"
