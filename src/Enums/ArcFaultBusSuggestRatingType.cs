namespace ZaltaNia
{
    /// <summary>
    /// Indicates suggested rating, based on bus type.
    /// </summary>
    public enum ArcFaultBusSuggestRatingType
    {
        /// <summary>
        /// Default rating.
        /// </summary>
        BUS_TYPE_OTHER         = 0,
        /// <summary>
        /// Enumerate LOAD_CENTER
        /// </summary>
        BUS_TYPE_MCC           = 1,
        /// <summary>
        /// Enumerate SWITCH_GEAR
        /// </summary>
        BUS_TYPE_SWITCH_GEAR   = 2,
        /// <summary>
        /// Enumerate SWITCH_BOARD
        /// </summary>
        BUS_TYPE_SWITCH_BOARD  = 3,
        /// <summary>
        /// Enumerate SWITCH_RACK
        /// </summary>
        BUS_TYPE_SWITCH_RACK   = 4,
        /// <summary>
        /// Enumerate PANEL_BOARD
        /// </summary>
        BUS_TYPE_PANEL_BOARD   = 5,
        /// <summary>
        /// Suggest cable bus.
        /// </summary>
        BUS_TYPE_CABLE_BUS     = 6,
        /// <summary>
        /// Suggest open air.
        /// </summary>
        BUS_TYPE_OPEN_AIR      = 7,
        /// <summary>
        /// Count.
        /// </summary>
        BUS_TYPE_COUNT,
    }
}
