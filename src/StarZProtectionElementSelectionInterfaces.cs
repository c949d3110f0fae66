/*
 * Columns of a protection element grid, and callbacks for plot, phase type and status changes. A
 * plot change can be reported by row index or by element ID.
 */
using System.Windows.Forms;

using LordelinCommon;
using LordelinGridView;
using System.Security.Permissions;
using System.Runtime;

namespace ZaltaNia
{
    #region Structs, Classes, and Enums

    /// <summary>
    /// Values run from 0 to 6 starting at COLUMN_TYPE, so each member can serve as a column index.
    /// </summary>
    public enum ProtectEleDgvCols
    {
        COLUMN_TYPE = 0,
        COLUMN_ZONE_FUNCTION,
        COLUMN_ELEMENT_ID,
        COLUMN_STATE,
        COLUMN_TIME,
        COLUMN_PLOT_CHARACTERISTIC,
        COLUMN_PLOT_IMPEDANCE,
    };


    #endregion
    #region Interfaces

    public interface IStarZProtectionElementSelectionCallback
    {
        void PlotCharacteristicChanged(int Row, bool NewPlot);
        void PlotImpedanceChanged(int Row, bool NewPlot);
        void ResetPlotChrToDefault();
        void PlotCharacteristicChanged(string elementID, bool NewPlot);
        void PlotImpedanceChanged(string elementID, bool NewPlot);
        void PlotTypeChange(int charRow, ProtectionElementSelectionData.PhaseType Selection);
        void UpdateStatusText(string text);
    }

    #endregion
}
