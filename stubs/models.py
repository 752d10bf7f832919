# Stand-in for the models.example server: an HTTP proxy on 127.0.0.1 that serves each URL from stubs/<host>/<path>.
import functools, http.server, os, sys, urllib.parse

class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        url = urllib.parse.urlsplit(path)
        return super().translate_path('/' + url.netloc + url.path)

handler = functools.partial(Handler, directory=os.path.dirname(os.path.abspath(__file__)))
http.server.HTTPServer(('127.0.0.1', int(sys.argv[1])), handler).serve_forever()
