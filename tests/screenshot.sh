#!/usr/bin/env bash
# The job: build, run the exe on two monitors under Xvfb, check one white JPEG of each monitor's size.
cd "$(dirname "$0")/.." || exit 1
dotnet build -v q src/CreateSreenshot/CreateSreenshot || { echo "0 passed, 1 failed"; exit 1; }
dir=$(mktemp -d)
xvfb-run -a -s "-wr +xinerama -screen 0 320x240x24 -screen 1 200x100x24" mono src/CreateSreenshot/CreateSreenshot/bin/Debug/net48/CreateSreenshot.exe "$dir"
pass=0 fail=0
check() # name got want
{
    if [ "$2" = "$3" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL $1: got '$2', want '$3'"; fi
}
for monitor in "0 320 240" "1 200 100"; do
    set -- $monitor
    { read -r magic; read -r size; read -r max; dark=$(LC_ALL=C tr -d '\377' | wc -c); } < <(djpeg "$dir/screenshot$1.jpg")
    check "screenshot$1.jpg size" "$magic $size" "P6 $2 $3"
    check "screenshot$1.jpg white" "$dark" 0
done
echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
