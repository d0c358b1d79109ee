/*
 * A base form that, on first load, walks its control tree and subscribes handlers so that entering
 * a text box, masked text box or grid cell sets that control's ImeMode to Hangul. OnLoad runs
 * SetImeToHangul once. SetImeToHangul recurses into container controls and attaches the Enter or
 * CellEnter handlers, which both apply the same mode change to the sender.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace BriteTra
{
    public class ImeForm : Form
    {
        #region Win32Declaration
        private const int IME_CMODE_FULLSHAPE = 8;
        private const int IME_CHOTKEY_SHAPE_TOGGLE = 17;

        /// <summary>
        /// Set after the first pass so that a later OnLoad call does not subscribe every handler
        /// again.
        /// </summary>
        private bool m_AttachProcessed;

        [DllImport("imm32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr ImmGetContext(IntPtr hwnd);
        [DllImport("imm32.dll", CharSet = CharSet.Auto)]
        public static extern bool ImmGetOpenStatus(IntPtr himc);
        [DllImport("imm32.dll", CharSet = CharSet.Auto)]
        public static extern bool ImmSetOpenStatus(IntPtr himc, bool b);
       [DllImport("imm32.dll", CharSet=CharSet.Auto)]
        public static extern bool ImmGetConversionStatus(IntPtr himc,ref int lpdw,ref int lpdw2);
        [DllImport("imm32.dll", CharSet = CharSet.Auto)]
        public static extern int ImmSimulateHotKey(IntPtr hwnd,int lngHotkey);
        #endregion

        private System.ComponentModel.IContainer components;

        public ImeForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (m_AttachProcessed != true)
            {
                // Only controls already added to this.Controls at load time are hooked. Controls
                // added afterwards never get the handlers.
                SetImeToHangul(this.Controls);
                m_AttachProcessed = true;
            }
        }

        /// <summary>
        /// Branch order decides which case a control matches. For example, a TableLayoutPanel is a
        /// Panel, so it takes the Panel branch, but every container branch does the same recursion.
        /// Controls of any type not listed, including their children, are skipped.
        /// </summary>
        void SetImeToHangul(Control.ControlCollection p_Controls)
        {
            foreach (Control ctl in p_Controls)
            {
                if (ctl is FlowLayoutPanel) {
                    this.SetImeToHangul(((FlowLayoutPanel)ctl).Controls);
                } else if (ctl is GroupBox) {
                    this.SetImeToHangul(((GroupBox)ctl).Controls);
                } else if (ctl is Panel) {
                    this.SetImeToHangul(((Panel)ctl).Controls);
                } else if (ctl is TabControl) {
                    this.SetImeToHangul(((TabControl)ctl).Controls);
                } else if (ctl is TabPage) {
                    this.SetImeToHangul(((TabPage)ctl).Controls);
                } else if (ctl is TableLayoutPanel) {
                    this.SetImeToHangul(((TableLayoutPanel)ctl).Controls);
                } else if (ctl is DataGridView) {
                    ((DataGridView)ctl).CellEnter += new DataGridViewCellEventHandler(dataGridView2_CellEnter);
                }
                else if (ctl is TextBox) {
                    ((TextBox)ctl).Enter += new EventHandler(this.ControlEnter_Enter);
                } else if (ctl is MaskedTextBox) {
                    ((MaskedTextBox)ctl).Enter += new EventHandler(this.ControlEnter_Enter);
                } 
            }
        }

        private void ControlEnter_Enter(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl == null)
            {
                return;
            }
            // The mode is assigned only when it differs, so entering a control already in Hangul
            // mode leaves it untouched.
            if (ctrl.ImeMode != ImeMode.Hangul)
            {
                ctrl.ImeMode = ImeMode.Hangul;
            }
        }

        private void dataGridView2_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Same logic as ControlEnter_Enter, adapted to the grid's CellEnter event signature.
            Control ctrl = sender as Control;
            if (ctrl == null)
            {
                return;
            }
            if (ctrl.ImeMode != ImeMode.Hangul)
            {
                ctrl.ImeMode = ImeMode.Hangul;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "ImeForm";
        }
    }
}
