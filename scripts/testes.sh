#!/usr/bin/env bash
# Installs what is missing, starts Firebird, sshd and Xvfb on 127.0.0.1, builds and runs the tests.
set -e
cd "$(dirname "$0")/.."
. scripts/servicos.sh
rm -f "$FB_DADOS"/teste_*.fdb
criaBanco teste_beltaro ObdeLix/schema.sql
criaBanco teste_metadados
install -d -o jalbefen /home/jalbefen/testes
pgrep -r R,S,D -x Xvfb >/dev/null || { rm -f /tmp/.X99-lock; Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 </dev/null & sleep 2; }
export DISPLAY=:99
dotnet build BeltaroDMSIntegrador.slnx
dotnet test tests/Testes.csproj --no-build
