#!/usr/bin/env python3
"""Stand-in for the blog server the publish wizard uploads to (not available here): a small
metaWeblog API server over XML-RPC, on 127.0.0.1 only.

It answers blogger.getUsersBlogs, metaWeblog.getServerCapabilities, metaWeblog.newMediaObject
(whole files, or chunks sent as "create", "append" with the guid returned, then "complete"),
metaWeblog.newPost and metaWeblog.getRecentPosts, for the users it is started with. Wrong
credentials give a fault.

It also stands in for the update server: GET /update?application=GUID answers with the newest
version given by --latest-version and its download link.

    python3 blogserver.py --port 8085 --user alice:secret --media /tmp/media --latest-version 1.1.0.0
"""
import argparse
import os
import threading
import uuid
import xmlrpc.server
from xmlrpc.client import Fault


class BlogServer:
    def __init__(self, users, blogs, media, port, quota, max_file):
        self.users = users
        self.media = media
        self.base = "http://127.0.0.1:%d" % port
        self.quota = quota
        self.max_file = max_file
        self.lock = threading.Lock()
        # One or more blogs per user, each with the posts it keeps.
        self.blogs = {}
        for user in users:
            for n in range(1, blogs + 1):
                blogid = "%s-%d" % (user, n)
                self.blogs[blogid] = {"user": user, "name": "%s channel %d" % (user, n), "posts": []}
        self.uploads = {}  # guid -> (user, file path)
        os.makedirs(media, exist_ok=True)

    def _check(self, user, password):
        if self.users.get(user) != password:
            raise Fault(2, "Wrong user name or password")

    def _blog(self, blogid, user):
        blog = self.blogs.get(blogid)
        if blog is None or blog["user"] != user:
            raise Fault(3, "No such blog: %s" % blogid)
        return blog

    def _bytes_in_use(self, user):
        folder = os.path.join(self.media, user)
        if not os.path.isdir(folder):
            return 0
        return sum(os.path.getsize(os.path.join(folder, f)) for f in os.listdir(folder))

    def getServerCapabilities(self, user, password):
        self._check(user, password)
        return {"flError": False, "message": "", "maxBytesPerUser": self.quota,
                "maxFileSize": self.max_file, "ctBytesInUse": self._bytes_in_use(user),
                "legalFileExtensions": ["mp3", "jpg", "jpeg", "png", "gif", "bmp"]}

    def getUsersBlogs(self, appkey, user, password):
        self._check(user, password)
        return [{"blogid": blogid, "blogName": b["name"], "url": "%s/%s" % (self.base, blogid)}
                for blogid, b in sorted(self.blogs.items()) if b["user"] == user]

    def newMediaObject(self, blogid, user, password, media):
        self._check(user, password)
        self._blog(blogid, user)
        bits = media.get("bits")
        data = bits.data if bits is not None else b""
        action = media.get("action", "")
        name = os.path.basename(media.get("name", "file"))
        with self.lock:
            if action in ("append", "complete"):
                guid = media.get("guid", "")
                if guid not in self.uploads:
                    raise Fault(4, "Unknown upload: %s" % guid)
                owner, path = self.uploads[guid]
                if owner != user:
                    raise Fault(4, "Unknown upload: %s" % guid)
            else:
                guid = str(uuid.uuid4())
                folder = os.path.join(self.media, user)
                os.makedirs(folder, exist_ok=True)
                path = os.path.join(folder, guid + "_" + name)
                open(path, "wb").close()
                self.uploads[guid] = (user, path)
            if self._bytes_in_use(user) + len(data) > self.quota or os.path.getsize(path) + len(data) > self.max_file:
                raise Fault(5, "Upload exceeds the space available")
            with open(path, "ab") as f:
                f.write(data)
            if action == "complete" or action == "":
                del self.uploads[guid]
        url = "%s/media/%s/%s" % (self.base, user, os.path.basename(path))
        return {"guid": guid, "postid": os.path.basename(path), "url": url}

    def newPost(self, blogid, user, password, post, publish):
        self._check(user, password)
        blog = self._blog(blogid, user)
        with self.lock:
            postid = str(len(blog["posts"]) + 1)
            entry = dict(post)
            entry["postid"] = postid
            entry["published"] = bool(publish)
            entry["link"] = "%s/%s/post/%s" % (self.base, blogid, postid)
            blog["posts"].append(entry)
        return entry["link"]

    def getRecentPosts(self, blogid, user, password, count):
        self._check(user, password)
        blog = self._blog(blogid, user)
        return list(reversed(blog["posts"]))[:count]


class Handler(xmlrpc.server.SimpleXMLRPCRequestHandler):
    rpc_paths = ()  # XML-RPC on any path
    latest = None
    base = ""

    def do_GET(self):
        if not self.path.startswith("/update") or self.latest is None:
            self.send_error(404)
            return
        body = ("version=%s\nlink=%s/download/%s\n" % (self.latest, self.base, self.latest)).encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, required=True)
    parser.add_argument("--user", action="append", default=[], help="name:password, may repeat")
    parser.add_argument("--blogs", type=int, default=1, help="blogs per user")
    parser.add_argument("--media", required=True, help="folder the uploads are stored in")
    parser.add_argument("--quota", type=int, default=200 * 1024 * 1024)
    parser.add_argument("--max-file", type=int, default=100 * 1024 * 1024)
    parser.add_argument("--latest-version", help="the newest program version the update check reports")
    args = parser.parse_args()
    users = dict(u.split(":", 1) for u in args.user)
    blog = BlogServer(users, args.blogs, args.media, args.port, args.quota, args.max_file)

    Handler.latest = args.latest_version
    Handler.base = blog.base
    server = xmlrpc.server.SimpleXMLRPCServer(("127.0.0.1", args.port), requestHandler=Handler, logRequests=False, allow_none=True)
    server.register_function(blog.getUsersBlogs, "blogger.getUsersBlogs")
    for name in ("getServerCapabilities", "newMediaObject", "newPost", "getRecentPosts"):
        server.register_function(getattr(blog, name), "metaWeblog." + name)
    print("listening on 127.0.0.1:%d" % args.port, flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
