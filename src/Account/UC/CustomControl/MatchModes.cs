namespace Account.UC.CustomControl
{
    /// <summary>
    /// How ComboDataGrid matches the typed text against its query fields.
    /// </summary>
    public enum MatchModes
    {
        /// <summary>
        /// The field begins with the text.
        /// </summary>
        ByFirstChar
    }
}
