// The host's side of the arc-flash enclosure editor over a small sample network: four buses of
// different types (one a node), with their protective devices, loads and instruments. Each
// callback prints what it receives.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZaltaNia;

namespace ZaltaNiaExample
{
    /// <summary>
    /// Answers the enclosure editor's callbacks from the fixed Buses table. It keeps the set of
    /// enclosure IDs in use and a counter for new IDs, and prints each callback it receives.
    /// </summary>
    public class ArcFlashHost : IOTIArcFaultEnclosureEditorCallback
    {
        // IID -> bus ID, bus type (index of the bus type names), kV, node
        public static readonly object[][] Buses =
        {
            new object[] { 1u, "Bus1", 2u, 13.8f, false },
            new object[] { 2u, "MCC2", 1u, 0.48f, false },
            new object[] { 3u, "Node3", 0u, 0.48f, true },
            new object[] { 4u, "Yard4", 7u, 4.16f, false },
        };

        // Every enclosure ID of the sample network, known from the start as a host knows its network's.
        private readonly HashSet<string> m_EnclosureIDs = new HashSet<string>(Buses.Where(b => !(bool)b[4]).Select(b => b[1] + "-E1"));
        /// <summary>
        /// Set by Fill. AddBusEnclosures reads the editor's EnclosureSelection and
        /// UDEnclosureQuality from it, so Fill must run before that callback.
        /// </summary>
        private LORDELINArcFaultEnclosureEditorControl m_Editor;
        /// <summary>
        /// Next number to try for "ENC-n" IDs. It only ever grows, so a number freed by
        /// RemoveEnclosureID is not handed out again.
        /// </summary>
        private int m_NextEnclosure = 1;

        /// <summary>
        /// Prints the call as name(arg, arg). For example, Print("GetBusSourcePDs", 4u, 2) gives
        /// "GetBusSourcePDs(4, 2)", and a call with no arguments gives "OnOK()".
        /// </summary>
        private static void Print(string name, params object[] args)
        {
            Console.WriteLine("{0}({1})", name, string.Join(", ", args));
        }

