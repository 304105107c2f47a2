/*
 * A dialog whose designer code shows the fixed user guide text.
 */
namespace TivoliTool
{
    using System.Windows.Forms;

    public partial class frmGuide : Form
    {
        public frmGuide()
        {
            this.InitializeComponent();
        }
    }
}
