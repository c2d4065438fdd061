using System.Data.OleDb;

internal sealed class ContextBase {
    public ContextBase() {
    }
}

internal sealed class StateHolder {
    public StateHolder() {
    }
}

internal sealed class AppDefaults {
    public AppDefaults() {
    }
    /// <summary>
    /// Static initializers run once, on first use of AppDefaults.
    /// </summary>
    public static string PrimarySetting = StringResolver.GetString(1663053286);
    public static string SecondarySetting = StringResolver.GetString(1663053299);
    public static string TertiarySetting = StringResolver.GetString(1663053238);
    public static string EmptyValue = string.Empty;
    public static int BuildStamp = 20140118;
}

internal sealed class ResultMarker {
    public ResultMarker() {
    }
}

public sealed class EmptyFactory {
    public EmptyFactory() {
    }
}

public sealed partial class OleDbDataAccess {
    protected OleDbConnection Connection;
    protected string ConnectionString;

    public OleDbDataAccess() {
        // The connection string is looked up once per instance.
        ConnectionString = StringResolver.GetString(1663053243);
    }

    /// <summary>
    /// Runs on the finalizer thread, so every failure is swallowed; an exception escaping a
    /// finalizer would end the process.
    /// </summary>
    ~OleDbDataAccess() {
        try {
            if( Connection != null ) {
                Connection.Close();
            }
        } catch {
        }
        // Kept in its own try so a failing Close still lets ReleaseResources run.
        try {
            ReleaseResources();
        } catch {
        }
    }
}
