#!/bin/sh
# The job's one test: the program prints the sample channel's two videos as JSON, and nothing else.
set -e
cd "$(dirname "$0")/.."
dotnet build src/YouTubeAPIReader -nologo -v q
out=$(dotnet run --project src/YouTubeAPIReader --no-build)
expected='[{"Title":"Ripe","VideoId":"a1","Description":"When to eat","Link":"https://www.youtube.com/watch?v=a1"},{"Title":"Guacamole","VideoId":"a2","Description":"Quick","Link":"https://www.youtube.com/watch?v=a2"}]'
if [ "$out" != "$expected" ]
then
    echo "$out"
    echo "0 passed, 1 failed"
    exit 1
fi
echo "1 passed, 0 failed"
