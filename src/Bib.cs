/*
 * Holds one record's fields as a plain mutable property bag with no logic or validation. Several
 * text fields, and the XML element, come in pairs with an _UnSigned or Unsigned counterpart, and
 * keeping each pair consistent is left to whoever sets them.
 */
using System;
using System.Xml.Linq;

namespace GALREVAN.SLibrary.ExtendEntities.OldEntities
{
    public class Bib
    {
        public String? ID { get; set; }

        /// <summary>
        /// Nullable, so null means unset, unlike BibIndexAutor below, which is a plain int and
        /// reads 0 until assigned.
        /// </summary>
        public Decimal? BibIndex { get; set; }
        public int BibIndexAutor { get; set; }

        public String? Title { get; set; }

        public String? Title_UnSigned { get; set; }

        public String? Titl_Sort { get; set; }

        public String? Author { get; set; }

        public String? Author_UnSigned { get; set; }

        public String? Auth_Sort { get; set; }

        /// <summary>
        /// Stored as text, so nothing here checks that the value is a number or a year.
        /// </summary>
        public String? PublishYear { get; set; }

        public String? Publisher { get; set; }

        public String? PublishPlace { get; set; }

        public String? Summary { get; set; }

        public String? Summary_UnSigned { get; set; }

        public String? Class { get; set; }

        public String? Cutter { get; set; }

        public String? Isbn { get; set; }

        public String? Keyword { get; set; }

        public String? Keyword_UnSigned { get; set; }

        public String? Subject { get; set; }

        public String? Subject_UnSigned { get; set; }

        public String? Isbd { get; set; }

        public String? Aacr2 { get; set; }

        public String? Lock { get; set; }

        public String? Bib_Type_Id { get; set; }

        public String? Bib_Status_Id { get; set; }

        /// <summary>
        /// Not nullable, so a Bib built without setting it reports DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// A single string, so any list encoding for several ids is left to the code that reads and
        /// writes it.
        /// </summary>
        public String? CollectionIds { get; set; }

        public String? RegIds { get; set; }

        public String? BibInfo { get; set; }

        public String? Parent_Id { get; set; }

        public String? LibCode { get; set; }

        /// <summary>
        /// A System.Xml.Linq element tree paired with XmlDataUnsigned, and nothing here keeps the
        /// two in step.
        /// </summary>
        public XElement? XmlData { get; set; }

        public XElement? XmlDataUnsigned { get; set; }

        public String? Price { get; set; }

        /// <summary>
        /// Raw bytes with no format or size checks, and null until set.
        /// </summary>
        public Byte[]? Photo { get; set; }

        public String? DId { get; set; }
    }
}
