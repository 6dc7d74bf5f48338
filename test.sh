#!/bin/bash
# The job's test: the page shows Count: N, and N is higher two seconds later.
cd "$(dirname "$0")"
./run.sh > /tmp/webtimer-run.log 2>&1 & run=$!
count() { curl -s http://127.0.0.1:8080/ | sed -n 's/.*Count: \([0-9]*\).*/\1/p'; }
for i in $(seq 120); do first=$(count); [ -n "$first" ] && break; sleep 1; done
sleep 2
second=$(count)
kill $run; wait $run
if [ -n "$first" ] && [ "${second:-0}" -gt "$first" ]; then
	echo "1 passed, 0 failed"
else
	cat /tmp/webtimer-run.log; echo "first: $first, second: $second"
	echo "0 passed, 1 failed"; exit 1
fi
