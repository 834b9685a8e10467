namespace YourAppNamespace
{
    /// <summary>Selects the database backend at runtime.</summary>
    public enum DbProviderKind
    {
        /// <summary>
        /// The enum has no PostgreSQL member, although AppConfig defines a PostgresConn string.
        /// </summary>
        SqlServer,
        Sqlite
    }
}
