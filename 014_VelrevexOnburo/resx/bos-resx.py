#!/usr/bin/env python3
# Writes, for every built class of 010-015 (Velrevex.Onburo) whose designer code reads images from
# its own resources (ComponentResourceManager), a .resx in its folder's resx/ holding a blank
# placeholder for each name it reads (the images are not in the tree), as 001's resx/bos-resx.py
# does for Velrevex.Base. Copies that 027's project file leaves out are skipped.
import base64, glob, os, re, struct, zlib
top = os.path.join(os.path.dirname(os.path.abspath(__file__)), '..', '..')
proj = open(os.path.join(top, '027_VelrevexOnburo', 'Velrevex.Onburo.csproj'), encoding='utf-8').read()
removed = {os.path.normpath(os.path.join(top, '027_VelrevexOnburo', p.replace('\\', '/')))
           for r in re.findall(r'<Compile Remove="([^"]+)"', proj) for p in r.split(';')}
files = [f for n in range(10, 16) for f in glob.glob(os.path.join(top, '0%d_VelrevexOnburo' % n, 'src', '**', '*.cs'), recursive=True)
         if os.path.normpath(f) not in removed]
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
out_all = {}
for f in files:
    t = open(f, encoding='utf-8-sig', errors='ignore').read()
    ns = re.search(r'namespace\s+([\w.]+)', t)
    for m in re.finditer(r'(\w+)\s*=\s*new\s+(?:System\.ComponentModel\.)?ComponentResourceManager\(typeof\(([\w.]+)\)\)', t):
        var, cls = m.group(1), m.group(2).split('.')[-1]
        full = ns.group(1) + '.' + cls
        keys = out_all.setdefault((os.path.relpath(f, top).split(os.sep)[0], full), {})
        for k in re.finditer(r'\(\(?([\w.]+)\)\s*\(?' + var + r'\.GetObject\("([^"]+)"\)', t):
            keys[k.group(2)] = k.group(1).split('.')[-1]
for (folder, full), keys in sorted(out_all.items()):
    if not keys: continue
    d = os.path.join(top, folder, 'resx'); os.makedirs(d, exist_ok=True)
    items = ''.join('  <data name="%s" type="%s" mimetype="application/x-microsoft.net.object.bytearray.base64">\n    <value>%s</value>\n  </data>\n'
            % (k, TYPES.get(v, TYPES['Image'])[0], base64.b64encode(TYPES.get(v, TYPES['Image'])[1]).decode()) for k, v in sorted(keys.items()))
    open(os.path.join(d, full + '.resx'), 'w', encoding='utf-8').write(
        '<?xml version="1.0" encoding="utf-8"?>\n<root>\n'
        '  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>\n'
        '  <resheader name="version"><value>2.0</value></resheader>\n'
        '  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>\n'
        '  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>\n'
        + items + '</root>\n')
