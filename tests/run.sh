# Starts bin/Program.exe as the README does, then checks Resolve; exits non-zero on a failure.
p=0 f=0
ok() { if [ "$1" = "$2" ]; then p=$((p+1)); else f=$((f+1)); echo "FAIL: $3: got '$1'"; fi; }
ok "$(xvfb-run -a mono bin/Program.exe one "two three")" "Run(one, two three)" "engine run"
mcs -sdk:4.8 -out:bin/ResolveTest.exe tests/ResolveTest.cs
ok "$(mono bin/ResolveTest.exe)" "True;True;False;" "Resolve"
echo "$p passed, $f failed"
[ $f = 0 ]
