/*
 * Handles the template and typical-data buttons of the arc-fault enclosure editor, and the
 * status-line help shown as controls gain focus. Saving writes the enclosure rows selected in the
 * enclosure grid to an XML file through XmlSerializer. Loading reads such a file back and copies
 * its enclosures onto every bus selected in the bus grid. The import and typical-data paths use
 * the same bulk-edit order: raise m_InSetEnclosure, pause binding notifications, clear filters and
 * sorts, edit the DataTable, then restore filtering and binding, accept changes, refresh combo
 * cells and selection, and clear the flag. Buses that were touched get their dirty column set, and
 * m_Callback supplies IDs, stored data, typical values, unit formatting and the status text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

using LORDELIN.Utility;
using LordelinGridView;
using LORDELIN.Utility.CommandInterface.System;

namespace ZaltaNia
{
    public partial class LORDELINArcFaultEnclosureEditorControl : LORDELINGridUserControl
    {
        #region UI Event Handlers
        /// <summary>
        /// Saves the selected enclosure rows as a named template: the file is the text box content
        /// plus .xml inside EnclosureTemplateFolderPath. After writing, or failing to write, the
        /// template combo box is refilled so the name can be picked for import.
        /// </summary>
        private void m_ButtonSetTemplate_Click(object sender, EventArgs e)
        {
            // The button's help text goes to the status line before any early return, so it
            // appears even when nothing else is done.
            this.ShowControlHelpline(this.m_ButtonSetTemplate);

            // if no any selection, no update and just return.
            if (this.m_EnclosureGrid.SelectedRows.Count == 0)
            {
                return;
            }

            string enclosureTemplateFolderPath = EnclosureTemplateFolderPath;
            // The folder is created on first use; the second check below stops the save if
            // creation did not leave a folder behind.
            if (!System.IO.Directory.Exists(enclosureTemplateFolderPath))
            {
                System.IO.Directory.CreateDirectory(enclosureTemplateFolderPath);
            }
            if (!System.IO.Directory.Exists(enclosureTemplateFolderPath))
            {
                return;
            }
            string enclosureTemplateFilePath = enclosureTemplateFolderPath + System.IO.Path.DirectorySeparatorChar + this.m_SetTemplateTextBox.Text + ".xml";
            string msg = null;
            // Only the wording of the confirmation differs for an existing file; answering Yes in
            // either case lets the StreamWriter below replace that file's content.
            if (System.IO.File.Exists(enclosureTemplateFilePath))
            {
                msg = string.Format("Do you want to generate enclosure template to existing file for selected enclosures?\n\n{0}", enclosureTemplateFilePath);
            }
            else
            {
                msg = string.Format("Do you want to generate enclosure template to following file for selected enclosures?\n\n{0}", enclosureTemplateFilePath);
            }
            if (MessageBox.Show(msg, "Enclosure Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            List<LORDELINArcFaultEnclosureEditorEnclosureData> enclosuresData = new List<LORDELINArcFaultEnclosureEditorEnclosureData>();
            // The grid's placeholder new row has no data and is left out. Ordering by Index writes
            // enclosures in grid row order rather than the order in which rows were selected.
            foreach (DataGridViewRow row in this.m_EnclosureGrid.SelectedRows.Cast<DataGridViewRow>().
                Where(row => !row.IsNewRow).OrderBy(row => row.Index).ToList())
            {
                // Rows not bound to a DataRowView are skipped without notice, so the template can
                // hold fewer enclosures than rows were selected.
                DataRowView dataRowView = row.DataBoundItem as DataRowView;
                if (dataRowView != null)
                {
                    DataRow dataRow = dataRowView.Row;
                    if (dataRow != null)
                    {
                        LORDELINArcFaultEnclosureEditorEnclosureData enclosureData = CreateEnclosureDataFromDataRow(dataRow);
                        enclosuresData.Add(enclosureData);
                    }
                }
            }

            try
            {
                // Generate enclosure template
                EnclosureTemplate enclosureTemplate = new EnclosureTemplate();
                enclosureTemplate.m_EnclosureData = enclosuresData;
                // The whole EnclosureTemplate object is serialized, so the XML shape follows that
                // type; the import path reads the same type back.
                XmlSerializer enclosureTemplateSerializer = new XmlSerializer(typeof(EnclosureTemplate));
                TextWriter textWriter = new StreamWriter(enclosureTemplateFilePath);
                enclosureTemplateSerializer.Serialize(textWriter, enclosureTemplate);
                textWriter.Close();

                msg = string.Format("Successfully generate enclosure template:\n\n{0}", enclosureTemplateFilePath);
                MessageBox.Show(msg, "Enclosure Editor", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (System.Exception err)
            {
                // Any exception from creating, writing or closing the file lands here and is shown
                // with its message; the combo box is still refilled afterwards.
                msg = string.Format("Generating enclosure template failed; Error:\n\n{0}", err.Message);
                MessageBox.Show(msg, "Enclosure Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Make sure get template file enum is created correctly
            this.FillupTemplatesComboBox();
        }

        /// <summary>
        /// Imports the enclosures of the template chosen in m_GetTemplateComboBox onto each bus
        /// selected in the bus grid. Every early check (no bus selected, missing folder, no
        /// template chosen, missing file, answer other than Yes) returns without a message. The
        /// import is abandoned as a whole if a template enclosure's electrode configuration class
        /// conflicts with a bus's rating type.
        /// </summary>
        private void m_ButtonGetTemplate_Click(object sender, EventArgs e)
        {
            this.ShowControlHelpline(this.m_ButtonGetTemplate);

            // if no any selection, no update and just return.
            if (this.m_BusGrid.SelectedRows.Count == 0)
            {
                return;
            }

            string enclosureTemplateFolderPath = EnclosureTemplateFolderPath;
            if (!System.IO.Directory.Exists(enclosureTemplateFolderPath))
            {
                return;
            }

            // A null selection and an empty name both end here, so no file is read unless a
            // template is actually chosen.
            string templateName = this.m_GetTemplateComboBox.SelectedItem == null ? null : this.m_GetTemplateComboBox.SelectedItem.ToString();
            if (string.IsNullOrEmpty(templateName))
            {
                return;
            }
            string enclosureTemplateFilePath = enclosureTemplateFolderPath + System.IO.Path.DirectorySeparatorChar + templateName + ".xml";
            if (!System.IO.File.Exists(enclosureTemplateFilePath))
            {
                return;
            }

            string msg = string.Format("Do you want to import enclosures for selected buses from template file:\n\n{0}", enclosureTemplateFilePath);
            // No, Cancel and closing the dialog all leave the data untouched.
            if (MessageBox.Show(msg, "Enclosure Editor", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // import template file
            XmlSerializer enclosureTemplateSerializer = new XmlSerializer(typeof(EnclosureTemplate));
            FileStream stream = new System.IO.FileStream(enclosureTemplateFilePath, FileMode.Open);
            // DTD processing is prohibited and no resolver is set, so the reader fetches no
            // external resources while parsing the template.
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.DtdProcessing = DtdProcessing.Prohibit;
            readerSettings.XmlResolver = null;
            XmlReader xmlReader = XmlReader.Create(stream, readerSettings);
            EnclosureTemplate enclosureTemplate = null;
            try
            {
                enclosureTemplate = (EnclosureTemplate)enclosureTemplateSerializer.Deserialize(xmlReader);
            }
            catch (InvalidOperationException)
            {
                // not an enclosure template file: the message below says so
            }
            finally
            {
                // Closing in finally releases the file even when deserialization throws.
                xmlReader.Close();
                stream.Close();
            }

            // A readable file with zero enclosures gets the same message as one that could not be
            // read as a template.
            if (enclosureTemplate == null || enclosureTemplate.m_EnclosureData.Count == 0)
            {
                MessageBox.Show(string.Format("There has no enclosure in template file, no enclosure was imported.\n" +
                                              "This file may not being in correct enclosure template file format:\n\n{0}", enclosureTemplateFilePath),
                                "Enclosure Editor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Set when a template enclosure's electrode configuration class does not fit a
            // selected bus; once set, both loops stop and nothing is imported.
            bool recordTypeMissMatch = false;

            // Bus IDs collected for the closing report, kept sorted by the given comparer and free
            // of duplicates.
            SortedSet<string> importedBusNames = new SortedSet<string>(new LordelinCommon.CEtapsLessThanStringComparer());
            // Keyed by bus IID and filled completely before the table is touched, so a mismatch
            // found on a later bus leaves the grid unchanged.
            Dictionary<uint, List<LORDELINArcFaultEnclosureEditorEnclosureData>> enclosuresForBus = new Dictionary<uint, List<LORDELINArcFaultEnclosureEditorEnclosureData>>();

            foreach (DataGridViewRow dataGridViewRow in this.m_BusGrid.SelectedRows)
            {
                DataRowView dataRowView = dataGridViewRow.DataBoundItem as DataRowView;
                if (dataRowView != null)
                {
                    DataRow dataRow = dataRowView.Row;
                    if (dataRow != null)
                    {
                        uint busIID = System.Convert.ToUInt32(dataRow[(int)ArcFaultBusDataColumns.BUS_COL_IID]);
                        string busID = dataRow[(int)ArcFaultBusDataColumns.BUS_COL_ID] as string;

                        List<LORDELINArcFaultEnclosureEditorEnclosureData> enclosures = new List<LORDELINArcFaultEnclosureEditorEnclosureData>();
                        foreach (LORDELINArcFaultEnclosureEditorEnclosureData importedEnclosure in enclosureTemplate.m_EnclosureData)
                        {
                            // A new object is built from each template entry for every bus. Its
                            // bus fields are then overwritten and its enclosure ID emptied, so the
                            // numbering step below assigns one.
                            LORDELINArcFaultEnclosureEditorEnclosureData enclosureData = new LORDELINArcFaultEnclosureEditorEnclosureData(importedEnclosure);
                            enclosureData.BusID = busID;
                            enclosureData.BusIID = busIID;
                            enclosureData.EnclosureID = string.Empty;
                            // Configurations ordered at or above ELECTRODE_CONFIG_VOA fit only
                            // open-air buses, and those below it fit only other buses. Example: a
                            // template entry below VOA applied to an open-air bus sets the
                            // mismatch flag and ends the whole import.
                            if (GetBusRatingType(busIID) == ArcFaultBusSuggestRatingType.BUS_TYPE_OPEN_AIR)
                            {
                                if (enclosureData.ElectrodeConfig < ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_VOA)
                                {
                                    enclosureData.ElectrodeConfig = ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_VOA;
                                    recordTypeMissMatch = true;
                                }
                            }
                            else
                            {
                                if (enclosureData.ElectrodeConfig >= ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_VOA)
                                {
                                    enclosureData.ElectrodeConfig = ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_VCB;
                                    recordTypeMissMatch = true;
                                }
                            }
                            if (recordTypeMissMatch)
                            {
                                break;
                            }
                            
                            // Element names, protective device and hyperlink are not carried over
                            // from a template; they are blanked for each imported enclosure.
                            enclosureData.Element1 = enclosureData.Element2 = enclosureData.Element3 = enclosureData.ProtectiveDevice = enclosureData.HyperLink = string.Empty;

                            enclosures.Add(enclosureData);
                        }
                        if (recordTypeMissMatch)
                        {
                            break;
                        }
                        // A bus enters the report and the import map only when it receives at
                        // least one enclosure; the indexer means a bus seen twice keeps the last
                        // list.
                        if (enclosures.Count > 0)
                        {
                            importedBusNames.Add(busID);
                            enclosuresForBus[busIID] = enclosures; 
                        }
                    }
                }
            }

            if (recordTypeMissMatch)
            {
                MessageBox.Show(string.Format("Template equipment data type (Enclosed or Open-Air)\n" +
                    "does not match for the specified location. Please\n" +
                    "select another template or change the bus type.\n\n"), "Enclosure Editor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            #region Update Bus Grid
            {
                // m_InSetEnclosure marks that rows are being changed by code, and binding
                // notifications are paused so the grid is not refreshed for each added row.
                m_InSetEnclosure = true;
                this.m_EnclosureBindingSource.RaiseListChangedEvents = false;
                this.m_EnclosureBindingSource.SuspendBinding();

                // Filters and sorts are cleared before rows are added;
                // EnclosureGridFilteringHandle reapplies filtering afterwards.
                this.ClearFilterForAllColumns(this.m_EnclosureGrid);
                this.m_EnclosureGrid.ClearAllSortings();

                // Update it from list.
                foreach (var kvp in enclosuresForBus)
                {
                    uint busIID = kvp.Key;
                    List<LORDELINArcFaultEnclosureEditorEnclosureData> enclosures = kvp.Value;

                    // When BusEnclosureDataLoad returns false, the bus's stored enclosures are
                    // fetched through the callback and appended after the imported ones. They are
                    // then added to the table in the same pass and go through the same ID check.
                    if (!BusEnclosureDataLoad(busIID))
                    {
                        if (this.m_Callback != null)
                        {
                            List<LORDELINArcFaultEnclosureEditorEnclosureData> datas = this.m_Callback.LoadBusEnclosureDataFromProperty(busIID);
                            if (datas != null && datas.Count > 0)
                            {
                                enclosures.AddRange(datas);
                            }
                        }
                    }

                    for (int i = 0; i < enclosures.Count; i++)
                    {
                        if (this.m_Callback != null)
                        {
                            // enclosure with empty enclosure ID or Enclosure ID is duplicate, auto generate new ID
                            if (string.IsNullOrEmpty(enclosures[i].EnclosureID) || this.m_Callback.IsEnclosureIDUsed(enclosures[i].EnclosureID))
                            {
                                // Template copies always reach this point with an empty ID, so
                                // each gets a new ID and IID; stored enclosures keep theirs unless
                                // the ID is already in use.
                                enclosures[i].EnclosureID = m_Callback.GetNewEnclosureID(busIID);
                                enclosures[i].EnclosureIID = m_Callback.GetNewEnclosureIID(); // generate new IID 
                                // An empty generated ID makes continue skip both registering the
                                // ID and adding the row, so that enclosure is dropped.
                                if (string.IsNullOrEmpty(enclosures[i].EnclosureID))
                                {
                                    continue;
                                }

                                // add new ID to active list
                                m_Callback.AddNewEnclosureID(enclosures[i].EnclosureID);
                            }
                        }

                        // FormatEnclosureData turns the data object into the column values of one
                        // m_EnclosureTable row.
                        object[] itemObjs = this.FormatEnclosureData(enclosures[i]);
                        this.m_EnclosureTable.Rows.Add(itemObjs);
                    }

                    // change bus as hasAFE is true
                    DataRow dataRow = this.m_BusDataTable.Rows.Find(busIID);
                    // The dirty column is written only while it is still false, so buses already
                    // marked are not edited again.
                    if (dataRow != null && !System.Convert.ToBoolean(dataRow[(int)ArcFaultBusDataColumns.BUS_COL_DATA_DIRTY]))
                    {
                        dataRow.BeginEdit();
                        dataRow[(int)ArcFaultBusDataColumns.BUS_COL_DATA_DIRTY] = true;
                        dataRow.EndEdit();
                    }
                }

                this.EnclosureGridFilteringHandle(false);

                this.m_EnclosureBindingSource.RaiseListChangedEvents = true;
                this.m_EnclosureBindingSource.ResumeBinding();

                // AcceptChanges commits the added rows as unchanged in the DataTable; the bus
                // dirty column set above is what records the change.
                this.m_EnclosureTable.AcceptChanges();

                // Combo items and cell states are rebuilt for the new rows before the selection
                // handler runs, and only then is m_InSetEnclosure cleared.
                this.PopulateEnclosureGridComboCellsItems();
                this.SetEnclosureGridCellsUI();

                this.DoEnclosureSelectionChange();

                m_InSetEnclosure = false;

                // Bus names are joined with commas and a line is closed once it passes 50
                // characters. Example: five ten-character names give lengths 10, 22, 34, 46 and
                // 58, so the fifth name ends the first line and the sixth starts a new one.
                StringBuilder nameStringBuilder = new StringBuilder();
                string nameString = string.Empty;
                foreach (string name in importedBusNames)
                {
                    if (string.IsNullOrEmpty(nameString))
                    {
                        nameString = name;
                    }
                    else
                    {
                        nameString += string.Format(", {0}", name);
                    }
                    if (nameString.Length > 50)
                    {
                        nameStringBuilder.Append(nameString);
                        nameStringBuilder.AppendLine();
                        nameString = string.Empty;
                    }
                }
                // Appends the last, shorter line if names remain after the loop.
                if (!string.IsNullOrEmpty(nameString))
                {
                    nameStringBuilder.Append(nameString);
                    nameStringBuilder.AppendLine();
                }
                MessageBox.Show(string.Format("Enclosures are imported into following buses:\n\n{0}\n", nameStringBuilder.ToString()), "Enclosure Editor", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            #endregion
        }

        /// <summary>
        /// Puts the control's AccessibleDescription on the status line through the callback, and a
        /// missing description clears the line. Nothing happens without both a control and a
        /// callback.
        /// </summary>
        private void ShowControlHelpline(Control control)
        {
            if (control != null && this.m_Callback != null)
            {
                string helpline = control.AccessibleDescription;
                if (string.IsNullOrEmpty(helpline))
                {
                    helpline = string.Empty;
                }
                this.m_Callback.UpdateStatusText(helpline);
            }
        }

        /// <summary>
        /// Shared Enter handler: any control wired to it shows its own help text. Exceptions are
        /// swallowed so a failing status update does not escape the focus event.
        /// </summary>
        private void control_Enter(object sender, System.EventArgs e)
        {
            try
            {
                Control control = sender as Control;
                ShowControlHelpline(control);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears the status line when a control loses focus, with exceptions swallowed in the same
        /// way.
        /// </summary>
        private void control_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (this.m_Callback != null)
                {
                    m_Callback.UpdateStatusText("");
                }
            }
            catch (Exception)
            {
            }
        }

        // set status helper text for enclosure selection buttons
        private void m_EnclosureSelectionComboBox_Click(object sender, EventArgs e)
        {
            this.ShowControlHelpline(this.m_EnclosureSelectionComboBox);
        }

        // set status helper text for template 
        private void m_GetTemplateComboBox_Click(object sender, EventArgs e)
        {
            this.ShowControlHelpline(this.m_GetTemplateComboBox);
        }

        // set typical data for selected enclosures
        private void m_TypicalButton_Click(object sender, EventArgs e)
        {
            // Replaces size, volume, gap, electrode configurations and isolation of each selected
            // enclosure with the values the callback returns for it, then marks the owning buses
            // dirty. Nothing is asked or changed without a callback.
            this.ShowControlHelpline(this.m_TypicalButton);

            if (this.m_Callback == null)
            {
                return;
            }

            string prompt = string.Format("Are you sure want to set typical data for selected Enclosures?");
            DialogResult result = MessageBox.Show(prompt, "Enclosure Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
            {
                return;
            }

            // Maps each selected enclosure ID to its bus IID; pendingBus keeps each bus once even
            // when several of its enclosures are selected.
            Dictionary<string, uint> enclosuresForBus = new Dictionary<string, uint>();
            HashSet<uint> pendingBus = new HashSet<uint>();
            foreach (DataGridViewRow row in this.m_EnclosureGrid.SelectedRows)
            {
                DataRowView dataRowView = row.DataBoundItem as DataRowView;
                if (dataRowView != null)
                {
                    string enclosureID = dataRowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ENCLOSURE_ID] as string;

                    uint busIID = System.Convert.ToUInt32(dataRowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_BUS_IID]);
                    enclosuresForBus.Add(enclosureID, busIID);
                    pendingBus.Add(busIID);
                }
            }
            // With no bound rows selected there is nothing to edit, so the bulk-edit state is
            // never entered.
            if (enclosuresForBus.Count == 0)
            {
                return;
            }

            {
                m_InSetEnclosure = true;
                this.m_EnclosureBindingSource.RaiseListChangedEvents = false;
                this.m_EnclosureBindingSource.SuspendBinding();

                this.ClearFilterForAllColumns(this.m_EnclosureGrid);
                this.m_EnclosureGrid.ClearAllSortings();

                // Update it from list.
                foreach (KeyValuePair<string, uint> kvp in enclosuresForBus)
                {
                    string enclosureID = kvp.Key;
                    // Rows.Find looks the row up by the table's primary key using the enclosure
                    // ID; a row that is not found is skipped.
                    DataRow dataRow = this.m_EnclosureTable.Rows.Find(enclosureID);
                    if (dataRow != null)
                    {
                        LORDELINArcFaultEnclosureEditorEnclosureTypicalData enclosureTypicalData = null;
                        // The current row is turned back into a data object so the callback can
                        // choose typical values from it; a null result leaves the row unchanged.
                        LORDELINArcFaultEnclosureEditorEnclosureData enclosureData = this.CreateEnclosureDataFromDataRow(dataRow);
                        enclosureTypicalData = this.m_Callback.GetEnclosureTypicalData(enclosureData);
                        if (enclosureTypicalData != null)
                        {
                            dataRow.BeginEdit();
                            dataRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_HEIGHT] = m_Callback.FormatInchMmValue(enclosureTypicalData.Height);
                            dataRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WIDTH] = m_Callback.FormatInchMmValue(enclosureTypicalData.Width);
                            dataRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_DEPTH] = m_Callback.FormatInchMmValue(enclosureTypicalData.Depth);

                            // Volume is the product of the three typical dimensions divided by
                            // 1,000,000,000. Example: width 1000, height 2000 and depth 500
                            // multiply to 1,000,000,000 and give 1.0 before formatting.
                            float enclosureVolumn = enclosureTypicalData.Width * enclosureTypicalData.Height * enclosureTypicalData.Depth / (1000 * 1000 * 1000);
                            dataRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_VOLUME] = m_Callback.FormatCubicMeterValue(enclosureVolumn);

                            dataRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_WD1] = this.m_Callback.FormatInchCmValue(enclosureTypicalData.WD);
                            dataRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_GAP] = m_Callback.FormatInchMmValue(enclosureTypicalData.Gap);

                            // Only values strictly between UNSPECIFIED and COUNT are used as an
                            // index into m_ElectrodeConfigurationsNames; any other value,
                            // unspecified included, writes an empty cell. The second configuration
                            // follows the same rule.
                            if (enclosureTypicalData.ElectrodeConfig < ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT &&
                                enclosureTypicalData.ElectrodeConfig > ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_UNSPECIFIED)
                            {
                                dataRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG] = this.m_ElectrodeConfigurationsNames[(int)enclosureTypicalData.ElectrodeConfig];
                            }
                            else
                            {
                                dataRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG] = string.Empty;
                            }

                            if (enclosureTypicalData.ElectrodeConfig2 < ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_COUNT &&
                                enclosureTypicalData.ElectrodeConfig2 > ArcFaultElectrodeConfigurations.ELECTRODE_CONFIG_UNSPECIFIED)
                            {
                                dataRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2] = this.m_ElectrodeConfigurationsNames[(int)enclosureTypicalData.ElectrodeConfig2];
                            }
                            else
                            {
                                dataRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_CONFIG2] = string.Empty;
                            }
                            
                            // Index 0 of m_CheckboxYesNo is written for true and index 1 for
                            // false.
                            dataRow[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ISOLATION] = enclosureTypicalData.EnclosureIsolation ? m_CheckboxYesNo[0] : m_CheckboxYesNo[1];
                            
                            dataRow.EndEdit();
                        }
                    }
                }

                this.EnclosureGridFilteringHandle(false);

                this.m_EnclosureBindingSource.RaiseListChangedEvents = true;
                this.m_EnclosureBindingSource.ResumeBinding();

                this.m_EnclosureTable.AcceptChanges();

                this.PopulateEnclosureGridComboCellsItems();
                this.SetEnclosureGridCellsUI();
                
                this.DoEnclosureSelectionChange();

                m_InSetEnclosure = false;

                // after edit enclosures, there are bus related columns also need to update
                m_InSetBus = true;
                // The bus grid gets its own suspend and resume pair, guarded by m_InSetBus, while
                // the dirty column of each affected bus is raised.
                this.m_BusDataBindingSource.RaiseListChangedEvents = false;
                this.m_BusDataBindingSource.SuspendBinding();

                foreach (uint busIID in pendingBus)
                {

                    // change bus as hasAFE is true
                    DataRow dataRow = this.m_BusDataTable.Rows.Find(busIID);
                    if (dataRow != null && !System.Convert.ToBoolean(dataRow[(int)ArcFaultBusDataColumns.BUS_COL_DATA_DIRTY]))
                    {
                        dataRow.BeginEdit();
                        dataRow[(int)ArcFaultBusDataColumns.BUS_COL_DATA_DIRTY] = true;
                        dataRow.EndEdit();
                    }
                }

                // AcceptChanges commits the dirty-flag edits before binding resumes.
                this.m_BusDataTable.AcceptChanges();

                this.m_BusDataBindingSource.RaiseListChangedEvents = true;
                this.m_BusDataBindingSource.ResumeBinding();
                m_InSetBus = false;
            }
        }

        // not only for show helpline but also on-demand populate special cell's combobox items. 
        // This can speed up layout a lot when update bus values. 
        private void m_EnclosureGrid_RowPrePaint(object sender, System.Windows.Forms.DataGridViewRowPrePaintEventArgs e)
        {
            // Runs before each row is painted, so the item list is built only for rows that
            // actually become visible.
            try
            {
                // Outside the parameter tab no items are filled.
                if (this.m_CurTab != ArcFaultEnclosureEditorTabPages.tab_Parameter)
                {
                    return;
                }

                if (e.RowIndex >= 0 && e.RowIndex < this.m_EnclosureGrid.RowCount)
                {
                    DataRowView dataRowView = this.m_EnclosureGrid.Rows[e.RowIndex].DataBoundItem as DataRowView;
                    if (dataRowView == null)
                    {
                        return;
                    }

                    string enclosureIID = dataRowView[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_ENCLOSURE_IID] as string;
                    // Rows whose enclosure IID is already listed in m_PDCellsFilledOut are
                    // skipped, as are rows whose protective-device cell is read-only.
                    if (this.m_PDCellsFilledOut.Contains(enclosureIID))
                    {
                        return;
                    }
                        
                    if (this.m_EnclosureGrid[(int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD, e.RowIndex].ReadOnly)
                    {
                        return;
                    }

                    int[] columns = { (int)ArcFaultEnclosureDataColumns.ENCLOSURE_COL_PD };
                    // Only the protective-device column's combo items are populated for this row.
                    this.PopulateEnclosureGridRowComboCellsItems(e.RowIndex, columns);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
