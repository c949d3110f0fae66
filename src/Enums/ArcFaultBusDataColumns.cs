using System;

namespace ZaltaNia
{
    /// <summary>
    /// Indicates the bus data table columns.
    /// </summary>
    public enum ArcFaultBusDataColumns
    {
        /// <summary>
        /// Column index of "ID".
        /// </summary>
        BUS_COL_ID      = 0,
        /// <summary>
        /// Column index of "Type".
        /// </summary>
        BUS_COL_TYPE    = 1,
        /// <summary>
        /// Column index of "Kv".
        /// </summary>
        BUS_COL_KV      = 2,
        /// <summary>
        /// Column index of "No.".
        /// </summary>
        BUS_COL_NODE    = 3,
        /// <summary>
        /// Column index of Bus ID.
        /// </summary>
        BUS_COL_IID     = 4,
        /// <summary>
        /// BusDataRow as Tag.
        /// </summary>
        BUS_COL_DATA_LOAD  = 5,
        /// <summary>
        /// BusDataRow as Tag.
        /// </summary>
        BUS_COL_DATA_DIRTY = 6,
        /// <summary>
        /// Column count.
        /// </summary>
        BUS_COL_COUNT
    }
}
