#!/usr/bin/env bash
# Starts LMS: PostgreSQL (if down), the database on first run, the build, then
# fastcgi-mono-server4 behind nginx on http://127.0.0.1:8080/Login.aspx.
# Logs and pid files go to .run/.
set -e
cd "$(dirname "$0")"
top=$PWD
web=$top/src/LMS/LMS
mkdir -p .run

if ! pg_lsclusters -h | grep -q online; then
    pg_ctlcluster "$(pg_lsclusters -h | awk 'NR==1{print $1}')" main start
    head -1 /var/lib/postgresql/*/main/postmaster.pid > .run/postgres.pid
fi
pgsql() { runuser -u postgres -- psql -tAq "$@"; }
if [ -z "$(pgsql -c "select 1 from pg_database where datname = 'lms'")" ]; then
    pgsql -c "create role lms login password 'lms'" 2>/dev/null || true
    pgsql -c "create database lms owner lms"
    PGPASSWORD=lms psql -q -h 127.0.0.1 -U lms -d lms -f "$web/App_Data/lms.sql"
fi

dotnet build "$web/LMS.csproj" -nologo -v q

for p in .run/mono.pid .run/nginx.pid; do
    [ -f $p ] && kill "$(cat $p)" 2>/dev/null || true
done
sleep 1
setsid fastcgi-mono-server4 /applications=/:"$web" /socket=tcp:127.0.0.1:9000 \
    > .run/mono.log 2>&1 < /dev/null &
echo $! > .run/mono.pid

cat > .run/nginx.conf <<CONF
pid $top/.run/nginx.pid;
error_log $top/.run/nginx.log;
events {}
http {
    access_log $top/.run/access.log;
    client_max_body_size 20m;
    server {
        listen 127.0.0.1:8080;
        root $web;
        index Login.aspx;
        location / {
            fastcgi_pass 127.0.0.1:9000;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
nginx -c "$top/.run/nginx.conf" -p "$top/.run"

for i in $(seq 60); do
    curl -sf -o /dev/null http://127.0.0.1:8080/Login.aspx && break
done
echo "LMS is served at http://127.0.0.1:8080/Login.aspx"
