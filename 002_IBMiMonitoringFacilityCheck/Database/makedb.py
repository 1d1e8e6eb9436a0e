# Makes one SQLite database from its schema SQL: makedb.py <schema.sql> <database.db>.
# Writes a temporary file first and renames it, so parallel builds never see a half-made file.
import os, sqlite3, sys

sql, db = sys.argv[1], sys.argv[2]
tmp = "%s.%d.tmp" % (db, os.getpid())
if os.path.exists(tmp):
    os.remove(tmp)
con = sqlite3.connect(tmp)
with open(sql, encoding="utf-8") as f:
    con.executescript(f.read())
con.commit()
con.close()
os.replace(tmp, db)
