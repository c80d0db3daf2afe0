#!/bin/sh
# Builds the program and runs it in a scratch folder whose script prints two lines with an empty one between.
t=$(mktemp -d)
trap 'rm -rf "$t"' EXIT
dotnet build src -o "$t/out" -v q --nologo >"$t/build.log" || { cat "$t/build.log"; exit 1; }
mkdir "$t/bin"
printf '#!/bin/sh\necho one\necho\necho two\n' > "$t/bin/exec.bat"
chmod +x "$t/bin/exec.bat"
got=$(cd "$t" && dotnet out/CSharpToExe.dll)
want=$(printf 'Starting CStExe...\none\ntwo\nCStExe exited successfully.')
if [ "$got" = "$want" ]
then
    echo "1 passed, 0 failed"
else
    printf 'expected:\n%s\ngot:\n%s\n' "$want" "$got"
    echo "0 passed, 1 failed"
    exit 1
fi
