#!/usr/bin/env python3
"""Writes 010's ResourceStrings.resx, ResourceMessages.resx and ResourceControls.resx: one entry
per key its designers read, valued with the key's own words ("AddAComment" -> "Add a comment",
"COL_CC_ID" -> "CC ID", "PrimaryCapitalized" -> "PRIMARY"). A digit inside a key
("Convert0ToQuote") becomes {0}; where callers pass string.Format more arguments than the words
hold, "X" (or the end) takes the rest.

usage: localization_resx.py [REPO]
"""
import glob, os, re, sys
from xml.sax.saxutils import escape

SMALL = {"A", "AN", "AT", "BY", "IN", "IS", "NO", "OF", "ON", "OR", "TO", "UP"}


def word_upper(w):
    """A word of an upper-case key: short or vowel-less ones read as acronyms (CC, ID, YTD)."""
    if w.isdigit() or (len(w) <= 2 and w not in SMALL) or not re.search("[AEIOU]", w):
        return w
    return w.capitalize()


def words(key):
    if key == key.upper():
        parts = [w for p in key.split("_") for w in re.findall(r"[A-Z]+|\d+", p)]
        if parts[0] in ("COL", "TBL", "ENUM") and len(parts) > 1:
            parts = parts[1:]
        return [word_upper(p) for p in parts]
    out = []
    for part in key.split("_"):
        out += re.findall(r"[A-Z]{2,}s(?![a-z])|[A-Z]+(?=[A-Z][a-z])|[A-Z]?[a-z]+|[A-Z]+|\d+", part)
    if len(out) > 1 and out[-1] == "Formatted":
        out.pop()
    if len(out) > 1 and out[-1] in ("Capitalized", "Captialized"):  # the words in capitals
        return [w.upper() for w in out[:-1]]
    return [w if i == 0 or w.isdigit() or (len(w) > 1 and w.rstrip("s").isupper()) else w.lower() for i, w in enumerate(out)]


def value(key, args):
    ws = words(key)
    if key != key.upper():  # a digit between words is a placeholder; a last one numbers a label
        ws = ["{%s}" % w if w.isdigit() and i < len(ws) - 1 else w for i, w in enumerate(ws)]
    held = len([w for w in ws if w.startswith("{")])
    if args > held and "x" in ws:
        ws[ws.index("x")] = "{%d}" % held
        held += 1
    text = " ".join(ws)
    if args > held:
        text += ": " + ", ".join("{%d}" % i for i in range(held, args))
    return text


def format_args(repo):
    """(class, key) -> most arguments any caller passes string.Format after it."""
    found = {}
    for f in glob.glob(os.path.join(repo, "0*", "src", "**", "*.cs"), recursive=True):
        s = open(f, encoding="utf-8-sig", errors="replace").read()
        for m in re.finditer(r"[Ss]tring\.Format\s*\(\s*(?:[\w.]*\.)?(Resource(?:Strings|Messages|Controls))\.(\w+)\s*([,)])", s):
            n, depth, j = 0, 0, m.end()
            while m.group(3) == ",":
                c = s[j]
                if c in "([{":
                    depth += 1
                elif c in ")]}":
                    if depth == 0:
                        n += 1
                        break
                    depth -= 1
                elif c == "," and depth == 0:
                    n += 1
                elif c == '"':
                    j += 1
                    while s[j] != '"':
                        j += 2 if s[j] == "\\" else 1
                j += 1
            key = (m.group(1), m.group(2))
            found[key] = max(found.get(key, 0), n)
    return found


HEAD = """<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype">
    <value>text/microsoft-resx</value>
  </resheader>
  <resheader name="version">
    <value>2.0</value>
  </resheader>
  <resheader name="reader">
    <value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value>
  </resheader>
  <resheader name="writer">
    <value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value>
  </resheader>
"""


def main(repo="."):
    part = os.path.join(repo, "010_MiveNiaMobileLocalizationDeviceP", "src")
    args = format_args(repo)
    for cls in ("ResourceStrings", "ResourceMessages", "ResourceControls"):
        keys = set()
        for f in glob.glob(os.path.join(part, cls + "*.Designer.cs")):
            keys.update(re.findall(r'GetString\("(\w+)"', open(f, encoding="utf-8-sig").read()))
        with open(os.path.join(part, cls + ".resx"), "w") as out:
            out.write(HEAD)
            for key in sorted(keys):
                out.write('  <data name="%s" xml:space="preserve">\n    <value>%s</value>\n  </data>\n'
                          % (key, escape(value(key, args.get((cls, key), 0)))))
            out.write("</root>\n")


if __name__ == "__main__":
    main(*sys.argv[1:])
