/*
 * Mutable property bag with no logic, where only ID is annotated nullable and the other strings
 * are declared non-nullable yet start null until assigned.
 */
using System;

namespace GALREVAN.SLibrary.ExtendEntities.OldEntities
{
    public class SerialIssues
    {
        public String? ID { get; set; }
        public String EnumCaption { get; set; }
        public String ChroCaption { get; set; }
        public String PublishedTitle { get; set; }
        public DateTime ReleaseDate { get; set; }
        public String Amount { get; set; }
        public String Bib_Id { get; set; }
        public String IssueStatus { get; set; }
        public String Supplier_Id { get; set; }

        public String Notes { get; set; }

        public String IssueIndex { get; set; }
        public String ReceiptSerialDetail_Id { get; set; }
        public String LibCode { get; set; }

        public String Barcodes { set; get; }
        /// <summary>
        /// A plain int, unlike the text Amount above, so it reads 0 until set, and nothing here
        /// ties it to Amount.
        /// </summary>
        public int AmountNotReceived { set; get; }

    }
}
