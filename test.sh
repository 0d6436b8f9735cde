#!/bin/bash
# Starts the site, stores its own comments with sqlite3 and checks each job of the comment control over HTTP.
cd "$(dirname "$0")"
./run.sh > run.log 2>&1 & site=$!
trap 'kill $site' EXIT
url=http://127.0.0.1:8080/Default.aspx
for i in $(seq 120); do
    case $(curl -s -o /dev/null -w '%{http_code}' $url) in 000|502) sleep 1;; *) break;; esac
done
db=src/App_Data/QuasaLia.db
sqlite3 $db "INSERT OR REPLACE INTO ProjectComments VALUES (901, 'a < b & c')"
passed=0 failed=0
check() { if [ "$2" = 0 ]; then passed=$((passed+1)); else failed=$((failed+1)); echo "failed: $1"; fi; }

page=$(curl -s "$url?id=901")
grep -q '<p>a &lt; b &amp; c</p>' <<< "$page"; check "a stored comment is shown, encoded" $?

error=$(curl -s -w '%{http_code}' $url)
[ "${error: -3}" != 200 ] && grep -q '没有找到记录' <<< "$error"; check "no comment ends in the control's error" $?

sqlite3 $db "DELETE FROM ProjectComments WHERE Id = 901"
state=$(grep -o 'id="__VIEWSTATE" value="[^"]*"' <<< "$page" | cut -d'"' -f4)
curl -s --data-urlencode "__VIEWSTATE=$state" "$url?id=901" | grep -q '<p>a &lt; b &amp; c</p>'
check "a postback shows the comment kept in ViewState" $?

echo "$passed passed, $failed failed"
[ $failed = 0 ]
