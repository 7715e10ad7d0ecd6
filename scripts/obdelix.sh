#!/usr/bin/env bash
# Starts Firebird with the databases beltaro.fdb (from schema.sql) and metadados.fdb, builds and
# opens ObdeLix on the $DISPLAY screen (without one, on an Xvfb at :99). The integration packages
# go to the output folder under the exact names MainForm loads (on Linux, a single file name).
set -e
cd "$(dirname "$0")/.."
. scripts/servicos.sh
criaBanco beltaro ObdeLix/schema.sql
criaBanco metadados
dotnet build BeltaroDMSIntegrador.slnx
saida=ObdeLix/bin/Debug/net48
cp stubs/metadados/bin/Debug/net48/Beltaro.LDIRedir.dll "$saida"
for p in funcionario comissao contabilizacao pagar fiscais; do
	cp stubs/metadados/bin/Debug/net48/metadados.dll "$saida/C:\\BeltaroDMSIntegrador\\Pacotes\\metadados_$p.dll"
done
if [ -z "$DISPLAY" ]; then
	pgrep -r R,S,D -x Xvfb >/dev/null || { rm -f /tmp/.X99-lock; Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 </dev/null & sleep 2; }
	export DISPLAY=:99
fi
echo "Conexões Firebird: servidor 127.0.0.1, bancos $FB_DADOS/beltaro.fdb e $FB_DADOS/metadados.fdb, usuário SYSDBA, senha $FB_SENHA"
cd "$saida" && exec mono ObdeLix.exe
