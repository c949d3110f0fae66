using System.Collections.Generic;
using LordelinCommon;

namespace ZaltaNia.Tests
{
    /// <summary>A host's callbacks that write down each call as "Name(arg, arg)".</summary>
    internal class Calls : List<string>, IGroundGridRodCallBack, IGroundGridConductorCallBack, IGroundGridMeasurementsAnalysisCallBack,
        IStarZRelaySelectControlCallback, IStarZRelayReportControlCallback, IStarZRelaySelectControl2CallBack,
        IStarZProtectionElementSelectionCallback
    {
        public HashSet<string> DefaultSizes = new HashSet<string> { "2/0", "4/0" };

        private void Log(string name, params object[] args)
        {
            Add(name + "(" + string.Join(", ", args) + ")");
        }

        public void CellValueChanged(int Row, int Col, string Value) { Log("CellValueChanged", Row, Col, Value); }
        public void ShowRodValues(int Row, string Type) { Log("ShowRodValues", Row, Type); }
        public void SelectRodByRowIndex(string objPtr) { Log("SelectRodByRowIndex", objPtr); }
        public void DeleteRowAsButton() { Log("DeleteRowAsButton"); }
        public void ShowConductorValues(int Row, string Type) { Log("ShowConductorValues", Row, Type); }
        public void SelectConductorByRowIndex(string Value) { Log("SelectConductorByRowIndex", Value); }
        public bool IsItemDefaultSize(string item) { return DefaultSizes.Contains(item); }
        public void RelaySelectionChanged(int Row) { Log("RelaySelectionChanged", Row); }
        public void RelaySelectionChanged(int Row, bool NewSelected) { Log("RelaySelectionChanged", Row, NewSelected); }
        public void PDSelectionChanged(int Row, bool NewSelected) { Log("PDSelectionChanged", Row, NewSelected); }
        public void RelaySelectionChanged(string relayID) { Log("RelaySelectionChanged", relayID); }
        public void RelaySelectionChanged(string relayID, bool NewSelected, int Col, DBID comboSelDbid) { Log("RelaySelectionChanged", relayID, NewSelected, Col, comboSelDbid); }
        public void DisplayPropertyEditor(string relayId) { Log("DisplayPropertyEditor", relayId); }
        public void DistanceRelaySelectionChanged(string Row, bool add) { Log("DistanceRelaySelectionChanged", Row, add); }
        public void ActiveCellValueChanged(int Row, int Col, bool Value) { Log("ActiveCellValueChanged", Row, Col, Value); }
        public void PlotCharacteristicChanged(int Row, bool NewPlot) { Log("PlotCharacteristicChanged", Row, NewPlot); }
        public void PlotImpedanceChanged(int Row, bool NewPlot) { Log("PlotImpedanceChanged", Row, NewPlot); }
        public void ResetPlotChrToDefault() { Log("ResetPlotChrToDefault"); }
        public void PlotCharacteristicChanged(string elementID, bool NewPlot) { Log("PlotCharacteristicChanged", elementID, NewPlot); }
        public void PlotImpedanceChanged(string elementID, bool NewPlot) { Log("PlotImpedanceChanged", elementID, NewPlot); }
        public void PlotTypeChange(int charRow, ProtectionElementSelectionData.PhaseType Selection) { Log("PlotTypeChange", charRow, Selection); }
        public void UpdateStatusText(string text) { Log("UpdateStatusText", text); }
    }
}
