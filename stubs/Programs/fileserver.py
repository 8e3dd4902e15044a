# Stand-in for the vendor's web site: serves the files under a folder over HTTP (GET with Content-Length) and stores PUT uploads.
import http.server, os, sys

class Handler(http.server.SimpleHTTPRequestHandler):
	def do_PUT(self):
		path = self.translate_path(self.path)
		os.makedirs(os.path.dirname(path), exist_ok=True)
		with open(path, 'wb') as f:
			f.write(self.rfile.read(int(self.headers.get('Content-Length', 0))))
		self.send_response(201)
		self.end_headers()

root, port = sys.argv[1], int(sys.argv[2])
os.chdir(root)
http.server.ThreadingHTTPServer(('127.0.0.1', port), Handler).serve_forever()
