#!/usr/bin/env python3
"""Writes 013's assets datacontext_mobile{,_gp,_core}_dd_sqlite.xml: the schema that DataContext
checks, as SqlLiteDatabaseDef's XML (008), from the tables of 009's SQLite connectors and the
BusinessColumn fields of their business objects.

Tables of business objects named GP* or *GP* go to the _gp file, System* to the _core file, the
rest to the plain one.

usage: datacontext_assets.py [REPO]
"""
import glob, os, re, sys
from xml.sax.saxutils import escape

CODE = re.compile(r'//[^\n]*|/\*.*?\*/|@"(?:[^"]|"")*"|"(?:\\.|[^"\\])*"|\'(?:\\.|[^\'\\])*\'', re.S)


def strip_comments(s):
    return CODE.sub(lambda m: m.group(0) if m.group(0)[0] in "@\"'" else " ", s)


def call_args(s, i):
    """Arguments of the call whose '(' ends just before i, split at top-level commas."""
    args, depth, start = [], 0, i
    for j in range(i, len(s)):
        c = s[j]
        if c in "([{":
            depth += 1
        elif c in ")]}":
            if depth == 0:
                args.append(s[start:j].strip())
                return args
            depth -= 1
        elif c == "," and depth == 0:
            args.append(s[start:j].strip())
            start = j + 1


def scan(src):
    """Business object -> table name, and top-level class -> its BusinessColumn argument lists."""
    connectors, columns, table_names = {}, {}, {}
    part = os.path.dirname(os.path.normpath(src))
    proj = open(glob.glob(os.path.join(part, "*.csproj"))[0]).read()
    left_out = {os.path.normpath(os.path.join(part, p)) for p in re.findall(r'<Compile Remove="([^"]+)"', proj)}
    for f in sorted(glob.glob(os.path.join(src, "**", "*.cs"), recursive=True)):
        if os.path.normpath(f) in left_out:
            continue
        s = strip_comments(open(f, encoding="utf-8-sig").read())
        for m in re.finditer(r'SqlLiteConnector\s*<[^>]*>[^{]*\{[^}]*?base\s*\(\s*typeof\s*\(\s*([\w.]+)\s*\)\s*,\s*("?[\w.]+"?|nameof\s*\(\s*[\w.]+\s*\))\s*\)', s):
            connectors[m.group(1).split(".")[-1]] = re.sub(r'^nameof\s*\(\s*(?:[\w.]*\.)?(\w+)\s*\)$', r'"\1"', m.group(2))
        spans, stack, depth, pending = [], [], 0, None
        for m in re.finditer(r'\bclass\s+(\w+)|[{}]|\bnew\s+(?:[\w.]*\.)?BusinessColumn\s*\(', s):
            t = m.group(0)
            if m.group(1):
                pending = m.group(1)
            elif t == "{":
                depth += 1
                if pending:
                    stack.append((pending, depth, m.start()))
                    pending = None
            elif t == "}":
                if stack and stack[-1][1] == depth:
                    name, _, start = stack.pop()
                    if not stack:
                        spans.append((start, m.end(), name))
                depth -= 1
            elif stack:
                columns.setdefault(stack[0][0], []).append(call_args(s, m.end()))
        for m in re.finditer(r'\bTableName\b\s*(?:\{\s*get\s*\{\s*return|\{\s*get\s*=>|=>|=)\s*"(\w+)"', s):
            for start, end, name in spans:
                if start <= m.start() < end:
                    table_names.setdefault(name, m.group(1))
    tables = {}
    for bo, table in connectors.items():
        tables[bo] = table.strip('"') if table.startswith('"') else table_names[bo]
    return tables, columns


def column(args):
    """(name, type text as the SQLite create script writes it, precision, scale, size, key, identity)"""
    named = {a.split(":")[0].strip(): a.split(":", 1)[1].strip() for a in args if re.match(r"^\w+\s*:(?!:)", a)}
    pos = [re.sub(r"^\w+\s*:(?!:)", "", a).strip() for a in args]  # every form keeps this order
    dbtype = pos[3].split(".")[-1]
    name = pos[4].lstrip("@").strip('"')
    prec, scale, size = (int(x) for x in pos[6:9])
    key = pos[9:10] == ["true"]
    identity = named.get("Identity", named.get("IsIdentity", pos[10] if len(pos) > 10 else "false")) == "true"
    low = dbtype.lower()
    if low == "timestamp":
        low = "binary"  # the business objects hold it as byte[]; SQLite reads a timestamp as a date
    if low in ("char", "nchar", "varchar", "nvarchar", "binary", "varbinary"):
        text = "%s(%d)" % (low, size) if size > 0 else low  # (max) is not SQLite
    elif low in ("decimal", "numeric", "money", "smallmoney"):
        text = "numeric(%d,%d)" % (prec or 19, scale)
    elif low == "int":
        text = "INTEGER"
    else:
        text = low
    return name, text, prec, scale, size, key, identity


def table_xml(table, cols):
    out = ['    <SqlObject xsi:type="SqlLiteTableSqlObject">', "      <TypeKey>U</TypeKey>",
           "      <Name>%s</Name>" % escape(table), "      <Columns>"]
    for seq, (name, text, prec, scale, size, key, identity) in enumerate(cols):
        out += ['        <SqlObject xsi:type="ColumnSqlObject">', "          <TypeKey>C</TypeKey>",
                "          <Name>%s</Name>" % escape(name), "          <TableName>%s</TableName>" % escape(table),
                "          <Type>%s</Type>" % text, "          <Length>%d</Length>" % size,
                "          <Precision>%d</Precision>" % prec, "          <Scale>%d</Scale>" % scale,
                "          <IsKey>%s</IsKey>" % str(key).lower(), "          <IsIdentity>%s</IsIdentity>" % str(identity).lower(),
                "          <Seq>%d</Seq>" % seq, "        </SqlObject>"]
    return out + ["      </Columns>", "    </SqlObject>"]


def main(repo="."):
    tables, columns = scan(os.path.join(repo, "009_MiveNiaMobileBus", "src"))
    files = {"datacontext_mobile_dd_sqlite": {}, "datacontext_mobile_gp_dd_sqlite": {}, "datacontext_mobile_core_dd_sqlite": {}}
    for bo, table in sorted(tables.items()):
        part = "_gp" if "GP" in bo else "_core" if bo.startswith("System") else ""
        cols = files["datacontext_mobile%s_dd_sqlite" % part].setdefault(table, [])
        for args in columns.get(bo, []):
            c = column(args)
            if c[0] not in [x[0] for x in cols]:
                cols.append(c)
    for name, content in files.items():
        out = ['<?xml version="1.0" encoding="utf-8"?>',
               '<DatabaseDef xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" xmlns:xsd="http://www.w3.org/2001/XMLSchema">',
               "  <DatabaseVersion>1</DatabaseVersion>", "  <DatabaseDescription>%s</DatabaseDescription>" % name, "  <Tables>"]
        for table in sorted(content):
            out += table_xml(table, content[table])
        out += ["  </Tables>", "</DatabaseDef>", ""]
        with open(os.path.join(repo, "013_MiveNiaMobileUIAnd", "Assets", name + ".xml"), "w") as f:
            f.write("\n".join(out))


if __name__ == "__main__":
    main(*sys.argv[1:])
