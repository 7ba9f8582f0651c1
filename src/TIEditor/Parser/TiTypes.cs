namespace TIEditor.Parser
{
    /// <summary>
    /// The types of the script language; Nothing stands for an unknown or empty type name.
    /// </summary>
    public enum TiTypes
    {
        String,
        Numeric,
        Boolean,
        Nothing
    }
}
