/*
 * Drives the option form through its named controls and checks both the controls and the file it
 * saves. Each test first writes or deletes SelOption.xml and then creates and shows the form.
 * Results are read back through Xml.LoadCoinfig, and xUnit disposes the form after each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MILELOR.Cloud.POS.Model;
using MILELOR.Utility;
using Xunit;

namespace winFromDoem.Tests
{
    public class FrmAddOPtionTests : IDisposable
    {
        /// <summary>
        /// This is the same path that LoadCoinfig resolves, so the form and the checks see this
        /// file.
        /// </summary>
        private static readonly string DataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SelOption.xml");

        private const string Data =
            "<SelOption>" +
            "<Printer_serialPort>" +
            "<SelDeviceList><Brand>爱普生</Brand><DeviceMoldList><string>TM-T88</string></DeviceMoldList></SelDeviceList>" +
            "<SelDeviceList><Brand>佳博</Brand><DeviceMoldList /></SelDeviceList>" +
            "</Printer_serialPort>" +
            "<Printer_parallelport>" +
            "<SelDeviceList><Brand>星星</Brand><DeviceMoldList><string>LQ-630</string></DeviceMoldList></SelDeviceList>" +
            "</Printer_parallelport>" +
            "<DveZHGuserShow /><DveENGuserShow /><DveNMGuserShow /><DveScale /><DveScaleDown /><IDCradReader />" +
            "</SelOption>";

        private FrmAddOPtion form;

        /// <summary>
        /// Searches only the form's direct children by Name; the cast throws if the control has
        /// another type.
        /// </summary>
        private T Find<T>(string name) where T : Control
        {
            return (T)this.form.Controls[name];
        }

        /// <summary>
        /// Turns items into text so that assertions can compare them with plain strings.
        /// </summary>
        private static string[] Items(ListBox list)
        {
            return list.Items.Cast<object>().Select(item => item.ToString()).ToArray();
        }

        /// <summary>
        /// Null deletes the file to simulate a missing file. The file must be in place before the
        /// form is created and shown.
        /// </summary>
        private void Open(string xml)
        {
            if (xml == null)
                File.Delete(DataFile);
            else
                File.WriteAllText(DataFile, xml);
            this.form = new FrmAddOPtion();
            this.form.Show();
        }

        public void Dispose()
        {
            this.form.Dispose();
        }

        [Fact]
        public void OpeningListsTheCategoriesAndTheFirstOnesBrands()
        {
            this.Open(Data);
            ComboBox cmbType = this.Find<ComboBox>("cmbType");
            // Eight categories, matching the eight lists in SelOption.
            Assert.Equal(8, cmbType.Items.Count);
            Assert.Equal(0, cmbType.SelectedIndex);
            Assert.Equal(new[] { "爱普生", "佳博" }, Items(this.Find<ListBox>("listBrand")));
        }

        [Fact]
        public void PickingACategoryShowsItsBrandsAndPickingABrandItsModels()
        {
            this.Open(Data);
            // Setting SelectedIndex in code raises the change handlers, just as a user's pick
            // would.
            this.Find<ComboBox>("cmbType").SelectedIndex = 1;
            ListBox listBrand = this.Find<ListBox>("listBrand");
            Assert.Equal(new[] { "星星" }, Items(listBrand));
            listBrand.SelectedIndex = 0;
            Assert.Equal(new[] { "LQ-630" }, Items(this.Find<ListBox>("listContent")));
        }

        [Fact]
        public void AddingABrandWritesItIntoThePickedCategoryOnly()
        {
            this.Open(Data);
            this.Find<ComboBox>("cmbType").SelectedIndex = 1;
            // The spaces around the name are expected to be trimmed, since the saved brand is
            // "得力".
            this.Find<TextBox>("txtBrand").Text = " 得力 ";
            this.Find<Button>("btnAddBrand").PerformClick();
            // Each add is saved to disk at once, so the file itself is checked, not only the
            // controls.
            SelOption saved = Xml.LoadCoinfig<SelOption>("SelOption.xml");
            Assert.Equal(new[] { "星星", "得力" }, saved.Printer_parallelport.Select(dev => dev.Brand));
            Assert.Equal(new[] { "爱普生", "佳博" }, saved.Printer_serialPort.Select(dev => dev.Brand));
            Assert.Equal(new[] { "星星", "得力" }, Items(this.Find<ListBox>("listBrand")));
        }

        [Fact]
        public void AddingAModelWritesItUnderThePickedBrandOnly()
        {
            this.Open(Data);
            // A model added before any brand is picked must change no model list, as the
            // assertions below show.
            this.Find<TextBox>("txtContent").Text = "无品牌";
            this.Find<Button>("btnAddContent").PerformClick();
            this.Find<ListBox>("listBrand").SelectedIndex = 1;
            this.Find<TextBox>("txtContent").Text = "GP-58";
            this.Find<Button>("btnAddContent").PerformClick();
            SelOption saved = Xml.LoadCoinfig<SelOption>("SelOption.xml");
            Assert.Equal(new[] { "TM-T88" }, saved.Printer_serialPort[0].DeviceMoldList);
            Assert.Equal(new[] { "GP-58" }, saved.Printer_serialPort[1].DeviceMoldList);
            Assert.Equal(new[] { "LQ-630" }, saved.Printer_parallelport[0].DeviceMoldList);
        }

        [Fact]
        public void SaveWritesTheShownListBack()
        {
            this.Open(Data);
            // The file is altered after loading. Save must write the in-memory data, so "佳博" comes
            // back and "其他" is gone.
            File.WriteAllText(DataFile, Data.Replace("佳博", "其他"));
            this.Find<Button>("btnSave").PerformClick();
            SelOption saved = Xml.LoadCoinfig<SelOption>("SelOption.xml");
            Assert.Equal(new[] { "爱普生", "佳博" }, saved.Printer_serialPort.Select(dev => dev.Brand));
        }

        [Fact]
        public void EscapeClosesTheWindow()
        {
            this.Open(Data);
            // OnKeyDown is protected, so it is called through reflection. Closing a shown modeless
            // form disposes it.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(this.form, new object[] { new KeyEventArgs(Keys.Escape) });
            Assert.True(this.form.IsDisposed);
        }

        [Fact]
        public void WithoutAReadableFileTheWindowOpensEmpty()
        {
            // A file with a foreign root element deserializes to null, just like a missing one.
            File.WriteAllText(DataFile, "<Other />");
            Assert.Null(Xml.LoadCoinfig<SelOption>("SelOption.xml"));
            this.Open(null);
            Assert.Null(Xml.LoadCoinfig<SelOption>("SelOption.xml"));
            Assert.Empty(this.Find<ListBox>("listBrand").Items);
            // The categories are fixed, so they are still listed without any data.
            Assert.Equal(8, this.Find<ComboBox>("cmbType").Items.Count);
            this.Find<TextBox>("txtBrand").Text = "得力";
            this.Find<Button>("btnAddBrand").PerformClick();
            this.Find<Button>("btnAddContent").PerformClick();
            // Adding with nothing loaded must not create a file.
            Assert.False(File.Exists(DataFile));
        }
    }
}
