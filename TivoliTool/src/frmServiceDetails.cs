/*
 * A dialog that lists every WMI property of the BESClient service as name and value rows, filled
 * when it loads.
 */
namespace TivoliTool
{
    using System;
    using System.Management;
    using System.Windows.Forms;

    public partial class frmServiceDetails : Form
    {
        public frmServiceDetails()
        {
            this.InitializeComponent();
        }

        private void frmServiceDetails_Load(object sender, EventArgs e)
        {
            // Every Win32_Service property of BESClient, one row each, read as the dialog opens.
            ManagementObject service = new ManagementObject("Win32_Service.Name='BESClient'");
            // Get loads the instance's properties before they are enumerated.
            service.Get();
            foreach (PropertyData property in service.Properties)
            {
                // Convert.ToString turns a null property value into an empty string, so such rows
                // show a blank value.
                this.lvProperties.Items.Add(new ListViewItem(new string[] { property.Name, Convert.ToString(property.Value) }));
            }
        }
    }
}
