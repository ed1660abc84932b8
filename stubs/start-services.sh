#!/usr/bin/env bash
# Starts what the tests and the programs need on this machine: a private MariaDB (datadir /var/tmp/dpms-mariadb,
# socket /tmp/dpms-mariadb.sock, 127.0.0.1:3307), the program's database (database/create.sh), and the SQL Server
# stand-in (stubs/SqlServer, TDS on 127.0.0.1:1433, log /tmp/sqlserver-stub.log), the sign-in, blob storage
# (stubs/Azurite), SFTP (stubs/Sftp) and payment gateway stand-ins and the printer (CUPS), makes the Eservices folder and
# the statements' gpg key, and builds the user32 stand-in (stubs/User32). Running it again is harmless.
set -euo pipefail
cd "$(dirname "$0")/.."
datadir=/var/tmp/dpms-mariadb
sock=/tmp/dpms-mariadb.sock
root_sql() { mariadb --protocol=socket -S "$sock" -uroot "$@"; }
port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

# MariaDB
if ! root_sql -e 'SELECT 1' >/dev/null 2>&1; then
  if [ ! -d "$datadir/mysql" ]; then
    mkdir -p "$datadir"
    mariadb-install-db --user=root --datadir="$datadir" --auth-root-authentication-method=socket \
      --lower-case-table-names=1 >/tmp/dpms-mariadb-install.log 2>&1
  fi
  nohup mariadbd --user=root --datadir="$datadir" --socket="$sock" --port=3307 --bind-address=127.0.0.1 \
    --lower-case-table-names=1 --max-connections=500 >/tmp/dpms-mariadb.log 2>&1 </dev/null &
  for _ in $(seq 1 60); do root_sql -e 'SELECT 1' >/dev/null 2>&1 && break; sleep 1; done
  root_sql -e 'SELECT 1' >/dev/null
fi
root_sql <<'SQL'
CREATE USER IF NOT EXISTS 'dpms'@'127.0.0.1' IDENTIFIED BY 'dpms';
CREATE USER IF NOT EXISTS 'dpms'@'localhost' IDENTIFIED BY 'dpms';
GRANT ALL PRIVILEGES ON *.* TO 'dpms'@'127.0.0.1' WITH GRANT OPTION;
GRANT ALL PRIVILEGES ON *.* TO 'dpms'@'localhost' WITH GRANT OPTION;
SQL

# The program's database
if [ -f database/create.sh ]; then bash database/create.sh; fi

# The SQL Server stand-in. It runs from a copy of its build (so rebuilding never touches the running files) and is
# restarted when this script started it and the build is newer than that start.
pidfile=/tmp/sqlserver-stub.pid
build=stubs/SqlServer/bin/Debug
flock /tmp/dpms-build.lock dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q -clp:ErrorsOnly \
  >/tmp/sqlserver-stub-build.log 2>&1 || { cat /tmp/sqlserver-stub-build.log >&2; exit 1; }
if port_open 1433 && [ -f "$pidfile" ] && [ "$build/SqlServer.dll" -nt "$pidfile" ] && kill -0 "$(cat "$pidfile")" 2>/dev/null; then
  kill "$(cat "$pidfile")"
  for _ in $(seq 1 20); do port_open 1433 || break; sleep 0.25; done
fi
if ! port_open 1433; then
  rm -rf /tmp/sqlserver-stub && cp -r "$build" /tmp/sqlserver-stub
  nohup dotnet /tmp/sqlserver-stub/SqlServer.dll --settings "$PWD/stubs/SqlServer/settings.json" \
    >>/tmp/sqlserver-stub.log 2>&1 </dev/null &
  echo $! >"$pidfile"
  for _ in $(seq 1 60); do port_open 1433 && break; sleep 0.5; done
  port_open 1433 || { echo "SQL Server stand-in did not start; see /tmp/sqlserver-stub.log" >&2; exit 1; }
fi

# The user32 stand-in (stubs/User32): the window rectangles the program asks Windows for, from the X server.
if [ ! stubs/User32/bin/libuser32.so -nt stubs/User32/user32.c ]; then
  mkdir -p stubs/User32/bin
  gcc -shared -fPIC -O2 -Wall -o stubs/User32/bin/libuser32.so stubs/User32/user32.c -lX11
fi

# The sign-in stand-in (ida:LoginUri of the programs), on 127.0.0.1:5080.
bash stubs/SignIn/start.sh

# The blob storage stand-in (stubs/Azurite: the npm package azurite, installed there by `npm ci`), blob service only on
# 127.0.0.1:10000 (azure:BlobHost of the programs), data /var/tmp/dpms-azurite, log /tmp/dpms-azurite.log. It serves
# the storage account of stubs/SignIn/signin.json; setup.js makes its container and the placeholder office logo.
azure() { node -e 'const c = require("./stubs/SignIn/signin.json").Connections[0]; console.log(c["Azure" + process.argv[1]])' "$1"; }
if [ ! stubs/Azurite/node_modules/.package-lock.json -nt stubs/Azurite/package-lock.json ]; then
  (cd stubs/Azurite && npm ci --no-audit --no-fund >/tmp/dpms-azurite-npm.log 2>&1) || { cat /tmp/dpms-azurite-npm.log >&2; exit 1; }
