/*
 * Value types that pair a DBID with a name, and a list of such pairs along with a selected DBID.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using LordelinCommon;


namespace ZaltaNia
{
    #region Public Structs

    public struct IdName
    {
        public DBID Dbid;
        public string Name;
    }

    public struct DbidAndName
    {
        public DBID comboSel;
        public List<IdName> idName;
    }

    #endregion
}
