using System.Collections.Generic;

namespace MILELOR.Cloud.POS.Model
{
    /// <summary>
    /// One brand of a device category with its models.
    /// </summary>
    public class SelDeviceList
    {
        public string Brand { get; set; }

        public List<string> DeviceMoldList { get; set; } = new List<string>();
    }
}
