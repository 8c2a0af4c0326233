# Builds, then plays races and compares all that each prints.
set -e
dotnet build -nologo -v q
play () {
	out=$( (sleep $1; printf "$2") | dotnet bin/Debug/net10.0/Snails.dll $3)
	[ "$out" = "$(printf "Level 1\n$4")" ] || { echo "FAIL $2: $out"; exit 1; }
}
r='<size=40>Ready?</size>'
play 5 '1\n1\n1\n1\n1\n0\n' '' "$r\nLevel 2\nLevel 0"
play 5 '1\n2\n2\n2\n2\n2\n1\n' mute "Audio paused\n$r\nLevel 3\nLevel 1"
play 0 '1\n1\n1\n1\n1\n' '' "$r"
echo '3 passed, 0 failed'
