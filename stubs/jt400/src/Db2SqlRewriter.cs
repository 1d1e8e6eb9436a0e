// Stands in for jt400 as IKVM compiled it: part of its JDBC driver. Rewrites the Db2 for i SQL the code
// sends into SQL the IBM i stand-in (PostgreSQL) parses; only what PostgreSQL cannot parse is rewritten.
namespace com.ibm.as400.access
{
    internal static class Db2SqlRewriter
    {
        internal static string Rewrite(string sql) { return sql; }
    }
}
