#!/usr/bin/python3
"""Stand-in for the control panel ("centrale", a device) that NEXUS_NEW configures, and for the
registration server FormRegistrazione reaches. Written from what the program sends and reads
(../../src, ../../../shared/PANEL.md); it lets the program's own code run against this machine.

  TCP 9999   GETDBLEN/GETDBDATA, SETDBLEN:<n>+bytes, GETDBLENEVT/GETDBDATAEVT: its database files.
  SSH 554    user root, empty password; SFTP writes inside <dir>/fs; shell lines are logged, never run.
  MQTT       on the broker: NEXUS/BUS/CENTRALE -> NEXUS/CENTRALE/BUS and, with --codice-master CM (remote
             mode; + = any plant), CM -> CM/NEXUS/CENTRALE/BUS, for a simulated RS485 bus of the devices in
             bus.json; topic NEXUS: the registration server (answers as Source "SERVER").

Start: /usr/bin/python3 stubs/panel/centrale.py [--dir DIR] [--codice-master CM] [--broker HOST:PORT]
State (database, event database, bus, uploads, log) lives in DIR (default stubs/panel/state).
"""
import argparse, datetime, json, os, queue, re, socket, socketserver, sqlite3, threading, time, traceback
import paramiko
import paho.mqtt.client as mqtt

QUI = os.path.dirname(os.path.abspath(__file__))
SRC = os.path.join(QUI, '..', '..', 'src')
BIN = '/home/root/NEXUS_PROTOCOLLO/bin'
# The 22 fields of a device configuration, in the order of ConfigToDataString.
CAMPI = ['abilitato', 'nodeAddress', 'terminazione', 'stato', 'tcommsec', 'tcommmin', 'soglia', 'modatt',
         'manomissione', 'impulsi_n', 'impulsi_t', 'lamp', 'vlost', 'type_bus', 'type_device', 'auto_n', 'auto_t',
         'bilanciamento', 'autoesclusione', 'led_red_blynk', 'faddressh', 'faddressl']
ACK, SETSTA, SETCONF, TESTPIR, GETCONF, GETTEMP, SETVCA, GETKEY, GETADDR, SETADDR, DELKEY = \
    0x00, 0x07, 0x08, 0x09, 0x0B, 0x0C, 0x0F, 0x11, 0x12, 0x13, 0x30
SETLAMP, SETLED, SETALLARM, STATRA, STPTRA, GETBTN, SENBTN = 0x0E, 0x10, 0x31, 0x40, 0x41, 0x42, 0x43
COMANDI = (b'GETDBLENEVT', b'GETDBDATAEVT', b'GETDBLEN', b'GETDBDATA')  # longest first: GETDBLEN is a prefix


def costanti(classe):
    """Names by code of a class of byte constants in src/Constant.cs (Funzione, TypeDevice)."""
    testo = open(os.path.join(SRC, 'Constant.cs'), encoding='utf-8-sig').read()
    blocco = re.search(r'class %s\s*\{(.*?)\}' % classe, testo, re.S).group(1)
    return {int(v, 16): n for n, v in re.findall(r'const byte (\w+) = 0x(\w+);', blocco)}


FUNZIONI, TIPI = costanti('Funzione'), costanti('TypeDevice')


