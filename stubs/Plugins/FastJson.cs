// Stand-in for the FastJson plug-in: Serialize(object) as JSON text (public fields and properties).
public static class FastJson
{
    public static string Serialize(object obj)
    {
        if (obj == null) return "null";
        try
        {
            return System.Text.Json.JsonSerializer.Serialize(obj, obj.GetType(),
                new System.Text.Json.JsonSerializerOptions { IncludeFields = true, ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.IgnoreCycles });
        }
        catch (System.Exception) { return obj.ToString(); }
    }
}
