/*
 * A small progress dialog whose status text and progress bar can only be written. Its Cancel
 * button raises Canceled instead of closing the form, so whoever shows the dialog decides what
 * cancelling does.
 */
using System;
using System.Windows.Forms;

namespace ZenvaLia
{
    public partial class AlertForm : Form
    {
        public event EventHandler<EventArgs> Canceled;

        public AlertForm()
        {
            InitializeComponent();
        }

        public string prStatus
        {
            set { lblStatus.Text = value; }
        }

        public ProgressBarStyle ProgressStyle
        {
            set { progressBar1.Style = value; }
        }

        public int ProgressMaximumValue
        {
            set { progressBar1.Maximum = value; }
        }

        public int ProgressValue
        {
            set { progressBar1.Value = value; }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // With no subscriber, a click does nothing.
            if (Canceled != null)
            {
                Canceled(this, e);
            }
        }
    }
}