class Centrale:
    def __init__(self, cartella, bus, log):
        self.dir, self.bus_dati, self.log_file = cartella, bus, log
        self.fs = os.path.join(cartella, 'fs')
        self.db = self.locale(BIN + '/nexus.sqlite')
        self.evt = self.locale(BIN + '/eventi.sqlite')
        self.lock = threading.RLock()
        self.letture = {}        # periodic readings running: (funzione, device index) -> reply topic
        self.scarto = datetime.timedelta(0)  # panel clock minus this machine's, set by SET_DATETIME
        os.makedirs(os.path.dirname(self.db), exist_ok=True)
        stato = os.path.join(cartella, 'bus.json')
        self.bus = [self.dispositivo(d) for d in json.load(open(stato if os.path.exists(stato) else bus))]
        if not os.path.exists(self.db):
            self.crea_db()
        if not os.path.exists(self.evt):
            with sqlite3.connect(self.evt) as c:
                c.executescript(open(os.path.join(SRC, 'db', 'event.sql'), encoding='utf-8-sig').read())
        self.salva()

    def log(self, testo):
        riga = '%s %s' % (datetime.datetime.now().strftime('%Y-%m-%d %H:%M:%S'), testo)
        print(riga, flush=True)
        with open(self.log_file, 'a') as f:
            f.write(riga + '\n')

    def locale(self, percorso):
        """A path of the panel's file system, inside this stand-in's own folder."""
        return os.path.join(self.fs, os.path.normpath('/' + percorso).lstrip('/'))

    # ---- bus and databases ----
    @staticmethod
    def dispositivo(d):
        conf = dict({c: 0 for c in CAMPI}, type_bus=d['type_bus'])
        conf.update(d['conf'], type_device=d['type_device'], faddressh=d['faddressh'], faddressl=d['faddressl'])
        d['conf'] = conf
        return d

    def salva(self):
        with self.lock, open(os.path.join(self.dir, 'bus.json'), 'w') as f:
            f.write('[\n' + ',\n'.join(' ' + json.dumps(d, ensure_ascii=False) for d in self.bus) + '\n]\n')

    def dati(self, d):
        """The device's configuration as the forms read it: 22 fields, 26 with the IP of an IP device."""
        campi = [d['conf'][c] for c in CAMPI] + ([int(x) for x in d['ip'].split('.')] if 'ip' in d else [])
        return ''.join('%d|' % v for v in campi)

    def imposta(self, d, dati):
        """Stores a configuration sent by the program; its type and physical address stay the device's own."""
        v = dati.split('|')
        for c, x in zip(CAMPI, v[:22]):
            if c not in ('type_device', 'faddressh', 'faddressl'):
                d['conf'][c] = int(x)
        if 'ip' in d and len(v) > 22 and v[22].count('.') == 3:  # TOU and VID send the IP as a 23rd field
            d['ip'] = v[22]
        self.salva()
        with sqlite3.connect(self.db) as c:
            colonne = self.colonne_conf(c)
            c.execute('UPDATE tbl_configurazione SET %s WHERE faddressh=? AND faddressl=?' %
                      ','.join('%s=?' % k for k in colonne),
                      [d['conf'][k] for k in CAMPI] + [d['faddressh'], d['faddressl']])

    @staticmethod
    def colonne_conf(c):
        """tbl_configurazione's columns for the 22 fields (all but id and id_impianto, in order)."""
        return [r[1] for r in c.execute('PRAGMA table_info(tbl_configurazione)') if r[1] not in ('id', 'id_impianto')]

    def crea_db(self):
        """The program's plant schema with its seeded rows, plus the devices of this bus."""
        with sqlite3.connect(self.db) as c:
            c.executescript(open(os.path.join(SRC, 'db', 'nexus_new_impianto.sql'), encoding='utf-8-sig').read())
            colonne = self.colonne_conf(c)
            for d in self.bus:
                idc = c.execute('INSERT INTO tbl_configurazione (%s) VALUES (%s)' % (','.join(colonne), ','.join('?' * 22)),
                                [d['conf'][k] for k in CAMPI]).lastrowid
                tip = c.execute('SELECT id FROM tbl_tipo_dispositivo WHERE valore=?', (d['type_device'],)).fetchone()
                c.execute('INSERT INTO tbl_dispositivi (id_tipologia,id_configurazione,tipo_bus,tipo_device,request_enabled,'
                          'event_enabled,notify_enabled,descrizione,macaddress,ipaddress,channel) VALUES (?,?,?,?,1,1,1,?,?,?,?)',
                          (tip[0] if tip else 0, idc, d['type_bus'], d['type_device'], d['descrizione'],
                           d.get('mac', ''), d.get('ip', ''), ''))
        self.log('database creato: %s' % self.db)

    def ricarica(self):
        """Reads its database again and applies each device's stored configuration to the bus."""
        with sqlite3.connect(self.db) as c:
            c.row_factory = sqlite3.Row
            colonne = self.colonne_conf(c)
            righe = c.execute('SELECT * FROM tbl_configurazione').fetchall()
        for r in righe:
            for d in self.bus:
                if (d['faddressh'], d['faddressl']) == (r['faddressh'], r['faddressl']):
                    d['conf'].update((k, r[col]) for k, col in zip(CAMPI, colonne) if k not in ('type_device', 'faddressh', 'faddressl'))
        self.salva()
        self.log('database ricaricato: %d configurazioni' % len(righe))

    def adesso(self):
        return datetime.datetime.now() + self.scarto

    def evento(self, m, d):
        """Each command handled becomes a row of tbl_eventi."""
        f = m.get('funzione', m.get('Comando'))
        nome = m.get('MSG', '') + ('' if f is None else ' ' + FUNZIONI.get(f, str(f)))
        idd = 0
        if d:
            with sqlite3.connect(self.db) as c:
                r = c.execute('SELECT d.id FROM tbl_dispositivi d JOIN tbl_configurazione c ON c.id = d.id_configurazione '
                              'WHERE c.faddressh=? AND c.faddressl=?', (d['faddressh'], d['faddressl'])).fetchone()
            idd = r[0] if r else 0
        t = self.adesso()
        with self.lock, sqlite3.connect(self.evt) as c:
            c.execute('INSERT INTO tbl_eventi (data_evento,ora_evento,minuti_evento,giorno_settimana,descrizione,id_tipo_evento,'
                      'nome_tipo_evento,id_tipo_dispositivo,nome_tipo_dispositivo,id_dispositivo,descrizione_estesa,indirizzo,'
                      'codice,blocco) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?)',
                      (t.strftime('%d.%m.%Y'), t.hour, t.minute, (t.weekday() + 1) % 7, m.get('descrizione') or m.get('MSG', ''),
                       f or 0, nome, d['type_device'] if d else 0, TIPI.get(d['type_device'], '') if d else '', idd,
                       json.dumps(m), '%02X%02X' % (d['faddressh'], d['faddressl']) if d else '', '', ''))

    # ---- TCP 9999 ----
    def file(self, percorso):
        with self.lock:
            return open(percorso, 'rb').read() if os.path.exists(percorso) else None

    def tcp(self, s):
        """Commands come with no terminator, each whole in its reply's turn; SETDBLEN:<n> is followed by n bytes."""
        buf, inviare = b'', {}
        while True:
            d = s.recv(65536)
            if not d:
                return
            buf += d
            while buf:
                m = re.match(rb'SETDBLEN:(\d+)', buf)
                if m:
                    if m.end() == len(buf) and attendi(s, 0.5):
                        break                                    # the length may go on in the next read
                    n, buf = int(m.group(1)), buf[m.end():]
                    while len(buf) < n and attendi(s, 5):
                        buf += s.recv(65536)
                    with self.lock:
                        with open(self.db + '.tmp', 'wb') as f:
                            f.write(buf[:n])
                        os.replace(self.db + '.tmp', self.db)
                    self.log('TCP SETDBLEN:%d, ricevuti %d bytes: nuovo database' % (n, len(buf[:n])))
                    buf = buf[n:]
                    continue
                cmd = next((c for c in COMANDI if buf.startswith(c)), None)
                if cmd is None or (buf == cmd and not cmd.endswith(b'EVT') and attendi(s, 0.1)):
                    if any(c.startswith(buf) for c in COMANDI + (b'SETDBLEN:',)):
                        break                                    # not yet whole (GETDBLEN may become GETDBLENEVT)
                    self.log('TCP comando sconosciuto: %r' % buf[:40])
                    buf = b''
                    break
                buf, evt = buf[len(cmd):], cmd.endswith(b'EVT')
                if cmd.startswith(b'GETDBLEN'):
                    inviare[evt] = self.file(self.evt if evt else self.db)
                    risposta = b'NA' if inviare[evt] is None else b'1:%d' % len(inviare[evt])
                    s.sendall(risposta)                          # alone: the file follows only on GETDBDATA
                    self.log('TCP %s -> %s' % (cmd.decode(), risposta.decode()))
                else:
                    dati = inviare.pop(evt) if evt in inviare else self.file(self.evt if evt else self.db)
                    s.sendall(dati or b'')
                    self.log('TCP %s -> %d bytes' % (cmd.decode(), len(dati or b'')))

    # ---- MQTT ----
    def trova(self, m):
        """The device a message is for: by node address, else (and always for GETADDR, SETADDR, SET_DEVICE)
        by physical address addressh/addressl."""
        nodo = m.get('NodeAddress', 0)
        if m.get('MSG') != 'SET_DEVICE' and m.get('funzione') not in (GETADDR, SETADDR):
            d = next((d for d in self.bus if nodo and d['conf']['nodeAddress'] == nodo), None)
            if d:
                return d
        return next((d for d in self.bus if (d['faddressh'], d['faddressl']) == (m.get('addressh'), m.get('addressl'))), None)

    def invia(self, topic, funzione, d=None, dati='', msg='PROTOCOL_TELEGRAM'):
        m = {'MSG': msg, 'Source': 'CENTRALE', 'Destination': 'TOOL'}
        if msg == 'PROTOCOL_TELEGRAM':
            nodo = d['conf']['nodeAddress'] if d else 0
            h, l = (0, nodo) if nodo or not d else (d['faddressh'], d['faddressl'])
            m.update(Len=len([x for x in dati.split('|') if x]), funzione=funzione, addressh=h, addressl=l,
                     NodeAddress=nodo or (int.from_bytes(bytes([l, h]), 'little', signed=True)), dati=dati,
                     descrizione=FUNZIONI.get(funzione, str(funzione)))
        self.mqtt.publish(topic, json.dumps(m))
        self.log('MQTT -> %s %s' % (topic, json.dumps(m)))

    def chiave(self, d, topic):
        """Reports the key held by a transponder reader; after DELKEY the next key of its list is presented."""
        chiavi = d.get('chiavi') or [[0] * 6]
        if d.pop('vuota', False):
            d['indice'] = (d.get('indice', 0) + 1) % len(chiavi)
        self.invia(topic, GETKEY, d, '|'.join(str(x) for x in chiavi[d.get('indice', 0) % len(chiavi)]))

    def cmd_device(self, m, topic):
        d, f = self.trova(m), m.get('funzione')
        if d is None:
            self.log('nessun dispositivo risponde a %s' % json.dumps(m))
            return None
        c, valore = d['conf'], int((m.get('dati') or '0').split('|')[0] or 0)
        if f in (GETCONF, GETADDR):
            self.invia(topic, f, d, self.dati(d))
        elif f in (SETCONF, SETADDR):
            self.imposta(d, m.get('dati', ''))
            self.invia(topic, f if f == SETCONF else ACK, d, self.dati(d))
        elif f in (SETSTA, SETLAMP, SETLED, SETALLARM, DELKEY, STATRA, STPTRA):
            if f in (SETSTA, SETLAMP):
                c['stato' if f == SETSTA else 'lamp'] = valore
            elif f == DELKEY:
                d['vuota'] = True
            elif f in (STATRA, STPTRA):
                d['apprendimento'] = int(f == STATRA)
            else:
                d[FUNZIONI[f].lower()] = m.get('dati', '')   # LEDs, alarm output: kept as sent
            self.salva()
            self.invia(topic, ACK, d)
        elif f == SETVCA:           # battery reading: "1|" starts it, "0|" stops it
            self.lettura(SETVCA, d, topic, valore)
        elif f == GETTEMP:
            self.invia(topic, GETTEMP, d, '%d|' % d.get('temperatura', 0))
        elif f == GETBTN:           # learn the code of a remote's button into slot <dati>
            self.invia(topic, ACK, d)
            time.sleep(1)           # the installer presses the button on the remote
            codice = d.get('telecomando', [0] * 25)[valore - 1]
            d.setdefault('appresi', {})[str(valore)] = codice
            self.salva()
            self.invia(topic, GETBTN, d, '%d|' % codice)
        elif f == SENBTN:           # send the code learned in slot <dati>
            self.invia(topic, SENBTN, d, '%d|' % d.get('appresi', {}).get(str(valore), 0))
        else:
            self.invia(topic, 0x01, d)  # NACK
        return d

    def lettura(self, f, d, topic, on):
        chiave = (f, self.bus.index(d))
        if on:
            self.letture[chiave] = topic
            self.leggi(f, d, topic)
        else:
            self.letture.pop(chiave, None)

    def leggi(self, f, d, topic):
        self.invia(topic, f, d, '%d|' % (d['conf']['stato'] if f == SETVCA else d.get('temperatura', 0)))

    def ciclo_letture(self):
        while True:
            time.sleep(2)
            for (f, i), topic in list(self.letture.items()):
                self.leggi(f, self.bus[i], topic)

    def gestisci(self, topic, payload):
        try:
            m = json.loads(payload)
        except ValueError:
            return
        if not isinstance(m, dict) or 'MSG' not in m:
            return
        if topic == 'NEXUS':
            return self.registrazione(m)
        self.log('MQTT <- %s %s' % (topic, payload.decode('utf-8', 'replace')))
        risposta = 'NEXUS/CENTRALE/BUS' if topic == 'NEXUS/BUS/CENTRALE' else topic + '/NEXUS/CENTRALE/BUS'
        msg, d = m['MSG'], None
        if msg in ('CMD_DEVICE', 'SET_DEVICE'):
            d = self.cmd_device(m, risposta)
        elif msg == 'CMD_CAMERA':
            d = next((d for d in self.bus if 'mac' in d and d['mac'].lower() == (m.get('MacAddress') or '').lower()), None)
            if d:
                self.invia(risposta, GETCONF, d, self.dati(d))
        elif msg == 'TEST_DEVICE':  # the device's configuration with its live state
            d = self.trova({'NodeAddress': m.get('NodeAddress', 0)})
            if d:
                self.invia(risposta, GETCONF, d, self.dati(d))
        elif msg == 'CMD_TEST':
            d = self.trova({'NodeAddress': m.get('NodeAddress', 0)})
            if d and m.get('Comando') == GETKEY:
                d['lettura'] = m.get('On', 0)
                if d['lettura']:
                    self.chiave(d, risposta)
            elif d and m.get('Comando') == GETTEMP:
                self.lettura(GETTEMP, d, risposta, m.get('On', 0))
            elif d and m.get('Comando') == TESTPIR and m.get('On', 0):
                self.invia(risposta, TESTPIR, d, '%d|' % d['conf']['stato'])
        elif msg == 'REGISTRA_CHIAVE':
            d = next((d for d in self.bus if d['type_device'] == 0x05), None)
            if d and m.get('ON'):
                self.chiave(d, risposta)
        elif msg == 'SCAN':
            for d in self.bus:
                self.invia(risposta, GETCONF, d, self.dati(d))
                time.sleep(0.05)
            d = None
            self.invia(risposta, None, msg='TASK_FINISH')
        elif msg in ('INIZIALIZZAZIONE', 'RESET_REBOOT'):
            self.ricarica()
            if msg == 'INIZIALIZZAZIONE':
                self.invia(risposta, None, msg='TASK_FINISH')
        elif msg == 'CAMBIO_STATO':  # a new panel state ends the periodic readings of a device screen
            self.letture.clear()
        elif msg == 'SET_DATETIME':
            self.scarto = datetime.datetime(*(int(m[k]) for k in ('YEAR', 'MONTH', 'DAY', 'HOUR', 'MIN', 'SEC'))) \
                - datetime.datetime.now()
        elif msg == 'DELETE_EVENTO':
            with self.lock, sqlite3.connect(self.evt) as c:
                c.execute('DELETE FROM tbl_eventi WHERE id=?', (m.get('IdEvento'),))
        elif msg == 'RESET_DEVICE':  # back to the configuration of the data file
            d = self.trova({'NodeAddress': m.get('NodeAddress', 0)})
            for o in json.load(open(self.bus_dati)) if d else []:
                if (o['faddressh'], o['faddressl']) == (d['faddressh'], d['faddressl']):
                    d['conf'] = self.dispositivo(o)['conf']
            self.salva()
        elif msg != 'STOP_MANUTENZIONE':
            return
        self.evento(m, d)

    def registrazione(self, m):
        """The registration server: records what is addressed to it and answers the sender."""
        if m.get('Destination') != 'SERVER':
            return
        with open(os.path.join(self.dir, 'registrazioni.jsonl'), 'a') as f:
            f.write(json.dumps(m) + '\n')
        r = {'MSG': m['MSG'], 'Id': m.get('Id'), 'Serial': m.get('Serial'), 'DeviceId': m.get('DeviceId'),
             'Topic': 'NEXUS', 'Timestamp': int(time.time()), 'Source': 'SERVER', 'Destination': m.get('Source')}
        self.mqtt.publish('NEXUS', json.dumps(r))
        self.log('registrazione %s di %s registrata' % (m.get('Id'), m.get('Serial')))

    def avvia_mqtt(self, broker, codice_master):
        coda = queue.Queue()
        topics = ['NEXUS/BUS/CENTRALE', 'NEXUS'] + ([codice_master] if codice_master else [])
        self.mqtt = mqtt.Client('centrale-%d' % os.getpid())
        self.mqtt.on_connect = lambda c, u, f, rc: c.subscribe([(t, 0) for t in topics])
        self.mqtt.on_message = lambda c, u, msg: coda.put((msg.topic, msg.payload))
        host, _, porta = broker.partition(':')
        self.mqtt.connect_async(host, int(porta or 1883))
        self.mqtt.loop_start()
        threading.Thread(target=self.ciclo_letture, daemon=True).start()

        def lavora():
            while True:
                topic, payload = coda.get()
                try:
                    self.gestisci(topic, payload)
                except Exception:
                    self.log('errore su %s: %s' % (payload[:200], traceback.format_exc()))
        threading.Thread(target=lavora, daemon=True).start()


