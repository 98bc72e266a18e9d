#!/usr/bin/env python3
# Stand-in for the SMTP server: accepts every message on 127.0.0.1 (port from the first argument,
# default 2525) and writes each one as a .eml file into the folder named by the second argument.
import os, socketserver, sys, time

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 2525
OUTBOX = sys.argv[2] if len(sys.argv) > 2 else "/tmp/docanalyzer-mail"

class Session(socketserver.StreamRequestHandler):
    def reply(self, text):
        self.wfile.write((text + "\r\n").encode())

    def handle(self):
        self.reply("220 localhost SMTP sink")
        while True:
            line = self.rfile.readline().decode(errors="replace").strip()
            if not line:
                return
            verb = line[:4].upper()
            if verb == "DATA":
                self.reply("354 end with .")
                lines = []
                while True:
                    data = self.rfile.readline().decode(errors="replace")
                    if data.rstrip("\r\n") == "." or not data:
                        break
                    lines.append(data[1:] if data.startswith("..") else data)
                os.makedirs(OUTBOX, exist_ok=True)
                with open(os.path.join(OUTBOX, "%d.eml" % time.time_ns()), "w") as f:
                    f.write("".join(lines))
                self.reply("250 queued")
            elif verb == "QUIT":
                self.reply("221 bye")
                return
            elif verb in ("EHLO", "HELO"):
                self.reply("250 localhost")
            else:
                self.reply("250 ok")

socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer(("127.0.0.1", PORT), Session).serve_forever()
