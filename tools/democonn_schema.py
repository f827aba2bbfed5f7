#!/usr/bin/env python3
"""Writes 013_MiveNiaMobileUIAnd/Data/democonn_schema.sql: the demo database's tables, one
CREATE TABLE each from 013's assets datacontext_mobile{,_gp,_core}_dd_sqlite.xml (written by
tools/datacontext_assets.py), in the form SqlLiteTableSqlObject.GetUpdateScript (008) creates a
missing table. Data/democonn.sql holds the rows; the 013 build makes Resources/raw/democonn from
both with sqlite3.

usage: democonn_schema.py [REPO]
"""
import os, sys
import xml.etree.ElementTree as ET

ASSETS = ["datacontext_mobile_dd_sqlite", "datacontext_mobile_gp_dd_sqlite", "datacontext_mobile_core_dd_sqlite"]
XSI = "{http://www.w3.org/2001/XMLSchema-instance}type"


def create_table(table):
    cols = sorted(table.find("Columns"), key=lambda c: int(c.findtext("Seq")))
    lines, keys, identity = "", "", ""
    for c in cols:
        name, typ = c.findtext("Name"), c.findtext("Type")
        is_key, is_identity = c.findtext("IsKey") == "true", c.findtext("IsIdentity") == "true"
        if name.endswith("*"):
            continue
        number = "numeric" in typ.lower() or "int" in typ.lower()
        if is_identity:
            identity = name
        elif is_key:
            keys += name + ","
        null = "NOT NULL" if not is_key and not is_identity and number else "NULL"
        if number and not is_identity:
            null += " DEFAULT 0"
        lines += "\t[%s] %s %s, \n" % (name, "INTEGER" if is_identity else typ, null)
    keys = keys.rstrip(", ")
    if identity:
        lines += "PRIMARY KEY ( %s AUTOINCREMENT)" % identity
        if keys:
            lines += ", UNIQUE ( %s, %s )" % (keys, identity)
    elif keys:
        lines += "PRIMARY KEY( %s )" % keys
    return "create table [%s] ( \n%s );\n" % (table.findtext("Name"), lines.rstrip().strip(","))


def main(repo="."):
    out = ["-- Written by tools/democonn_schema.py from Assets/datacontext_mobile*_dd_sqlite.xml: run it again after they change.\n"]
    for asset in ASSETS:
        root = ET.parse(os.path.join(repo, "013_MiveNiaMobileUIAnd", "Assets", asset + ".xml")).getroot()
        out.append("\n-- %s\n" % asset)
        out += [create_table(t) for t in root.find("Tables") if t.get(XSI) == "SqlLiteTableSqlObject"]
    with open(os.path.join(repo, "013_MiveNiaMobileUIAnd", "Data", "democonn_schema.sql"), "w") as f:
        f.write("".join(out))


if __name__ == "__main__":
    main(*sys.argv[1:])
