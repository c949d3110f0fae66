using System;

namespace ZaltaNia
{
    /// <summary>
    /// Indicates the enclosure data table columns for Arc Flash.
    /// </summary>
    public enum ArcFaultEnclosureDataColumns
    {
        /// <summary>
        /// Bus Id.
        /// </summary>
        ENCLOSURE_COL_BUS_ID = 0,
        /// <summary>
        /// Enclosure Id.
        /// </summary>
        ENCLOSURE_COL_ENCLOSURE_ID,
        /// <summary>
        /// Enclosure element 1.
        /// </summary>
        ENCLOSURE_COL_ELEMENT1,
        /// <summary>
        /// Enclosure element 2.
        /// </summary>
        ENCLOSURE_COL_ELEMENT2,
        /// <summary>
        /// Enclosure element 3.
        /// </summary>
        ENCLOSURE_COL_ELEMENT3,
        /// <summary>
        /// Enclosure type.
        /// </summary>
        ENCLOSURE_COL_TYPE,
        /// <summary>
        /// Actual enclosure configuration.
        /// </summary>
        ENCLOSURE_COL_CONFIG,
        /// <summary>
        /// Second enclosure configuration.
        /// </summary>
        ENCLOSURE_COL_CONFIG2,
        /// <summary>
        /// Height.
        /// </summary>
        ENCLOSURE_COL_HEIGHT,
        /// <summary>
        /// Width.
        /// </summary>
        ENCLOSURE_COL_WIDTH,
        /// <summary>
        /// Depth.
        /// </summary>
        ENCLOSURE_COL_DEPTH,
        /// <summary>
        /// Volume.
        /// </summary>
        ENCLOSURE_COL_VOLUME,
        /// <summary>
        /// Isolation.
        /// </summary>
        ENCLOSURE_COL_ISOLATION,
        /// <summary>
        /// Instrumentation K;.
        /// </summary>
        ENCLOSURE_COL_INSTRUMENTATION_KV,
        /// <summary>
        /// WD1.
        /// </summary>
        ENCLOSURE_COL_WD1,
        /// <summary>
        /// WD2.
        /// </summary>
        ENCLOSURE_COL_WD2,
        /// <summary>
        /// WD3.
        /// </summary>
        ENCLOSURE_COL_WD3,

        /// <summary>
        /// Gap.
        /// </summary>
        ENCLOSURE_COL_GAP,
        /// <summary>
        /// structure gap tolerance.
        /// </summary>
        ENCLOSURE_COL_GAP_TOL,

        /// <summary>
        /// Relay Type.
        /// </summary>
        ENCLOSURE_COL_RELAY_TYPE,

        /// <summary>
        /// Operating delay.
        /// </summary>
        ENCLOSURE_COL_OP_DELAY,
        /// <summary>
        /// Pure delay.
        /// </summary>
        ENCLOSURE_COL_PD,
        /// <summary>
        /// User Delay for IBF, must define.
        /// </summary>
        ENCLOSURE_COL_UD_IBF,
        /// <summary>
        /// User Delay for FCT.
        /// </summary>
        ENCLOSURE_COL_UD_FCT,
        /// <summary>
        /// Fixed FCT.
        /// </summary>
        ENCLOSURE_COL_FIXED_FCT,
        /// <summary>
        /// User Delay for Ie, must define.
        /// </summary>
        ENCLOSURE_COL_UD_IE,
        /// <summary>
        /// User Delay for AFB.
        /// </summary>
        ENCLOSURE_COL_UD_AFB,
        /// <summary>
        /// Fixed Ie.
        /// </summary>
        ENCLOSURE_COL_FIXED_IE,
        /// <summary>
        /// Hyperlink.
        /// EP Component.
        /// </summary>
        ENCLOSURE_COL_HYPERLINK,
        /// <summary>
        /// Bus Id.
        /// EP Component.
        /// </summary>
        ENCLOSURE_COL_BUS_IID,
        /// <summary>
        /// Enclosure Id.
        /// EP Component.
        /// </summary>
        ENCLOSURE_COL_ENCLOSURE_IID,
        /// <summary>
        /// Column count.
        /// </summary>
        ENCLOSURE_COL_COUNT
    }
}