def attendi(s, secondi):
    """True when more bytes arrive on s within the given time."""
    s.settimeout(secondi)
    try:
        return bool(s.recv(1, socket.MSG_PEEK))
    except socket.timeout:
        return False
    finally:
        s.settimeout(None)


# ---- SSH / SFTP on 554 ----
class Ssh(paramiko.ServerInterface):
    def __init__(self, centrale):
        self.c = centrale

    def get_allowed_auths(self, username):
        return 'password'

    def check_auth_password(self, username, password):
        return paramiko.AUTH_SUCCESSFUL if (username, password) == ('root', '') else paramiko.AUTH_FAILED

    def check_channel_request(self, kind, chanid):
        return paramiko.OPEN_SUCCEEDED if kind == 'session' else paramiko.OPEN_FAILED_ADMINISTRATIVELY_PROHIBITED

    def check_channel_pty_request(self, *a):
        return True

    def check_channel_shell_request(self, channel):
        threading.Thread(target=self.shell, args=(channel,), daemon=True).start()
        return True

    def shell(self, ch):
        """Each line typed is logged and never executed; reboot makes the panel read its database again."""
        buf = b''
        while True:
            d = ch.recv(4096)
            if not d:
                return
            *righe, buf = re.split(rb'\r\n|\r|\n', buf + d)
            for r in (r.decode('utf-8', 'replace').strip() for r in righe):
                if r:
                    self.c.log('SSH riga (non eseguita): %s' % r)
                if r == 'reboot':
                    self.c.ricarica()


