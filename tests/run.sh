#!/bin/sh
set -e
cd "$(dirname "$0")/.."
out=$(dotnet run --project src/YouTubeAPIReader)
echo "$out"
[ "$out" = '[{"Title":"Ripe","VideoId":"a1","Description":"Eat","Link":"https://www.youtube.com/watch?v=a1"},{"Title":"Dip","VideoId":"a2","Description":"Mix","Link":"https://www.youtube.com/watch?v=a2"}]' ]
