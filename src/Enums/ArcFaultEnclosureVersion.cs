namespace ZaltaNia
{
    /// <summary>
    /// The version numbers of the base (editable) program data, as IsBaseVersion compares them.
    /// </summary>
    public enum ArcFaultEnclosureVersion : uint
    {
        /// <summary>
        /// Last program-modified version.
        /// </summary>
        LAST_PROGRAM_MODIFIED = 0u,
        /// <summary>
        /// New program-modified version.
        /// </summary>
        NEW_PROGRAM_MODIFIED = 32u
    }
}
