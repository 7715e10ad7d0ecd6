#!/usr/bin/env bash
# Installs what is missing (Debian) and starts on 127.0.0.1 the Firebird and sshd that ObdeLix and
# JalbeFen use. Leaves the SYSDBA password in FB_SENHA and the databases' folder in FB_DADOS.
# Usage: . scripts/servicos.sh   (then: criaBanco name [schema])
faltam=""
for p in mono-devel xvfb xauth openssh-server firebird3.0-server; do
	dpkg -s "$p" >/dev/null 2>&1 || faltam="$faltam $p"
done
if [ -n "$faltam" ]; then
	apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q $faltam || return 1
fi

mkdir -p /run/firebird3.0 && chown firebird:firebird /run/firebird3.0
# Waits out a guardian of an earlier run that is still stopping; a zombie one does not count (-r R,S,D).
for i in $(seq 30); do
	(echo >/dev/tcp/127.0.0.1/3050) 2>/dev/null && break
	pgrep -r R,S,D -x fbguard >/dev/null || su -s /bin/sh firebird -c "/usr/sbin/fbguard -daemon -forever" >/dev/null 2>&1 </dev/null
	sleep 1
done
FB_SENHA=$(. /etc/firebird/3.0/SYSDBA.password; echo "$ISC_PASSWORD")
FB_DADOS=/var/lib/firebird/3.0/data
export FB_SENHA FB_DADOS

# Creates $FB_DADOS/$1.fdb, when it does not exist, with the tables of $2.
criaBanco() {
	[ -f "$FB_DADOS/$1.fdb" ] && return 0
	echo "CREATE DATABASE '127.0.0.1:$FB_DADOS/$1.fdb';" | isql-fb -q -u SYSDBA -p "$FB_SENHA" || return 1
	[ -z "$2" ] || isql-fb -q -u SYSDBA -p "$FB_SENHA" "127.0.0.1:$FB_DADOS/$1.fdb" -i "$2"
}

# SFTP: user jalbefen, password jalbefen, on 127.0.0.1:2222.
id jalbefen >/dev/null 2>&1 || useradd -m jalbefen
echo 'jalbefen:jalbefen' | chpasswd
mkdir -p /run/sshd && ssh-keygen -A >/dev/null
pgrep -f "sshd -p 2222" >/dev/null || /usr/sbin/sshd -p 2222 -o ListenAddress=127.0.0.1 -o PasswordAuthentication=yes -o PidFile=/run/sshd-2222.pid >/dev/null 2>&1 </dev/null
