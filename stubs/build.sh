#!/bin/sh
# Builds the stand-ins that are not .NET projects into the folder given as $1 (the program's output folder):
# the smart-card reader library (scapi_ope.dll under Mono's dllmap) and the outside programs the code starts.
set -e
OUT=$(cd "$1" && pwd)
cd "$(dirname "$0")"
mkdir -p "$OUT/RecruitLite"
cc -shared -fPIC -o "$OUT/libscapi_ope.so" Scapi/scapi_ope.c
mcs -nologo -out:"$OUT/lm.exe" Programs/lm.cs
mcs -nologo -out:"$OUT/RecruitLite.exe" Programs/RecruitLite.cs
cp "$OUT/RecruitLite.exe" "$OUT/RecruitLite/"
cp Programs/connect.bat Programs/close.bat "$OUT/"
