namespace Account
{
    /// <summary>
    /// The tables that MAction saves rows to.
    /// </summary>
    public enum TableNames
    {
        custom,
        item
    }
}
