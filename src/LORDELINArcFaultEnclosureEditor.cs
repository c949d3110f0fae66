/*
 * Enums and a host callback interface for an arc-fault enclosure editor. The XmlEnum attributes
 * make XmlSerializer write and read the given texts instead of the member names. Through the
 * interface the editor loads a bus's enclosures, queries connected devices, manages enclosure IDs,
 * formats values and hands button presses back to its host.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using LordelinCommon;
using LordelinGridView;

namespace ZaltaNia
{
    #region Public Classes, Structs, and Enums
    /// <summary>
    /// METRIC is 0 and ENGLISH is 1; with no XmlEnum attribute, XmlSerializer writes the member
    /// name itself.
    /// </summary>
    public enum ArcFaultEnclosureUnitTypes
    {
        METRIC,
        ENGLISH
    }
    #endregion

    /// <summary>
    /// Implicit values run from 0 to 6. COUNT is 5, the number of types before it, and SOURCE_SIDE
    /// comes after it as 6, so a bound of COUNT leaves it out.
    /// </summary>
    public enum ArcFaultEnclosureTypes
    {
        [XmlEnum("Bus")]
        ENCLOSURE_TYPE_BUS,
        [XmlEnum("Protective Device")]
        ENCLOSURE_TYPE_PD,
        [XmlEnum("Load Side")]
        ENCLOSURE_TYPE_LOAD_SIDE,
        [XmlEnum("Load Terminal")]
        ENCLOSURE_TYPE_LOAD_TERM,
        [XmlEnum("Instrumentation")]
        ENCLOSURE_TYPE_INSTRUMENTATION,
        [XmlEnum("")]
        ENCLOSURE_TYPE_COUNT,
        // Not among the editor's type names: no enclosure row has this type.
        [XmlEnum("Source Side")]
        ENCLOSURE_TYPE_SOURCE_SIDE
    }

    /// <summary>
    /// BLANK is 0, OCR 1, LIGHT 2, PRESSURE 3, COUNT 4 and FuseCB 5. AF_RELAY_SOURCE takes OCR's
    /// value of 1, so the two are the same number.
    /// </summary>
    public enum ArcFaultRelayTypes
    {
        [XmlEnum("")]
        AF_RELAY_TYPE_BLANK,
        [XmlEnum("OCR")]
        AF_RELAY_TYPE_OCR,
        [XmlEnum("Light")]
        AF_RELAY_TYPE_LIGHT,
        [XmlEnum("Pressure")]
        AF_RELAY_TYPE_PRESSURE,
        [XmlEnum("")]
        AF_RELAY_TYPE_COUNT,
        // The relay type of a name the editor does not know: fuse or breaker, no arc-flash relay.
        [XmlEnum("Fuse/CB")]
        FuseCB,
        // The relay type whose protective devices are the bus's source devices.
        [XmlEnum("Source")]
        AF_RELAY_SOURCE = AF_RELAY_TYPE_OCR
    }

    #region Arc Fault Enclosure Editor Callback Interface

    /// <summary>
    /// Each UInt32 IID argument names a bus, and each returned HashSet holds any string at most
    /// once.
    /// </summary>
    public interface IOTIArcFaultEnclosureEditorCallback
    {
        List<LORDELINArcFaultEnclosureEditorEnclosureData> LoadBusEnclosureDataFromProperty(UInt32 IID);

        HashSet<string> GetBusConnectedPDs(UInt32 IID);

        List<string> GetBusConnectedSeriedPDs(UInt32 busIID, string firstPDName);
   
        HashSet<string> GetBusConnectedMtrStls(UInt32 IID);

        HashSet<string> GetBusConnectedInstruments(UInt32 IID);

        /// <summary>
        /// The relay type arrives as a plain int, not as ArcFaultRelayTypes.
        /// </summary>
        HashSet<string> GetBusSourcePDs(UInt32 IID, int afRelayType);

        int AddBusEnclosures(UInt32 IID);

        bool IsEnclosureIDUsed(string enclosureID);

        string GetNewEnclosureID(UInt32 IID);

        string GetNewEnclosureIID();

        void AddNewEnclosureID(string enclosureID);

        void RemoveEnclosureID(string enclosureID);

        void OnExportButton();

        void OnFindButton(UInt32 IID);

        void OnHelpButton();

        void OnOK();

        void OnCancel();

        string FormatBusNominalkV(float kV);

        string FormatInchMmValue(float mm);

        string FormatCubicMeterValue(float cubicM);     

        string FormatInchCmValue(float value);

        string FormatPercentValue(float gapTol);

        string FormatTimeValue(float seconds);

        string FormatkAValue(float kA);

        string FormatAFIEValue(float ie);
       
        string FormatFtMtrsValue(float value);

        void UpdateStatusText(string text);

        string GetBusGridHelpLine(int columnIndex);

        string GetEnclosureGridHelpLine(int columnIndex);

        bool IsElementName(string eleName);

        List<string> GetElementHyperlinks(string eleName);

        void GoToElementHyperlinkURL(string eleName, string displayString);

        float InstrumentationkVDefaultValue(UInt32 busIID, string element1);

        LORDELINArcFaultEnclosureEditorEnclosureTypicalData GetEnclosureTypicalData(LORDELINArcFaultEnclosureEditorEnclosureData enclosureItem);

        HashSet<UInt32> GetBusConnectedBuses(UInt32 busIID);

    }

    #endregion
}
