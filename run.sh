mkdir -p src/bin src/App_Data
mcs -t:library -out:src/bin/QuasaLia.dll -r:System.Web -r:System.Data -r:Mono.Data.Sqlite src/*.cs || exit 1
[ -f src/App_Data/wa.db ] || sqlite3 src/App_Data/wa.db < schema.sql
nginx -p "$PWD" -c nginx.conf
exec fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000