class Sftp(paramiko.SFTPServerInterface):
    def __init__(self, server, centrale):
        self.c = centrale

    def open(self, path, flags, attr):
        p = self.c.locale(path)
        os.makedirs(os.path.dirname(p), exist_ok=True)
        h = paramiko.SFTPHandle(flags)
        scrive = flags & (os.O_WRONLY | os.O_RDWR)
        h.readfile = h.writefile = os.fdopen(os.open(p, flags, 0o666), ('r+b' if flags & os.O_RDWR else 'wb') if scrive else 'rb')
        h.stat = lambda: paramiko.SFTPAttributes.from_stat(os.fstat(h.readfile.fileno()))
        if scrive:
            self.c.log('SFTP scrittura %s -> %s' % (path, p))
        return h

    def stat(self, path):
        try:
            return paramiko.SFTPAttributes.from_stat(os.stat(self.c.locale(path)))
        except OSError as e:
            return paramiko.SFTPServer.convert_errno(e.errno)
    lstat = stat

    def list_folder(self, path):
        p = self.c.locale(path)
        try:
            return [paramiko.SFTPAttributes.from_stat(os.stat(os.path.join(p, n)), n) for n in os.listdir(p)]
        except OSError as e:
            return paramiko.SFTPServer.convert_errno(e.errno)

    def remove(self, path):
        os.remove(self.c.locale(path))
        return paramiko.SFTP_OK

    def mkdir(self, path, attr):
        os.makedirs(self.c.locale(path), exist_ok=True)
        return paramiko.SFTP_OK


