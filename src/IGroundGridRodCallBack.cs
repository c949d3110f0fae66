/*
 * Callbacks a host implements for a rod grid. The grid uses them to report a cell edit as row,
 * column and text, show or select a row, and delete a row.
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

    public interface IGroundGridRodCallBack
    {
        void CellValueChanged(int Row, int Col, string Value);
        void ShowRodValues(int Row, string Type);
        void SelectRodByRowIndex(string objPtr);
        void DeleteRowAsButton();
    }

    #endregion
}