        /// <summary>
        /// Keeps at most two decimals, with no trailing zeros, in invariant culture: 13.8f gives
        /// "13.8", 508 gives "508" and 32.456 gives "32.46".
        /// </summary>
        private static string F(float value)
        {
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Stores the editor in the host and registers the host as its callback object before any
        /// other setup. The bus type names are indexed by the third Buses column, so 2u shows as
        /// "Switchgear", 7u as "Open Air" and 0u as "Other".
        /// </summary>
        public static void Fill(LORDELINArcFaultEnclosureEditorControl editor, ArcFlashHost host)
        {
            host.m_Editor = editor;
            editor.SetCallbackObject(host);
            editor.CreateTabPages(new[] { "Configuration", "Parameters" });
            editor.SetBusTypesName(new[] { "Other", "MCC", "Switchgear", "Switchboard", "Switchrack", "Panelboard", "Cable Bus", "Open Air" });
            editor.SetEnclosureTypesNames(new[] { "Bus", "Protective Device", "Load Side", "Load Terminal", "Instrumentation" });
            editor.SetElectrodeConfigurationsNames(new[] { "VCB", "VCBB", "HCB", "VOA", "HOA" });
            editor.SetEnclosureSelections(new[] { "Bus Only", "Bus and PDs", "Bus, PDs and Load Terminals", "User-Defined" });
            editor.SetArcFaultRelayTypes(new[] { "", "OCR", "Light", "Pressure" });
            editor.SetEnclosureGridComboColumnsItems();
            editor.SetVersion("Base", (uint)ArcFaultEnclosureVersion.LAST_PROGRAM_MODIFIED);
            editor.SetUnitType(ArcFaultEnclosureUnitTypes.METRIC);
            List<LORDELINArcFaultEnclosureEditorBusData> buses = new List<LORDELINArcFaultEnclosureEditorBusData>();
            // The unboxing casts must match the boxed types exactly (uint, string, float, bool).
            // Unboxing 1u as int, for example, would throw InvalidCastException.
            foreach (object[] bus in Buses)
                buses.Add(new LORDELINArcFaultEnclosureEditorBusData { BusIID = (uint)bus[0], BusID = (string)bus[1], BusType = (uint)bus[2], BusNominalkV = (float)bus[3], IsNode = (bool)bus[4] });
            editor.SetBuses(buses);
            // Selects by bus ID, which exists only after SetBuses above.
            editor.SetCurrentBus("Bus1");
        }

        /// <summary>
        /// Returns one bus-type enclosure for a known non-node bus. An unknown IID, or the node IID
        /// 3, gets an empty list. The enclosure ID busID + "-E1" is already in m_EnclosureIDs, so
        /// IsEnclosureIDUsed reports it as taken.
        /// </summary>
        public List<LORDELINArcFaultEnclosureEditorEnclosureData> LoadBusEnclosureDataFromProperty(uint IID)
        {
            Print("LoadBusEnclosureDataFromProperty", IID);
            List<LORDELINArcFaultEnclosureEditorEnclosureData> list = new List<LORDELINArcFaultEnclosureEditorEnclosureData>();
            object[] bus = Array.Find(Buses, b => (uint)b[0] == IID);
            if (bus == null || (bool)bus[4])
                return list;
            string busID = (string)bus[1];
            list.Add(new LORDELINArcFaultEnclosureEditorEnclosureData
            {
                BusIID = IID, BusID = busID, EnclosureID = busID + "-E1", EnclosureIID = "IID-" + busID + "-1", Element1 = busID,
                EnclosureType = ArcFaultEnclosureTypes.ENCLOSURE_TYPE_BUS, ElectrodeConfig = IID == 4 ? ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_VOA : ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_VCB,
                ElectrodeConfig2 = ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT, Height = 508, Width = 508, Depth = 508, Volume = 0.13f, WD1 = 45.7f, Gap = 32, GapTol = 10,
                AFRelayType = ArcFaultRelayTypes.AF_RELAY_TYPE_BLANK, ProtectiveDevice = "", HyperLink = "",
            });
            return list;
        }

        /// <summary>
        /// Fixed names built from the IID: IID 2 gives CB2A, CB2B and F2. These match
        /// IsElementName's pattern.
        /// </summary>
        public HashSet<string> GetBusConnectedPDs(uint IID) { Print("GetBusConnectedPDs", IID); return new HashSet<string> { "CB" + IID + "A", "CB" + IID + "B", "F" + IID }; }
        /// <summary>
        /// The returned chain starts with firstPDName itself.
        /// </summary>
        public List<string> GetBusConnectedSeriedPDs(uint busIID, string firstPDName) { Print("GetBusConnectedSeriedPDs", busIID, firstPDName); return new List<string> { firstPDName, "Relay-" + firstPDName, "CB" + busIID + "-Main" }; }
        public HashSet<string> GetBusConnectedMtrStls(uint IID) { Print("GetBusConnectedMtrStls", IID); return new HashSet<string> { "Mtr" + IID + "1", "Mtr" + IID + "2" }; }
        public HashSet<string> GetBusConnectedInstruments(uint IID) { Print("GetBusConnectedInstruments", IID); return new HashSet<string> { "PT" + IID, "CT" + IID }; }
        /// <summary>
        /// afRelayType is printed but does not change the result.
        /// </summary>
        public HashSet<string> GetBusSourcePDs(uint IID, int afRelayType) { Print("GetBusSourcePDs", IID, afRelayType); return new HashSet<string> { "CB" + IID + "-Main", "CB" + IID + "-Tie" }; }
        /// <summary>
        /// Expects IID to be one of the IIDs in Buses, because bus[1] is read without a check.
        /// </summary>
        public int AddBusEnclosures(uint IID)
        {
            Print("AddBusEnclosures", IID, m_Editor.EnclosureSelection, m_Editor.UDEnclosureQuality);
            object[] bus = Array.Find(Buses, b => (uint)b[0] == IID);
            ArcFaultEnclosureTypes[] types = { ArcFaultEnclosureTypes.ENCLOSURE_TYPE_BUS, ArcFaultEnclosureTypes.ENCLOSURE_TYPE_PD, ArcFaultEnclosureTypes.ENCLOSURE_TYPE_LOAD_TERM, ArcFaultEnclosureTypes.ENCLOSURE_TYPE_INSTRUMENTATION };
            // Only the user-defined selection adds more than one enclosure. A count of zero or
            // less skips the loop, so an empty list is passed to the editor and 0 is returned.
            int count = m_Editor.EnclosureSelection == ArcFaultEnclosureSelections.ENCLOSURE_OPT_USER_DEFINED ? m_Editor.UDEnclosureQuality : 1;
            List<LORDELINArcFaultEnclosureEditorEnclosureData> added = new List<LORDELINArcFaultEnclosureEditorEnclosureData>();
            for (int i = 0; i < count; i++)
            {
                string id = GetNewEnclosureID(IID);
                // GetNewEnclosureID does not record the ID it returns, so the ID is added here.
                // Once added, IsEnclosureIDUsed reports it as taken.
                AddNewEnclosureID(id);
                // The selection's numeric value indexes types. For example, selection 1 ("Bus and
                // PDs" in Fill's list) gives ENCLOSURE_TYPE_PD, so the enum's values must stay
                // within 0 to 3.
                added.Add(new LORDELINArcFaultEnclosureEditorEnclosureData { BusIID = IID, BusID = (string)bus[1], EnclosureID = id, EnclosureIID = GetNewEnclosureIID(), EnclosureType = types[(int)m_Editor.EnclosureSelection], ElectrodeConfig = ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT, ElectrodeConfig2 = ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT, ProtectiveDevice = "", HyperLink = "" });
            }
            // Sends all new enclosures back to the editor in one call. The return value is how
            // many were added.
            m_Editor.SetBusEnclosureData(added);
            return added.Count;
        }
        public bool IsEnclosureIDUsed(string enclosureID) { Print("IsEnclosureIDUsed", enclosureID); return m_EnclosureIDs.Contains(enclosureID); }
        public string GetNewEnclosureID(uint IID)
        {
            Print("GetNewEnclosureID", IID);
            // Skips numbers already in the set. If the counter is at 1 and ENC-1 and ENC-2 are
            // present, this returns ENC-3 and leaves the counter at 4.
            while (m_EnclosureIDs.Contains("ENC-" + m_NextEnclosure))
                m_NextEnclosure++;
            return "ENC-" + (m_NextEnclosure++);
        }
        /// <summary>
        /// A fresh GUID string on each call. It is not tracked anywhere.
        /// </summary>
        public string GetNewEnclosureIID() { Print("GetNewEnclosureIID"); return Guid.NewGuid().ToString(); }
        public void AddNewEnclosureID(string enclosureID) { Print("AddNewEnclosureID", enclosureID); m_EnclosureIDs.Add(enclosureID); }
        /// <summary>
        /// The counter is left as it is, so a removed ENC-n number is not reused.
        /// </summary>
        public void RemoveEnclosureID(string enclosureID) { Print("RemoveEnclosureID", enclosureID); m_EnclosureIDs.Remove(enclosureID); }
        public void OnExportButton() { Print("OnExportButton"); }
        public void OnFindButton(uint IID) { Print("OnFindButton", IID); }
        public void OnHelpButton() { Print("OnHelpButton"); }
        public void OnOK() { Print("OnOK"); }
        public void OnCancel() { Print("OnCancel"); }
        /// <summary>
        /// Every Format callback here except the volume and time ones uses F's two-decimal format.
        /// </summary>
        public string FormatBusNominalkV(float kV) { return F(kV); }
        public string FormatInchMmValue(float mm) { return F(mm); }
        /// <summary>
        /// Volumes keep four decimals: 0.13f gives "0.13" and 0.00012f gives "0.0001".
        /// </summary>
        public string FormatCubicMeterValue(float cubicM) { return cubicM.ToString("0.####", CultureInfo.InvariantCulture); }
        public string FormatInchCmValue(float value) { return F(value); }
        public string FormatPercentValue(float gapTol) { return F(gapTol); }
        /// <summary>
        /// Times keep three decimals: 0.0834f gives "0.083".
        /// </summary>
        public string FormatTimeValue(float seconds) { return seconds.ToString("0.###", CultureInfo.InvariantCulture); }
        public string FormatkAValue(float kA) { return F(kA); }
        public string FormatAFIEValue(float ie) { return F(ie); }
        public string FormatFtMtrsValue(float value) { return F(value); }
        public void UpdateStatusText(string text) { Print("UpdateStatusText", text); }
        /// <summary>
        /// Both help-line callbacks just echo the column index, for example "Bus column 3".
        /// </summary>
        public string GetBusGridHelpLine(int columnIndex) { return "Bus column " + columnIndex; }
        public string GetEnclosureGridHelpLine(int columnIndex) { return "Enclosure column " + columnIndex; }
        /// <summary>
        /// True for an exact bus ID, or for a name that starts with CB, F, Mtr, PT or CT followed
        /// by a digit. So "CB2A" and "CB4-Main" are true, while "Relay-CB2A" is false. A null name
        /// is tested as "".
        /// </summary>
        public bool IsElementName(string eleName)
        {
            // The sample network's element names: buses, breakers, fuses, motors and instruments.
            return Array.Exists(Buses, b => (string)b[1] == eleName) || System.Text.RegularExpressions.Regex.IsMatch(eleName ?? "", "^(CB|F|Mtr|PT|CT)[0-9]");
        }
        /// <summary>
        /// Two display strings per element. Choosing one only prints the element name and the
        /// chosen string.
        /// </summary>
        public List<string> GetElementHyperlinks(string eleName) { return new List<string> { eleName + " data sheet", eleName + " one-line" }; }
        public void GoToElementHyperlinkURL(string eleName, string displayString) { Print("GoToElementHyperlinkURL", eleName, displayString); }
        /// <summary>
        /// Always 0.12 kV, whatever the bus or element.
        /// </summary>
        public float InstrumentationkVDefaultValue(uint busIID, string element1) { Print("InstrumentationkVDefaultValue", busIID, element1); return 0.12f; }
        /// <summary>
        /// The sample network has no bus-to-bus connections, so this always returns an empty set.
        /// </summary>
        public HashSet<uint> GetBusConnectedBuses(uint busIID) { return new HashSet<uint>(); }

        /// <summary>
        /// Returns the same typical values for every enclosure and reads only its ID, for printing.
        /// These values (914 per side, gap 152) differ from the 508 sides loaded by
        /// LoadBusEnclosureDataFromProperty.
        /// </summary>
        public LORDELINArcFaultEnclosureEditorEnclosureTypicalData GetEnclosureTypicalData(LORDELINArcFaultEnclosureEditorEnclosureData enclosureItem)
        {
            Print("GetEnclosureTypicalData", enclosureItem.EnclosureID);
            return new LORDELINArcFaultEnclosureEditorEnclosureTypicalData
            {
                Height = 914, Width = 914, Depth = 914, WD = 91, Gap = 152, EnclosureIsolation = true,
                ElectrodeConfig = ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_VCBB, ElectrodeConfig2 = ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_HCB,
            };
        }
    }
}
