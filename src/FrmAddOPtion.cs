/*
 * Edits, per device category, the brands and their model names stored in SelOption.xml. The combo
 * box picks a category; ShowData reloads the file, takes that category's brand list into
 * listSelDev and shows its brands, and picking a brand lists its models. Add buttons change
 * listSelDev in memory, then Save reloads the file, puts listSelDev back under the same category,
 * writes it and reloads the view. The index-to-category mapping in ShowData and Save must stay the
 * same, or edits land in another category.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MILELOR.Cloud.POS.Model;
using MILELOR.Utility;

namespace winFromDoem
{
    public partial class FrmAddOPtion : Form
    {
        /// <summary>
        /// The selected category's brand list; display, the add handlers and Save all read or
        /// replace it.
        /// </summary>
        private List<SelDeviceList> listSelDev = new List<SelDeviceList>();
        /// <summary>
        /// Folder passed to Xml.SaveConfig when writing SelOption.xml.
        /// </summary>
        private string appPath = AppDomain.CurrentDomain.BaseDirectory;

        public FrmAddOPtion()
        {
            this.InitializeComponent();
        }

        private void FrmAddOPtion_Load(object sender, EventArgs e)
        {
            BindingSource bindingSource = new BindingSource();
            // ShowData and Save switch on SelectedIndex, not on these values, so the entry order
            // must match their case numbers.
            bindingSource.DataSource = new Dictionary<string, int>()
            {
                {
                    "串口打印机",
                    0
                },
                {
                    "并口打印机",
                    1
                },
                {
                    "中文客显",
                    2
                },
                {
                    "英文客显",
                    3
                },
                {
                    "数据客显",
                    4
                },
                {
                    "通讯电子秤",
                    5
                },
                {
                    "下发电子秤",
                    6
                },
                {
                    "身份证阅读机具",
                    7
                }
            };
            this.cmbType.DataSource = bindingSource;
            this.cmbType.DisplayMember = "key";
            this.cmbType.ValueMember = "value";
        }

        private void ShowData()
        {
            int selectedIndex = this.cmbType.SelectedIndex;
            // The file is read again on each call, so unsaved edits to listSelDev are dropped when
            // the category changes.
            SelOption _selOption = Xml.LoadCoinfig<SelOption>("SelOption.xml");
            if (_selOption == null)
                return;
            // For example, the third entry (index 2) maps to DveZHGuserShow here and in Save; an
            // index outside 0–7 keeps the previous listSelDev.
            switch (selectedIndex)
            {
                case 0:
                    this.listSelDev = _selOption.Printer_serialPort;
                    break;
                case 1:
                    this.listSelDev = _selOption.Printer_parallelport;
                    break;
                case 2:
                    this.listSelDev = _selOption.DveZHGuserShow;
                    break;
                case 3:
                    this.listSelDev = _selOption.DveENGuserShow;
                    break;
                case 4:
                    this.listSelDev = _selOption.DveNMGuserShow;
                    break;
                case 5:
                    this.listSelDev = _selOption.DveScale;
                    break;
                case 6:
                    this.listSelDev = _selOption.DveScaleDown;
                    break;
                case 7:
                    this.listSelDev = _selOption.IDCradReader;
                    break;
            }
            this.ShowDevList(this.listSelDev);
        }

        private void ShowDevList(List<SelDeviceList> _listSelDev)
        {
            this.listBrand.Items.Clear();
            this.listContent.Items.Clear();
            foreach (SelDeviceList _selDev in _listSelDev)
                this.listBrand.Items.Add(_selDev.Brand);
            // Records the list as current even when the caller passed a list that did not come
            // from the field.
            this.listSelDev = _listSelDev;
        }

        private void ShowDevContent()
        {
            this.listContent.Items.Clear();
            if (this.listSelDev == null)
                return;
            // The selected brand's text is the lookup key; with duplicate brand names only the
            // first match's models are shown.
            string brand = this.listBrand.Text;
            List<string> deviceMoldList = null;
            foreach (SelDeviceList selDev in this.listSelDev)
            {
                if (selDev.Brand == brand)
                {
                    deviceMoldList = selDev.DeviceMoldList;
                    break;
                }
            }
            if (deviceMoldList == null)
                return;
            foreach (string model in deviceMoldList)
                this.listContent.Items.Add(model);
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowData();
        }

        private void cmbBrand_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowDevContent();
        }

        private void listBrand_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowDevContent();
        }

        private void btnAddBrand_Click(object sender, EventArgs e)
        {
            // The new brand gets only a trimmed name; its models are added later with
            // btnAddContent.
            this.listSelDev.Add(new SelDeviceList()
            {
                Brand = this.txtBrand.Text.Trim()
            });
            // Save writes the change and then repopulates both lists, which clears the brand
            // selection.
            this.Save();
        }

        private void Save()
        {
            int selectedIndex = this.cmbType.SelectedIndex;
            // Starts from the file's current contents so that only the selected category's list is
            // replaced and the others are written back as loaded.
            SelOption _selOption = Xml.LoadCoinfig<SelOption>("SelOption.xml");
            if (_selOption == null)
                return;
            switch (selectedIndex)
            {
                case 0:
                    _selOption.Printer_serialPort = this.listSelDev;
                    break;
                case 1:
                    _selOption.Printer_parallelport = this.listSelDev;
                    break;
                case 2:
                    _selOption.DveZHGuserShow = this.listSelDev;
                    break;
                case 3:
                    _selOption.DveENGuserShow = this.listSelDev;
                    break;
                case 4:
                    _selOption.DveNMGuserShow = this.listSelDev;
                    break;
                case 5:
                    _selOption.DveScale = this.listSelDev;
                    break;
                case 6:
                    _selOption.DveScaleDown = this.listSelDev;
                    break;
                case 7:
                    _selOption.IDCradReader = this.listSelDev;
                    break;
            }
            // Write first, then reload through ShowData, so the lists show what was saved.
            Xml.SaveConfig<SelOption>(_selOption, this.appPath, "SelOption.xml");
            this.txtBrand.Text = "";
            this.ShowData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void btnAddContent_Click(object sender, EventArgs e)
        {
            // The model text is not trimmed, unlike the brand name in btnAddBrand_Click.
            string model = this.txtContent.Text;
            string brand = this.listBrand.Text;
            // If no brand is selected or none matches, nothing is added but Save still runs.
            foreach (SelDeviceList selDev in this.listSelDev)
            {
                if (selDev.Brand == brand)
                {
                    selDev.DeviceMoldList.Add(model);
                    break;
                }
            }
            this.Save();
            // Cleared after Save, because Save clears only the brand text box.
            this.txtContent.Text = "";
        }

        private void FrmAddOPtion_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape closes it even while a child control has
            // focus.
            if (e.KeyCode != Keys.Escape)
                return;
            this.Close();
        }
    }
}
