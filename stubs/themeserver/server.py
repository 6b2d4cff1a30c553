# Stand-in for the theme server at musictrainer.example: serves themes/olthmsData.csv and the
# theme pictures it lists from the themes folder beside this script. The program reaches it as
# an HTTP proxy (http_proxy=http://127.0.0.1:<port>), so a request names the full URL and the
# answer depends on its path alone. Usage: python3 server.py [port]  (0 or none: a free port).
import os
import sys
from http.server import HTTPServer, BaseHTTPRequestHandler
from urllib.parse import urlsplit

THEMES = os.path.join(os.path.dirname(os.path.abspath(__file__)), "themes")


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        folder, name = os.path.split(urlsplit(self.path).path)
        file = os.path.join(THEMES, name)
        if folder != "/themes" or not os.path.isfile(file):
            self.send_error(404)
            return
        with open(file, "rb") as f:
            body = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/csv" if name.endswith(".csv") else "image/gif")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


server = HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 0), Handler)
print("serving on 127.0.0.1:%d" % server.server_port, flush=True)
server.serve_forever()
