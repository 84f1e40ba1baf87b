/*
 * Mutable product property bag with no logic, where LastImportPrice is a decimal and both dates
 * are non-nullable, so unset values read 0 and DateTime.MinValue.
 */
using System;

namespace GALREVAN.SLibrary.ExtendEntities.OldEntities.TQ
{
    public class TableProduct
    {

        public String ProductId { set; get; }

        public String ProductName { set; get; }

        public String Description { set; get; }

        public decimal LastImportPrice { set; get; }

        public String EntryBy { set; get; }

        public String ModifyBy { set; get; }

        /// <summary>
        /// EntryDate and ModifyDate are set independently, and nothing here orders them or updates
        /// ModifyDate on change.
        /// </summary>
        public DateTime EntryDate { set; get; }

        public DateTime ModifyDate { set; get; }

        public String BookAuthor { set; get; }

        public String BookPublishingHouse { set; get; }

        public String BookPublishingPlace { set; get; }

        /// <summary>
        /// Year stored as text, so non-numeric values are accepted.
        /// </summary>
        public String BookPublishingYear { set; get; }

        public String BookIsbd { set; get; }

        public String BookLanguage { set; get; }

        public String BookClass { set; get; }

        public String BookCutter { set; get; }

        public String F245n { set; get; }
    }
}
