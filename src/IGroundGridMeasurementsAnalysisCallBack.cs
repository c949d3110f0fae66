/*
 * One callback that hands its implementer an edited cell's row, column and new value as text.
 */
using System.Windows.Forms;
using System.Runtime;

using LordelinCommon;
using LordelinGridView;
using System.Security.Permissions;

namespace ZaltaNia
{
    #region Public Structs and Interfaces

    public interface IGroundGridMeasurementsAnalysisCallBack
    {
        void CellValueChanged(int Row, int Col, string Value);
    }

    #endregion
}
