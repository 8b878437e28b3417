#!/usr/bin/env python3
# Writes, for every class of Velrevex.Base whose designer code reads images from its own
# resources (ComponentResourceManager), a .resx holding a blank placeholder for each name it
# reads: the images of the forms are not in the tree. Run from anywhere; rewrites resx/*.resx.
import base64, os, re, struct, zlib
here = os.path.dirname(os.path.abspath(__file__))
src = os.path.join(here, '..')

def png(w, h):
    def chunk(t, d):
        return struct.pack('>I', len(d)) + t + d + struct.pack('>I', zlib.crc32(t + d) & 0xffffffff)
    raw = b''.join(b'\0' + b'\0' * (w * 4) for _ in range(h))
    return (b'\x89PNG\r\n\x1a\n' + chunk(b'IHDR', struct.pack('>IIBBBBB', w, h, 8, 6, 0, 0, 0))
            + chunk(b'IDAT', zlib.compress(raw)) + chunk(b'IEND', b''))

def ico(n):
    mask = ((n + 31) // 32) * 4 * n
    body = struct.pack('<IiiHHIIiiII', 40, n, n * 2, 1, 32, 0, n * n * 4 + mask, 0, 0, 0, 0) + b'\0' * (n * n * 4 + mask)
    return struct.pack('<HHHBBBBHHII', 0, 1, 1, n, n, 0, 0, 1, 32, len(body), 22) + body

TYPES = {'Image': ('System.Drawing.Bitmap, System.Drawing', png(16, 16)),
         'Bitmap': ('System.Drawing.Bitmap, System.Drawing', png(16, 16)),
         'Icon': ('System.Drawing.Icon, System.Drawing', ico(16))}

for f in os.listdir(here):
    if f.endswith('.resx'):
        os.remove(os.path.join(here, f))
for root, _, files in os.walk(src):
    for f in files:
        if not f.endswith('.cs'):
            continue
        t = open(os.path.join(root, f), encoding='utf-8-sig', errors='ignore').read()
        ns = re.search(r'namespace\s+([\w.]+)', t)
        for m in re.finditer(r'(\w+)\s*=\s*new\s+(?:System\.ComponentModel\.)?ComponentResourceManager\(typeof\(([\w.]+)\)\)', t):
            var, cls = m.group(1), m.group(2).split('.')[-1]
            full = ns.group(1) + '.' + cls
            keys = {}
            for k in re.finditer(r'\(\(?([\w.]+)\)\(?' + var + r'\.GetObject\("([^"]+)"\)', t):
                keys[k.group(2)] = k.group(1).split('.')[-1]
            if not keys:
                continue
            out = os.path.join(here, full + '.resx')
            old = open(out, encoding='utf-8').read() if os.path.exists(out) else ''
            items = ''.join(
                '  <data name="%s" type="%s" mimetype="application/x-microsoft.net.object.bytearray.base64">\n    <value>%s</value>\n  </data>\n'
                % (k, TYPES.get(v, TYPES['Image'])[0], base64.b64encode(TYPES.get(v, TYPES['Image'])[1]).decode())
                for k, v in sorted(keys.items()) if ('name="%s"' % k) not in old)
            if old:
                open(out, 'w', encoding='utf-8').write(old.replace('</root>', items + '</root>'))
            else:
                open(out, 'w', encoding='utf-8').write(
                    '<?xml version="1.0" encoding="utf-8"?>\n<root>\n'
                    '  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>\n'
                    '  <resheader name="version"><value>2.0</value></resheader>\n'
                    '  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>\n'
                    '  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>\n'
                    + items + '</root>\n')
