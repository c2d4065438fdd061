// Stand-in for the shipped build's string table, which is not part of this source.
// It decodes nothing: GetString gives back the id it is asked for, as text.
internal static class StringResolver
{
    public static string GetString(int id)
    {
        return id.ToString();
    }
}
