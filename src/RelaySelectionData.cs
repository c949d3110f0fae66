/*
 * Holds two plain sets of values with no behaviour of their own. ProtectionElementSelectionData
 * carries one protection element's phase type, zone function, ID, on/off state, time and plot
 * flags. RelaySelectionData carries one relay's identity, make, model, branch choice, reference
 * bus and checked flag. Neither class validates anything. Every value comes in through the
 * constructor, and all of them except TypeHasComboBox can be replaced later through a property.
 */
using System;
using Microsoft.CSharp;
using LordelinCommon;

namespace ZaltaNia
{
    public class ProtectionElementSelectionData
    {
        /// <summary>
        /// Phase is 0 and Ground is implicitly 1, so default(PhaseType) and the field initialisers
        /// below both give Phase.
        /// </summary>
        public enum PhaseType { Phase = 0, Ground };
        /// <summary>
        /// On is 0 and Off is 1, so an uninitialised StateType reads as On.
        /// </summary>
        public enum StateType { On = 0, Off };

        protected PhaseType m_PhaseType = PhaseType.Phase;
        protected string m_ZoneFunction = "";    // Need to store these two strings with data
        protected string m_ElementID = "";

        protected string m_RefBusID;
        protected StateType m_State = StateType.On;
        protected double m_Time = 0;
        protected bool m_PlotCharacteristic = false;
        protected bool m_PlotImpedance = false;
        /// <summary>
        /// This has no setter, so only the constructor decides it and it stays fixed for the
        /// object's lifetime.
        /// </summary>
        protected bool m_TypeHasComboBox = false;
        /// <summary>
        /// This is kept apart from m_PhaseType. The constructor fills the two from different
        /// arguments (Type and SelectionType), so they can differ.
        /// </summary>
        protected PhaseType m_SelectedType = PhaseType.Phase;


        public bool TypeHasComboBox { get { return m_TypeHasComboBox; } }

        /// <summary>
        /// Type reads and writes m_PhaseType, not m_SelectedType.
        /// </summary>
        public PhaseType Type { get { return m_PhaseType; } set { m_PhaseType = value; } }

        public string ZoneFunction { get { return m_ZoneFunction; } set { m_ZoneFunction = value; } }

        public string ElementID { get { return m_ElementID; } set { m_ElementID = value; } }

        public StateType State { get { return m_State; } set { m_State = value; } }

        public double Time { get { return m_Time; } set { m_Time = value; } }

        public bool PlotCharacteristic { get { return m_PlotCharacteristic; } set { m_PlotCharacteristic = value; } }

        public bool PlotImpedance { get { return m_PlotImpedance; } set { m_PlotImpedance = value; } }

        public PhaseType SelectedType { get { return m_SelectedType; } set { m_SelectedType = value; } }

        /// <summary>
        /// Each argument is copied straight into its field with no null checks. Passing null for
        /// ZoneFunction or ElementID therefore replaces the empty-string defaults with null.
        /// </summary>
        public ProtectionElementSelectionData(PhaseType Type, string ZoneFunction, string ElementID, StateType State, double Time, bool PlotCharacteristic, bool PlotImpedance, bool TypeHasComboBox, PhaseType SelectionType)
        {
            m_PhaseType = Type;
            m_ZoneFunction = ZoneFunction;
            m_ElementID = ElementID;
            m_State = State;
            m_Time = Time;
            m_PlotCharacteristic = PlotCharacteristic;
            m_PlotImpedance = PlotImpedance;
            m_TypeHasComboBox = TypeHasComboBox;
            m_SelectedType = SelectionType;
        }
    }
    /// <summary>
    /// This class is used to hold data for selecting and displaying data in a grid view
    /// </summary>
    public class RelaySelectionData
    {
        protected DBID m_RelayDbid;
        protected string m_RelayId;
        protected string m_Manufacturer;
        protected string m_Model;
        /// <summary>
        /// The associated branches are held as a DbidAndName, while the chosen branch is a plain
        /// string; nothing here checks that the chosen ID is among them.
        /// </summary>
        protected DbidAndName m_AssociatedBranchIds;
        protected string m_SelectedBranchId;
        protected DbidAndName m_RefBusId;
        protected bool m_Checked;

        /// <summary>
        /// Checked comes first in the parameter list although it is stored second, so callers must
        /// follow this parameter order rather than the field order. Nothing is null-checked.
        /// </summary>
        public RelaySelectionData(bool Checked, DBID RelayDbid, string RelayId, string Manufacturer, string Model, DbidAndName AssociatedBranchIds, string SelectedBranchId, DbidAndName RefBusId)
        {
            m_RelayDbid = RelayDbid;
            m_Checked = Checked;
            m_RelayId = RelayId;
            m_Manufacturer = Manufacturer;
            m_Model = Model;
            m_AssociatedBranchIds = AssociatedBranchIds;
            m_SelectedBranchId = SelectedBranchId;
            m_RefBusId = RefBusId;
        }

        public DBID RelayDbid
        {
            get { return m_RelayDbid; }
            set { m_RelayDbid = value; }
        }

        public string RelayId
        {
            get { return m_RelayId; }
            set { m_RelayId = value; }
        }

        public string Manufacturer
        {
            get { return m_Manufacturer; }
            set { m_Manufacturer = value; }
        }

        public string Model
        {
            get { return m_Model; }
            set { m_Model = value; }
        }

        public DbidAndName AssociatedBranchIds
        {
            get { return m_AssociatedBranchIds; }
            set { m_AssociatedBranchIds = value; }
        }

        public string SelectedBranchId
        {
            get { return m_SelectedBranchId; }
            set { m_SelectedBranchId = value; }
        }

        public DbidAndName RefBusId
        {
            get { return m_RefBusId; }
            set { m_RefBusId = value; }
        }

        public bool Checked
        {
            get { return m_Checked; }
            set { m_Checked = value; }
        }
    }
}
