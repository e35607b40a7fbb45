#!/usr/bin/env python3
"""Stand-in for the atomic clock and the satellite receiver (not a model of either device): plays one
of them on the device end of a socat pty pair, the program having the other end.

  feeder.py clock DEVICE_END --status-file FILE
      on <OPNRS232> sends a $ status sentence whose tenth comma field is the status code held in
      FILE (1-7), and sends it again whenever FILE holds another code; its other fields are the
      UTC time, the date and zeros.
  feeder.py satellite DEVICE_END --position LAT,LON,ALT,SEP [--satellites GPS,BDS]
      once a second, in one write: GNGGA, GNRMC, GPGSV and BDGSV sentences built from the position
      (degrees, metres above mean sea level, geoid separation in metres) and the current UTC time,
      with GPS and BDS satellites in view (PRN 1..n, signal strengths 30-50 dB-Hz)."""
import argparse
import datetime
import os
import random
import select
import time


def sentence(body):
    checksum = 0
    for c in body.encode():
        checksum ^= c
    return '$%s*%02X\r\n' % (body, checksum)


def degrees_minutes(value, width):
    degrees = int(abs(value))
    return '%0*d%07.4f' % (width, degrees, (abs(value) - degrees) * 60)


def gsv(talker, count):
    sats = ['%02d,%02d,%03d,%02d' % (prn, 10 + prn * 37 % 80, prn * 83 % 360, 30 + prn * 7 % 17 + random.randint(0, 3))
            for prn in range(1, count + 1)]
    total = (count + 3) // 4
    return ''.join(sentence('%sGSV,%d,%d,%02d,%s' % (talker, total, i + 1, count, ','.join(sats[4 * i:4 * i + 4])))
                   for i in range(total))


def clock(fd, status_file):
    received, opened, sent = b'', False, None
    while True:
        if select.select([fd], [], [], 0.1)[0]:
            received = (received + os.read(fd, 64))[-64:]
            if b'<OPNRS232>' in received:
                received, opened, sent = b'', True, None
        with open(status_file) as f:
            code = f.read().strip()
        if opened and code and code != sent:  # empty while the file is being rewritten
            now = datetime.datetime.utcnow()
            os.write(fd, sentence('PRBST,%s,%s,0,0,0,0,0,0,%s,0' % (now.strftime('%H%M%S'), now.strftime('%d%m%y'), code)).encode())
            sent = code


def satellite(fd, position, satellites):
    lat, lon, alt, sep = map(float, position.split(','))
    gps, bds = map(int, satellites.split(','))
    where = '%s,%s,%s,%s' % (degrees_minutes(lat, 2), 'N' if lat >= 0 else 'S', degrees_minutes(lon, 3), 'E' if lon >= 0 else 'W')
    while True:
        time.sleep(1 - time.time() % 1)
        now = datetime.datetime.utcnow()
        utc = now.strftime('%H%M%S.') + '%02d' % (now.microsecond // 10000)
        data = sentence('GNGGA,%s,%s,1,%02d,0.9,%.1f,M,%.1f,M,,' % (utc, where, gps + bds, alt, sep))
        data += sentence('GNRMC,%s,A,%s,0.00,0.00,%s,,,A' % (utc, where, now.strftime('%d%m%y')))
        data += gsv('GP', gps) + gsv('BD', bds)
        try:
            os.write(fd, data.encode())
        except BlockingIOError:
            pass  # nobody reads the line: the sentences are lost, as on a real serial line


parser = argparse.ArgumentParser()
parser.add_argument('device', choices=['clock', 'satellite'])
parser.add_argument('end', help='device end of the pty pair')
parser.add_argument('--status-file')
parser.add_argument('--position')
parser.add_argument('--satellites', default='10,12')
args = parser.parse_args()
while not os.path.exists(args.end):  # socat makes it once the program has opened its end
    time.sleep(0.1)
fd = os.open(args.end, os.O_RDWR | os.O_NOCTTY | os.O_NONBLOCK)
if args.device == 'clock':
    clock(fd, args.status_file)
else:
    satellite(fd, args.position, args.satellites)
