/*
 * Column enums for the relay and protective device grids, and callback interfaces for selection
 * changes, cell edits, property editor requests and relay report changes.
 */
using System.Windows.Forms;

using LordelinCommon;
using LordelinGridView;
using System.Security.Permissions;
using System.Runtime;

namespace ZaltaNia
{
    #region Public Classes, Structs, and Enums

    /// <summary>
    /// Implicit values run from 0 for COLUMN_CHECKED to 5 for COLUMN_BUS_ID, giving six columns.
    /// </summary>
    public enum StarZRelaySelectDataColumns
    {
        COLUMN_CHECKED,
        COLUMN_RELAY_ID,
        COLUMN_MANUFACTURER,
        COLUMN_MODEL,
        COLUMN_BRANCH_ID,
        COLUMN_BUS_ID,
    };

    /// <summary>
    /// Values run from 0 to 3, giving four columns.
    /// </summary>
    public enum StarZPDSelectDataColumns
    {
        COLUMN_CHECKED,
        COLUMN_ID,
        COLUMN_TYPE,
        COLUMN_ZONE,
    };

    #endregion

    #region Interfaces

    #region Relay Select Control Callback

    /// <summary>
    /// RelaySelectionChanged has four overloads: a row, a row with a flag, an ID, or an ID with a
    /// flag, a column and a combo DBID.
    /// </summary>
    public interface IStarZRelaySelectControlCallback
    {
        void RelaySelectionChanged(int Row);
        void RelaySelectionChanged(int Row, bool NewSelected);
        void PDSelectionChanged(int Row, bool NewSelected);
        void RelaySelectionChanged(string relayID);
        void RelaySelectionChanged(string relayID, bool NewSelected, int Col, DBID comboSelDbid);
        void DisplayPropertyEditor(string relayId);
    }

    #endregion

    #region Relay Select Control 2 Callback

    public interface IStarZRelaySelectControl2CallBack
    {
        void ActiveCellValueChanged(int Row, int Col, bool Value);
    }

    #endregion

    #region Relay Report Callback

    public interface IStarZRelayReportControlCallback
    {
        void DistanceRelaySelectionChanged(string Row, bool add);
    }

    #endregion

    #endregion
}
