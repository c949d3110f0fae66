/*
 * Converts enclosure records to and from the object arrays and DataRows behind the enclosure grid.
 * Enum values are shown as names from the name arrays and read back by index lookup, and numbers
 * are formatted through m_Callback. When the bus selection changes, grid events are unhooked,
 * enclosure data is loaded on demand for the selected buses and their connected buses, and the
 * buttons are updated. Filter strings are built for both binding sources: the bus filter adds or
 * removes m_SkipNodeClause as the checkbox says, and the enclosure filter swaps its
 * m_EnclosureClause section for one listing the selected bus IIDs. The template combo box is
 * filled from the xml files in the Enclosures folder under the program path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Windows.Forms;

using LordelinCommon;
using LordelinGridView;

namespace ZaltaNia
{
    public partial class LORDELINArcFaultEnclosureEditorControl : LORDELINGridUserControl
    {
        /// <summary>
        /// Builds one grid row whose slots are indexed by ArcFaultEnclosureDataColumns. Enum fields
        /// become display names, and numbers are formatted by m_Callback.
        /// CreateEnclosureDataFromDataRow reverses this, so each column written here is read back
        /// there by the same index.
        /// </summary>
        public object[] FormatEnclosureData(LORDELINArcFaultEnclosureEditorEnclosureData enclosure)
        {
            // The array length is the COUNT member of the column enum, so every column index used
            // below must be smaller than it, or the assignment throws IndexOutOfRangeException.
            object[] dataTableRow = new object[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_COUNT];

            dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_BUS_ID] = enclosure.BusID;
            dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ENCLOSURE_ID] = enclosure.EnclosureID;
            dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ENCLOSURE_IID] = enclosure.EnclosureIID;

            // Any value outside 0 to COUNT-1 gives an empty cell, not an indexing error. This
            // includes ENCLOSURE_TYPE_COUNT itself, which CreateEnclosureDataFromDataRow stores
            // for an unknown name. For example, a type cast from -1, or equal to the count, fails
            // one of the two tests and shows as String.Empty.
            if ((int)enclosure.EnclosureType < (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_COUNT &&
                (int)enclosure.EnclosureType > -1)
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE] = m_EnclosureTypesNames[(int)enclosure.EnclosureType];
            else
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE] = String.Empty;
            // Both electrode configurations are checked against the same count and share the name
            // array m_ElectrodeConfigurationsNames. A name therefore maps to the same index in
            // either column.
            if ((int)enclosure.ElectrodeConfig < (int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT &&
                (int)enclosure.ElectrodeConfig > -1)
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG] = m_ElectrodeConfigurationsNames[(int)enclosure.ElectrodeConfig];
            else
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG] = String.Empty;
            if ((int)enclosure.ElectrodeConfig2 < (int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT &&
                (int)enclosure.ElectrodeConfig2 > -1)
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2] = m_ElectrodeConfigurationsNames[(int)enclosure.ElectrodeConfig2];
            else
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2] = String.Empty;
            dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1] = enclosure.Element1;
            dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT2] = enclosure.Element2;
            dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT3] = enclosure.Element3;
            // Every numeric value goes through a callback formatter chosen for its quantity
            // (length, volume, kV, percent, time, kA, energy, distance). The cells therefore hold
            // what those formatters return, not the raw floats.
            if (m_Callback != null)
            {
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HEIGHT] = m_Callback.FormatInchMmValue(enclosure.Height);
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WIDTH] = m_Callback.FormatInchMmValue(enclosure.Width);
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_DEPTH] = m_Callback.FormatInchMmValue(enclosure.Depth);
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_VOLUME] = m_Callback.FormatCubicMeterValue(enclosure.Volume);
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_INSTRUMENTATION_KV] = m_Callback.FormatBusNominalkV(enclosure.InstrumentationkV);
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WD1] = m_Callback.FormatInchCmValue(enclosure.WD1);
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WD2] = m_Callback.FormatInchCmValue(enclosure.WD2);
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WD3] = m_Callback.FormatInchCmValue(enclosure.WD3);
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_GAP] = m_Callback.FormatInchMmValue(enclosure.Gap);
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_GAP_TOL] = m_Callback.FormatPercentValue(enclosure.GapTol);
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_OP_DELAY] = m_Callback.FormatTimeValue(enclosure.OpDelay);
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_IBF] = m_Callback.FormatkAValue(enclosure.UDIbf);
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_FCT] = m_Callback.FormatTimeValue(enclosure.UDFCT);
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_IE] = m_Callback.FormatAFIEValue(enclosure.UDIncidentEnergy);
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_AFB] = m_Callback.FormatFtMtrsValue(enclosure.UDAFB);
            }
            else
            {
                // Without a callback, no numeric column gets a value at all; each is blanked so
                // the row still has every slot filled.
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HEIGHT] = String.Empty;
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WIDTH] = String.Empty;
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_DEPTH] = String.Empty;
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_VOLUME] = String.Empty;
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_INSTRUMENTATION_KV] = String.Empty;
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WD1] = String.Empty;
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WD2] = String.Empty;
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WD3] = String.Empty;
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_GAP] = String.Empty;
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_GAP_TOL] = String.Empty;
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_OP_DELAY] = String.Empty;
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_IBF] = String.Empty;
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_FCT] = String.Empty;
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_IE] = String.Empty;
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_AFB] = String.Empty;
            }
            // m_CheckboxYesNo[0] is the text for true and [1] the text for false.
            // CreateEnclosureDataFromDataRow treats only an exact match of [0] as true.
            dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ISOLATION] = enclosure.EnclosureIsolation ? m_CheckboxYesNo[0] : m_CheckboxYesNo[1];
            // The relay type gets the same range check, against AF_RELAY_TYPE_COUNT. Out-of-range
            // values give an empty cell.
            if ((int)enclosure.AFRelayType < (int)ArcFaultRelayTypes.AF_RELAY_TYPE_COUNT &&
                (int)enclosure.AFRelayType > -1)
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_RELAY_TYPE] = m_AFRelayTypesNames[(int)enclosure.AFRelayType];
            else
                dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_RELAY_TYPE] = String.Empty;
            dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD] = enclosure.ProtectiveDevice;
            dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_FIXED_FCT] = enclosure.FixedFCT ? m_CheckboxYesNo[0] : m_CheckboxYesNo[1];
            dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_FIXED_IE] = enclosure.FixedIE ? m_CheckboxYesNo[0] : m_CheckboxYesNo[1];
            dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HYPERLINK] = enclosure.HyperLink;

            // The bus IID is the value CreateEnclosureDataFromDataRow reads first, with
            // Convert.ToUInt32, so this cell must hold a non-negative integer value.
            dataTableRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_BUS_IID] = enclosure.BusIID;

            return dataTableRow;
        }

        /// <summary>
        /// Rebuilds an enclosure record from a grid row, mirroring FormatEnclosureData. Text cells
        /// are read with 'as string', which gives null for DBNull or non-string values. Numeric
        /// cells are read with Convert.ToSingle, so they must hold values it can convert, or it
        /// throws.
        /// </summary>
        LORDELINArcFaultEnclosureEditorEnclosureData CreateEnclosureDataFromDataRow(DataRow row)
        {
            // Convert.ToUInt32 throws on DBNull or on values outside the uint range, so every row
            // needs a bus IID.
            uint busIID = Convert.ToUInt32(row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_BUS_IID]);

            LORDELINArcFaultEnclosureEditorEnclosureData enclosureData = new LORDELINArcFaultEnclosureEditorEnclosureData();

            // Call Backs: combo box items; Decide your index from the value.
            enclosureData.BusIID = busIID;
            enclosureData.BusID = row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_BUS_ID] as string;
            enclosureData.EnclosureID = row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ENCLOSURE_ID] as string;
            enclosureData.EnclosureIID = row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ENCLOSURE_IID] as string;
            string itemValue = row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_TYPE] as string;
            // The cell text is looked up in the name array. For example, the name at index 2 gives
            // enum value 2. A name that is not found, or a null cell, gives ENCLOSURE_TYPE_COUNT,
            // which FormatEnclosureData then shows as an empty cell.
            enclosureData.EnclosureType = (ArcFaultEnclosureTypes)((Array.IndexOf(m_EnclosureTypesNames, itemValue) == -1) ? (int)ArcFaultEnclosureTypes.ENCLOSURE_TYPE_COUNT : Array.IndexOf(m_EnclosureTypesNames, itemValue));
            itemValue = row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG] as string;
            // Both configuration columns use the same lookup. A missing name falls back to
            // ELECTRODE_CONFIG_COUNT, which round-trips to an empty cell.
            enclosureData.ElectrodeConfig = (ArcFaultElectrodeConfigurations)((Array.IndexOf(m_ElectrodeConfigurationsNames, itemValue) == -1) ? (int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT : Array.IndexOf(m_ElectrodeConfigurationsNames, itemValue));
            itemValue = row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2] as string;
            enclosureData.ElectrodeConfig2 = (ArcFaultElectrodeConfigurations)((Array.IndexOf(m_ElectrodeConfigurationsNames, itemValue) == -1) ? (int)ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT : Array.IndexOf(m_ElectrodeConfigurationsNames, itemValue));
            enclosureData.Element1 = row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT1] as string;
            enclosureData.Element2 = row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT2] as string;
            enclosureData.Element3 = row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ELEMENT3] as string;
            // The numeric columns are converted in the order the record fields are listed.
            // Comments mark where the non-numeric fields are set later instead.
            enclosureData.Height = Convert.ToSingle(row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HEIGHT]);
            enclosureData.Width = Convert.ToSingle(row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WIDTH]);
            enclosureData.Depth = Convert.ToSingle(row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_DEPTH]);
            enclosureData.Volume = Convert.ToSingle(row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_VOLUME]);
            // EnclosureIsolation is handled below
            enclosureData.InstrumentationkV = Convert.ToSingle(row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_INSTRUMENTATION_KV]);
            enclosureData.WD1 = Convert.ToSingle(row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WD1]);
            enclosureData.WD2 = Convert.ToSingle(row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WD2]);
            enclosureData.WD3 = Convert.ToSingle(row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WD3]);
            enclosureData.Gap = Convert.ToSingle(row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_GAP]);
            enclosureData.GapTol = Convert.ToSingle(row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_GAP_TOL]);
            // Protective Device is handled below
            enclosureData.OpDelay = Convert.ToSingle(row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_OP_DELAY]);
            // FixedFCT is handled below
            enclosureData.UDIbf = Convert.ToSingle(row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_IBF]);
            enclosureData.UDFCT = Convert.ToSingle(row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_FCT]);
            // FixedIE is handled below
            enclosureData.UDIncidentEnergy = Convert.ToSingle(row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_IE]);
            enclosureData.UDAFB = Convert.ToSingle(row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_UD_AFB]);
            // AFRelayType is handled below
            // HyperLink is handled below

            // Handle one-off cases 
            itemValue = row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ISOLATION] as string;
            // String == compares by value. Any text other than m_CheckboxYesNo[0], including null
            // or the [1] text, sets false.
            if (itemValue == m_CheckboxYesNo[0])
                enclosureData.EnclosureIsolation = true;
            else
                enclosureData.EnclosureIsolation = false;

            // FixedFCT follows the same yes/no rule as isolation: only the exact [0] text means
            // true.
            itemValue = row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_FIXED_FCT] as string;
            if (itemValue == m_CheckboxYesNo[0])
                enclosureData.FixedFCT = true;
            else
                enclosureData.FixedFCT = false;

            // FixedIE uses the same exact match on m_CheckboxYesNo[0].
            itemValue = row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_FIXED_IE] as string;
            if (itemValue == m_CheckboxYesNo[0])
                enclosureData.FixedIE = true;
            else
                enclosureData.FixedIE = false;

            itemValue = row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_RELAY_TYPE] as string;
            // Unlike the type and configuration lookups, an unknown relay name falls back to
            // FuseCB, not the COUNT sentinel. An empty relay cell therefore comes back as the
            // FuseCB name the next time it is formatted.
            enclosureData.AFRelayType = (ArcFaultRelayTypes)((Array.IndexOf(m_AFRelayTypesNames, itemValue) == -1) ? (int)ArcFaultRelayTypes.FuseCB : Array.IndexOf(m_AFRelayTypesNames, itemValue));

            // Protective device and hyperlink are copied as plain strings, with null for DBNull.
            enclosureData.ProtectiveDevice = row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD] as string;

            enclosureData.HyperLink = row[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HYPERLINK] as string;

            return enclosureData;
        }

        /// <summary>
        /// True only when m_VersionNumber equals one of the two listed ArcFaultEnclosureVersion
        /// values. This decides whether the Add, Delete, Typical and Get Template buttons are
        /// managed at all.
        /// </summary>
        bool IsBaseVersion
        {
            get
            {
                if (m_VersionNumber == (uint)ArcFaultEnclosureVersion.LAST_PROGRAM_MODIFIED ||
                    m_VersionNumber == (uint)ArcFaultEnclosureVersion.NEW_PROGRAM_MODIFIED)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// The exact negation of IsBaseVersion. SetButtonGetTemplateStatus returns early when it is
        /// true, leaving that button as it was.
        /// </summary>
        bool IsRevision
        {
            get
            {
                return !IsBaseVersion;
            }
        }

        /// <summary>
        /// Returns the program path with a separator added only when it does not already end in
        /// one, followed by "Enclosures". For example, with '\' as separator, both "C:\Prog" and
        /// "C:\Prog\" give "C:\Prog\Enclosures". The path must be non-empty, because
        /// Substring(Length - 1, 1) needs at least one character.
        /// </summary>
        private string EnclosureTemplateFolderPath
        {
            get
            {
                string folderPath = string.Copy(m_NORRITIXProgramPath);
                if (folderPath.Substring(folderPath.Length - 1, 1) != System.IO.Path.DirectorySeparatorChar.ToString())
                    folderPath += System.IO.Path.DirectorySeparatorChar;
                folderPath += @"Enclosures";
                return folderPath;
            }
        }

        /// <summary>
        /// Rebuilds the template list from the xml file names in the template folder and keeps the
        /// previous choice by name. If the folder does not exist, the list is left empty and the
        /// Get button status is not recomputed.
        /// </summary>
        void FillupTemplatesComboBox()
        {
            // Saves the current text before Items.Clear so the same template can be reselected
            // once the list is rebuilt.
            string comboBoxText = m_GetTemplateComboBox.Text;
            m_GetTemplateComboBox.Items.Clear();
            string folderPath = EnclosureTemplateFolderPath;
            if (!System.IO.Directory.Exists(folderPath))
                return;
            foreach (string template in System.IO.Directory.EnumerateFiles(folderPath, @"*.xml"))
            {
                // EnumerateFiles returns paths that start with the folder path passed in. Cutting
                // folderPath.Length + 1 characters removes the folder and its separator. For
                // example, "…\Enclosures\Panel A.xml" becomes "Panel A.xml" and then "Panel A"
                // after the last dot.
                string templateName = template.Substring(folderPath.Length + 1);
                int index = templateName.LastIndexOf('.');
                if (index > -1)
                    templateName = templateName.Substring(0, index);
                m_GetTemplateComboBox.Items.Add(templateName);
            }
            // Reselects by name and then updates the Get button, which depends on SelectedIndex
            // being above -1.
            m_GetTemplateComboBox.SelectedItem = comboBoxText;
            SetButtonGetTemplateStatus();
        }

        /// <summary>
        /// Enables Set Template only when at least one enclosure row is selected and the template
        /// name box is non-empty.
        /// </summary>
        void SetButtonSetTemplateStatus()
        {
            if (m_EnclosureGrid.SelectedRows.Count == 0)
                m_ButtonSetTemplate.Enabled = false;
            else
            {
                if (String.IsNullOrEmpty(m_SetTemplateTextBox.Text))
                {
                    m_ButtonSetTemplate.Enabled = false;
                    return;
                }
                m_ButtonSetTemplate.Enabled = true;
            }
        }

        /// <summary>
        /// Enables Get Template only when at least one bus row is selected and a template is chosen
        /// in the combo box. In a revision the method returns before changing anything.
        /// </summary>
        void SetButtonGetTemplateStatus()
        {
            if (IsRevision)
                return;
            if (m_BusGrid.SelectedRows.Count == 0)
                m_ButtonGetTemplate.Enabled = false;
            else
            {
                if (m_GetTemplateComboBox.SelectedIndex > -1)
                    m_ButtonGetTemplate.Enabled = true;
                else
                    m_ButtonGetTemplate.Enabled = false;
            }
        }

        /// <summary>
        /// Clears the filter on every column of the given grid. m_InClearFiltering is true while
        /// these ClearFilter calls run and false afterwards. A null grid is ignored.
        /// </summary>
        void ClearFilterForAllColumns(ExDataGridView theGrid)
        {
            if (theGrid == null)
                return;
            m_InClearFiltering = true;
            for (int i = 0; i < theGrid.ColumnCount; i++)
                theGrid.ClearFilter(i);
            m_InClearFiltering = false;
        }

        /// <summary>
        /// Adds or removes the full set of enclosure grid handlers. The calls must be paired,
        /// because two adds subscribe each handler twice. Removal with a new delegate works because
        /// delegates compare equal by target and method. DoBusSelectionChange unhooks before
        /// changing the enclosure rows and hooks again afterwards.
        /// </summary>
        void HandleEnclosureGridEvents(bool toAddEvent)
        {
            if (toAddEvent)
            {
                m_EnclosureGrid.NORRITIXSortingCompletedEvent += new ExDataGridView.NORRITIXSortingCompletedEventHandler(m_EnclosureGrid_NORRITIXSortingCompletedEvent);
                m_EnclosureGrid.NORRITIXFilteringCompletedEvent += new ExDataGridView.NORRITIXFilteringCompletedEventHandler(m_EnclosureGrid_NORRITIXFilteringCompletedEvent);

                m_EnclosureGrid.CellEndEdit += new DataGridViewCellEventHandler(m_EnclosureGrid_CellEndEdit);
                m_EnclosureGrid.CellEnter += new DataGridViewCellEventHandler(m_EnclosureGrid_CellEnter);
                m_EnclosureGrid.CellFormatting += new DataGridViewCellFormattingEventHandler(m_EnclosureGrid_CellFormatting);
                m_EnclosureGrid.CellLeave += new DataGridViewCellEventHandler(m_EnclosureGrid_CellLeave);
                m_EnclosureGrid.CellParsing += new DataGridViewCellParsingEventHandler(m_EnclosureGrid_CellParsing);
                m_EnclosureGrid.CellValidated += new DataGridViewCellEventHandler(m_EnclosureGrid_CellValidated);
                m_EnclosureGrid.CellValidating += new DataGridViewCellValidatingEventHandler(m_EnclosureGrid_CellValidating);
                m_EnclosureGrid.CellValueChanged += new DataGridViewCellEventHandler(m_EnclosureGrid_CellValueChanged);
                m_EnclosureGrid.CurrentCellDirtyStateChanged += new EventHandler(m_EnclosureGrid_CurrentCellDirtyStateChanged);
                m_EnclosureGrid.DataError += new DataGridViewDataErrorEventHandler(m_EnclosureGrid_DataError);
                m_EnclosureGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(m_EnclosureGrid_EditingControlShowing);
                m_EnclosureGrid.RowPrePaint += new DataGridViewRowPrePaintEventHandler(m_EnclosureGrid_RowPrePaint);
                m_EnclosureGrid.SelectionChanged += new EventHandler(m_EnclosureGrid_SelectionChanged);
                m_EnclosureGrid.Leave += new EventHandler(m_EnclosureGrid_Leave);
            }
            else
            {
                m_EnclosureGrid.NORRITIXSortingCompletedEvent -= new ExDataGridView.NORRITIXSortingCompletedEventHandler(m_EnclosureGrid_NORRITIXSortingCompletedEvent);
                m_EnclosureGrid.NORRITIXFilteringCompletedEvent -= new ExDataGridView.NORRITIXFilteringCompletedEventHandler(m_EnclosureGrid_NORRITIXFilteringCompletedEvent);

                m_EnclosureGrid.CellEndEdit -= new DataGridViewCellEventHandler(m_EnclosureGrid_CellEndEdit);
                m_EnclosureGrid.CellEnter -= new DataGridViewCellEventHandler(m_EnclosureGrid_CellEnter);
                m_EnclosureGrid.CellFormatting -= new DataGridViewCellFormattingEventHandler(m_EnclosureGrid_CellFormatting);
                m_EnclosureGrid.CellLeave -= new DataGridViewCellEventHandler(m_EnclosureGrid_CellLeave);
                m_EnclosureGrid.CellParsing -= new DataGridViewCellParsingEventHandler(m_EnclosureGrid_CellParsing);
                m_EnclosureGrid.CellValidated -= new DataGridViewCellEventHandler(m_EnclosureGrid_CellValidated);
                m_EnclosureGrid.CellValidating -= new DataGridViewCellValidatingEventHandler(m_EnclosureGrid_CellValidating);
                m_EnclosureGrid.CellValueChanged -= new DataGridViewCellEventHandler(m_EnclosureGrid_CellValueChanged);
                m_EnclosureGrid.CurrentCellDirtyStateChanged -= new EventHandler(m_EnclosureGrid_CurrentCellDirtyStateChanged);
                m_EnclosureGrid.DataError -= new DataGridViewDataErrorEventHandler(m_EnclosureGrid_DataError);
                m_EnclosureGrid.EditingControlShowing -= new DataGridViewEditingControlShowingEventHandler(m_EnclosureGrid_EditingControlShowing);
                m_EnclosureGrid.RowPrePaint -= new DataGridViewRowPrePaintEventHandler(m_EnclosureGrid_RowPrePaint);
                m_EnclosureGrid.SelectionChanged -= new EventHandler(m_EnclosureGrid_SelectionChanged);
                m_EnclosureGrid.Leave -= new EventHandler(m_EnclosureGrid_Leave);
            }
        }

        /// <summary>
        /// Loads enclosure data for newly selected buses and refreshes the enclosure grid and
        /// buttons. Without a callback it returns at once and changes nothing, the cursor included.
        /// </summary>
        void DoBusSelectionChange()
        {
            if (m_Callback == null)
                return;
            Cursor.Current = Cursors.WaitCursor;
            // Handlers are detached before rows are added, so the cell and selection handlers do
            // not run during the bulk load.
            HandleEnclosureGridEvents(false);
            // Collects the IIDs of the selected bus rows. Rows without a DataRowView behind them
            // are skipped, and the set drops duplicates.
            HashSet<uint> selectedBuses = new HashSet<uint>();
            foreach (DataGridViewRow selectedRow in m_BusGrid.SelectedRows)
            {
                var row = selectedRow.DataBoundItem as DataRowView;
                if (row == null)
                    continue;
                uint busIID = Convert.ToUInt32(row[(int)ArcFaultBusDataColumns.BUS_COL_IID]);
                selectedBuses.Add(busIID);
            }
            // Snapshot of the load flag per bus from the bus table. A bus missing from the table
            // is treated as not loaded by the checks below.
            Dictionary<uint, bool> busEnclosureLoaded = new Dictionary<uint, bool>();
            foreach (DataRow row in m_BusDataTable.Rows)
            {
                uint busIID = Convert.ToUInt32(row[(int)ArcFaultBusDataColumns.BUS_COL_IID]);
                bool loaded = Convert.ToBoolean(row[(int)ArcFaultBusDataColumns.BUS_COL_DATA_LOAD]);
                busEnclosureLoaded[busIID] = loaded;
            }
            List<LORDELINArcFaultEnclosureEditorEnclosureData> additionalEnclosureData = new List<LORDELINArcFaultEnclosureEditorEnclosureData>();
            foreach (uint busIID in selectedBuses)
            {
                // Each selected bus that is not yet loaded is loaded, and then its directly
                // connected buses are loaded. Connections of connected buses are not followed. A
                // bus is marked loaded as soon as it is handled, so a connected bus that is also
                // selected, or shared by two selected buses, loads only once in this pass.
                if (!busEnclosureLoaded.ContainsKey(busIID) || !busEnclosureLoaded[busIID])
                {
                    List<LORDELINArcFaultEnclosureEditorEnclosureData> busEnclosureData = m_Callback.LoadBusEnclosureDataFromProperty(busIID);
                    if (busEnclosureData != null && busEnclosureData.Count > 0)
                        additionalEnclosureData.AddRange(busEnclosureData);
                    busEnclosureLoaded[busIID] = true;
                    HashSet<uint> theConnectedBusIIDs = m_Callback.GetBusConnectedBuses(busIID);
                    if (theConnectedBusIIDs != null && theConnectedBusIIDs.Count > 0)
                    {
                        foreach (uint theConnectedBusIID in theConnectedBusIIDs)
                        {
                            if (!busEnclosureLoaded.ContainsKey(theConnectedBusIID) || !busEnclosureLoaded[theConnectedBusIID])
                            {
                                List<LORDELINArcFaultEnclosureEditorEnclosureData> connectedBusEnclosureData = m_Callback.LoadBusEnclosureDataFromProperty(theConnectedBusIID);
                                if (connectedBusEnclosureData != null && connectedBusEnclosureData.Count > 0)
                                    additionalEnclosureData.AddRange(connectedBusEnclosureData);
                                busEnclosureLoaded[theConnectedBusIID] = true;
                            }
                        }
                    }
                }
            }
            // The updated flags are written back before the new records are added. Buses that
            // returned no data are still marked loaded, so they are not queried again.
            SetBusEnclosureDataLoad(busEnclosureLoaded);
            SetBusEnclosureData(additionalEnclosureData);
            HandleEnclosureGridEvents(true);
            // The bus ID column is shown only when more than one bus is selected. With a single
            // bus every row would show the same value.
            if (m_BusGrid.SelectedRows.Count > 1)
                m_EnclosureGrid.Columns[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_BUS_ID].Visible = true;  // Use Zero based index, Zero is First Column.
            else
                m_EnclosureGrid.Columns[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_BUS_ID].Visible = false;
            if (m_BusGrid.SelectedRows.Count > 0)
                m_ButtonFind.Enabled = true;
            else
                m_ButtonFind.Enabled = false;
            // In the base version, Add needs exactly one selected bus. In a revision the Add
            // button is left untouched.
            if (IsBaseVersion)
            {
                if (m_BusGrid.SelectedRows.Count == 1)
                    m_AddButton.Enabled = true;
                else
                    m_AddButton.Enabled = false;
            }
            SetButtonGetTemplateStatus();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// In the base version, Delete and Typical are enabled exactly when at least one enclosure
        /// row is selected. The Set Template button is updated in both versions.
        /// </summary>
        void DoEnclosureSelectionChange()
        {
            if (IsBaseVersion)
            {
                if (m_EnclosureGrid.SelectedRows.Count > 0)
                {
                    m_DeleteButton.Enabled = true;
                    m_TypicalButton.Enabled = true;
                }
                else
                {
                    m_DeleteButton.Enabled = false;
                    m_TypicalButton.Enabled = false;
                }
            }
            SetButtonSetTemplateStatus();
        }

        /// <summary>
        /// Rebuilds the bus binding source filter so it contains m_SkipNodeClause exactly when the
        /// skip checkbox is checked, keeping any other filter text. With bSuspendBinding true, it
        /// also clears column filters and sorts and suspends binding around the change.
        /// </summary>
        void BusGridFilteringHandle(bool bSuspendBinding)
        {
            if (bSuspendBinding)
            {
                // List-change events are off and binding is suspended, so clearing filters and
                // sorts does not redraw the grid in steps.
                m_BusDataBindingSource.RaiseListChangedEvents = false;
                m_BusDataBindingSource.SuspendBinding();
                ClearFilterForAllColumns(m_BusGrid);
                m_BusGrid.ClearAllSortings();
            }

            string filter = String.Empty;
            if (!String.IsNullOrEmpty(m_BusDataBindingSource.Filter))
            {
                filter = string.Copy(m_BusDataBindingSource.Filter);
            }

            // If the checkbox is checked, the clause is prepended only when absent. For example,
            // with clause C and filter "X" the result is "C AND X". If C is already present,
            // nothing changes.
            if (m_SkipNodesCheckBox.Checked)
            {
                if (String.IsNullOrEmpty(filter))
                    filter = string.Copy(m_SkipNodeClause);
                else
                {
                    if (filter.IndexOf(m_SkipNodeClause) == -1)
                        filter = String.Format("{0} AND {1}", m_SkipNodeClause, filter);
                }
            }
            else
            {
                // If the checkbox is unchecked, the clause text is cut out and a leading or
                // trailing AND is dropped. For example, "C AND X" becomes "AND X" and then " X",
                // and "X AND C" becomes "X AND" and then "X ".
                if (!String.IsNullOrEmpty(filter) && filter.IndexOf(m_SkipNodeClause) > -1)
                {
                    int index = filter.IndexOf(m_SkipNodeClause);
                    filter = filter.Remove(index, m_SkipNodeClause.Length);
                    filter = filter.Trim();
                    if (!String.IsNullOrEmpty(filter))
                    {
                        index = filter.IndexOf(@"AND");
                        if (index == 0)
                            filter = filter.Remove(index, 3);
                        filter.Trim();
                        index = filter.LastIndexOf(@"AND");
                        if (index == (filter.Length - 3))
                            filter = filter.Remove(index, 3);
                        filter.Trim();
                    }
                }
            }
            filter.Trim();
            // An empty filter is stored as null, which removes the filter from the binding source.
            m_BusDataBindingSource.Filter = String.IsNullOrEmpty(filter) ? null : filter;

            // Events and binding are restored in reverse order. ResetBindings(false) refreshes the
            // bound items without treating the schema as changed.
            if (bSuspendBinding)
            {
                m_BusDataBindingSource.RaiseListChangedEvents = true;
                m_BusDataBindingSource.ResumeBinding();
                m_BusDataBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Replaces the bus selection part of the enclosure filter with one for the current bus
        /// selection, keeping any other filter text. The suspend, clear and reset steps match
        /// BusGridFilteringHandle.
        /// </summary>
        void EnclosureGridFilteringHandle(bool bSuspendBinding)
        {
            if (bSuspendBinding)
            {
                m_EnclosureBindingSource.RaiseListChangedEvents = false;
                m_EnclosureBindingSource.SuspendBinding();
                ClearFilterForAllColumns(m_EnclosureGrid);
                m_EnclosureGrid.ClearAllSortings();
            }

            string filter = String.Empty;
            if (!String.IsNullOrEmpty(m_EnclosureBindingSource.Filter))
            {
                filter = string.Copy(m_EnclosureBindingSource.Filter);
            }

            // The bus clause is m_EnclosureClause followed by the comma-separated IIDs of the
            // selected bus rows and a closing ')'. For example, IIDs 5 and 9 give
            // m_EnclosureClause + "5, 9)".
            string selectBusesClause = string.Empty;
            foreach (DataGridViewRow selectedRow in m_BusGrid.SelectedRows)
            {
                var row = selectedRow.DataBoundItem as DataRowView;
                if (row == null)
                    continue;
                uint busIID = Convert.ToUInt32(row[(int)ArcFaultBusDataColumns.BUS_COL_IID]);
                if (String.IsNullOrEmpty(selectBusesClause))
                    selectBusesClause = String.Format("{0}{1}", m_EnclosureClause, busIID);
                else
                    selectBusesClause = String.Format("{0}, {1}", selectBusesClause, busIID);
            }
            // With no usable selected rows, the clause lists the single IID 0 and is never empty.
            if (String.IsNullOrEmpty(selectBusesClause))
                selectBusesClause = String.Format("{0}{1})", m_EnclosureClause, 0);
            else
                selectBusesClause = String.Format("{0})", selectBusesClause);

            // The old clause is removed from its start through the first ')' found after the
            // m_EnclosureClause text. The IID list contains no parentheses, so this is exactly the
            // closing ')' added above. Then a leading or trailing AND is dropped, as in the bus
            // filter.
            if (!String.IsNullOrEmpty(filter) && filter.IndexOf(m_EnclosureClause) > -1)
            {
                int startIndex = filter.IndexOf(m_EnclosureClause);
                int endIndex = filter.IndexOf(')', startIndex + m_EnclosureClause.Length);
                filter = filter.Remove(startIndex, endIndex - startIndex + 1);
                filter = filter.Trim();
                if (!String.IsNullOrEmpty(filter))
                {
                    startIndex = filter.IndexOf(@"AND");
                    if (startIndex == 0)
                        filter = filter.Remove(startIndex, 3);
                    filter.Trim();
                    startIndex = filter.LastIndexOf(@"AND");
                    if (startIndex == (filter.Length - 3))
                        filter = filter.Remove(startIndex, 3);
                    filter.Trim();
                }
            }
            filter.Trim();
            // The new bus clause always comes first, joined to the remaining filter with AND.
            // Because the clause is never empty, the filter set here is never null.
            if (String.IsNullOrEmpty(filter))
                filter = selectBusesClause;
            else
                filter = String.Format("{0} AND {1}", selectBusesClause, filter);
            m_EnclosureBindingSource.Filter = String.IsNullOrEmpty(filter) ? null : filter;

            // Restores list-change events and binding, then refreshes the bound items, as in
            // BusGridFilteringHandle.
            if (bSuspendBinding)
            {
                m_EnclosureBindingSource.RaiseListChangedEvents = true;
                m_EnclosureBindingSource.ResumeBinding();
                m_EnclosureBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Overload that passes 0u to the one-argument SetEnclosureGridCellsUI.
        /// </summary>
        void SetEnclosureGridCellsUI()
        {
            SetEnclosureGridCellsUI(0u);
        }
    }
}
