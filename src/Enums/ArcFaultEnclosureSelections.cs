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
        ENCLOSURE_OPT_COUNT,
        /// <summary>
        /// The selection that includes all the others: load terminals (with the bus and its PDs).
        /// </summary>
        AF_ENCLOSURE_INCLUDE_ALL = ENCLOSURE_OPT_LOAD_TERM
    }
}
