rm -f wa.db
sh run.sh &
trap 'kill $!; nginx -p "$PWD" -c nginx.conf -s stop' EXIT
u=http://localhost:8080/createad.aspx
for i in $(seq 90); do p=$(curl -sf $u) && break; sleep 1; done
sqlite3 wa.db "insert into SubscribeAD values('a@q.org','Confirmed'),('b@q.org','New')"
curl -sf $u -d btnSubmit=Submit -d txtADTitle=Hi --data-urlencode "txtADContent=Don't" $(echo "$p" | sed -n 's/.*"\(__[A-Z]*\)" value="\(.*\)".*/--data-urlencode \1=\2/p') >/dev/null
[ "$(curl -sf $u | sed -n "s/.*>Hi<.td><td>Don&#39;t<.*<td>\(.*\)<.td><td>\(.*\)<.td>/\1 \2/p" | xargs)" = "Processing INITIAL Pending a@q.org" ] && echo '1 passed, 0 failed'
