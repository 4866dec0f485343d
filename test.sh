#!/usr/bin/env bash
# Builds the service, starts it on a loopback port and checks the body that GetCustomer answers.
cd "$(dirname "$0")" && dotnet build src -v q || exit 1
url=http://127.0.0.1:8123/Service1.svc
mono src/bin/Debug/net48/WcfService1.exe $url < <(sleep 60) &
pid=$!
for i in $(seq 30); do body=$(curl -sf $url/GetCustomer) && break; sleep 1; done
kill $pid
if [ "$body" = '{"Address":"1 Example Road","Name":"Sample Customer"}' ]
then echo "1 passed, 0 failed"
else echo "got: $body"; echo "0 passed, 1 failed"; exit 1
fi
