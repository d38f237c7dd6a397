#!/usr/bin/env python3
"""Stand-in for the www.coolemotion.example site, which can't be had here. Reached as the HTTP proxy, it serves
/coolemotion/1.php, a page made from the image files in emotions/: a tick box and image per file, in name order.
It prints the port it listens on, on 127.0.0.1."""
import html, os, urllib.parse
from http.server import BaseHTTPRequestHandler, HTTPServer

EMOTIONS = os.path.join(os.path.dirname(os.path.abspath(__file__)), "emotions")


class Site(BaseHTTPRequestHandler):
    def do_GET(self):
        if urllib.parse.urlsplit(self.path).path != "/coolemotion/1.php":
            return self.send_error(404)
        rows = "".join('<input type="checkbox" value="%s"><img src="emotions/%s" alt="">\n'
                       % (html.escape(name), urllib.parse.quote(name))
                       for name in sorted(os.listdir(EMOTIONS)))
        body = ("<html><body>\n%s</body></html>\n" % rows).encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


server = HTTPServer(("127.0.0.1", 0), Site)
print(server.server_port, flush=True)
server.serve_forever()
