#!/bin/sh
# Builds the stand-ins that are not .NET projects into the folder given as $1 (the program's output folder):
# the smart-card reader library (scapi_ope.dll under Mono's dllmap), the outside programs the code starts,
# and the do-nothing Mono profiler that the tests and the start load (see stubs/Mono/profiler_keep.c).
set -e
OUT=$(cd "$1" && pwd)
cd "$(dirname "$0")"
mkdir -p "$OUT/RecruitLite"
cc -shared -fPIC -o "$OUT/libscapi_ope.so" Scapi/scapi_ope.c
cc -shared -fPIC -o "$OUT/libmono-profiler-keep.so" Mono/profiler_keep.c
mcs -nologo -out:"$OUT/lm.exe" Programs/lm.cs
mcs -nologo -out:"$OUT/RecruitLite.exe" Programs/RecruitLite.cs
cp "$OUT/RecruitLite.exe" "$OUT/RecruitLite/"
cp Programs/connect.bat Programs/close.bat "$OUT/"
# Desk 1 starts the registry link scripts by the fixed path c:\Program Files\LANDAVEL\, which Mono reads as
# /Program Files/LANDAVEL/ (drive letter dropped, backslashes as slashes): put them there too when allowed.
mkdir -p "/Program Files/LANDAVEL" && cp Programs/connect.bat Programs/close.bat "/Program Files/LANDAVEL/" \
  || echo "build.sh: /Program Files/LANDAVEL is not writable; desk 1's online lookup will not start" >&2