def avvia_ssh(centrale, host, porta):
    chiave_file = os.path.join(centrale.dir, 'host_rsa.key')
    if not os.path.exists(chiave_file):
        paramiko.RSAKey.generate(2048).write_private_key_file(chiave_file)
    chiave = paramiko.RSAKey(filename=chiave_file)
    server = socket.socket()
    server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    server.bind((host, porta))
    server.listen(5)

    def sessione(s):
        t = paramiko.Transport(s)
        t.add_server_key(chiave)
        t.set_subsystem_handler('sftp', paramiko.SFTPServer, Sftp, centrale)
        t.start_server(server=Ssh(centrale))     # its channels stay in its queue: accept() would let them close

    def accetta():
        while True:
            threading.Thread(target=sessione, args=(server.accept()[0],), daemon=True).start()
    threading.Thread(target=accetta, daemon=True).start()


def main():
    a = argparse.ArgumentParser(description=__doc__.split('\n')[0])
    a.add_argument('--dir', default=os.path.join(QUI, 'state'), help='state folder (default stubs/panel/state)')
    a.add_argument('--bus', default=os.path.join(QUI, 'bus.json'), help='devices of the simulated bus')
    a.add_argument('--host', default='127.0.0.1')
    a.add_argument('--broker', default='127.0.0.1:1883')
    a.add_argument('--codice-master', help="the plant's CodiceMaster, for remote mode; + for any plant")
    o = a.parse_args()
    os.makedirs(o.dir, exist_ok=True)
    c = Centrale(o.dir, o.bus, os.path.join(o.dir, 'centrale.log'))

    class Tcp(socketserver.BaseRequestHandler):
        def handle(self):
            c.tcp(self.request)
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    socketserver.ThreadingTCPServer.daemon_threads = True
    tcp = socketserver.ThreadingTCPServer((o.host, 9999), Tcp)
    threading.Thread(target=tcp.serve_forever, daemon=True).start()
    avvia_ssh(c, o.host, 554)
    c.avvia_mqtt(o.broker, o.codice_master)
    c.log('centrale in ascolto su %s (TCP 9999, SSH 554), broker %s, stato in %s' % (o.host, o.broker, o.dir))
    try:
        threading.Event().wait()
    except KeyboardInterrupt:
        pass


if __name__ == '__main__':
    main()
