mkdir -p src/bin
mcs -t:library -out:src/bin/QuasaLia.dll -r:System.Web -r:System.Data -r:Mono.Data.Sqlite src/*.cs || exit 1
[ -f wa.db ] || sqlite3 wa.db < schema.sql
nginx -p "$PWD" -c nginx.conf
exec fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000
