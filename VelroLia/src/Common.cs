/*
 * Small helper classes: a form-post helper that returns the response body, a caption lookup that
 * hands back its key, static settings resolved through StringResolver, and an OleDb data access
 * class whose finalizer closes its connection and then calls Dispose, with each step swallowing
 * its own exceptions.
 */
using System.Data.OleDb;

internal sealed class ContextBase : App_Code.Common.function.function {
    public ContextBase() {
    }

    /// <summary>
    /// Posts form data (name=value&amp;...) to url and gives back the response body.
    /// </summary>
    public static string GetHTTPResponse(string url, string postData) {
        using (System.Net.WebClient client = new System.Net.WebClient()) {
            // Without this header the server would not read postData as form fields; UploadString
            // with a url and a string sends a POST.
            client.Headers[System.Net.HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
            return client.UploadString(url, postData);
        }
    }
}

internal sealed class StateHolder : App_Code.Common.seoFunction.seoFunction {
    public StateHolder() {
    }

    /// <summary>
    /// The caption of a type key; the captions are hidden strings, so the key stands for itself.
    /// </summary>
    public static string GetTypeName(string key) {
        return key;
    }
}

internal sealed class AppDefaults {
    public AppDefaults() {
    }
    /// <summary>
    /// These are resolved once, when the type is first used, so a failing lookup surfaces at that
    /// first use.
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

public sealed partial class OleDbDataAccess : DataLayer.AccDatabase.Database {
    protected OleDbConnection Connection;
    protected string ConnectionString;

    public OleDbDataAccess() {
        // Only the string is set here; Connection stays null until something else assigns it.
        ConnectionString = StringResolver.GetString(1663053243);
    }

    ~OleDbDataAccess() {
        // Separate try blocks let ReleaseResources still run when Close throws.
        try {
            if( Connection != null ) {
                Connection.Close();
            }
        } catch {
        }
        try {
            ReleaseResources();
        } catch {
        }
    }

    private void ReleaseResources() {
        // Private and called only from the finalizer.
        Dispose();
    }
}
