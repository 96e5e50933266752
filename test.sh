set -e
dotnet build src
out=$(cd src/bin/Debug/net48 && mono Stubs.exe DordeNor.dll)
echo "$out"
[ "$out" = "Dorravan Boom box has been added!
PersonalBoombox added DordeNor" ]
echo "1 passed, 0 failed"
