#!/usr/bin/env python3
"""Stand-in for the gas-detection panel, used for running and testing the program.

It opens its end of a pseudo-terminal pair (made by socat, see start-panel.sh) as a plain file,
reads the program's frames E0 53 source destination command data... checksum E1 and answers each
request from its own state: the configuration packets, relay-card blocks and dossier packets it
was last sent (or its own configuration until then), zones in/out of service and in/out of test,
its language, its clock and its logbook. With --state it writes that state, with a count of the
requests it got by command, as JSON after every request.

Encoded payloads use character pairs: high nibble + 0x40, low nibble + 0x30. Zones in service are
reported as 1, out of service as 0; bit n of the in/out-test byte is zone n + 1 in test.
"""
import argparse
import datetime
import json
import os

# Characters per configuration packet 1-6 (the program's ZendConfig and the layout GetProtocol
# reads back: 485 bytes in all).
PACKET_CHARS = [162, 178, 190, 160, 136, 144]
# Bytes per dossier packet 1-46, as zendDossier sends them (blank until the program sends one).
DOSSIER_SIZES = dict([(n, 200) for n in range(1, 47)]
                     + [(1, 210), (3, 210), (7, 161), (8, 190), (41, 128)])
# Logbook codes the program's log window knows.
LOG_FIRST_START, LOG_RESET, LOG_SILENCE, LOG_CONFIG_ASKED, LOG_CONFIG_RECEIVED = 0, 1, 2, 3, 4
LOG_DATE_SET, LOG_FACTORY_SETTINGS = 91, 231


def checksum(frame):
    """Sum modulo 256 of every byte but the checksum slot (the second-to-last byte)."""
    return (sum(frame) - frame[-2]) & 0xFF


def encode(values):
    out = []
    for v in values:
        out += [0x40 + (v >> 4), 0x30 + (v & 0x0F)]
    return out


def decode(chars):
    return [(chars[i] - 0x40) * 16 + chars[i + 1] - 0x30 for i in range(0, len(chars) - 1, 2)]


def word(v):
    return [v & 0xFF, v >> 8]


def own_configuration(name):
    """Packets 1-6 (as character strings) of a configuration with zone 1 gas and zone 2 CO."""
    b = [0] * 485
    b[0] = 0x03                                             # zones 1 and 2 active
    gas = [59, 78, 1090, 1410, 1720, 2030, 391, 410]        # open, zero, alarm 1-4, 100 %, short
    co = [59, 78, 1170, 1560, 1950, 2345, 391, 410]
    for t in range(8):
        for z in range(8):
            b[1 + 16 * t + 2 * z:3 + 16 * t + 2 * z] = word((co if z == 1 else gas)[t])
    b[129] = 0x03                                           # power and battery detection
    for z in range(8):
        b[130 + z] = 0 if z == 1 else 1                     # zone type: 1 gas, 0 CO
        b[138 + z], b[154 + z], b[170 + z] = 0x01, 0x02, 0x04  # alarm 1, 2, 3 -> relay 1, 2, 3
        b[245 + 20 * z:251 + 20 * z] = list(b'Zone %d' % (z + 1))
        b[433 + 2 * z:435 + 2 * z] = word(400)              # max ppm
        b[449 + 2 * z:451 + 2 * z] = word(78)               # zero calibration
        b[465 + 2 * z:467 + 2 * z] = word(391)              # 100 % calibration
    b[405:413] = list(b'12344321')                          # user and technician PIN
    b[413:413 + len(name[:20])] = list(name[:20].encode('ascii', 'replace'))
    b[482], b[483] = 0x06, 0xFF                             # options, emergency control
    chars, packets = encode(b), {}
    for n, size in enumerate(PACKET_CHARS, 1):
        packets[str(n)] = bytes(chars[:size]).decode('ascii')
        chars = chars[size:]
    return packets


def own_relay_card():
    """One relay card at address 1: alarm 1 of zone 1 drives relay 1, of zone 2 relay 2."""
    b = [0] * 115
    b[0], b[2], b[114] = 0x01, 0x02, 1
    return bytes(encode(b)).decode('ascii')


