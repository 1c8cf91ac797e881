/*
 * Asks for one amount and accepts it only if it does not exceed the ceiling passed to the
 * constructor. An accepted value goes to RunDec with an OK result, while an over-limit entry shows
 * a message and closes as Cancel, so RunDec is meaningful only after OK.
 */
using System;
using System.Windows.Forms;
using SkqExtensions;
using ZnCommon.MyControl;

// ReSharper disable once CheckNamespace

namespace Inventory.Pos
{
    public partial class AmountInputForm : Form
    {
        [field: System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public decimal RunDec { get; set; }
        /// <summary>
        /// Ceiling for the entry. The test is strict, so with 100 an entry of 100.00 passes and
        /// 100.01 fails.
        /// </summary>
        private readonly decimal _decJe;  

        //************************************************************
        public AmountInputForm(decimal decJe)
        {
            InitializeComponent();  
            _decJe = decJe;  
        }

        //************************************************************
        private void butCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        //************************************************************
        private void butOk_Click(object sender, EventArgs e)
        {
            if (myTextNumBox1.Value > _decJe)
            {
                "实收金额不能大于应收金额！".Message();
                // A rejected amount ends the dialog with Cancel, and the user gets no retry.
                butCancel_Click(sender, e);
                return;
            }
            RunDec = myTextNumBox1.Value;
            DialogResult = DialogResult.OK;
            Close();
        }

        //************************************************************
        private void AmountInputForm_Load(object sender, EventArgs e)
        {

        }

        //**************************************************************
        private void AmountInputForm_Shown(object sender, EventArgs e)
        {
            // Focus is set on Shown, once the form is visible, so typing goes straight to the box.
            myTextNumBox1.Focus();
        }
    }
}
