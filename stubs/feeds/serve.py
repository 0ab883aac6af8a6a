#!/usr/bin/env python3
"""Feeds stand-in: serves the sample Toto and Winner Line feeds in this folder over HTTP on 127.0.0.1,
in place of the feeds site the program reads (frmSettings.FeedsUrl).

The samples were written on 2026-12-14. On each request every date in the file (YYYY-MM-DD) is moved
by the days from 2026-12-14 to today, and each weekday name (<WeekDay>, <DayName>) by as many days,
so on any day the samples look as they did then: Toto round 52 open, the Winner games ahead.

Start: python3 stubs/feeds/serve.py PORT   (0 picks a free port; the port is printed)
"""
import datetime, http.server, os, re, sys

HERE = os.path.dirname(os.path.abspath(__file__))
WRITTEN = datetime.date(2026, 12, 14)
DAYS = ["ראשון", "שני", "שלישי", "רביעי", "חמישי", "שישי", "שבת"]
FIELD = re.compile(r"(?P<date>\d{4}-\d{2}-\d{2})|(?P<tag><(?:WeekDay|DayName)>)(?P<day>[^<]+)")


def move(match, days):
    """The date or weekday name of a match, moved by days."""
    if match.group("date"):
        return (datetime.date.fromisoformat(match.group("date")) + datetime.timedelta(days)).isoformat()
    return match.group("tag") + DAYS[(DAYS.index(match.group("day")) + days) % 7]


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        path = os.path.join(HERE, os.path.basename(self.path.split("?")[0]))
        if not os.path.isfile(path):
            return self.send_error(404)
        days = (datetime.date.today() - WRITTEN).days
        with open(path, encoding="utf-8") as f:
            body = FIELD.sub(lambda m: move(m, days), f.read()).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        if self.command == "GET":
            self.wfile.write(body)

    do_HEAD = do_GET


if __name__ == "__main__":
    server = http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
    print(server.server_address[1], flush=True)
    server.serve_forever()