class Panel:
    def __init__(self, port, state_path, name, version):
        self.fd = os.open(port, os.O_RDWR | os.O_NOCTTY)
        self.state_path = state_path
        self.buffer = []
        self.clock_offset = datetime.timedelta()
        self.log_packet = 0
        self.state = {'name': name, 'version': version, 'config': own_configuration(name),
                      'relay_cards': [own_relay_card()], 'dossier': {}, 'in_service': [1] * 8,
                      'in_test': 0, 'language': 0, 'datetime': None, 'detector_test': False,
                      'log': [], 'requests': {}}
        self.handlers = {0x01: self.ack, 0x02: self.clean_install, 0x03: self.reset,
                         0x04: self.silence, 0x06: self.poll, 0x10: self.get_config,
                         0x12: self.config_packet, 0x13: self.dossier_packet,
                         0x14: self.get_dossier, 0x22: self.set_in_service,
                         0x24: self.get_in_service, 0x30: self.detector_test,
                         0x31: self.detector_test, 0x32: self.detector_values,
                         0x33: self.set_in_test, 0x34: self.get_in_test, 0x40: self.analogue,
                         0x50: self.set_datetime, 0x51: self.get_log, 0x55: self.relay_card,
                         0x60: self.get_language, 0x62: self.set_language, 0x70: self.peripherals}
        self.record(LOG_FIRST_START)

    # -- the line -------------------------------------------------------------------------
    def run(self):
        while True:
            try:
                data = os.read(self.fd, 4096)
            except OSError:
                return
            if not data:
                return
            for byte in data:
                self.feed(byte)

    def feed(self, byte):
        """Collects bytes from E0 on; at an E1 the frame from the first E0 whose checksum matches
        is handled (an E0 or E1 may also be a data byte or the checksum itself)."""
        if not self.buffer and byte != 0xE0:
            return
        self.buffer.append(byte)
        if byte != 0xE1:
            return
        for start in [i for i, b in enumerate(self.buffer) if b == 0xE0]:
            frame = self.buffer[start:]
            if len(frame) >= 7 and frame[-2] == checksum(frame):
                self.buffer = []
                self.handle(frame)
                return
        del self.buffer[:-4096]

    def handle(self, frame):
        self.reply_to = frame[3], frame[2]
        command = frame[4]
        key = '0x%02x' % command
        self.state['requests'][key] = self.state['requests'].get(key, 0) + 1
        handler = self.handlers.get(command)
        if handler:
            handler(command, frame[5:-2])
        self.save()

    def send(self, command, data):
        frame = [0xE0, 0x53, self.reply_to[0], self.reply_to[1], command] + list(data) + [0, 0xE1]
        frame[-2] = checksum(frame)
        if frame[-2] in (0xE0, 0xE1):
            # The program ends a frame at any E1 and starts one at any E0, so such a checksum is
            # avoided with a pair of padding characters that no answer's layout reads.
            frame[-2:-2] = [0x40, 0x30]
            frame[-2] = checksum(frame)
        os.write(self.fd, bytes(frame))

    def acknowledge(self, command, packet=0):
        self.send(0x01, [command, packet])

    # -- state ----------------------------------------------------------------------------
    def now(self):
        return datetime.datetime.now() + self.clock_offset

    def record(self, code, values=(0, 0, 0, 0)):
        self.state['log'].append({'code': code, 'time': self.now().strftime('%Y-%m-%d %H:%M:%S'),
                                  'values': list(values)})

    def save(self):
        if self.state_path:
            with open(self.state_path + '.tmp', 'w') as f:
                json.dump(self.state, f, indent=1)
            os.replace(self.state_path + '.tmp', self.state_path)

    def configuration(self):
        """The stored configuration decoded to its 485 bytes."""
        return decode(''.join(self.state['config'][str(n)] for n in range(1, 7)).encode('ascii'))

    def zones(self):
        """Per zone, from the stored configuration: the encoded reading (its zero calibration when
        active, else 0), status (1 active), LFL/ppm flag (0 gas in LFL, 1 CO in ppm), max ppm."""
        b = self.configuration()
        reading, status, lfl_ppm, top = [], [], [], []
        for z in range(8):
            active = b[0] >> z & 1
            reading += encode(word(b[449 + 2 * z] + 256 * b[450 + 2 * z] if active else 0))
            status += [0x40, 0x30 + active]
            lfl_ppm += [0x40, 0x31 - (b[130 + z] & 1)]
            top += encode(b[433 + 2 * z:435 + 2 * z])
        return reading, status, lfl_ppm, top

    # -- requests -------------------------------------------------------------------------
    def poll(self, command, data):
        name = list(self.state['name'].encode('ascii', 'replace')[:20])
        version = self.state['version'].replace('.', '')
        self.send(0x07, name + [0] * (20 - len(name)) + list(version.encode('ascii')))

    def get_config(self, command, data):
        self.record(LOG_CONFIG_ASKED)
        self.send_config_packet(1)

    def send_config_packet(self, n):
        self.send(0x11, [n] + list(self.state['config'][str(n)].encode('ascii')))

    def send_relay_card(self, index):
        cards = self.state['relay_cards']
        count = encode([len(cards)])
        self.send(0x56, count + (list(cards[index].encode('ascii')) if cards else []))

    def ack(self, command, data):
        code, n = data[0], data[1]
        if code == 0x11 and n < 6:
            self.send_config_packet(n + 1)
        elif code == 0x11:
            self.send_relay_card(0)
        elif code == 0x56 and n < len(self.state['relay_cards']):
            self.send_relay_card(n)
        elif code == 82:
            self.log_packet = (data[1] - 0x30) + (data[2] - 0x40) * 16 + ((data[3] - 0x30) << 8) \
                + ((data[4] - 0x40) << 12)
            self.send_log_packet()

    def config_packet(self, command, data):
        n = data[0]
        if n == 1:
            self.state['relay_cards'] = []      # the program sends its relay cards after packet 6
        self.state['config'][str(n)] = bytes(data[1:]).decode('ascii')
        if n == 6:
            self.record(LOG_CONFIG_RECEIVED)
        self.acknowledge(command, n)

    def relay_card(self, command, data):
        count, index = decode(data[:4])
        cards = (self.state['relay_cards'] + [''] * count)[:count]
        cards[index] = bytes(data[4:]).decode('ascii')
        self.state['relay_cards'] = cards
        self.acknowledge(command, index)

    def dossier_packet(self, command, data):
        self.state['dossier'][str(data[0])] = bytes(data[1:]).hex()
        self.acknowledge(command, data[0])

    def get_dossier(self, command, data):
        n = data[0]
        stored = self.state['dossier'].get(str(n))
        blank = [0] * DOSSIER_SIZES.get(n, 0)
        self.send(0x13, [n] + (list(bytes.fromhex(stored)) if stored else blank))

    def clean_install(self, command, data):
        self.state['config'] = own_configuration(self.state['name'])
        self.state['relay_cards'] = [own_relay_card()]
        self.state['dossier'] = {}
        self.record(LOG_FACTORY_SETTINGS)
        self.acknowledge(command)

    def reset(self, command, data):
        self.record(LOG_RESET)

    def silence(self, command, data):
        self.record(LOG_SILENCE)

    def set_in_service(self, command, data):
        for z, (old, new) in enumerate(zip(self.state['in_service'], data[:8])):
            if bool(old) != bool(new):
                # out of service: 5-12; in service: 13 for zone 1, 16-22 for zones 2-8
                self.record(5 + z if not new else (13 if z == 0 else 15 + z))
        self.state['in_service'] = list(data[:8])

    def get_in_service(self, command, data):
        self.send(0x23, self.state['in_service'])

    def set_in_test(self, command, data):
        old, new = self.state['in_test'], data[0]
        for z in range(8):
            if (old ^ new) >> z & 1:
                self.record(23 + z if new >> z & 1 else 33 + z)    # in test 23-30, out 33-40
        self.state['in_test'] = new

    def get_in_test(self, command, data):
        self.send(0x35, [self.state['in_test'] & 0x0F, self.state['in_test'] >> 4])

    def analogue(self, command, data):
        reading, status, lfl_ppm, top = self.zones()
        self.send(0x41, reading + status + [0x40, 0x30] * 8 + lfl_ppm + top)   # LFL reading 0

    def detector_test(self, command, data):
        self.state['detector_test'] = command == 0x30

    def detector_values(self, command, data):
        _, status, lfl_ppm, top = self.zones()
        self.send(0x33, [0x40, 0x30] * 8 + status + lfl_ppm + top)    # highest value 0

    def set_datetime(self, command, data):
        day, month, century, year, hour, minute, second = data[:7]
        when = datetime.datetime(century * 100 + year, month, day, hour, minute, second)
        self.clock_offset = when - datetime.datetime.now()
        self.state['datetime'] = when.strftime('%Y-%m-%d %H:%M:%S')
        self.record(LOG_DATE_SET, [day, month] + word(when.year))     # the new date for the log
        self.acknowledge(command)

    def get_log(self, command, data):
        self.log_packet = 0
        self.send_log_packet()

    def send_log_packet(self):
        records = self.state['log'][5 * self.log_packet:5 * self.log_packet + 5]
        if not records:
            self.send(0x53, [])
            return
        payload = [len(records)]
        for r in records:
            t = datetime.datetime.strptime(r['time'], '%Y-%m-%d %H:%M:%S')
            payload += [r['code'], t.day, t.month] + word(t.year) + [t.hour, t.minute, t.second] \
                + r['values']
        self.send(0x52, encode(payload))

    def get_language(self, command, data):
        self.send(0x61, [self.state['language']])

    def set_language(self, command, data):
        self.state['language'] = data[0]

    def peripherals(self, command, data):
        cards = len(self.state['relay_cards'])
        slots = [1 if i < cards else 0 for i in range(8)]
        versions = [v for present in slots for v in ((1, 0) if present else (0, 0))]
        self.send(0x71, slots + versions)


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument('--port', required=True, help="the panel's end of the pseudo-terminal pair")
    parser.add_argument('--state', help='file the state is written to as JSON')
    parser.add_argument('--name', default='Stand-in panel', help='name reported to a poll')
    parser.add_argument('--version', default='1.03', help='version reported to a poll, e.g. 1.03')
    args = parser.parse_args()
    digits = args.version.replace('.', '')[:3]
    panel = Panel(args.port, args.state, args.name, digits[0] + '.' + digits[1:])
    panel.save()
    panel.run()


if __name__ == '__main__':
    main()
