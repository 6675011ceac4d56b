/*
 * Wraps one SQLite connection, opened in the constructor and released by Dispose, and turns rows
 * into typed objects through Query. Types and VisitReasons run a fresh query on every get.
 * VisitReason shares its column list and reader, so queries aliasing VisitReasons as v can reuse
 * them.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

/// <summary>
/// The site's data in App_Data/Pet.db, read through Mono.Data.Sqlite.
/// </summary>
public class PetDataContext : IDisposable
{
    /// <summary>
    /// If the PetConnectionString entry is missing, construction fails here.
    /// </summary>
    private readonly SqliteConnection Connection =
        new SqliteConnection(ConfigurationManager.ConnectionStrings["PetConnectionString"].ConnectionString);

    public PetDataContext()
    {
        // The connection is opened at once, so every member can run commands; wrap the context in
        // using.
        Connection.Open();
    }

    public IEnumerable<PetType> Types
    {
        get { return Query("SELECT id, name, menuOrder FROM Types", r => new PetType { id = r.GetInt32(0), name = r.GetString(1), menuOrder = r.GetInt32(2) }); }
    }

    public IEnumerable<VisitReason> VisitReasons
    {
        get { return Query("SELECT " + VisitReason.Columns + " FROM VisitReasons v", VisitReason.Read); }
    }

    /// <summary>Runs a query whose parameters are @p0, @p1, ... and reads each row.</summary>
    public List<T> Query<T>(string sql, Func<IDataRecord, T> read, params object[] args)
    {
        using (var command = new SqliteCommand(sql, Connection))
        {
            // Arguments bind by position: Query(sql, read, 5, "x") sets @p0=5 and @p1="x".
            for (int i = 0; i < args.Length; i++)
                command.Parameters.AddWithValue("@p" + i, args[i]);

            var rows = new List<T>();
            // The reader is closed before returning, so the list stays usable after Dispose.
            using (var reader = command.ExecuteReader())
                while (reader.Read())
                    rows.Add(read(reader));
            return rows;
        }
    }

    public void Dispose()
    {
        Connection.Dispose();
    }
}

/// <summary>A category of professionals (table Types).</summary>
[Serializable]
public class PetType
{
    public int id { get; set; }
    public string name { get; set; }
    public int menuOrder { get; set; }
}

[Serializable]
public class VisitReason
{
    /// <summary>
    /// The order must match Read's indexes 0–3, and the FROM clause must alias the table as v.
    /// </summary>
    public const string Columns = "v.id, v.name, v.typeid, v.duration";

    public int id { get; set; }
    public string name { get; set; }
    public int typeid { get; set; }
    /// <summary>How long the visit takes, in minutes.</summary>
    public int duration { get; set; }

    public static VisitReason Read(IDataRecord r)
    {
        return new VisitReason { id = r.GetInt32(0), name = r.GetString(1), typeid = r.GetInt32(2), duration = r.GetInt32(3) };
    }
}
