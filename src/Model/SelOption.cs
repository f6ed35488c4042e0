/*
 * Holds the brand lists of each device category, which XmlSerializer reads from and writes to
 * SelOption.xml, one element per property. Per the tests, the form's category index 0 is
 * Printer_serialPort and index 1 is Printer_parallelport.
 */
using System.Collections.Generic;

namespace MILELOR.Cloud.POS.Model
{
    /// <summary>
    /// The brands of each device category, as SelOption.xml holds them.
    /// </summary>
    public class SelOption
    {
        public List<SelDeviceList> Printer_serialPort { get; set; }

        public List<SelDeviceList> Printer_parallelport { get; set; }

        public List<SelDeviceList> DveZHGuserShow { get; set; }

        public List<SelDeviceList> DveENGuserShow { get; set; }

        public List<SelDeviceList> DveNMGuserShow { get; set; }

        public List<SelDeviceList> DveScale { get; set; }

        public List<SelDeviceList> DveScaleDown { get; set; }

        public List<SelDeviceList> IDCradReader { get; set; }
    }
}
