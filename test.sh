#!/usr/bin/env bash
cd "$(dirname "$0")"
port=8765
python3 stubs/models.py $port 2>/dev/null &
server=$!
trap "kill $server" EXIT
dotnet build -nologo -v q || exit 1
passed=0
failed=0
result() {
    if [ $? = 0 ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAILED: $1"; fi
}
for model in Chair Lamp Stool; do
    out=$(http_proxy=http://127.0.0.1:$port dotnet run --no-build -- $model $model)
    [ $(grep -cx "Instantiated ${model}Model(Clone)" <<< "$out") = 2 ]; result "Enable$model"
done
out=$(http_proxy=http://127.0.0.1:9 dotnet run --no-build -- Chair)
grep -q "refused" <<< "$out" && ! grep -q Instantiated <<< "$out"; result "download error"
echo "$passed passed, $failed failed"
[ $failed = 0 ]