fi
if ! port_open 10000; then
  mkdir -p /var/tmp/dpms-azurite
  AZURITE_ACCOUNTS="$(azure ContainerAccountName):$(azure ContainerAccessKey)" nohup node \
    stubs/Azurite/node_modules/azurite/dist/src/blob/main.js --blobHost 127.0.0.1 --blobPort 10000 \
    --location /var/tmp/dpms-azurite >>/tmp/dpms-azurite.log 2>&1 </dev/null &
  for _ in $(seq 1 60); do port_open 10000 && break; sleep 0.5; done
  port_open 10000 || { echo "blob storage stand-in did not start; see /tmp/dpms-azurite.log" >&2; exit 1; }
fi
node stubs/Azurite/setup.js http://127.0.0.1:10000/ "$(azure ContainerAccountName)" "$(azure ContainerAccessKey)" \
  "$(azure ContainerName)"

# The payment gateway stand-in (PaymentGateway_ApiEndpoint of the program), on 127.0.0.1:5083: saves cards as tokens,
# declines every charge. Log /tmp/dpms-paymentgateway.log.
if ! port_open 5083; then
  flock /tmp/dpms-build.lock dotnet build stubs/PaymentGateway/PaymentGateway.csproj -nologo -v q -clp:ErrorsOnly >/dev/null
  nohup dotnet stubs/PaymentGateway/bin/Debug/PaymentGateway.dll --port 5083 >>/tmp/dpms-paymentgateway.log 2>&1 </dev/null &
  for _ in $(seq 1 60); do port_open 5083 && break; sleep 0.5; done
  port_open 5083 || { echo "payment gateway stand-in did not start; see /tmp/dpms-paymentgateway.log" >&2; exit 1; }
fi

# The statement vendor's SFTP server stand-in (stubs/Sftp/sshd_config: Debian's OpenSSH server, SFTP only) on
# 127.0.0.1:2222, for the user and password of the office's statement SFTP settings; files land in /var/tmp/dpms/sftp.
if ! port_open 2222; then
  mkdir -p /var/tmp/dpms-sftp /var/tmp/dpms/sftp/To_Kaleidoscope /run/sshd
  id dpms-statements >/dev/null 2>&1 || useradd -M -d /var/tmp/dpms/sftp -s /usr/sbin/nologin dpms-statements
  echo 'dpms-statements:statements' | chpasswd
  chown -R dpms-statements /var/tmp/dpms/sftp
  [ -f /var/tmp/dpms-sftp/ssh_host_ed25519_key ] || ssh-keygen -q -t ed25519 -N '' -f /var/tmp/dpms-sftp/ssh_host_ed25519_key
  /usr/sbin/sshd -f "$PWD/stubs/Sftp/sshd_config" -E /tmp/dpms-sftp.log
  for _ in $(seq 1 40); do port_open 2222 && break; sleep 0.25; done
  port_open 2222 || { echo "SFTP stand-in did not start; see /tmp/dpms-sftp.log" >&2; exit 1; }
fi

# Eservices (EnterpriseFTP and StatementGpg of the program): the folder its claim, statement, recall and collection files
# are written to, and the statements' gpg folder: gpg.exe there is the distribution's gpg, and the folder is its home,
# whose key ring holds the "Statement Recipient" key, the stand-in for the statement vendor's key.
gpghome=/var/tmp/dpms/gpg
mkdir -p /var/tmp/dpms/EnterpriseFTP "$gpghome"
chmod 700 "$gpghome"
ln -sfn "$(command -v gpg)" "$gpghome/gpg.exe"
if ! gpg --homedir "$gpghome" --batch --list-keys "Statement Recipient" >/dev/null 2>&1; then
  gpg --homedir "$gpghome" --batch --passphrase '' --quick-generate-key "Statement Recipient" default default never 2>/dev/null
  gpgconf --homedir "$gpghome" --kill gpg-agent
fi

# The printer stand-in: CUPS with one default queue, DPMS-Printer (Debian's cups-pdf), that writes each job as a PDF
# file to /var/tmp/dpms/print/ (settings: stubs/Printer/cups-pdf.conf).
mkdir -p /var/tmp/dpms/print
cmp -s stubs/Printer/cups-pdf.conf /etc/cups/cups-pdf.conf || cp stubs/Printer/cups-pdf.conf /etc/cups/cups-pdf.conf
if ! lpstat -r 2>/dev/null | grep -q "scheduler is running"; then
  /usr/sbin/cupsd
  for _ in $(seq 1 40); do lpstat -r 2>/dev/null | grep -q "scheduler is running" && break; sleep 0.25; done
fi
if ! lpstat -p DPMS-Printer >/dev/null 2>&1; then
  lpadmin -p DPMS-Printer -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
  lpadmin -d DPMS-Printer
fi
