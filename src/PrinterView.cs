/*
 * Describes a printer and its printed lines; each LineView gives one line's text, font, size, bold
 * flag and type, and can point back to its printer.
 */
namespace SoldaRa.PointOfSale.ViewModels
{
    public class PrinterView
    {
        public int Id { get; set; }

        public string? PrinterName { get; set; }

        public string? OsName { get; set; }
   
        public List<LineView> Lines { get; set; } = new List<LineView>();

        /// <summary>
        /// Defaults to 28, and IsPaperlessA4 to true, when nothing is set.
        /// </summary>
        public int LineSpacing { get; set; } = 28;

        public bool IsPrintPaperless { get; set; }

        public decimal Margins { get; set; }

        public bool IsPaperlessA4 { get; set; } = true;

        /// <summary>
        /// Shallow copy: the copy shares the same Lines list and its LineView objects with the
        /// original.
        /// </summary>
        public PrinterView Clone()
        {
            return (PrinterView)this.MemberwiseClone();
        }

    }

    public class LineView
    {
        public int Id { get; set; }

        public bool IsBold { get; set; }

        public decimal FontSize { get; set; }

        /// <summary>
        /// Defaults to "arial", so an unset line still names a font.
        /// </summary>
        public string Font { get; set; } = "arial";

        public string? LineText { get; set; }

        public int PrinterId { get; set; }

        public int LineTypeId { get; set; }

        //Navigation Property

        public string LineTypeName { get; set; } = string.Empty;

        public PrinterView? Printer { get; set; }

        /// <summary>
        /// Shallow copy; the copy keeps the same Printer reference.
        /// </summary>
        public LineView Clone()
        {
            return (LineView)this.MemberwiseClone();
        }

    }
}
