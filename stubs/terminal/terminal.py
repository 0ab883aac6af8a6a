#!/usr/bin/env python3
"""Stand-in for the betting terminal ("EGU") that the send windows talk to over a serial port.

It opens one end of a socat pseudo-terminal pair (the program opens the other end as its port),
presses its EGU button at start (again on SIGUSR1), which opens a session until CLOSE or
RELEASE, checks every form it reads, answers ACK or NACK, and prints each accepted form to
stdout (its exchanges go to stderr).

Usage: terminal.py PTY_PATH [--no-press] [--busy N]

With --busy N it refuses the first N forms that fit with NACK ("busy"), as a terminal that is busy
or out of paper does.

The framing (the real protocol is not known; this is the plainest one that carries what the
program's EGUCommunicator and EGUCommunicator_pre2016 pass): ASCII text lines ending in LF,
fields separated by one space, the first two being the kind and the message ID. The program
numbers its messages 1, 2, ...; a reply carries the ID of the message it answers.

Program -> terminal
  OPEN id                      new terminal: waits for the session; repeated until HELLO comes
  KEEPALIVE id e r             old terminal: repeated until HELLO comes, and after a refused
                               form (e = after an error, r = the form will be resent; 0 or 1)
  TOTO id TYPE COL COL ...     Toto form; a column is one mark set per match, comma-separated
  MILLIONAIRE id TYPE F F ...  Millionaire forms; a form is its numbers, comma-separated
  WINNER id TYPE FROM PRICE G:M:T ...   new terminal's Winner form: 0-based game : marks : template
  BETS id PRICE G:M ...        old terminal's Winner form: 0-based game : one mark
  CLOSE id / RELEASE id        ends the session (new / old terminal)
  Marks are "1", "X", "2" in that order ("1X", "X2", "1X2" ...), "-" for none.

Terminal -> program
  HELLO id      the first message: sent with id 0 when the button is pressed, which opens the
                session, and as the answer to OPEN or KEEPALIVE while the session is open
  ACK id        form accepted (also the answer to CLOSE and RELEASE)
  NACK id why   form refused: game type, line count or marks do not fit the game
  ERR id why    message not understood, or a form outside a session
"""
import os
import signal
import sys

# Toto: lines per match for each type; X types are special forms (5 columns, up to 432
# combinations, 1 to 3 marks a line), the others regular (10 columns, one mark a line).
TOTO = {"Sec_13": 14, "Xsec_13": 14, "Sec_15": 15, "Xsec_15": 15,
        "Sec_16": 16, "Xsec_16": 16, "Cek_16": 16, "Xcek_16": 16}
MILLIONAIRE = {"Millionaire_5_7_734": 5, "Millionaire_6_7_734": 6, "Millionaire_702": 7,
               "Millionaire_7_8_734": 8, "Millionaire_7_9_734": 9}
WINNER = ("HoponaGame", "GotRoulettePlus")
MARKS = ("1", "X", "2", "1X", "12", "X2", "1X2")


def check_toto(f):
    if not f or f[0] not in TOTO:
        return "unknown game type"
    special, cols = f[0].startswith("X"), f[1:]
    if not 1 <= len(cols) <= (5 if special else 10):
        return "%d columns" % len(cols)
    total = 0
    for c in cols:
        lines = c.split(",")
        n = TOTO[f[0]]
        if any(l != "-" for l in lines[n:]) or len(lines) < n:
            return "a column does not have %d lines" % n
        if any(l not in MARKS or (not special and len(l) > 1) for l in lines[:n]):
            return "a line's marks do not fit the form"
        comb = 1
        for l in lines[:n]:
            comb *= len(l)
        total += comb
    return "%d combinations" % total if total > 432 else None


def check_millionaire(f):
    if not f or f[0] not in MILLIONAIRE:
        return "unknown game type"
    if not 1 <= len(f) - 1 <= 10:
        return "%d forms" % (len(f) - 1)
    for form in f[1:]:
        nums = [int(x) for x in form.split(",") if x.isdigit()]
        if len(nums) != MILLIONAIRE[f[0]] or len(set(nums)) != len(nums) or not all(1 <= x <= 33 for x in nums):
            return "a form needs %d different numbers 1-33" % MILLIONAIRE[f[0]]
    return None


def check_games(bets, single):
    games = [b.split(":") for b in bets]
    if not games or any(len(g) < 2 or not g[0].isdigit() or g[1] not in MARKS or (single and len(g[1]) > 1) for g in games):
        return "a game's marks do not fit the form"
    # A game is its number and its programme (template): game 6 of two programmes are two games.
    if len({(g[0],) + tuple(g[2:]) for g in games}) != len(games):
        return "a game is marked twice"
    return None


def check(kind, f):
    if kind == "TOTO":
        return check_toto(f)
    if kind == "MILLIONAIRE":
        return check_millionaire(f)
    if kind == "WINNER":
        return "unknown game type" if len(f) < 3 or f[0] not in WINNER else check_games(f[3:], False)
    return check_games(f[1:], True)  # BETS


class Terminal:
    def __init__(self, path, busy=0):
        self.fd = os.open(path, os.O_RDWR | os.O_NOCTTY)
        self.session = False
        self.forms = 0
        self.busy = busy

    def send(self, line):
        os.write(self.fd, (line + "\n").encode("ascii"))
        log("> " + line)

    def press(self, *_):
        log("EGU button pressed")
        self.session = True
        self.send("HELLO 0")

    def handle(self, line):
        log("< " + line)
        f = line.split(" ")
        kind, mid, rest = f[0], (f[1] if len(f) > 1 else "0"), f[2:]
        if kind in ("OPEN", "KEEPALIVE"):
            if self.session:
                self.send("HELLO " + mid)
        elif kind in ("CLOSE", "RELEASE"):
            self.session = False
            self.send("ACK " + mid)
        elif kind not in ("TOTO", "MILLIONAIRE", "WINNER", "BETS"):
            self.send("ERR %s unknown message" % mid)
        elif not self.session:
            self.send("ERR %s no session" % mid)
        else:
            why = check(kind, rest)
            if not why and self.busy > 0:
                self.busy -= 1
                why = "busy"
            if why:
                self.send("NACK %s %s" % (mid, why))
            else:
                self.forms += 1
                print("form %d: %s" % (self.forms, " ".join([kind] + rest)), flush=True)
                self.send("ACK " + mid)

    def run(self):
        buf = b""
        while True:
            try:
                data = os.read(self.fd, 4096)
            except OSError:
                data = b""
            if not data:
                log("port gone")
                return
            buf += data
            while b"\n" in buf:
                line, buf = buf.split(b"\n", 1)
                if line.strip():
                    self.handle(line.decode("ascii", "replace").strip())


def log(msg):
    print(msg, file=sys.stderr, flush=True)


if __name__ == "__main__":
    if len(sys.argv) < 2:
        sys.exit(__doc__)
    t = Terminal(sys.argv[1], int(sys.argv[sys.argv.index("--busy") + 1]) if "--busy" in sys.argv else 0)
    signal.signal(signal.SIGUSR1, t.press)
    if "--no-press" not in sys.argv:
        t.press()
    t.run()
