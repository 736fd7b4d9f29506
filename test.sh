#!/bin/bash
# Builds, then runs the program with HOME at a new folder whose Desktop holds the two shortcuts.
set -o pipefail
dotnet build -v q || exit 1
B=$PWD/bin/Debug/net48/Final_Message.exe H=$(mktemp -d) p=0 f=0
mkdir $H/Desktop
for n in 'XP Drivers' 'STAMINA SPEED Graphics Drivers'; do
  printf '#!/bin/sh\necho %s\n' "$n" >"$H/Desktop/$n.lnk"; chmod +x "$H/Desktop/$n.lnk"
done
# Runs the program from folder $1; its first line, its other lines sorted, its exit code must be $2.
t() {
  o=$(cd $1 && HOME=$H MONO_IOMAP=all mono $B | { read -r l; echo "$l"; sort; }; echo $?)
  if [ "$o" = "$2" ]; then p=$((p+1)); else f=$((f+1)); echo "FAIL: $o"; fi
}
t stubs $'Setup is complete.\nSTAMINA SPEED Graphics Drivers\nXP Drivers\n0'
rm "$H/Desktop/XP Drivers.lnk"
t $H $'STAMINA SPEED Graphics Drivers\n0'
echo "$p passed, $f failed"
[ $f = 0 ]
