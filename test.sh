rm -f src/App_Data/wa.db
sh run.sh &
trap 'kill $!; nginx -p "$PWD" -c nginx.conf -s stop' EXIT
u=http://localhost:8080/createad.aspx
for i in $(seq 90); do p=$(curl -sf $u) && break; sleep 1; done
sqlite3 src/App_Data/wa.db "insert into SubscribeAD values('a@q.org','Confirmed'),('b@q.org','New')"
f() { echo "$p" | sed -n "s/.*$1\" value=\"\([^\"]*\).*/$1=\1/p"; }
curl -sf $u -d btnSubmit=Submit --data-urlencode "txtADContent=Don't" --data-urlencode "$(f __VIEWSTATE)" --data-urlencode "$(f __EVENTVALIDATION)" >/dev/null
[ "$(curl -sf $u | grep "Don&#39;t" | sed 's/.*<td>\(.*\)<.td><td>\(.*\)<.td>/\1 \2/' | xargs)" = "Processing INITIAL Pending a@q.org" ] && echo '1 passed, 0 failed'
