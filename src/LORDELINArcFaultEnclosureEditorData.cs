/*
 * Plain data holders for an arc fault enclosure editor: bus records, enclosure records that form
 * the grid rows and template items, one set of typical enclosure values, and a template that wraps
 * a list of enclosure records. Bus and enclosure records both carry BusIID and BusID properties.
 * No class here checks or computes any value.
 */
using System;
using System.Collections.Generic;

namespace ZaltaNia
{
    #region Arc Fault Enclosure Editor Data

    /// <summary>
    /// A bus as the host hands it to the enclosure editor (SetBuses).
    /// </summary>
    public class LORDELINArcFaultEnclosureEditorBusData
    {
        public string BusID { get; set; }
        public uint BusType { get; set; }
        public float BusNominalkV { get; set; }
        public bool IsNode { get; set; }
        public UInt32 BusIID { get; set; }
        public bool BusEnclosureDataLoaded { get; set; }
        public bool BusEnclosureDataDirty { get; set; }
    }

    /// <summary>
    /// One enclosure of a bus: a row of the enclosure grid, and an item of a saved template.
    /// </summary>
    public class LORDELINArcFaultEnclosureEditorEnclosureData
    {
        public UInt32 BusIID { get; set; }
        public string BusID { get; set; }
        public string EnclosureID { get; set; }
        public string EnclosureIID { get; set; }
        public ArcFaultEnclosureTypes EnclosureType { get; set; }
        public ArcFaultElectrodeConfigurations ElectrodeConfig { get; set; }
        public ArcFaultElectrodeConfigurations ElectrodeConfig2 { get; set; }
        public string Element1 { get; set; }
        public string Element2 { get; set; }
        public string Element3 { get; set; }
        public float Height { get; set; }
        public float Width { get; set; }
        public float Depth { get; set; }
        /// <summary>
        /// Volume is stored on its own; nothing here derives it from Height, Width and Depth, so
        /// they can disagree.
        /// </summary>
        public float Volume { get; set; }
        public bool EnclosureIsolation { get; set; }
        public float InstrumentationkV { get; set; }
        public float WD1 { get; set; }
        public float WD2 { get; set; }
        public float WD3 { get; set; }
        public float Gap { get; set; }
        public float GapTol { get; set; }
        public ArcFaultRelayTypes AFRelayType { get; set; }
        public float OpDelay { get; set; }
        public string ProtectiveDevice { get; set; }
        public float UDIbf { get; set; }
        public float UDFCT { get; set; }
        public bool FixedFCT { get; set; }
        public float UDIncidentEnergy { get; set; }
        public float UDAFB { get; set; }
        public bool FixedIE { get; set; }
        public string HyperLink { get; set; }

        /// <summary>
        /// Declaring the copy constructor removes the implicit parameterless one, so this keeps
        /// plain construction and object initializers working.
        /// </summary>
        public LORDELINArcFaultEnclosureEditorEnclosureData()
        {
        }

        /// <summary>
        /// Reflection copies every public property, so a property added later is copied with no
        /// change here; a plain field would not be. Every property is a string, number, bool or
        /// enum, so the copy shares no mutable state with the source. A null argument makes
        /// GetValue throw.
        /// </summary>
        public LORDELINArcFaultEnclosureEditorEnclosureData(LORDELINArcFaultEnclosureEditorEnclosureData other)
        {
            foreach (System.Reflection.PropertyInfo property in typeof(LORDELINArcFaultEnclosureEditorEnclosureData).GetProperties())
            {
                property.SetValue(this, property.GetValue(other));
            }
        }
    }

    /// <summary>
    /// The typical values of an enclosure, as the host suggests them (the Typical button).
    /// </summary>
    public class LORDELINArcFaultEnclosureEditorEnclosureTypicalData
    {
        public float Height { get; set; }
        public float Width { get; set; }
        public float Depth { get; set; }
        /// <summary>
        /// One WD here, whereas an enclosure record has WD1 to WD3.
        /// </summary>
        public float WD { get; set; }
        public float Gap { get; set; }
        public ArcFaultElectrodeConfigurations ElectrodeConfig { get; set; }
        public ArcFaultElectrodeConfigurations ElectrodeConfig2 { get; set; }
        public bool EnclosureIsolation { get; set; }
    }

    /// <summary>
    /// The enclosures saved as a template file (Set Template / Get Template).
    /// </summary>
    public class EnclosureTemplate
    {
        /// <summary>
        /// Starts as an empty list, so a new template is never null, but the public field can be
        /// reassigned.
        /// </summary>
        public List<LORDELINArcFaultEnclosureEditorEnclosureData> m_EnclosureData = new List<LORDELINArcFaultEnclosureEditorEnclosureData>();
    }

    #endregion
}
