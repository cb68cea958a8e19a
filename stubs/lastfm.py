"""Stand-in for the online similar-artists service, which can't be reached here.

Serves on 127.0.0.1 (a free port, printed on the first line) the one method the program calls,
artist.getsimilar: it looks the artist up, ignoring case, in artists.txt beside this file and
answers with the other artists that share the most tags with it, best first, at most `limit`.
An unknown artist gets a reply with no artist element. The images point at blank.png, which this
server serves itself. The program reaches it through http_proxy, so a request line may hold the
service's full address.
"""
import os
import urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape, quoteattr

HERE = os.path.dirname(os.path.abspath(__file__))


def load_artists():
    artists = {}
    with open(os.path.join(HERE, "artists.txt"), encoding="utf-8") as data:
        for line in data:
            if line.strip() and not line.startswith("#"):
                name, tags = line.rstrip("\n").split("\t")
                artists[name] = {tag.strip() for tag in tags.split(",")}
    return artists


def similar(name, limit):
    artists = load_artists()
    found = [a for a in artists if a.lower() == name.lower()]
    if not found:
        return []
    tags = artists[found[0]]
    scored = [(len(tags & artists[a]), a) for a in artists if a != found[0]]
    scored = sorted((s for s in scored if s[0] > 0), key=lambda s: (-s[0], s[1]))
    return [a for _, a in scored[:limit]]


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        query = urllib.parse.parse_qs(url.query)
        if url.path == "/blank.png":
            with open(os.path.join(HERE, "blank.png"), "rb") as image:
                self.reply(image.read(), "image/png")
        elif query.get("method") == ["artist.getsimilar"] and "artist" in query:
            name = query["artist"][0]
            base = "http://%s:%d" % self.server.server_address
            items = "".join(
                "<artist><name>%s</name><url>%s/music/%s</url>"
                '<image size="small">%s/blank.png</image><image size="large">%s/blank.png</image></artist>'
                % (escape(a), base, escape(urllib.parse.quote(a)), base, base)
                for a in similar(name, int(query.get("limit", ["50"])[0])))
            body = '<?xml version="1.0" encoding="utf-8"?>\n<lfm status="ok"><similarartists artist=%s>%s</similarartists></lfm>' % (quoteattr(name), items)
            self.reply(body.encode("utf-8"), "text/xml; charset=utf-8")
        else:
            self.send_error(400, "Only artist.getsimilar is served here")

    def reply(self, body, content_type):
        self.send_response(200)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", 0), Handler)
    print(server.server_address[1], flush=True)
    server.serve_forever()
