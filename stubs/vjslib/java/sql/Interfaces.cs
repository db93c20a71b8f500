// Stand-in for the JDBC interfaces of java.sql in the J# class library (Connection, Statement,
// ResultSetMetaData).
using System;

namespace java.sql
{
    public interface Connection
    {
    }

    public interface Statement
    {
    }

    public interface ResultSetMetaData
    {
    }
}
