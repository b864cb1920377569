/*
 * Tracks whether the user has edited a form. At construction it walks the form's control tree once
 * and subscribes to change events of DevExpress editors, and each such event marks the tracker
 * dirty. When an apply button is given, marking dirty also enables it, but only while a connection
 * is active or optionalBB is set. Controls added after construction are not tracked. SetAsClean
 * clears the flag and leaves the button's state alone.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;

namespace PyroConnect
{
    public class SimpleDirtyTracker
    {
        bool _isDirty;

       private DevExpress.XtraEditors.XtraForm     _frmTracked;
       private DevExpress.XtraEditors.SimpleButton buttonApply;
        
       public bool IsDirty
        {
            get { return _isDirty; }
            set { _isDirty = value; }
        }

        public void SetAsDirty()
        {
            _isDirty = true;
            // A button left disabled because no connection was active gets enabled by the next
            // change made after one becomes active.
            if (buttonApply != null)
            {
                if ((frmMain.ComFormState.ActiveConnection == true) || (frmMain.ComFormState.optionalBB == true))
                    buttonApply.Enabled = true;
            }
        }

        public void SetAsClean()
        {
            _isDirty = false;
        }

        void SimpleDirtyTracker_TextChanged(object sender, EventArgs e)
        {
            SetAsDirty();
        }

        void SimpleDirtyTracker_CheckedChanged(object sender, EventArgs e)
        {
            SetAsDirty();
        }

        void SimpleDirtyTracker_ComboSelectionChanged(object sender, EventArgs e)
        {
            SetAsDirty();
        }

        void SimpleDirtyTracker_RadioButtonChanged(object sender, EventArgs e)
        {
            SetAsDirty();
        }

        private void AssignHandlersForControlCollection(Control.ControlCollection coll)
        {
            foreach (Control c in coll)
            {
                // The type tests are independent, so a control matching several of them gets a
                // handler for each; the extra SetAsDirty calls only set the same state again.
                if (c is TextEdit)
                {
                    (c as TextEdit).TextChanged += new EventHandler(SimpleDirtyTracker_TextChanged);
                }
                if (c is ComboBoxEdit)
                {
                    (c as ComboBoxEdit).TextChanged += new EventHandler(SimpleDirtyTracker_ComboSelectionChanged);
                }
                if (c is RadioGroup)
                {
                    (c as RadioGroup).SelectedIndexChanged += new EventHandler(SimpleDirtyTracker_RadioButtonChanged);
                }
                if (c is SpinEdit)
                {
                    (c as SpinEdit).Spin += new SpinEventHandler(SimpleDirtyTracker_RadioButtonChanged);
                }
                if (c is ToggleSwitch)
                {
                    (c as ToggleSwitch).Toggled += new EventHandler(SimpleDirtyTracker_RadioButtonChanged);
                }
                // Recursion reaches controls nested in panels, groups and other containers at any
                // depth.
                if (c.HasChildren)
                {
                    AssignHandlersForControlCollection(c.Controls);
                }
            }
        }

        public SimpleDirtyTracker(XtraForm frm)
        {
            _frmTracked = frm;
            AssignHandlersForControlCollection(frm.Controls);
            this.buttonApply = null;
        }

        public SimpleDirtyTracker(XtraForm frm, ref SimpleButton apply)
        {
            _frmTracked = frm;
            AssignHandlersForControlCollection(frm.Controls);
            this.buttonApply = apply;
        } 
    }
}
