using System.Collections.Generic;
using System.Drawing;

namespace ZenbeVel.CustomModels
{
    /// <summary>
    /// One printed line of a receipt or report. Exactly one of String, Strings, Line or QRCode is set.
    /// </summary>
    public class PrintModel
    {
        public PrintDrawStringModel String { get; set; }
        public List<PrintDrawStringsModel> Strings { get; set; }
        public PrintDrawLineModel Line { get; set; }
        public Image QRCode { get; set; }
    }
}
