namespace ZaltaNia
{
    /// <summary>
    /// Indicate the enclosure selections for arc flash.
    /// </summary>
    public enum ArcFaultEnclosureSelections
    {
        /// <summary>
        /// Bus Only.
        /// </summary>
        ENCLOSURE_OPT_BUS_ONLY = 0,
        /// <summary>
        /// Bus and PD.
        /// </summary>
        ENCLOSURE_OPT_BUS_AND_PD,
        /// <summary>
        /// Load Terminal.
        /// </summary>
        ENCLOSURE_OPT_LOAD_TERM,
        /// <summary>
        /// User defined.
        /// </summary>
        ENCLOSURE_OPT_USER_DEFINED,
        /// <summary>
        /// Count.
        /// </summary>
        ENCLOSURE_OPT_COUNT
    }
}
