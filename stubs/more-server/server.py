# Stand-in for the m.elrano.example server that more.cs reads: serves the files of the folder it is
# started in by name, on 127.0.0.1 at the port given. The game reaches it with http_proxy=http://127.0.0.1:PORT
import http.server, os, sys

class Files(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return os.path.join(self.directory, os.path.basename(path))

http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Files).serve_forever()
