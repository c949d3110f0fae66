/*
 * Callbacks a host implements for a conductor grid. The grid uses them to report cell edits, show
 * or select a row, delete a row, and ask whether an item has a default size.
 */
using System;
using System.Windows.Forms;
using System.Runtime;

using LordelinCommon;
using LordelinGridView;
using System.Security.Permissions;


namespace ZaltaNia
{
    #region Public Structs and Interfaces

    public interface IGroundGridConductorCallBack
    {
        void CellValueChanged(int Row, int Col, string Value);
        void ShowConductorValues(int Row, string Type);
        void SelectConductorByRowIndex(string Value);

        void DeleteRowAsButton();

        bool IsItemDefaultSize(string item);
    }

    #endregion
}
