/*
 * Converts a SQL Server SqlDbType into the generic DbType that ToRealParameter assigns to provider
 * parameters, so each explicitly typed parameter reaches any ADO.NET provider with a comparable
 * type.
 */
using System;
using System.Data;

namespace YourAppNamespace
{
    /// <summary>
    /// Maps a logical (SQL Server) `SqlDbType` onto a `DbType` so that
    /// `SqlParameter` can carry the logical type while the real
    /// parameter has the right provider semantics.
    /// </summary>
    internal static class SqlDbTypeMap
    {
        /// <summary>
        /// Several SQL Server types collapse onto one DbType: Money, SmallMoney and Decimal all
        /// become DbType.Decimal, and DateTime, SmallDateTime and DateTime2 all become
        /// DbType.DateTime, so the finer distinction does not reach the real parameter.
        /// </summary>
        public static DbType ToDbType(System.Data.SqlDbType t)
        {
            switch (t)
            {
                case System.Data.SqlDbType.BigInt:          return DbType.Int64;
                case System.Data.SqlDbType.Binary:
                case System.Data.SqlDbType.Image:
                // Timestamp is grouped with the binary types, so it is bound as bytes.
                case System.Data.SqlDbType.Timestamp:
                case System.Data.SqlDbType.VarBinary:       return DbType.Binary;
                case System.Data.SqlDbType.Bit:             return DbType.Boolean;
                case System.Data.SqlDbType.Char:
                case System.Data.SqlDbType.NChar:           return DbType.StringFixedLength;
                case System.Data.SqlDbType.DateTime:
                case System.Data.SqlDbType.SmallDateTime:
                case System.Data.SqlDbType.DateTime2:       return DbType.DateTime;
                case System.Data.SqlDbType.DateTimeOffset:  return DbType.DateTimeOffset;
                case System.Data.SqlDbType.Date:            return DbType.Date;
                case System.Data.SqlDbType.Time:            return DbType.Time;
                case System.Data.SqlDbType.Decimal:
                case System.Data.SqlDbType.Money:
                case System.Data.SqlDbType.SmallMoney:      return DbType.Decimal;
                case System.Data.SqlDbType.Float:           return DbType.Double;
                case System.Data.SqlDbType.Real:            return DbType.Single;
                case System.Data.SqlDbType.Int:             return DbType.Int32;
                case System.Data.SqlDbType.SmallInt:        return DbType.Int16;
                case System.Data.SqlDbType.TinyInt:         return DbType.Byte;
                case System.Data.SqlDbType.UniqueIdentifier:return DbType.Guid;
                case System.Data.SqlDbType.NText:
                case System.Data.SqlDbType.Text:
                case System.Data.SqlDbType.Xml:             return DbType.String;
                // Any type not listed, such as VarChar, NVarChar, Variant, Udt or Structured,
                // falls back to DbType.String, so no input throws.
                default:                                    return DbType.String;
            }
        }
    }
}
