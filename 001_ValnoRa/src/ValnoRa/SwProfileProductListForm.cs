using System;
using System.Data;
using System.Windows.Forms;

namespace ValnoRa
{
    /// <summary>
    /// Lists the loaded products; on OK the selected ones are added to the profile's products with the chosen presence.
    /// </summary>
    public partial class SwProfileProductListForm : MIMEREXForm
    {
        private int gnProfileId;
        private BindingSource bsProfileProducts;

        public SwProfileProductListForm(int profileId, BindingSource profileProducts, DataTable products)
        {
            SetWindowIdd(AdminWindows.SwProfileProductListForm);
            InitializeComponent();

            gnProfileId = profileId;
            bsProfileProducts = profileProducts;
            dgvProducts.DataSource = new DataView(products, "", "txtNameLower", DataViewRowState.CurrentRows);
        }

        private void SwProfileProductListForm_Load(object sender, EventArgs e)
        {
            tSwPresenceTableAdapter.Fill(swProfileDataSet.tSwPresence);
            cbPresence.SelectedIndex = 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgvRow in dgvProducts.SelectedRows)
            {
                DataRowView product = (DataRowView)dgvRow.DataBoundItem;
                // a product already in the profile is not added twice
                if (bsProfileProducts.Find("liProductId", product["intProductId"]) >= 0)
                    continue;

                DataTable profileProducts = ((DataView)bsProfileProducts.List).Table;
                DataRow newRow = profileProducts.NewRow();
                newRow["liSwProfileId"] = gnProfileId;
                newRow["liProductId"] = product["intProductId"];
                newRow["txtProductName"] = product["txtProductName"];
                newRow["bolValid"] = product["bolValid"];
                newRow["liSwPresenceId"] = cbPresence.SelectedValue;
                newRow["sSwPresence"] = cbPresence.Text;
                // the product's icon until the profile dialog shows the presence image
                newRow["binImage"] = product["binImage"];
                profileProducts.Rows.Add(newRow);
            }

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
