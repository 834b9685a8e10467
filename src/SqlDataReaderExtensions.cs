/*
 * Checks every field name of the reader, ignoring case, and returns true at the first match.
 */
using System;

public static class SqlDataReaderExtensions
{
    public static bool HasColumn(this YourAppNamespace.SqlDataReader reader, string columnName)
    {
        for (int i = 0; i < reader.FieldCount; i++)
            if (reader.GetName(i).Equals(columnName, StringComparison.OrdinalIgnoreCase))
                return true;
        return false;
    }
}
