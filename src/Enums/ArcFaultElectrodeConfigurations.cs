namespace ZaltaNia
{
    /// <summary>
    /// Indicates the electrode configurations (VCB, VCBB, HCB, VOA, HOA).
    /// </summary>
    public enum ArcFaultElectrodeConfigurations
    {
        /// <summary>
        /// No configuration chosen: below every valid one.
        /// </summary>
        [System.Xml.Serialization.XmlEnum(Name = "Unspecified")]
        ELECTRODE_CONFIG_UNSPECIFIED = -1,

        /// <summary>
        /// Enumuerate VCB.
        /// </summary>
        [System.Xml.Serialization.XmlEnum(Name = "VCB")]
        ELECTRODE_CONFIG_VCB = 0,

        /// <summary>
        /// Enumuerate VCBB.
        /// </summary>
        [System.Xml.Serialization.XmlEnum(Name = "VCBB")]
        ELECTRODE_CONFIG_VCBB,

        /// <summary>
        /// Enumuerate HCB.
        /// </summary>
        [System.Xml.Serialization.XmlEnum(Name = "HCB")]
        ELECTRODE_CONFIG_HCB,

        /// <summary>
        /// Enumuerate VOA.
        /// </summary>
        [System.Xml.Serialization.XmlEnum(Name = "VOA")]
        ELECTRODE_CONFIG_VOA,

        /// <summary>
        /// Enumuerate HOA.
        /// </summary>
        [System.Xml.Serialization.XmlEnum(Name = "HOA")]
        ELECTRODE_CONFIG_HOA,

        /// <summary>
        /// Enumuerate Count.
        /// </summary>
        [System.Xml.Serialization.XmlEnum(Name = "")]
        ELECTRODE_CONFIG_COUNT
    }
}
