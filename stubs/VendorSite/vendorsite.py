#!/usr/bin/env python3
# Stand-in for the vendor's web site (mobile.vendor.example): serves the files of a folder (the version file
# mobile2/PUBLISH.htm, the setups mobile2/Setup.exe and mobile2/SetupMini.exe) and answers the "what is my IP"
# page /GetIP/default.aspx with the caller's own address as plain text.
# Usage: python3 vendorsite.py <port> <folder>
import functools, http.server, sys


class Handler(http.server.SimpleHTTPRequestHandler):
    def do_GET(self):
        if self.path.split('?')[0].lower() != '/getip/default.aspx':
            return super().do_GET()
        body = self.client_address[0].encode()
        self.send_response(200)
        self.send_header('Content-Type', 'text/plain')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == '__main__':
    http.server.ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])),
                                    functools.partial(Handler, directory=sys.argv[2])).serve_forever()
