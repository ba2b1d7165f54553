namespace ZenbeVel.CustomModels
{
    /// <summary>
    /// A cell of a printed row; WidthPercentage is its share of the printable width.
    /// </summary>
    public class PrintDrawStringsModel : PrintDrawStringModel
    {
        public double WidthPercentage { get; set; }
    }
}
