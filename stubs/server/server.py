#!/usr/bin/env python3
"""Stand-in for the helper's download server, which can't be had here.

Builds a sample in the layout the helper reads (see ../../README.md) and serves it with Python's
own http.server on 127.0.0.1:8000, the address in src/App.config (key 下载地址):
  lolpfzjvip.zip   the data package: lolpfzjvip/loltx/英雄名.txt (a header line, then the names
                   of heroes 1..130), loltx/N.jpg, loltp/N/yltK.jpg and lolzl/N.ini
  <pack>.zip       each skin pack that an INI names, holding the file that skin installs under Game
All art is the blank placeholder blank.jpg.
"""
import functools, http.server, io, os, sys, tempfile, zipfile

HERE = os.path.dirname(os.path.abspath(__file__))
SKINS = {1: 3, 2: 5, 3: 1, 25: 2, 130: 2}  # hero number: skins it has


def build(root):
    blank = open(os.path.join(HERE, 'blank.jpg'), 'rb').read()
    data = io.BytesIO()
    with zipfile.ZipFile(data, 'w') as z:
        names = ['英雄名'] + ['英雄%d' % n for n in range(1, 131)]
        z.writestr('lolpfzjvip/loltx/英雄名.txt', '\r\n'.join(names) + '\r\n')
        for n in range(1, 131):
            z.writestr('lolpfzjvip/loltx/%d.jpg' % n, blank)
        for n, count in SKINS.items():
            ini = []
            for k in range(1, count + 1):
                z.writestr('lolpfzjvip/loltp/%d/ylt%d.jpg' % (n, k), blank)
                target = 'DATA/Characters/hero%d/skin%d.wad' % (n, k)
                pack = 'hero%d_skin%d.zip' % (n, k)
                ini += ['[LOL文件名称%d：]' % k, '名称：=' + target, '[LOL文件包%d：]' % k, '名称：=' + pack]
                with zipfile.ZipFile(os.path.join(root, pack), 'w') as p:
                    p.writestr(target, 'skin %d of hero %d\n' % (k, n))
            z.writestr('lolpfzjvip/lolzl/%d.ini' % n, '\r\n'.join(ini) + '\r\n')
    with open(os.path.join(root, 'lolpfzjvip.zip'), 'wb') as f:
        f.write(data.getvalue())


if __name__ == '__main__':
    root = sys.argv[1] if len(sys.argv) > 1 else tempfile.mkdtemp(prefix='lolpfzjvip-server-')
    os.makedirs(root, exist_ok=True)
    build(root)
    handler = functools.partial(http.server.SimpleHTTPRequestHandler, directory=root)
    print('serving %s on http://127.0.0.1:8000/' % root, flush=True)
    http.server.ThreadingHTTPServer(('127.0.0.1', 8000), handler).serve_forever()
